/*
 * Receives event callbacks through the _IAccessEvents interface and forwards each one to the
 * handler stored in a matching public delegate field. Every callback method follows the same
 * shape: it checks its own field and, if a handler is assigned, calls it with the arguments
 * exactly as received. If no handler is assigned, the event is dropped and the method simply
 * returns. The fields are public, so the code that creates a sink can attach, combine or clear
 * handlers at any time.
 */
namespace SKYPEAPILib;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// With ClassInterfaceType.None, COM gets no generated class interface for this type, so COM
/// callers reach it only through the interfaces it implements, here _IAccessEvents.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IAccessEvents_SinkHelper : _IAccessEvents {
    /// <summary>
    /// One delegate field per event method below, each named after its event. A null field means
    /// nobody is listening. A combined delegate runs every attached handler in the order they were
    /// added.
    /// </summary>
    public _IAccessEvents_BinaryTransferErrorEventHandler m_BinaryTransferErrorDelegate;
    public _IAccessEvents_BinaryTransferEndEventHandler m_BinaryTransferEndDelegate;
    public _IAccessEvents_BinaryTransferDataEventHandler m_BinaryTransferDataDelegate;
    public _IAccessEvents_BinaryTransferStartEventHandler m_BinaryTransferStartDelegate;
    public _IAccessEvents_ContactFocusedEventHandler m_ContactFocusedDelegate;
    public _IAccessEvents_AppStreamClosedEventHandler m_AppStreamClosedDelegate;
    public _IAccessEvents_AppDatagramReceivedEventHandler m_AppDatagramReceivedDelegate;
    public _IAccessEvents_AppDataReceivedEventHandler m_AppDataReceivedDelegate;
    public _IAccessEvents_AppStreamOpenedEventHandler m_AppStreamOpenedDelegate;
    public _IAccessEvents_AppConnectingEventHandler m_AppConnectingDelegate;
    public _IAccessEvents_IncomingDTMFEventHandler m_IncomingDTMFDelegate;
    public _IAccessEvents_ChatMessageSentEventHandler m_ChatMessageSentDelegate;
    public _IAccessEvents_ChatMessageReceivedEventHandler m_ChatMessageReceivedDelegate;
    public _IAccessEvents_OnlineStatusChangedEventHandler m_OnlineStatusChangedDelegate;
    public _IAccessEvents_ErrorEventHandler m_ErrorDelegate;
    public _IAccessEvents_IMHistoryChangedEventHandler m_IMHistoryChangedDelegate;
    public _IAccessEvents_CallHistoryChangedEventHandler m_CallHistoryChangedDelegate;
    public _IAccessEvents_APIStatusChangedEventHandler m_APIStatusChangedDelegate;
    public _IAccessEvents_MessageSentEventHandler m_MessageSentDelegate;
    public _IAccessEvents_MessageReceivedEventHandler m_MessageReceivedDelegate;
    public _IAccessEvents_ConnectionStatusChangedEventHandler m_ConnectionStatusChangedDelegate;
    public _IAccessEvents_MuteChangedEventHandler m_MuteChangedDelegate;
    public _IAccessEvents_UserStatusChangedEventHandler m_UserStatusChangedDelegate;
    public _IAccessEvents_CommandEventHandler m_CommandDelegate;
    public _IAccessEvents_CallStatusChangedEventHandler m_CallStatusChangedDelegate;
    public _IAccessEvents_ResultEventHandler m_ResultDelegate;
    /// <summary>
    /// This public int is left for the creating code to use. The constructor sets it to 0, and no
    /// method in this class reads or changes it.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// The constructor is internal, so only code in the same assembly can create a sink. Every
    /// handler starts as null, which makes every event a no-op until a handler is assigned.
    /// </summary>
    internal _IAccessEvents_SinkHelper() {
        m_dwCookie = 0;
        m_BinaryTransferErrorDelegate = null;
        m_BinaryTransferEndDelegate = null;
        m_BinaryTransferDataDelegate = null;
        m_BinaryTransferStartDelegate = null;
        m_ContactFocusedDelegate = null;
        m_AppStreamClosedDelegate = null;
        m_AppDatagramReceivedDelegate = null;
        m_AppDataReceivedDelegate = null;
        m_AppStreamOpenedDelegate = null;
        m_AppConnectingDelegate = null;
        m_IncomingDTMFDelegate = null;
        m_ChatMessageSentDelegate = null;
        m_ChatMessageReceivedDelegate = null;
        m_OnlineStatusChangedDelegate = null;
        m_ErrorDelegate = null;
        m_IMHistoryChangedDelegate = null;
        m_CallHistoryChangedDelegate = null;
        m_APIStatusChangedDelegate = null;
        m_MessageSentDelegate = null;
        m_MessageReceivedDelegate = null;
        m_ConnectionStatusChangedDelegate = null;
        m_MuteChangedDelegate = null;
        m_UserStatusChangedDelegate = null;
        m_CommandDelegate = null;
        m_CallStatusChangedDelegate = null;
        m_ResultDelegate = null;
    }

    /// <summary>
    /// Each callback below works the same way: check the field for null, then invoke it. Any
    /// exception a handler throws is not caught here and passes back to whoever raised the event.
    /// </summary>
    public void BinaryTransferError(string id, string text) {
        if(m_BinaryTransferErrorDelegate is not null) {
            m_BinaryTransferErrorDelegate(id, text);
        }
    }

    /// <summary>
    /// The array is passed by reference. If the handler reassigns data, the new array replaces the
    /// local parameter, and the marshaler may hand it back to the COM caller.
    /// </summary>
    public void BinaryTransferEnd(string id, ref Array data) {
        // When several handlers are combined, each one receives the array as left by the one
        // before it. For example, if the first handler swaps data for a new array, the second
        // handler sees that new array. With no handler assigned, data stays as it came in.
        if(m_BinaryTransferEndDelegate is not null) {
            m_BinaryTransferEndDelegate(id, ref data);
        }
    }

    /// <summary>
    /// Both integers are passed along without range checks or any other interpretation.
    /// </summary>
    public void BinaryTransferData(string id, int b, int c) {
        if(m_BinaryTransferDataDelegate is not null) {
            m_BinaryTransferDataDelegate(id, b, c);
        }
    }

    public void BinaryTransferStart(string id, int b) {
        if(m_BinaryTransferStartDelegate is not null) {
            m_BinaryTransferStartDelegate(id, b);
        }
    }

    /// <summary>
    /// Only the handler field is checked for null; the user argument is forwarded without any
    /// check, null included.
    /// </summary>
    public void ContactFocused(User user) {
        if(m_ContactFocusedDelegate is not null) {
            m_ContactFocusedDelegate(user);
        }
    }

    /// <summary>
    /// The application and stream objects reach the handler as the same references this method
    /// received.
    /// </summary>
    public void AppStreamClosed(App2App application, App2AppStream stream) {
        if(m_AppStreamClosedDelegate is not null) {
            m_AppStreamClosedDelegate(application, stream);
        }
    }

    public void AppDatagramReceived(App2AppStream stream, string text) {
        if(m_AppDatagramReceivedDelegate is not null) {
            m_AppDatagramReceivedDelegate(stream, text);
        }
    }

    public void AppDataReceived(App2AppStream stream, string text) {
        if(m_AppDataReceivedDelegate is not null) {
            m_AppDataReceivedDelegate(stream, text);
        }
    }

    public void AppStreamOpened(App2App application, App2AppStream stream) {
        if(m_AppStreamOpenedDelegate is not null) {
            m_AppStreamOpenedDelegate(application, stream);
        }
    }

    /// <summary>
    /// The users collection goes straight to the handler; this method does not enumerate it or
    /// check whether it is empty.
    /// </summary>
    public void AppConnecting(App2App application, UserCollection users) {
        if(m_AppConnectingDelegate is not null) {
            m_AppConnectingDelegate(application, users);
        }
    }

    /// <summary>
    /// The code string is forwarded as is; this method does not validate or split it.
    /// </summary>
    public void IncomingDTMF(Call call, string code) {
        if(m_IncomingDTMFDelegate is not null) {
            m_IncomingDTMFDelegate(call, code);
        }
    }

    public void ChatMessageSent(ChatMessage message) {
        if(m_ChatMessageSentDelegate is not null) {
            m_ChatMessageSentDelegate(message);
        }
    }

    public void ChatMessageReceived(ChatMessage message) {
        if(m_ChatMessageReceivedDelegate is not null) {
            m_ChatMessageReceivedDelegate(message);
        }
    }

    public void OnlineStatusChanged(User user, SkypeOnlineStatus status) {
        if(m_OnlineStatusChangedDelegate is not null) {
            m_OnlineStatusChangedDelegate(user, status);
        }
    }

    /// <summary>
    /// The numeric code and message are neither mapped nor checked, and this method raises no
    /// exception of its own for them.
    /// </summary>
    public void Error(int code, string text) {
        if(m_ErrorDelegate is not null) {
            m_ErrorDelegate(code, text);
        }
    }

    /// <summary>
    /// This event and CallHistoryChanged carry no arguments, so a handler learns only that a change
    /// happened and must query for any details itself.
    /// </summary>
    public void IMHistoryChanged() {
        if(m_IMHistoryChangedDelegate is not null) {
            m_IMHistoryChangedDelegate();
        }
    }

    public void CallHistoryChanged() {
        if(m_CallHistoryChangedDelegate is not null) {
            m_CallHistoryChangedDelegate();
        }
    }

    /// <summary>
    /// The enum value is passed through unchecked, so a number outside the named constants still
    /// reaches the handler unchanged.
    /// </summary>
    public void APIStatusChanged(SkypeAPIAttachmentStatus status) {
        if(m_APIStatusChangedDelegate is not null) {
            m_APIStatusChangedDelegate(status);
        }
    }

    public void MessageSent(Message message) {
        if(m_MessageSentDelegate is not null) {
            m_MessageSentDelegate(message);
        }
    }

    public void MessageReceived(Message message) {
        if(m_MessageReceivedDelegate is not null) {
            m_MessageReceivedDelegate(message);
        }
    }

    public void ConnectionStatusChanged(SkypeConnectionStatus status) {
        if(m_ConnectionStatusChangedDelegate is not null) {
            m_ConnectionStatusChangedDelegate(status);
        }
    }

    /// <summary>
    /// The handler gets the flag as delivered; this method keeps no earlier state to compare it
    /// against.
    /// </summary>
    public void MuteChanged(bool mute) {
        if(m_MuteChangedDelegate is not null) {
            m_MuteChangedDelegate(mute);
        }
    }

    public void UserStatusChanged(SkypeOnlineStatus status) {
        if(m_UserStatusChangedDelegate is not null) {
            m_UserStatusChangedDelegate(status);
        }
    }

    /// <summary>
    /// The raw command text goes to the handler unparsed; Result below treats its string the same
    /// way.
    /// </summary>
    public void Command(string command) {
        if(m_CommandDelegate is not null) {
            m_CommandDelegate(command);
        }
    }

    public void CallStatusChanged(Call call, SkypeCallProgress progress) {
        if(m_CallStatusChangedDelegate is not null) {
            m_CallStatusChangedDelegate(call, progress);
        }
    }

    public void Result(string result) {
        if(m_ResultDelegate is not null) {
            m_ResultDelegate(result);
        }
    }
}
