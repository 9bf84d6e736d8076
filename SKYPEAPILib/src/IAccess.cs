/*
 * Declares the Skype COM access interface for sending commands, placing and listing calls,
 * messages, chats, users and voicemail, and acting on the Skype window. Every member is an extern
 * stub that the runtime forwards to the COM object. Strings cross as BSTR, and returned COM
 * objects come back as interface pointers wrapped for managed use, so a result such as the Call
 * from PlaceCall or the Chat from GetChat carries the next step. The interface itself enforces no
 * call order between Connect, ConnectAndWait and the other members.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType FDual marks a dual interface, so calls can bind early through the vtable;
    /// member order must therefore match the type library.
    /// </summary>
    [ComImport, Guid("E4849865-A6B4-432D-83DE-BA1818592354"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAccess
    {
        /// <summary>
        /// Command crosses as a BSTR marked [In], so it travels one way only, and no value comes
        /// back to the caller.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SendCommand([MarshalAs(UnmanagedType.BStr), In] string Command);

        /// <summary>
        /// CallID selects the call, and the result arrives as a COM interface pointer wrapped in a
        /// runtime callable wrapper.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Call GetCall([In] int CallID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Call PlaceCall([MarshalAs(UnmanagedType.BStr), In] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserCollection SearchForUser([In, MarshalAs(UnmanagedType.BStr)] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CallCollection GetCallList();

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserCollection GetFriendList();

        /// <summary>
        /// Dispatch ids jump here from 6 to 13. Late-bound callers use only these numbers, so they
        /// cannot be renumbered to follow declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Message GetMessageA([In] int MessageID);

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Message SendMessageA([MarshalAs(UnmanagedType.BStr), In] string UserHandle,
            [MarshalAs(UnmanagedType.BStr), In] string Text);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void Connect();

        /// <summary>
        /// 0x10 is 16, continuing from 15. The hex literals carry on the same decimal sequence, for
        /// example 0x13 is 19 and is followed by a plain 20.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CallCollection GetActiveCallList();

        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CallCollection GetMissedCallList();

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MessageCollection GetMessageList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MessageCollection GetMissedMessageList();

        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MessageCollection SearchForMessages([In, MarshalAs(UnmanagedType.BStr)] string UserHandle);

        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        User GetUser([MarshalAs(UnmanagedType.BStr), In] string Handle);

        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatCollection GetChatList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chat GetChat([MarshalAs(UnmanagedType.BStr), In] string Name);

        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessageCollection GetChatMessageList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessageCollection GetMissedChatMessageList();

        /// <summary>
        /// GetChatMessage takes an int ID while GetChat takes a string Name, so chats and chat
        /// messages are looked up by different kinds of key.
        /// </summary>
        [DispId(0x1e), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessage GetChatMessage([In] int ID);

        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        void CloseSkype();

        /// <summary>
        /// Handles go in as a System.Array by reference rather than a typed string array, so the
        /// compiler accepts an array of any element type. LaunchChat and OpenFileTransferDialog
        /// take handles the same way.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Call PlaceConferenceCall([In] ref Array UserHandles);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Chat LaunchChat([In] ref Array UserHandles);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        void OpenIMDialog([MarshalAs(UnmanagedType.BStr), In] string UserHandle,
            [In, MarshalAs(UnmanagedType.BStr)] string Message);

        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        void FocusSkypeWindow();

        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        void LaunchAddAFriend([MarshalAs(UnmanagedType.BStr), In] string UserHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        void MinimizeSkype();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatMessageCollection SearchForChatMessages([MarshalAs(UnmanagedType.BStr), In] string UserHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatCollection GetActiveChatList();

        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatCollection GetMissedChatList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatCollection GetRecentChatList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ChatCollection GetBookmarkedChatList();

        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VoiceMailCollection GetVoiceMailList();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VoiceMail SendVoiceMail([In, MarshalAs(UnmanagedType.BStr)] string UserHandle);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        UserCollection GetUsersWaitingForAuthorization();

        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearChatHistory();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void ClearVoiceMailHistory();

        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        void ClearCallHistory([In] SkypeClearCallHistory CallType);

        /// <summary>
        /// The timeout is a plain int passed by value. The managed stub does no range check, so
        /// handling of zero or negative values is left to the COM object.
        /// </summary>
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectAndWait([In] int TimeoutInSeconds);

        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        void OpenFileTransferDialog([In] ref Array UserHandles,
            [In, MarshalAs(UnmanagedType.BStr)] string Folder);

        /// <summary>
        /// Returns the reply as a BSTR that the marshaler turns into a .NET string, whereas
        /// SendCommand returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SendBlockingCommand([In, MarshalAs(UnmanagedType.BStr)] string Command);

        /// <summary>
        /// ApplicationName crosses as a BSTR, and the result is an App2App COM object wrapped for
        /// managed use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        App2App OpenApplication([In, MarshalAs(UnmanagedType.BStr)] string ApplicationName);
    }
}
