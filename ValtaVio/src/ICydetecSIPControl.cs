/*
 * Declares the .NET view of a COM control's command interface, bound to the object by the Guid
 * above. No method has a managed body: the runtime forwards each call to the COM object. Line and
 * proxy numbers cross as ints, text as BSTRs, and choices as the enums declared in the same
 * namespace. Every method returns void, and no member sets PreserveSig, so a failing HRESULT from
 * the object is raised as a COMException. Because the interface is dual, both the DispIds and the
 * declaration order form part of the binding to the object.
 */
namespace ValtaVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing control interface; TypeLibType marks it dual and dispatchable, and the engine
    /// resolves each call by its DispId.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("549EDA9A-9953-49D4-88A4-A529799AC4B4")]
    public interface ICydetecSIPControl
    {
        /// <summary>
        /// MethodImplOptions.InternalCall with MethodCodeType.Runtime means the method has no IL;
        /// the runtime supplies the call into the COM object. Both string parameters are marshaled
        /// as BSTRs, and a null string is passed as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000c9)]
        void RequestCall([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL, [In] int ProxyID, [In, MarshalAs(UnmanagedType.BStr)] string ReplacesSIPURL);
        [DispId(0x000000ca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestLineSelect([In] int LineID);
        [DispId(0x000000cb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestLineHangup([In] int LineID);
        [DispId(0x000000cc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestTransfer([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL);
        /// <summary>
        /// With no InterfaceType attribute, the interface is treated as InterfaceIsDual.
        /// Early-bound calls then go through vtable slots taken from declaration order, so moving
        /// any method shifts the slot of every method after it, even if the DispIds stay the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000cd)]
        void RequestMute([In] bool MuteOn);
        /// <summary>
        /// In COM interop a bool parameter is marshaled by default as VARIANT_BOOL, and this is
        /// true of every bool in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000ce)]
        void RequestTalkPushed([In] bool TalkPushed);
        [DispId(0x000000cf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestDigitDialed([In] int LineID, [In] bool DigitDialed);
        /// <summary>
        /// Percentage is a plain int, and the declaration places no range on it, so it reaches the
        /// object as given. The same holds for RequestMicrophoneVolumeLevel.
        /// </summary>
        [DispId(0x000000d1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestSpeakerVolumeLevel([In] int Percentage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d2)]
        void RequestMicrophoneVolumeLevel([In] int Percentage);
        [DispId(0x000000d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestSilenceDetectionLevel([In] int SilenceDetectionLevel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d4)]
        void NotifyApplicationClose();
        [DispId(0x000000d5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifySettingsChanged();
        /// <summary>
        /// MagicCodecNumber is passed through unchanged as an int, and the declaration gives no
        /// list of accepted values.
        /// </summary>
        [DispId(0x000000d6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestAllowCodec([In] int MagicCodecNumber, [In] bool TurnOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d7)]
        void RequestEnableConferencing([In] bool Enable);
        [DispId(0x000000d8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestDurationUntilForwardToVoiceMail([In] int Milliseconds);
        [DispId(0x000000d9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestDND([In] bool DNDEnabled);
        [DispId(0x000000da), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestAutoAnswer([In] bool Enabled);
        [DispId(0x000000db), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestAutoConference([In] bool Enabled);
        [DispId(0x000000dc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestIgnore([In] int LineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000dd)]
        void RequestSendToVoiceMail([In] int LineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000de)]
        void RequestSecureLine([In] int LineID, [In] bool SecureOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000df)]
        void RequestProvisioningAccountCreate([In, MarshalAs(UnmanagedType.BStr)] string AccountIniData);
        [DispId(0x000000e0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestUIEvent([In] int UIEventID, [In] bool ButtonDown);
        /// <summary>
        /// RequestDTMF carries DispId 0xd0 but is declared after 0xe0. Its DispId and its vtable
        /// slot are independent, so both must stay as they are. Tone travels as the enum's int
        /// value: EDTMF_Star is sent as 10 and EDTMF_Hash as 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d0)]
        void RequestDTMF([In] int LineID, [In] ESIPDTMFTones Tone, [In] bool PlayTone, [In] bool JustHearTone);
        /// <summary>
        /// Start and Finish get DispIds 0xe1 and 0xe2. OverrideRegistryLocation crosses as a BSTR
        /// alongside the headless flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000e1)]
        void Start([In] bool RunServerHeadless, [In, MarshalAs(UnmanagedType.BStr)] string OverrideRegistryLocation);
        [DispId(0x000000e2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Finish();
        /// <summary>
        /// The destination line comes first and the source line second. Because both are ints,
        /// swapping them still compiles, so the compiler won't catch a reversed call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000e3)]
        void RequestMonitoredTransfer([In] int DestinationLineID, [In] int SourceLineID);
        [DispId(0x000000e4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestAllowSIPRegistration();
        /// <summary>
        /// The value always crosses as text, even when RegistryValueType is EDWORD (0).
        /// EDeleteValue is sent as 3. CommitToMemoryOnly is a separate bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000e5)]
        void RequestSetRegistryKey([In] ERegistryValueType RegistryValueType, [In, MarshalAs(UnmanagedType.BStr)] string RegistryValueName, [In, MarshalAs(UnmanagedType.BStr)] string RegistryValueValue, [In] bool CommitToMemoryOnly);
        /// <summary>
        /// ReloadSettingsType is sent as its int, from EGeneral (0) to EXVox (4).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000e6)]
        void RequestReloadSettings([In] EReloadSettingsType ReloadSettingsType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000e7)]
        void RequestShowHeadless([In] bool ShowHeadless);
        [DispId(0x000000e8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestShowTuningWizard([In] bool ShowTuningWizard);
    }
}
