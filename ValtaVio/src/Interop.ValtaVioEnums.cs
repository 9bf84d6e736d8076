/*
 * Defines the enums that the command and event interfaces pass across as 32-bit ints, each tagged
 * with a type-library Guid. Members without an initializer count up from 0 in declaration order,
 * so the numbers the COM object sends and expects are fixed by position. Inserting, removing or
 * reordering such a member shifts the value of every member after it.
 */
namespace ValtaVio
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values run from EMessageNull (0) to EMessageCallNotApproved (15).
    /// </summary>
    [Guid("3A70832A-B215-4B8A-9BCE-B1D56E46A78F")]
    public enum ELineMessage
    {
        EMessageNull,
        EMessageForwardingToVoiceMail,
        EMessageCallFowarded,
        EMessageIgnoringIncomingCall,
        EMessageHungUp,
        EMessageBeingForwarded,
        EMessageBusy,
        EMessageReorder,
        EMessageCallError,
        EMessageCallReferForwardNotify,
        EMessageNeitherPartyEngagedXCipher,
        EMessageRemotePartyEngagedXCipher,
        EMessageRemotePartyDisengagedXCipher,
        EMessageBothPartiesEngagedXCipher,
        EMessageCommandExecuted,
        EMessageCallNotApproved
    }

    [Guid("7A3A0E35-C692-46F6-8B22-5BC6C3226B65")]
    public enum ENATMode
    {
        EOpenIP,
        EFullConeNAT,
        ERestrictedConeNAT,
        EPortRestrictedConeNAT,
        ESymmetricNAT,
        ERestrictedFirewall,
        ESymmetricFirewall,
        EBlockedNAT,
        EXTunnelsWithoutRTP,
        EXTunnelsWithRTP,
        ESingleMappedPortSymmetricNAT,
        EPortRestrictedSingleMappedPortSymmetricNAT,
        ESingleMappedPortSymmetricFirewall,
        EPortRestrictedSingleMappedPortSymmetricFirewall,
        /// <summary>
        /// ENotDiscoveredNAT is 14, after all thirteen others.
        /// </summary>
        ENotDiscoveredNAT
    }

    [Guid("0CC37364-8E26-4366-B979-EFB7CB1D0681")]
    public enum ERegistration
    {
        ERegisterUnknown,
        ERegistering,
        ERegistered,
        /// <summary>
        /// Here the values are explicit and declared out of numeric order: Unknown 0, Registering
        /// 1, Registered 2, then FailedError 4, FailedTimeout 5 and ProxyNotFound 3. Moving these
        /// lines changes nothing, but editing a number changes what is sent and received.
        /// </summary>
        ERegisterFailedError = 4,
        ERegisterFailedTimeout = 5,
        ERegisterFailedProxyNotFound = 3
    }

    [Guid("F299532D-8B88-4B28-8816-C85F4AA59654")]
    public enum ERegistryValueType
    {
        /// <summary>
        /// The values are EDWORD 0, EString 1, EPassword 2 and EDeleteValue 3.
        /// </summary>
        EDWORD,
        EString,
        EPassword,
        EDeleteValue
    }

    [Guid("4A1F6D10-7B4F-4B7F-B986-10D10D645A39")]
    public enum EReloadSettingsType
    {
        EGeneral,
        EProxy,
        EXTunnels,
        EMenu,
        EXVox
    }

    [Guid("071948DA-58B4-4EC6-A355-A805D7067637")]
    public enum ESIPAudioState
    {
        EAudioNoProblem,
        EAudioDeviceInUse,
        EAudioBadDevice,
        EAudioNoDriver,
        EAudioNoMemory,
        EAudioBadFormat,
        EAudioUnsupported
    }

    [Guid("3F514CBB-3453-4AD2-A4F4-527E241CAACB")]
    public enum ESIPConnectionState
    {
        /// <summary>
        /// States number from EUnused 0 to EHungUp 24. For example, EEstablished is 16 and EOnHold
        /// is 18.
        /// </summary>
        EUnused,
        EDialTone,
        EDialToneDigitDialed,
        EPreincoming,
        EPreincomingRTPReady,
        EIncoming,
        EPredial,
        EPredialRTPReady,
        EConnecting,
        ETrying,
        ETryingSessionProgress,
        ERinging,
        EForwarding,
        EQueued,
        EAnswering,
        EReestablishing,
        EEstablished,
        EPlacingOnHold,
        EOnHold,
        EForwardingToAnsweringMachine,
        EBusy,
        EReorder,
        EBusyHangingUp,
        EHangingUp,
        EHungUp
    }

    [Guid("0128234D-E587-4A8B-B1B2-33FACF89A95B")]
    public enum ESIPDTMFTones
    {
        /// <summary>
        /// Digits 0 to 9 map to their own value, so digit d is (ESIPDTMFTones)d. EDTMF_Star is 10
        /// and EDTMF_Hash is 11.
        /// </summary>
        EDTMF_0,
        EDTMF_1,
        EDTMF_2,
        EDTMF_3,
        EDTMF_4,
        EDTMF_5,
        EDTMF_6,
        EDTMF_7,
        EDTMF_8,
        EDTMF_9,
        EDTMF_Star,
        EDTMF_Hash
    }

    [Guid("EB49BD40-D49B-45BB-AFDC-E4B584C7FE32")]
    public enum ESecureMode
    {
        ENotSecure,
        EEngagingSecure,
        EEngagedSecure
    }

    [Guid("C3F60115-F998-495F-B069-6CC0E3EC6389")]
    public enum EXTunnelsConnect
    {
        EXTunnelsNotEngaged,
        EXTunnelsConnecting,
        EXTunnelsConnected
    }
}
