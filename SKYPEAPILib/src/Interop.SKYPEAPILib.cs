/*
 * Declares managed views of a COM type library: integer enums that the COM methods take and
 * return, dual interfaces whose calls the runtime forwards to the COM server, and two coclasses
 * that bind those interfaces to COM objects. No method here has a managed body. Each one is an
 * InternalCall stub, so a call on a runtime callable wrapper goes through the interface's vtable
 * slot or, when late-bound, through its DispId. Enum values cross the boundary as their 32-bit
 * integers and strings as BSTRs. The collection interfaces expose their COM enumerator so that
 * foreach works on them.
 */
namespace SKYPEAPILib {
    
    
    /// <summary>
    /// Each enum carries the GUID of its type-library counterpart and keeps C#'s default int base,
    /// so a value crosses the COM boundary as the same 32-bit number. Here
    /// default(SkypeCurrencyType) is currEuroCents (0), not currUnknown, so a zero-initialised
    /// field reads as a real currency.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5EE95DC3-0863-4C76-BFD3-C5CEFDBF2E1B")]
    public enum SkypeCurrencyType {
        
        /// <summary>
        /// -1 lies outside the 0-based run of real values, so it can be told apart from every named
        /// state. Like every Unknown member in these enums, it keeps the value -1.
        /// </summary>
        currUnknown = -1,
        
        currEuroCents = 0,
    }
    
    /// <summary>
    /// Values 0 to 3 are sent and received as raw integers, so they must stay as declared.
    /// default(SkypeCallType) is ctypIncomingPSTN, not ctypUnknown, so an unset variable reads as a
    /// real call type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("539B77A6-A522-44E0-B02D-A3F052A521B6")]
    public enum SkypeCallType {
        
        ctypUnknown = -1,
        
        ctypIncomingPSTN = 0,
        
        ctypOutgoingPSTN = 1,
        
        ctypIncomingP2P = 2,
        
        ctypOutgoingP2P = 3,
    }
    
    /// <summary>
    /// Progress states run from 0 to 20 without gaps after the -1 sentinel, so a cast from any int
    /// in that range yields a named member, while Enum.IsDefined returns false for 21 or above.
    /// default(SkypeCallProgress) is prgUnplaced. Example: SkypeCallProgressAsText(prgRinging)
    /// passes the integer 4.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0CEA858F-F67D-4084-8362-3B1C83D1388F")]
    public enum SkypeCallProgress {
        
        prgUnknown = -1,
        
        prgUnplaced = 0,
        
        prgRouting = 1,
        
        prgEarlyMedia = 2,
        
        prgFailed = 3,
        
        prgRinging = 4,
        
        prgInProgress = 5,
        
        prgOnHold = 6,
        
        prgFinished = 7,
        
        prgMissed = 8,
        
        prgRefused = 9,
        
        prgBusy = 10,
        
        prgCancelled = 11,
        
        prgRemoteHold = 12,
        
        prgLocalHold = 13,
        
        prgBufferingGreeting = 14,
        
        prgPlayingGreeting = 15,
        
        prgRecordingVoiceMail = 16,
        
        prgUploadingVoiceMail = 17,
        
        prgSentVoiceMail = 18,
        
        prgCancelledVoiceMail = 19,
        
        prgFailedVoiceMail = 20,
    }
    
    /// <summary>
    /// Message kinds 0 to 2 follow the sentinel. mtypAuthRequest takes 0, so
    /// default(SkypeMessageType) reads as an authorisation request, not as unknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0924B270-2622-4903-A88A-B08A89BC0238")]
    public enum SkypeMessageType {
        
        mtypUnknown = -1,
        
        mtypAuthRequest = 0,
        
        mtypText = 1,
        
        mtypContacts = 2,
    }
    
    /// <summary>
    /// Status codes 0 to 6 are contiguous after the sentinel, so (SkypeMessageStatus)7 compiles but
    /// names nothing, and Enum.IsDefined returns false for it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A1B81181-89F7-464B-8CEC-F291089CBD65")]
    public enum SkypeMessageStatus {
        
        msgUnknown = -1,
        
        msgSending = 0,
        
        msgSent = 1,
        
        msgFailed = 2,
        
        msgReceived = 3,
        
        msgRead = 4,
        
        msgIgnored = 5,
        
        msgQueued = 6,
    }
    
    /// <summary>
    /// usexNotSpecified (0) and usexUnknown (-1) are distinct values, so code that treats both as
    /// lacking a value must compare against each one.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("23C80C5B-EA4A-496B-AC11-4DEE62B2F5F4")]
    public enum SkypeUserSex {
        
        usexUnknown = -1,
        
        usexNotSpecified = 0,
        
        usexMale = 1,
        
        usexFemale = 2,
    }
    
    /// <summary>
    /// Values 0 to 3 follow the sentinel, and default(SkypeBuddyStatus) is budNever, not
    /// budUnknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("53C5DA22-5DA0-4125-A86D-9EC568B611D4")]
    public enum SkypeBuddyStatus {
        
        budUnknown = -1,
        
        budNever = 0,
        
        budDeleted = 1,
        
        budPending = 2,
        
        budFriend = 3,
    }
    
    /// <summary>
    /// Eight named states run from 0 to 7 after the sentinel. olsOffline and olsLoggedOut are
    /// separate values, so a check for olsOffline alone does not match olsLoggedOut.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("EB8AC525-AF60-4A3C-8B3C-3431AEF623C4")]
    public enum SkypeOnlineStatus {
        
        olsUnknown = -1,
        
        olsOffline = 0,
        
        olsOnline = 1,
        
        olsAway = 2,
        
        olsNotAvail = 3,
        
        olsDoNotDisturb = 4,
        
        olsInvisible = 5,
        
        olsSkypeMe = 6,
        
        olsLoggedOut = 7,
    }
    
    /// <summary>
    /// Values 0 to 4 follow the sentinel and differ from SkypeOnlineStatus even for like-named
    /// states: conLoggedOut is 4 and olsLoggedOut is 7. A cast between the two enums therefore
    /// gives the wrong state.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("010A389B-250C-4286-BAAF-84D814C5C00D")]
    public enum SkypeConnectionStatus {
        
        conUnknown = -1,
        
        conOffline = 0,
        
        conConnecting = 1,
        
        conPausing = 2,
        
        conOnline = 3,
        
        conLoggedOut = 4,
    }
    
    /// <summary>
    /// Values 0 to 3 are contiguous after the sentinel, and one further member sits well outside
    /// that run.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6068B1A1-73E8-4108-9BF9-64B4232A8778")]
    public enum SkypeAPIAttachmentStatus {
        
        apiAttachUnknown = -1,
        
        apiAttachSuccess = 0,
        
        apiAttachPendingAuth = 1,
        
        apiAttachRefused = 2,
        
        apiAttachNotAvailable = 3,
        
        /// <summary>
        /// This value lies far above the -1 to 3 run, so a range test such as value &lt;=
        /// apiAttachNotAvailable does not match it; code must compare for it explicitly.
        /// </summary>
        apiAttachAPIAvail = 32769,
    }
    
    /// <summary>
    /// Values 0 to 3 follow the sentinel, and chatLegacyDialog is 0, so it is also
    /// default(SkypeChatStatus).
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("342AF44C-8305-4030-BA8C-7A4A25FB4DCB")]
    public enum SkypeChatStatus {
        
        chatUnknown = -1,
        
        chatLegacyDialog = 0,
        
        chatDialog = 1,
        
        chatMultiNeedAccept = 2,
        
        chatMultiSubscribed = 3,
    }
    
    /// <summary>
    /// The numbers do not line up with SkypeMessageStatus: chatMsgReceived is 2 here while
    /// msgReceived is 3 there. Converting between the two needs an explicit mapping, not a cast.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("465F3C33-55E1-4F17-9847-BBD649930C62")]
    public enum SkypeChatMessageStatus {
        
        chatMsgUnknown = -1,
        
        chatMsgSending = 0,
        
        chatMsgSent = 1,
        
        chatMsgReceived = 2,
        
        chatMsgRead = 3,
    }
    
    /// <summary>
    /// Reasons 0 to 5 follow the sentinel and are passed to SkypeChatMessageLeftReasonAsText as
    /// their integers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D45456B1-D779-4BEF-979A-72E12F21C5AA")]
    public enum SkypeChatMessageLeftReason {
        
        chatMsgLeftUnknown = -1,
        
        chatMsgLeftUserNotFound = 0,
        
        chatMsgLeftUserIncapable = 1,
        
        chatMsgLeftAdderMustBeFriend = 2,
        
        chatMsgLeftAdderMustBeAuthorized = 3,
        
        chatMsgLeftDeclineAdd = 4,
        
        chatMsgLeftUnsubscribe = 5,
    }
    
    /// <summary>
    /// Kinds 0 to 5 follow the sentinel. chatMsgTypeSetTopic is 0, so an unset variable reads as a
    /// topic change rather than as unknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("94473DB8-2982-435B-96D8-0F31A59E989A")]
    public enum SkypeChatMessageType {
        
        chatMsgTypeUnknown = -1,
        
        chatMsgTypeSetTopic = 0,
        
        chatMsgTypeSaid = 1,
        
        chatMsgTypeAddedMembers = 2,
        
        chatMsgTypeSawMembers = 3,
        
        chatMsgTypeCreatedChatWith = 4,
        
        chatMsgTypeLeft = 5,
    }
    
    /// <summary>
    /// This is the only enum here without a sentinel among those counting from zero. Pages run from
    /// 0 to 10, pgGeneral is also default(SkypeOptionsPage), and the value is handed to
    /// IUI.OpenOptions as its integer.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8C00DAB6-B970-4D8B-AC22-AEB2740A84E3")]
    public enum SkypeOptionsPage {
        
        pgGeneral = 0,
        
        pgPrivacy = 1,
        
        pgNotifications = 2,
        
        pgSoundAlerts = 3,
        
        pgSoundDevices = 4,
        
        pgHotKeys = 5,
        
        pgConnection = 6,
        
        pgVoiceMail = 7,
        
        pgCallForward = 8,
        
        pgVideo = 9,
        
        pgAdvanced = 10,
    }
    
    /// <summary>
    /// Tone identifiers are not contiguous: one group runs from 1101 to 1105 and another from 1202
    /// to 1205. Stepping through the enum by incrementing an int therefore yields undefined values
    /// such as 1106 or 1201. The value selects the entry for IProfile's RingtoneFileName accessors.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C1457754-142C-46CE-997D-4029F14261A7")]
    public enum SkypeRingtone {
        
        rngRingtone = 1101,
        
        rngRingback = 1102,
        
        rngBusy = 1103,
        
        rngDialing = 1104,
        
        rngConnecting = 1105,
        
        rngResume = 1202,
        
        rngHangup = 1203,
        
        rngIncomingMessage = 1204,
        
        rngOnlineAlert = 1205,
    }
    
    /// <summary>
    /// There is no sentinel here, and 0 is clrAllCalls, so default(SkypeClearCallHistory) selects
    /// the broadest choice when a variable is left unset.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9ED07737-57F3-410D-9BA1-64C902EED35C")]
    public enum SkypeClearCallHistory {
        
        clrAllCalls = 0,
        
        clrMissedCalls = 1,
        
        clrIncomingCalls = 2,
        
        clrOutgoingCalls = 3,
    }
    
    /// <summary>
    /// Only the sentinel has an explicit value, and the rest count up from it, so noAnsReject is 0,
    /// noAnsForward is 1 and noAnsVoicemail is 2. Inserting a member before noAnsReject would shift
    /// every later value and break agreement with the server.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D55D0649-CF81-4597-80CD-577C32E3AB01")]
    public enum SkypeNoAnswerAction {
        
        noAnsUnknown = -1,
        
        noAnsReject,
        
        noAnsForward,
        
        noAnsVoicemail,
    }
    
    /// <summary>
    /// Dual interface (TypeLibType FDual). For ComImport interfaces the order of declarations fixes
    /// the vtable slots, so members must not be reordered or inserted here; otherwise early-bound
    /// calls would reach the wrong method. Each DispId must equal the one the COM server publishes.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C58CF2D0-DAA3-4F2E-BC77-0B7CFC282F7B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IChat {
        
        /// <summary>
        /// The string is converted to a BSTR for the call and freed by the marshaler afterwards.
        /// [In] means nothing is marshalled back into the caller's argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendMessageA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message);
        
        /// <summary>
        /// The method takes and returns nothing, so a failure reaches the caller only as an
        /// exception raised from the failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Leave();
        
        /// <summary>
        /// The array is passed by reference to match the COM parameter. Because C# requires ref
        /// arguments to be assignable, the caller must pass a System.Array variable, not an
        /// expression.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddMembers([System.Runtime.InteropServices.InAttribute()] ref System.Array UserHandles);
        
        /// <summary>
        /// Like Leave, this returns nothing, so success is known only from the absence of an
        /// exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LaunchChatWindow();
        
        /// <summary>
        /// MarshalAs Interface makes the returned COM pointer arrive as a runtime callable wrapper
        /// typed as ChatMessageCollection, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ChatMessageCollection GetChatMessageList();
        
        /// <summary>
        /// This uses the same return marshalling as GetChatMessageList but is bound to DispId 15,
        /// so late-bound calls select a separate server operation.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ChatMessageCollection GetRecentChatMessageList();
    }
    
    /// <summary>
    /// Each method turns one enum value into text produced by the server: the value goes out as its
    /// integer and the BSTR result comes back as a managed string. DispIds run from 1 to 18 in
    /// declaration order, with one method per enum.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("487BBD6A-AB94-4238-8160-66AECEF8C2FD")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IConversion {
        
        /// <summary>
        /// Example: passing prgFinished sends 7, and the BSTR the server returns is converted to a
        /// managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeCallProgressAsText([System.Runtime.InteropServices.InAttribute()] SkypeCallProgress Progress);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeCallTypeAsText([System.Runtime.InteropServices.InAttribute()] SkypeCallType CallType);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeMessageStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeMessageStatus Status);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeMessageTypeAsText([System.Runtime.InteropServices.InAttribute()] SkypeMessageType Type);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeUserSexAsText([System.Runtime.InteropServices.InAttribute()] SkypeUserSex Sex);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeBuddyStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeBuddyStatus Status);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeOnlineStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeOnlineStatus Status);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeConnectionStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeConnectionStatus Status);
        
        /// <summary>
        /// This also accepts apiAttachAPIAvail, whose large value still travels as a plain 32-bit
        /// integer.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeAPIAttachmentStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeAPIAttachmentStatus Status);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeChatStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeChatStatus ChatStatus);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeChatMessageStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeChatMessageStatus Status);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeChatMessageLeftReasonAsText([System.Runtime.InteropServices.InAttribute()] SkypeChatMessageLeftReason Reason);
        
        /// <summary>
        /// SkypeCurrencyType has a single real member, so currEuroCents and currUnknown are the
        /// only named values this method can be given.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeCurrencyTypeAsText([System.Runtime.InteropServices.InAttribute()] SkypeCurrencyType Currency);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeChatMessageTypeAsText([System.Runtime.InteropServices.InAttribute()] SkypeChatMessageType MessageType);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeVoiceMailTypeAsText([System.Runtime.InteropServices.InAttribute()] SkypeVoiceMailType VoiceMailType);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeVoiceMailStatusAsText([System.Runtime.InteropServices.InAttribute()] SkypeVoiceMailStatus VoiceMailStatus);
        
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeVoiceMailFailureAsText([System.Runtime.InteropServices.InAttribute()] SkypeVoiceMailFailure FailureReason);
        
        /// <summary>
        /// noAnsReject, noAnsForward and noAnsVoicemail reach the server as 0, 1 and 2, the
        /// implicit values from the enum declaration.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string SkypeNoAnswerActionAsText([System.Runtime.InteropServices.InAttribute()] SkypeNoAnswerAction Action);
    }
    
    /// <summary>
    /// This is a dual interface: early-bound calls use the vtable slot given by a member's
    /// position, and late-bound calls use its DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("88E683DA-7F3A-447D-BCF4-F756AF6CF213")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVoiceMail {
        
        /// <summary>
        /// The method takes no arguments and returns no value, so success shows only as the absence
        /// of an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenAndPlay();
    }
    
    /// <summary>
    /// This interface exposes two indexed COM properties through accessor methods:
    /// RingtoneFileName, readable and writable per tone, and AvatarFileName, which can only be
    /// written, per index.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("F1F53B04-C32B-4426-82E3-5BD6511FDC54")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IProfile {
        
        /// <summary>
        /// The getter and setter share DispId 20 because they are the get and put halves of one COM
        /// property. SpecialName marks them as accessors, but no property is declared over them, so
        /// C# callers invoke get_RingtoneFileName(tone) as an ordinary method.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        string get_RingtoneFileName([System.Runtime.InteropServices.InAttribute()] SkypeRingtone Tone);
        
        /// <summary>
        /// This is the put half of the same property: Tone picks the entry and FileName is the
        /// value written, with the new value placed last as COM property puts expect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_RingtoneFileName([System.Runtime.InteropServices.InAttribute()] SkypeRingtone Tone, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Only a setter is declared for DispId 21, so the avatar file name can be written through
        /// this interface but not read back. The index is passed as a 32-bit integer with no range
        /// check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_AvatarFileName([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Each method triggers the server action its name describes and returns nothing, so callers
    /// learn of failure only through an exception from a failing HRESULT.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("53FBEBAA-D5BD-40DC-B325-FE0ACAE89DAC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUI {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenProfile();
        
        /// <summary>
        /// The user name goes out as a BSTR under [In]. Nothing is checked on the managed side, so
        /// an empty or unknown name reaches the server unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenUserInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenConference();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenSearch();
        
        /// <summary>
        /// The page is sent as its integer, from 0 for pgGeneral up to 10 for pgAdvanced. A cast
        /// from an int outside that range still compiles and is passed through unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenOptions([System.Runtime.InteropServices.InAttribute()] SkypeOptionsPage Page);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenCallHistory();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenContacts();
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenDialpad();
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenSendContacts();
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenBlockedUsers();
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenImportContacts();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenGettingStarted();
        
        /// <summary>
        /// As with OpenUserInfo, the name crosses as a BSTR without any check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OpenAuthorization([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
    }
    
    /// <summary>
    /// The interface inherits IEnumerable, so foreach compiles against it. The GetEnumerator
    /// redeclared below carries the COM marshalling, and each element comes back as object, so
    /// callers must cast it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("168256F3-042E-4F61-86E2-F5BEA71AF8B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IChatCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM identifier for the new-enumerator member. The custom
        /// marshaler wraps the IEnumVARIANT the server returns in a managed IEnumerator, and new
        /// replaces the inherited declaration on this interface. FRestricted hides the member from
        /// type-library browsers while leaving it callable.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("ABD0F424-5505-49D3-96C0-9EC9B144459E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IChatMessageCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// This uses the same enumerator marshalling and DispId -4 as IChatCollection. Elements
        /// arrive as object and need a cast before use.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("063F3E2D-6C4D-4499-95AF-E1142A87EF27")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IMessageCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The enumerator is marshalled exactly as on the other collection interfaces, and the
        /// class MessageCollectionClass implements this interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("94BF0713-A461-443A-955F-EC789C7E29E3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUserCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// This uses the same DispId -4 enumerator pattern. Each element yielded to foreach is
        /// typed object until the caller casts it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B5267FCD-CD4B-4D87-B7F5-12541600F370")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IVoiceMailCollection : System.Collections.IEnumerable {
        
        /// <summary>
        /// The enumerator is marshalled the same way, so iteration over voice mails works with
        /// foreach like the other collections.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        new System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through IMessageCollection or MessageCollection. Unlike ProfileClass, this class carries no
    /// TypeLibType flags.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("65736197-9BFC-4681-AE6A-DD4E3F626A8B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class MessageCollectionClass : IMessageCollection, MessageCollection, System.Collections.IEnumerable {
        
        /// <summary>
        /// The method is extern virtual with InternalCall, so the runtime forwards the call to the
        /// COM object. It repeats the interface's DispId -4 and custom marshaler so that the class
        /// member and the interface member are marshalled alike.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMa" +
            "rshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=" +
            "b03f5f7f11d50a3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// TypeLibType FCanCreate marks the class as creatable. The interfaces are marked dual and
    /// dispatchable. Both values must match the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("5E44580A-C478-44A9-801C-967B7276ACD3")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ProfileClass : IProfile, Profile {
        
        /// <summary>
        /// The class member repeats the interface accessor with the same DispId 20 and BStr return,
        /// so a call through ProfileClass is marshalled like a call through IProfile.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern string get_RingtoneFileName([System.Runtime.InteropServices.InAttribute()] SkypeRingtone Tone);
        
        /// <summary>
        /// This is the put accessor on the class: the tone is sent as its integer, for example
        /// rngBusy as 1103, and the file name as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_RingtoneFileName([System.Runtime.InteropServices.InAttribute()] SkypeRingtone Tone, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Like its interface counterpart, this is write-only: the class declares no
        /// get_AvatarFileName, so the avatar file name cannot be read through ProfileClass either.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_AvatarFileName([System.Runtime.InteropServices.InAttribute()] int index, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
}
