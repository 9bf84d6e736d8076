/*
 * Declares the dispatch interface through which the COM server delivers 26 notifications, one
 * delegate type per notification with the same parameters, and an event interface that exposes
 * them as .NET events. The three parts line up by name and order: method X, delegate
 * _IAccessEvents_XEventHandler and event X match one for one. A subscriber works only with the
 * event interface and the delegates. It never implements _IAccessEvents itself. Adding or removing
 * a handler on a COM object is handed to _IAccessEvents_EventProvider, named in the
 * ComEventInterface attribute.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event (source) interface the client calls back into. Its Guid is the one
    /// _IAccessEvents_EventProvider asks the connection-point container for, and the argument lists
    /// are those _IAccessEvents_SinkHelper implements.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("A16E4F51-4143-4DB4-8D7C-C7B55A716D5A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAccessEvents
    {
        /// <summary>
        /// Every method carries InternalCall with MethodCodeType.Runtime and has no body, so the
        /// runtime supplies the call. Because the interface is InterfaceIsIDispatch, that call goes
        /// through IDispatch::Invoke rather than a vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BinaryTransferError(string id, string text);
        /// <summary>
        /// data is a ref parameter, which interop treats as both in and out, so an Array assigned
        /// by the callee is written back. The matching delegate also takes it by ref and keeps the
        /// same contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BinaryTransferEnd(string id, ref Array data);
        /// <summary>
        /// b and c are plain int values and only id is a string. Each of the four BinaryTransfer
        /// methods takes id as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BinaryTransferData(string id, int b, int c);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BinaryTransferStart(string id, int b);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ContactFocused(User user);
        /// <summary>
        /// AppStreamClosed and AppStreamOpened take the same pair, App2App then App2AppStream. The
        /// two receive methods between them take only the stream and a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppStreamClosed(App2App application, App2AppStream stream);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppDatagramReceived(App2AppStream stream, string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppDataReceived(App2AppStream stream, string text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppStreamOpened(App2App application, App2AppStream stream);
        /// <summary>
        /// AppConnecting pairs the App2App with a UserCollection instead of a stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AppConnecting(App2App application, UserCollection users);
        /// <summary>
        /// IncomingDTMF passes the Call first and the code second, as a string rather than a
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IncomingDTMF(Call call, string code);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChatMessageSent(ChatMessage message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChatMessageReceived(ChatMessage message);
        /// <summary>
        /// Uses the same SkypeOnlineStatus type as UserStatusChanged but also passes a User. The
        /// two are separate notifications with separate events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnlineStatusChanged(User user, SkypeOnlineStatus status);
        /// <summary>
        /// Error is an ordinary callback with an int code and a text. A failure reported this way
        /// reaches .NET code only through a handler on the Error event, not as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Error(int code, string text);
        /// <summary>
        /// IMHistoryChanged and CallHistoryChanged take no arguments, so their handlers get no
        /// detail beyond the fact of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IMHistoryChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallHistoryChanged();
        /// <summary>
        /// APIStatusChanged, ConnectionStatusChanged, MuteChanged and UserStatusChanged each pass
        /// one value and no object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void APIStatusChanged(SkypeAPIAttachmentStatus status);
        /// <summary>
        /// MessageSent and MessageReceived take Message, while ChatMessageSent and
        /// ChatMessageReceived take ChatMessage. A handler on one pair does not see the other
        /// pair's calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MessageSent(Message message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MessageReceived(Message message);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectionStatusChanged(SkypeConnectionStatus status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MuteChanged(bool mute);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UserStatusChanged(SkypeOnlineStatus status);
        /// <summary>
        /// Command and Result each take one string and nothing else.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Command(string command);
        /// <summary>
        /// CallStatusChanged passes the Call first, then a SkypeCallProgress.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CallStatusChanged(Call call, SkypeCallProgress progress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Result(string result);
    }

    /// <summary>
    /// One delegate per _IAccessEvents method, with the same arguments in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferErrorEventHandler(string id, string text);

    /// <summary>
    /// ComVisible(false) keeps each delegate here out of a type library exported from this
    /// assembly, so they serve .NET handlers only. This one keeps ref Array, so a handler is
    /// invoked with an Array variable it may reassign.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferEndEventHandler(string id, ref Array data);

    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferDataEventHandler(string id, int b, int c);

    [ComVisible(false)]
    public delegate void _IAccessEvents_BinaryTransferStartEventHandler(string id, int b);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ContactFocusedEventHandler(User user);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppStreamClosedEventHandler(App2App application, App2AppStream stream);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppDatagramReceivedEventHandler(App2AppStream stream, string text);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppDataReceivedEventHandler(App2AppStream stream, string text);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppStreamOpenedEventHandler(App2App application, App2AppStream stream);

    [ComVisible(false)]
    public delegate void _IAccessEvents_AppConnectingEventHandler(App2App application, UserCollection users);

    [ComVisible(false)]
    public delegate void _IAccessEvents_IncomingDTMFEventHandler(Call call, string code);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ChatMessageSentEventHandler(ChatMessage message);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ChatMessageReceivedEventHandler(ChatMessage message);

    [ComVisible(false)]
    public delegate void _IAccessEvents_OnlineStatusChangedEventHandler(User user, SkypeOnlineStatus status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ErrorEventHandler(int code, string text);

    /// <summary>
    /// Parameterless, like IMHistoryChanged in the interface, and the same holds for the
    /// CallHistoryChanged delegate below.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAccessEvents_IMHistoryChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IAccessEvents_CallHistoryChangedEventHandler();

    [ComVisible(false)]
    public delegate void _IAccessEvents_APIStatusChangedEventHandler(SkypeAPIAttachmentStatus status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MessageSentEventHandler(Message message);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MessageReceivedEventHandler(Message message);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ConnectionStatusChangedEventHandler(SkypeConnectionStatus status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_MuteChangedEventHandler(bool mute);

    [ComVisible(false)]
    public delegate void _IAccessEvents_UserStatusChangedEventHandler(SkypeOnlineStatus status);

    [ComVisible(false)]
    public delegate void _IAccessEvents_CommandEventHandler(string command);

    [ComVisible(false)]
    public delegate void _IAccessEvents_CallStatusChangedEventHandler(Call call, SkypeCallProgress progress);

    [ComVisible(false)]
    public delegate void _IAccessEvents_ResultEventHandler(string result);

    /// <summary>
    /// .NET events for the client's notifications, one per _IAccessEvents method. Adding a handler
    /// on a COM object goes through the provider named here, which advises a sink on the object's
    /// connection point.
    /// </summary>
    [ComEventInterface(typeof(_IAccessEvents), typeof(_IAccessEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAccessEvents_Event
    {
        /// <summary>
        /// There are 26 events, named and ordered exactly as the _IAccessEvents methods. Each is
        /// typed by the delegate whose name adds the _IAccessEvents_ prefix and EventHandler
        /// suffix.
        /// </summary>
        event _IAccessEvents_BinaryTransferErrorEventHandler BinaryTransferError;
        event _IAccessEvents_BinaryTransferEndEventHandler BinaryTransferEnd;
        event _IAccessEvents_BinaryTransferDataEventHandler BinaryTransferData;
        event _IAccessEvents_BinaryTransferStartEventHandler BinaryTransferStart;
        event _IAccessEvents_ContactFocusedEventHandler ContactFocused;
        event _IAccessEvents_AppStreamClosedEventHandler AppStreamClosed;
        event _IAccessEvents_AppDatagramReceivedEventHandler AppDatagramReceived;
        event _IAccessEvents_AppDataReceivedEventHandler AppDataReceived;
        event _IAccessEvents_AppStreamOpenedEventHandler AppStreamOpened;
        event _IAccessEvents_AppConnectingEventHandler AppConnecting;
        event _IAccessEvents_IncomingDTMFEventHandler IncomingDTMF;
        event _IAccessEvents_ChatMessageSentEventHandler ChatMessageSent;
        event _IAccessEvents_ChatMessageReceivedEventHandler ChatMessageReceived;
        event _IAccessEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        /// <summary>
        /// Its handler gets an int and a string, the same as the Error method above.
        /// </summary>
        event _IAccessEvents_ErrorEventHandler Error;
        event _IAccessEvents_IMHistoryChangedEventHandler IMHistoryChanged;
        event _IAccessEvents_CallHistoryChangedEventHandler CallHistoryChanged;
        event _IAccessEvents_APIStatusChangedEventHandler APIStatusChanged;
        event _IAccessEvents_MessageSentEventHandler MessageSent;
        event _IAccessEvents_MessageReceivedEventHandler MessageReceived;
        event _IAccessEvents_ConnectionStatusChangedEventHandler ConnectionStatusChanged;
        event _IAccessEvents_MuteChangedEventHandler MuteChanged;
        event _IAccessEvents_UserStatusChangedEventHandler UserStatusChanged;
        event _IAccessEvents_CommandEventHandler Command;
        event _IAccessEvents_CallStatusChangedEventHandler CallStatusChanged;
        /// <summary>
        /// The last of the 26. Adding a notification means a new method, delegate and event in
        /// matching positions.
        /// </summary>
        event _IAccessEvents_ResultEventHandler Result;
    }
}
