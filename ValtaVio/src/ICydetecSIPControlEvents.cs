/*
 * Declares the callbacks a .NET sink implements to receive notifications from the same control.
 * The object invokes each method through IDispatch::Invoke with a DispId. The runtime unpacks the
 * arguments into the declared ints, bools, BSTR strings and enums. Every method returns void, so a
 * handler gives nothing back to the object. Each of the 28 methods has exactly one matching
 * delegate type in Interop.ValtaVioEvents.cs.
 */
namespace ValtaVio
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event (source) interface the engine calls back into; InterfaceIsIDispatch makes it a pure
    /// dispinterface, so the engine finds each handler by its DispId, not by its place in this
    /// list.
    /// </summary>
    [ComImport, 
    TypeLibType(TypeLibTypeFlags.FDispatchable), 
    Guid("77818BF7-F045-45A1-A857-1755F746B0B9"), 
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICydetecSIPControlEvents
    {
        /// <summary>
        /// DispIds in this first group start at 0xeb and are not contiguous. A handler is found by
        /// number alone, so renaming a method has no effect on binding, but changing its DispId
        /// detaches it from the event the object raises. ConnectionState arrives as an int, from
        /// EUnused (0) to EHungUp (24).
        /// </summary>
        [DispId(0x000000eb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyLineState([In] int LineID, [In] int ProxyID, [In] ESIPConnectionState ConnectionState, [In] bool PopToTop);
        [DispId(0x000000ec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyLineMessage([In] int LineID, [In] ELineMessage LineMessage, [In, MarshalAs(UnmanagedType.BStr)] string Message);
        [DispId(0x000000ed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyLineHungUp([In] int LineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000ee)]
        void OnNotifyRequestLineSelect([In] int LineID, [In] bool RequestFromRemoteControl);
        [DispId(0x000000ef), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyLineCallerID([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDName, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDSIPURL, [In, MarshalAs(UnmanagedType.BStr)] string CallID);
        [DispId(0x000000f0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyUsingCodec([In] int LineID, [In] int CodecMagicNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000f1)]
        void OnNotifyRequestSettingsDialog();
        [DispId(0x000000f3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyRequestProvisioningDialog();
        [DispId(0x000000f4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyAddDiagnosticInformation([In, MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000f5)]
        void OnNotifyProtocolShutdownOk();
        /// <summary>
        /// Registered arrives as an int cast to ERegistration, where 3, 4 and 5 are the failure
        /// codes. A number outside the enum is not rejected and arrives as an unnamed ERegistration
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000f6)]
        void OnNotifyRegister([In] ERegistration Registered);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000f7)]
        void OnNotifyLevels([In] int PlaybackLevel, [In] int RecordLevel);
        [DispId(0x000000f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyEnableConferencing([In] bool Enable);
        [DispId(0x000000f9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyEnableConferencingForLine([In] int LineID, [In] bool Enable);
        /// <summary>
        /// SecureMode runs from ENotSecure (0) to EEngagedSecure (2). It is followed by two BSTRs,
        /// RemoteXCipherUserAtHost and then szSecureFailure. A null BSTR reaches the handler as a
        /// null string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000fb)]
        void OnNotifySecureMode([In] int LineID, [In] ESecureMode SecureMode, [In, MarshalAs(UnmanagedType.BStr)] string RemoteXCipherUserAtHost, [In, MarshalAs(UnmanagedType.BStr)] string szSecureFailure);
        [DispId(0x000000fc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyAudioState([In] ESIPAudioState AudioState);
        /// <summary>
        /// From here the DispIds restart at 0xc9, the same numbers the command interface uses. This
        /// causes no clash because each interface has its own dispatch table, but within this
        /// interface each number must stay unique.
        /// </summary>
        [DispId(0x000000c9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyConnected([In] bool Connected);
        /// <summary>
        /// SIPURL and CallID are both BSTR strings, so swapping their order would still compile but
        /// would hand each value to the wrong parameter.
        /// </summary>
        [DispId(0x000000ca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyCallRequested([In] int LineID, [In] int ProxyID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL, [In, MarshalAs(UnmanagedType.BStr)] string CallID);
        [DispId(0x000000cb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyRegisterForProxyID([In] int ProxyID, [In] ERegistration Registered);
        [DispId(0x000000cc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyLineInFocus([In] int LineID);
        [DispId(0x000000cd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyXTunnels([In] EXTunnelsConnect XTunnels);
        /// <summary>
        /// A bool and an ENATMode arrive together. The enum's last member, ENotDiscoveredNAT, has
        /// the value 14.
        /// </summary>
        [DispId(0x000000ce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyNATMode([In] bool DiscoveringNAT, [In] ENATMode NATMode);
        [DispId(0x000000cf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyCalibrateAudioComplete([In] int SilenceDetectionLevel);
        [DispId(0x000000d0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyOffHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d1)]
        void OnNotifyOnHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d2)]
        void OnNotifyRequestAudioTuningWizard();
        /// <summary>
        /// Six arguments arrive in a fixed order: proxy, new count, old count, urgent flag, then
        /// the urgent new and old counts. The counts are plain ints, and the declaration gives them
        /// no range.
        /// </summary>
        [DispId(0x000000d3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotifyMWIInformation([In] int ProxyID, [In] int NewMessageCount, [In] int OldMessageCount, [In] bool HasUrgent, [In] int UrgentNewMessageCount, [In] int rgentOldMessageCount);
        /// <summary>
        /// This is the last event; DispId 0xd4 is also the highest number in the second group.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x000000d4)]
        void OnNotifyTuningWizardState([In] bool TuningWizardOpen);
    }
}
