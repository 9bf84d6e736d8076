/*
 * Turns values of the Skype enumerations into display text by forwarding each call to a COM
 * object, so no conversion logic runs in managed code. Every method is an extern InternalCall
 * stub. The runtime sends the enum argument across COM as its underlying integer and turns the
 * returned BSTR into a .NET string. The class holds no fields, so the methods share no managed
 * state and need no particular call order.
 */
namespace SKYPEAPILib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with a Guid makes `new ConversionClass()` create the registered COM object with
    /// that class id rather than a managed instance, and FCanCreate records that such creation is
    /// allowed. ClassInterface None stops the runtime from generating a class interface, so callers
    /// reach these members through the implemented interfaces.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("286E51B7-1E50-4B7A-B29C-77E1630CA583"), ClassInterface(ClassInterfaceType.None)]
    public class ConversionClass : IConversion, Conversion
    {
        /// <summary>
        /// DispId 1 is the number late-bound callers use through IDispatch, so it has to stay equal
        /// to the dispatch id the COM object expects, or name-based calls reach the wrong member or
        /// fail.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeCallProgressAsText([In] SkypeCallProgress Progress);
        
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeCallTypeAsText([In] SkypeCallType CallType);
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeMessageStatusAsText([In] SkypeMessageStatus Status);

        /// <summary>
        /// The order of attributes inside the brackets does not matter. DispId 4 still follows 3,
        /// and the ids run 1 through 18 across the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeMessageTypeAsText([In] SkypeMessageType Type);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeUserSexAsText([In] SkypeUserSex Sex);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeBuddyStatusAsText([In] SkypeBuddyStatus Status);

        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeOnlineStatusAsText([In] SkypeOnlineStatus Status);

        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeConnectionStatusAsText([In] SkypeConnectionStatus Status);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeAPIAttachmentStatusAsText([In] SkypeAPIAttachmentStatus Status);

        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeChatStatusAsText([In] SkypeChatStatus ChatStatus);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageStatusAsText([In] SkypeChatMessageStatus Status);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageLeftReasonAsText([In] SkypeChatMessageLeftReason Reason);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeCurrencyTypeAsText([In] SkypeCurrencyType Currency);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeChatMessageTypeAsText([In] SkypeChatMessageType MessageType);

        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailTypeAsText([In] SkypeVoiceMailType VoiceMailType);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailStatusAsText([In] SkypeVoiceMailStatus VoiceMailStatus);

        /// <summary>
        /// 0x11 is 17 in decimal, so this member directly follows DispId 16 above; mixing hex and
        /// decimal literals does not change the id.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeVoiceMailFailureAsText([In] SkypeVoiceMailFailure FailureReason);

        /// <summary>
        /// 0x12 is 18, the highest dispatch id in this class.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SkypeNoAnswerActionAsText([In] SkypeNoAnswerAction Action);
    }
}
