/*
 * Exposes a COM control to managed code as a class with no managed body. Creating an instance asks
 * COM for the object registered under the class Guid. Every method is an extern whose call the
 * runtime forwards to that object through the interfaces the class lists. Strings cross as BSTRs
 * and ints pass unchanged, so any checks on values happen inside the control. Notifications flow
 * back the other way: the events are tied to the source interface named in ComSourceInterfaces, so
 * a handler added in managed code runs when the control raises that notification.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValtaVio {
    // CydetecSIPControlClass
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("398DA293-F77C-45AB-8F5C-F87A19D85015")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("ValtaVio.ICydetecSIPControlEvents\0\0")]
    [ComImport]
    public class CydetecSIPControlClass : ICydetecSIPControl, CydetecSIPControl, ICydetecSIPControlEvents_Event {
        /// <summary>
        /// The DispId is the dispatch identifier that late-bound callers use to reach this member.
        /// Both BStr arguments are copied into new BSTRs for the call, and because they are marked
        /// [In], nothing is copied back.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestCall([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL, [In] int ProxyID, [In, MarshalAs(UnmanagedType.BStr)] string ReplacesSIPURL);
        /// <summary>
        /// Only the line number travels, as a plain 32-bit int, so any check on which line numbers
        /// exist lies with the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(202)]
        public virtual extern void RequestLineSelect([In] int LineID);
        /// <summary>
        /// Like the other void externs here, it returns no result to confirm the action. A failing
        /// HRESULT from the control surfaces as a managed exception instead.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestLineHangup([In] int LineID);
        /// <summary>
        /// Takes a line and a target SIP URL passed as a BSTR; compare RequestMonitoredTransfer
        /// below, which names two lines instead of a URL.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestTransfer([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL);
        /// <summary>
        /// MuteOn crosses as a VARIANT_BOOL, the default for bool on COM interfaces, so true
        /// arrives as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(205)]
        public virtual extern void RequestMute([In] bool MuteOn);
        /// <summary>
        /// The flag is marshalled the same way as MuteOn above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(206)]
        public virtual extern void RequestTalkPushed([In] bool TalkPushed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(207)]
        public virtual extern void RequestDigitDialed([In] int LineID, [In] bool DigitDialed);
        /// <summary>
        /// Percentage passes through unchanged, so a value such as 150 or -5 reaches the control as
        /// is, because nothing on this side clamps it.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestSpeakerVolumeLevel([In] int Percentage);
        /// <summary>
        /// The same passing rule as the speaker level applies: the int is sent exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(210)]
        public virtual extern void RequestMicrophoneVolumeLevel([In] int Percentage);
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestSilenceDetectionLevel([In] int SilenceDetectionLevel);
        /// <summary>
        /// Carries no arguments; the call itself is the whole message to the control.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NotifyApplicationClose();
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void NotifySettingsChanged();
        /// <summary>
        /// MagicCodecNumber is sent as an untranslated int, with TurnOn as the accompanying flag.
        /// </summary>
        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestAllowCodec([In] int MagicCodecNumber, [In] bool TurnOn);
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestEnableConferencing([In] bool Enable);
        /// <summary>
        /// Milliseconds is an int, so the largest value that can be sent is int.MaxValue, which is
        /// 2147483647 ms or about 24.8 days.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(216)]
        public virtual extern void RequestDurationUntilForwardToVoiceMail([In] int Milliseconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(217)]
        public virtual extern void RequestDND([In] bool DNDEnabled);
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestAutoAnswer([In] bool Enabled);
        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestAutoConference([In] bool Enabled);
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestIgnore([In] int LineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(221)]
        public virtual extern void RequestSendToVoiceMail([In] int LineID);
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestSecureLine([In] int LineID, [In] bool SecureOn);
        /// <summary>
        /// AccountIniData is sent whole as a single BSTR, and none of it is parsed on the managed
        /// side.
        /// </summary>
        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestProvisioningAccountCreate([In, MarshalAs(UnmanagedType.BStr)] string AccountIniData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(224)]
        public virtual extern void RequestUIEvent([In] int UIEventID, [In] bool ButtonDown);
        /// <summary>
        /// DispId 208 fills the gap between 207 and 209 above. Source order does not set dispatch
        /// identifiers, so this placement changes nothing for callers. Tone crosses as the integer
        /// value of its enum member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(208)]
        public virtual extern void RequestDTMF([In] int LineID, [In] ESIPDTMFTones Tone, [In] bool PlayTone, [In] bool JustHearTone);
        /// <summary>
        /// Both arguments go to the control exactly as given.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Start([In] bool RunServerHeadless, [In, MarshalAs(UnmanagedType.BStr)] string OverrideRegistryLocation);
        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Finish();
        /// <summary>
        /// Takes two line IDs, destination first. Both are plain ints with no check here, so
        /// swapping them sends the lines in each other's roles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(227)]
        public virtual extern void RequestMonitoredTransfer([In] int DestinationLineID, [In] int SourceLineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(228)]
        public virtual extern void RequestAllowSIPRegistration();
        /// <summary>
        /// RegistryValueType crosses as its underlying integer. Both the name and the value travel
        /// as BSTR text whatever type is declared, so converting the value text is left to the
        /// control.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestSetRegistryKey([In] ERegistryValueType RegistryValueType, [In, MarshalAs(UnmanagedType.BStr)] string RegistryValueName, [In, MarshalAs(UnmanagedType.BStr)] string RegistryValueValue, [In] bool CommitToMemoryOnly);
        /// <summary>
        /// The enum crosses as its integer value.
        /// </summary>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestReloadSettings([In] EReloadSettingsType ReloadSettingsType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(231)]
        public virtual extern void RequestShowHeadless([In] bool ShowHeadless);
        /// <summary>
        /// Carries the highest DispId declared in this class, 232.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void RequestShowTuningWizard([In] bool ShowTuningWizard);
        /// <summary>
        /// The events of ICydetecSIPControlEvents_Event. The runtime joins a handler added here to
        /// the control through ICydetecSIPControlEvents_EventProvider.
        /// </summary>
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLineStateEventHandler OnNotifyLineState;
        /// <summary>
        /// Each event pairs one notification with its own delegate type. That delegate fixes the
        /// arguments a handler receives, and removing the handler with -= detaches it again.
        /// </summary>
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler OnNotifyLineMessage;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler OnNotifyLineHungUp;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler OnNotifyRequestLineSelect;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler OnNotifyLineCallerID;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler OnNotifyUsingCodec;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler OnNotifyRequestSettingsDialog;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler OnNotifyRequestProvisioningDialog;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler OnNotifyAddDiagnosticInformation;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler OnNotifyProtocolShutdownOk;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRegisterEventHandler OnNotifyRegister;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLevelsEventHandler OnNotifyLevels;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler OnNotifyEnableConferencing;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler OnNotifyEnableConferencingForLine;
        public virtual extern event ICydetecSIPControlEvents_OnNotifySecureModeEventHandler OnNotifySecureMode;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler OnNotifyAudioState;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyConnectedEventHandler OnNotifyConnected;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler OnNotifyCallRequested;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler OnNotifyRegisterForProxyID;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler OnNotifyLineInFocus;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler OnNotifyXTunnels;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyNATModeEventHandler OnNotifyNATMode;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler OnNotifyCalibrateAudioComplete;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyOffHookEventHandler OnNotifyOffHook;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyOnHookEventHandler OnNotifyOnHook;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler OnNotifyRequestAudioTuningWizard;
        public virtual extern event ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler OnNotifyMWIInformation;
        /// <summary>
        /// This is the last notification. Like the others it is declared extern, so adding and
        /// removing handlers runs runtime code rather than touching any field in this class.
        /// </summary>
        public virtual extern event ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler OnNotifyTuningWizardState;
    }
}
