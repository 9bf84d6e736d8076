/*
 * Declares managed wrappers for the COM classes of the client's automation library. Every class
 * carries a class Guid and only extern InternalCall members, so none of it runs managed code: each
 * call is handed by the runtime to the COM object behind the wrapper. AccessClass is the point of
 * entry, and its methods hand back the interfaces that the other classes implement, such as Call,
 * Chat, App2App and the collections. Only AccessClass names an event source interface, and the
 * three collection classes expose their items through a COM enumerator. The wrappers keep no
 * managed state of their own.
 */
namespace SKYPEAPILib
{
    /// <summary>
    /// ComImport together with the Guid makes "new AccessClass()", or "new Access()" through the
    /// CoClass link on Access, ask COM for an instance of the class with that Guid. FCanCreate
    /// records that the type library marks the class as creatable. ClassInterfaceType.None means no
    /// class interface is generated, so members are reached through IAccess and the event
    /// interface. The ComSourceInterfaces string names _IAccessEvents and ends in two null
    /// characters, which is the list format that attribute expects. This link is what lets the
    /// events below accept handlers.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D9C30395-F423-48C1-88F7-6EA78F2026B4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SKYPEAPILib._IAccessEvents\0\0")]
    public class AccessClass : IAccess, Access, _IAccessEvents_Event
    {

        #region Methods
        /// <summary>
        /// None of these methods has a managed body: extern with InternalCall makes the runtime
        /// forward each call to the COM object, and a failing result from that object comes back as
        /// an exception. Each DispId must match the id the type library gives the member, because
        /// calls made through IDispatch use that number. The ids in this class skip values (6 to
        /// 13, 20 to 23 and more), so they are not a running sequence that can be renumbered.
        /// SendCommand passes Command as a BSTR and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void SendCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);

        /// <summary>
        /// CallID goes in by value as an int. The COM object returns an interface pointer, which
        /// the marshaler wraps for managed use and presents as Call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call GetCall([System.Runtime.InteropServices.In()] int CallID);

        /// <summary>
        /// UserName is marshalled as a BSTR, and the result comes back as a Call interface, wrapped
        /// the same way as the one GetCall returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call PlaceCall([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);

        /// <summary>
        /// The result is a UserCollection. That interface has no CoClass link, so it cannot be made
        /// with new; it can only be obtained from calls such as this one and used through its
        /// IUserCollection members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection SearchForUser([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);

        /// <summary>
        /// Takes no arguments and returns a CallCollection interface. GetActiveCallList and
        /// GetMissedCallList return the same type, so code that reads one of these lists can read
        /// the others.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetCallList();

        /// <summary>
        /// Returns the same UserCollection type as SearchForUser and
        /// GetUsersWaitingForAuthorization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection GetFriendList();

        /// <summary>
        /// The DispId jumps from 6 to 13 at this point; the numbers come from the type library, not
        /// from the order of the members. The result is typed Message, which declares no members,
        /// so a caller can only keep it or pass it on through this type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Message GetMessageA([System.Runtime.InteropServices.In()] int MessageID);

        /// <summary>
        /// UserHandle and Text are both marshalled as BSTRs, and the result is the same member-less
        /// Message type that GetMessageA returns. ChatClass has its own SendMessageA, which takes
        /// one argument and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Message SendMessageA([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure can only show as an exception.
        /// ConnectAndWait, with id 54, is the variant that takes a timeout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Connect();

        /// <summary>
        /// Returns the same CallCollection type as GetCallList, enumerated the way
        /// CallCollectionClass below shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetActiveCallList();

        /// <summary>
        /// Same return type as GetCallList and GetActiveCallList; only the dispatch id, 17, picks
        /// which list the COM object builds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern CallCollection GetMissedCallList();

        /// <summary>
        /// Returns a MessageCollection, the interface that names MessageCollectionClass as its
        /// CoClass. GetMissedMessageList and SearchForMessages return the same type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection GetMessageList();

        /// <summary>
        /// Takes no arguments and returns the same type as GetMessageList. The dispatch id, 19, is
        /// the only thing that tells it apart from that call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection GetMissedMessageList();

        /// <summary>
        /// The only input is UserHandle as a BSTR, and the result has the same type as
        /// GetMessageList's. No managed code checks the string before it is passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MessageCollection SearchForMessages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);

        /// <summary>
        /// Handle is marshalled as a BSTR. The result is User, a member-less interface that is also
        /// handed to event handlers, so here it can only be kept or passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern User GetUser([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Handle);

        /// <summary>
        /// Every chat list call here (ids 26 and 43 to 46) returns a ChatCollection, and
        /// ChatCollectionClass below enumerates through a COM enumerator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetChatList();

        /// <summary>
        /// Name is marshalled as a BSTR. The result is a Chat, whose class ChatClass below holds
        /// the chat-level calls such as Leave, AddMembers and LaunchChatWindow.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Chat GetChat([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// Returns the same ChatMessageCollection type as ChatClass.GetChatMessageList. The two
        /// have different dispatch ids, 28 here and 14 there, because each id belongs to its own
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetChatMessageList();

        /// <summary>
        /// Same return type as GetChatMessageList; dispatch id 29 selects this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetMissedChatMessageList();

        /// <summary>
        /// ID goes in as an int. ChatMessage, like Message, declares no members, so the result can
        /// only be held or passed on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessage GetChatMessage([System.Runtime.InteropServices.In()] int ID);

        /// <summary>
        /// CloseSkype, FocusSkypeWindow and MinimizeSkype take no arguments and return nothing, so
        /// the caller learns of a failure only through an exception from the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern void CloseSkype();

        /// <summary>
        /// UserHandles is a System.Array passed by reference, which interop marshals as a
        /// SAFEARRAY. Because of ref, the caller must pass a variable that holds the array, not an
        /// expression. The In attribute marks the data as flowing to the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Call PlaceConferenceCall([System.Runtime.InteropServices.In()] ref System.Array UserHandles);

        /// <summary>
        /// Takes the handle array the same way as PlaceConferenceCall, as a by-reference SAFEARRAY,
        /// and returns the result as a Chat interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern Chat LaunchChat([System.Runtime.InteropServices.In()] ref System.Array UserHandles);

        /// <summary>
        /// Takes two BSTR inputs, UserHandle and Message, and returns nothing. Here the parameter
        /// named Message is a string, not the Message interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern void OpenIMDialog([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void FocusSkypeWindow();

        /// <summary>
        /// UserHandle is marshalled as a BSTR; the method returns nothing. The DispId skips 40.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void LaunchAddAFriend([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void MinimizeSkype();

        /// <summary>
        /// UserHandle goes in as a BSTR, and the result is the same ChatMessageCollection type that
        /// GetChatMessageList returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection SearchForChatMessages([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);

        /// <summary>
        /// GetActiveChatList, GetMissedChatList, GetRecentChatList and GetBookmarkedChatList take
        /// no arguments and share the ChatCollection return type; only their ids, 43 to 46, differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetActiveChatList();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetMissedChatList();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetRecentChatList();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatCollection GetBookmarkedChatList();

        /// <summary>
        /// Returns a VoiceMailCollection. Like UserCollection, that interface has no CoClass link
        /// and is obtained only from calls like this one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VoiceMailCollection GetVoiceMailList();

        /// <summary>
        /// UserHandle is marshalled as a BSTR. The result is VoiceMail, which also lacks a CoClass
        /// link, so it cannot be created with new.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern VoiceMail SendVoiceMail([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);

        /// <summary>
        /// Takes no arguments and returns a UserCollection, the same type as GetFriendList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern UserCollection GetUsersWaitingForAuthorization();

        /// <summary>
        /// ClearChatHistory, ClearVoiceMailHistory and ClearCallHistory change the COM object's
        /// state and return nothing to check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern void ClearChatHistory();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern void ClearVoiceMailHistory();

        /// <summary>
        /// CallType is the SkypeClearCallHistory enum, passed as its underlying integer value. Any
        /// enum value, named or not, reaches the COM object unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern void ClearCallHistory([System.Runtime.InteropServices.In()] SkypeClearCallHistory CallType);

        /// <summary>
        /// TimeoutInSeconds is an int passed as is. No managed code here checks it for zero or
        /// negative values; any such handling lies with the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern void ConnectAndWait([System.Runtime.InteropServices.In()] int TimeoutInSeconds);

        /// <summary>
        /// Combines a by-reference SAFEARRAY of handles, marshalled like PlaceConferenceCall's,
        /// with Folder as a BSTR. The call returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern void OpenFileTransferDialog([System.Runtime.InteropServices.In()] ref System.Array UserHandles, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);

        /// <summary>
        /// Unlike SendCommand, which returns nothing, this returns a string. The marshaler copies
        /// the BSTR the COM object returns into a managed string and frees the BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string SendBlockingCommand([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Command);

        /// <summary>
        /// ApplicationName goes in as a BSTR, and the result is an App2App interface, the one
        /// App2AppClass below implements.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern App2App OpenApplication([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ApplicationName);
        #endregion
        #region Events
        /// <summary>
        /// The events of _IAccessEvents_Event. The runtime joins a handler added here to the client
        /// through _IAccessEvents_EventProvider.
        /// </summary>
        public virtual extern event _IAccessEvents_BinaryTransferErrorEventHandler BinaryTransferError;
        /// <summary>
        /// Each of these events uses its own delegate type, and that type fixes the signature a
        /// handler must have; adding or removing a handler is forwarded by the runtime like the
        /// methods above.
        /// </summary>
        public virtual extern event _IAccessEvents_BinaryTransferEndEventHandler BinaryTransferEnd;
        public virtual extern event _IAccessEvents_BinaryTransferDataEventHandler BinaryTransferData;
        public virtual extern event _IAccessEvents_BinaryTransferStartEventHandler BinaryTransferStart;
        public virtual extern event _IAccessEvents_ContactFocusedEventHandler ContactFocused;
        public virtual extern event _IAccessEvents_AppStreamClosedEventHandler AppStreamClosed;
        public virtual extern event _IAccessEvents_AppDatagramReceivedEventHandler AppDatagramReceived;
        public virtual extern event _IAccessEvents_AppDataReceivedEventHandler AppDataReceived;
        public virtual extern event _IAccessEvents_AppStreamOpenedEventHandler AppStreamOpened;
        public virtual extern event _IAccessEvents_AppConnectingEventHandler AppConnecting;
        public virtual extern event _IAccessEvents_IncomingDTMFEventHandler IncomingDTMF;
        public virtual extern event _IAccessEvents_ChatMessageSentEventHandler ChatMessageSent;
        public virtual extern event _IAccessEvents_ChatMessageReceivedEventHandler ChatMessageReceived;
        public virtual extern event _IAccessEvents_OnlineStatusChangedEventHandler OnlineStatusChanged;
        public virtual extern event _IAccessEvents_ErrorEventHandler Error;
        public virtual extern event _IAccessEvents_IMHistoryChangedEventHandler IMHistoryChanged;
        public virtual extern event _IAccessEvents_CallHistoryChangedEventHandler CallHistoryChanged;
        public virtual extern event _IAccessEvents_APIStatusChangedEventHandler APIStatusChanged;
        public virtual extern event _IAccessEvents_MessageSentEventHandler MessageSent;
        public virtual extern event _IAccessEvents_MessageReceivedEventHandler MessageReceived;
        public virtual extern event _IAccessEvents_ConnectionStatusChangedEventHandler ConnectionStatusChanged;
        public virtual extern event _IAccessEvents_MuteChangedEventHandler MuteChanged;
        public virtual extern event _IAccessEvents_UserStatusChangedEventHandler UserStatusChanged;
        public virtual extern event _IAccessEvents_CommandEventHandler Command;
        public virtual extern event _IAccessEvents_CallStatusChangedEventHandler CallStatusChanged;
        public virtual extern event _IAccessEvents_ResultEventHandler Result;
        #endregion
    }

    /// <summary>
    /// Like AccessClass this is ComImport with ClassInterfaceType.None, but it carries no
    /// FCanCreate flag. Its interface is what AccessClass.OpenApplication returns.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("38001319-A275-4B1C-9714-B953C3499A1B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class App2AppClass : IApp2App, App2App
    {

        #region Methods
        /// <summary>
        /// CreateApplication and DeleteApplication take no arguments and return nothing, so a
        /// failure shows only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void CreateApplication();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void DeleteApplication();

        /// <summary>
        /// UserHandle is marshalled as a BSTR and the call returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void InitiateConnection([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserHandle);
        #endregion
    }

    /// <summary>
    /// The class implements App2AppStream, whose CoClass link points back here, and it has no
    /// FCanCreate flag.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("33624431-DF74-44A1-82F7-60EBA651174D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class App2AppStreamClass : IApp2AppStream, App2AppStream
    {

        #region Methods
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Disconnect();

        /// <summary>
        /// WriteData and WriteDatagram have the same signature, one BSTR, but different ids (2 and
        /// 3). The method chosen, not the data, decides which COM member runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void WriteData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void WriteDatagram([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TextData);

        /// <summary>
        /// ID goes in as a BSTR, and Array as a by-reference SAFEARRAY, so the caller must pass a
        /// variable. The dispatch ids of this class jump from 3 to 6.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void WriteBinaryData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, [System.Runtime.InteropServices.In()] ref System.Array Array);
        #endregion
    }

    /// <summary>
    /// CallClass is the only class besides AccessClass that carries FCanCreate. Its attributes are
    /// listed in a different order, which has no effect.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C2C2D92A-4DF3-445D-89F2-3F8197429C7D")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CallClass : ICall, Call
    {

        #region Methods
        /// <summary>
        /// Number selects the participant and goes in as an int. The four out values are set by the
        /// COM object: Handle and DisplayName come back as BSTRs copied into strings, and Type and
        /// Status as enum values. If the call fails an exception is thrown, and none of the outs
        /// can be relied on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void GetParticipantInformation([System.Runtime.InteropServices.In()] int Number, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Handle, out SkypeCallType Type, out SkypeCallProgress Status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DisplayName);

        /// <summary>
        /// CallID goes in as an int, and the method returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void JoinConference([System.Runtime.InteropServices.In()] int CallID);

        /// <summary>
        /// Codes is marshalled as a single BSTR, so several codes travel in one string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void SendDTMF([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Codes);
        #endregion
    }

    /// <summary>
    /// The class implements System.Collections.IEnumerable, so foreach can walk an instance.
    /// GetEnumerator below serves that interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("A50A0F86-497B-48EA-96D9-78EB69D2132D")]
    public class CallCollectionClass : ICallCollection, CallCollection, System.Collections.IEnumerable
    {

        #region Methods
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the standard id for a COM collection's enumerator, and
        /// FRestricted hides the member from tools that honour type library flags. The custom
        /// marshaler wraps the COM enumerator (IEnumVARIANT) in an IEnumerator, so each item
        /// arrives as object and has to be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        #endregion
    }

    /// <summary>
    /// ChatClass has no FCanCreate flag; Chat objects come from AccessClass.GetChat and LaunchChat.
    /// Its dispatch ids start at 10.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("E6699A42-A257-40F5-A592-97EFAB08B9EE")]
    public class ChatClass : IChat, Chat
    {

        #region Methods
        /// <summary>
        /// This SendMessageA takes only Message, as a BSTR, and returns nothing.
        /// AccessClass.SendMessageA takes a handle and text and returns a Message.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void SendMessageA([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);

        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Leave();

        /// <summary>
        /// UserHandles is a by-reference SAFEARRAY, marshalled like AccessClass.LaunchChat's
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void AddMembers([System.Runtime.InteropServices.In()] ref System.Array UserHandles);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void LaunchChatWindow();

        /// <summary>
        /// GetChatMessageList and GetRecentChatMessageList return the same ChatMessageCollection
        /// type; only their ids, 14 and 15, differ.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetChatMessageList();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ChatMessageCollection GetRecentChatMessageList();
        #endregion
    }

    /// <summary>
    /// ChatCollectionClass works the same way as CallCollectionClass: IEnumerable is backed by the
    /// COM enumerator at id -4.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("270EB3B2-E742-467D-8428-ECFA2F549F7A")]
    public class ChatCollectionClass : IChatCollection, ChatCollection, System.Collections.IEnumerable
    {

        #region Methods
        /// <summary>
        /// The attribute order differs from CallCollectionClass's GetEnumerator but the effect is
        /// the same, and items again arrive as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        #endregion
    }

    /// <summary>
    /// ChatMessageCollectionClass is the third enumerable collection. Its items come back through
    /// the same custom marshaler as the other two.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("097510E4-A5AD-4AAC-94FE-3A8D0FC6A5E4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ChatMessageCollectionClass : IChatMessageCollection, ChatMessageCollection, System.Collections.IEnumerable
    {

        #region Methods
        /// <summary>
        /// Same DISPID_NEWENUM enumerator as the other collections. Callers must cast each item,
        /// since the IEnumerator this yields carries no element type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        #endregion
    }
}
