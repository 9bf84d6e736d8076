namespace SKYPEAPILib;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Receives the COM event interface's callbacks and forwards each one to the matching delegate
/// field. With ClassInterfaceType.None, COM sees only the implemented _IAccessEvents interface, so
/// no extra class interface is generated.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
public sealed class _IAccessEvents_SinkHelper : _IAccessEvents {
    /// <summary>
    /// One delegate per event. A null field means the event is ignored, and a non-null field may
    /// hold a multicast chain, with every handler invoked in order.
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
    /// Cookie for this sink's connection-point registration. It stays 0 until the sink is advised,
    /// and the value is kept so the same connection can later be released by whatever code holds
    /// this helper.
    /// </summary>
    public int m_dwCookie;

    /// <summary>
    /// Internal constructor: only code in this assembly creates sinks. Every delegate starts null,
    /// so every callback is a no-op until a handler is assigned.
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

    public void BinaryTransferError(string a, string b) {
        // The null check means a callback with no handler returns at once and never throws
        // NullReferenceException back across the COM boundary. The field is read twice, so
        // clearing it on another thread between the check and the call is not guarded against.
        if(m_BinaryTransferErrorDelegate is not null) {
            m_BinaryTransferErrorDelegate(a, b);
        }
    }

    /// <summary>
    /// The array is passed by reference. If the handler reassigns b, the new array replaces the
    /// local parameter, and the marshaler may hand it back to the COM caller.
    /// </summary>
    public void BinaryTransferEnd(string a, ref Array b) {
        if(m_BinaryTransferEndDelegate is not null) {
            m_BinaryTransferEndDelegate(a, ref b);
        }
    }

    /// <summary>
    /// The two integers are forwarded unchanged, with no range or sign check made here.
    /// </summary>
    public void BinaryTransferData(string a, int b, int c) {
        if(m_BinaryTransferDataDelegate is not null) {
            m_BinaryTransferDataDelegate(a, b, c);
        }
    }

    public void BinaryTransferStart(string a, int b) {
        if(m_BinaryTransferStartDelegate is not null) {
            m_BinaryTransferStartDelegate(a, b);
        }
    }

    public void ContactFocused(User a) {
        if(m_ContactFocusedDelegate is not null) {
            m_ContactFocusedDelegate(a);
        }
    }

    public void AppStreamClosed(App2App a, App2AppStream b) {
        if(m_AppStreamClosedDelegate is not null) {
            m_AppStreamClosedDelegate(a, b);
        }
    }

    public void AppDatagramReceived(App2AppStream a, string b) {
        if(m_AppDatagramReceivedDelegate is not null) {
            m_AppDatagramReceivedDelegate(a, b);
        }
    }

    public void AppDataReceived(App2AppStream a, string b) {
        if(m_AppDataReceivedDelegate is not null) {
            m_AppDataReceivedDelegate(a, b);
        }
    }

    public void AppStreamOpened(App2App a, App2AppStream b) {
        if(m_AppStreamOpenedDelegate is not null) {
            m_AppStreamOpenedDelegate(a, b);
        }
    }

    public void AppConnecting(App2App a, UserCollection b) {
        if(m_AppConnectingDelegate is not null) {
            m_AppConnectingDelegate(a, b);
        }
    }

    public void IncomingDTMF(Call a, string b) {
        if(m_IncomingDTMFDelegate is not null) {
            m_IncomingDTMFDelegate(a, b);
        }
    }

    public void ChatMessageSent(ChatMessage a) {
        if(m_ChatMessageSentDelegate is not null) {
            m_ChatMessageSentDelegate(a);
        }
    }

    public void ChatMessageReceived(ChatMessage a) {
        if(m_ChatMessageReceivedDelegate is not null) {
            m_ChatMessageReceivedDelegate(a);
        }
    }

    public void OnlineStatusChanged(User a, SkypeOnlineStatus b) {
        if(m_OnlineStatusChangedDelegate is not null) {
            m_OnlineStatusChangedDelegate(a, b);
        }
    }

    /// <summary>
    /// The error code and text are only forwarded. An exception thrown by the handler propagates
    /// out of this method to the COM caller, where it surfaces as a failure HRESULT.
    /// </summary>
    public void Error(int a, string b) {
        if(m_ErrorDelegate is not null) {
            m_ErrorDelegate(a, b);
        }
    }

    /// <summary>
    /// This event carries no arguments, so handlers must query the current state themselves.
    /// </summary>
    public void IMHistoryChanged() {
        if(m_IMHistoryChangedDelegate is not null) {
            m_IMHistoryChangedDelegate();
        }
    }

    /// <summary>
    /// Like IMHistoryChanged, this only signals that a change happened.
    /// </summary>
    public void CallHistoryChanged() {
        if(m_CallHistoryChangedDelegate is not null) {
            m_CallHistoryChangedDelegate();
        }
    }

    /// <summary>
    /// Attachment status arrives as an enum value. Values outside the declared members are still
    /// passed through, because C# enums do not restrict their range.
    /// </summary>
    public void APIStatusChanged(SkypeAPIAttachmentStatus a) {
        if(m_APIStatusChangedDelegate is not null) {
            m_APIStatusChangedDelegate(a);
        }
    }

    public void MessageSent(Message a) {
        if(m_MessageSentDelegate is not null) {
            m_MessageSentDelegate(a);
        }
    }

    public void MessageReceived(Message a) {
        if(m_MessageReceivedDelegate is not null) {
            m_MessageReceivedDelegate(a);
        }
    }

    public void ConnectionStatusChanged(SkypeConnectionStatus a) {
        if(m_ConnectionStatusChangedDelegate is not null) {
            m_ConnectionStatusChangedDelegate(a);
        }
    }

    /// <summary>
    /// The new mute state is forwarded as a plain bool.
    /// </summary>
    public void MuteChanged(bool a) {
        if(m_MuteChangedDelegate is not null) {
            m_MuteChangedDelegate(a);
        }
    }

    public void UserStatusChanged(SkypeOnlineStatus a) {
        if(m_UserStatusChangedDelegate is not null) {
            m_UserStatusChangedDelegate(a);
        }
    }

    public void Command(string a) {
        if(m_CommandDelegate is not null) {
            m_CommandDelegate(a);
        }
    }

    /// <summary>
    /// Both the call object and its progress value go to the handler together, so it never has to
    /// look up the call separately.
    /// </summary>
    public void CallStatusChanged(Call a, SkypeCallProgress b) {
        if(m_CallStatusChangedDelegate is not null) {
            m_CallStatusChangedDelegate(a, b);
        }
    }

    public void Result(string a) {
        if(m_ResultDelegate is not null) {
            m_ResultDelegate(a);
        }
    }
}
