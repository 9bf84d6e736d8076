/*
 * Declares one delegate type for each method of ICydetecSIPControlEvents, 28 in all. Each is named
 * after the interface and method, and each takes the same parameters in the same order with the
 * same marshaling attributes. A handler written against one of these delegates therefore accepts
 * exactly the arguments its matching event method receives. The delegates are listed
 * alphabetically, not in the interface's DispId order.
 */
namespace ValtaVio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Text keeps its BSTR marshaling here, and a null BSTR arrives as a null string.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Text);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler([In] ESIPAudioState AudioState);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler([In] int SilenceDetectionLevel);

    /// <summary>
    /// Parameter order must match OnNotifyCallRequested exactly: LineID, ProxyID, SIPURL, CallID.
    /// Swapping the two strings would still compile.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler([In] int LineID, [In] int ProxyID, [In, MarshalAs(UnmanagedType.BStr)] string SIPURL, [In, MarshalAs(UnmanagedType.BStr)] string CallID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyConnectedEventHandler([In] bool Connected);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler([In] bool Enable);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler([In] int LineID, [In] bool Enable);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLevelsEventHandler([In] int PlaybackLevel, [In] int RecordLevel);

    /// <summary>
    /// There are three string parameters in a row, so the compiler cannot catch a swapped pair. The
    /// order has to be kept in step with OnNotifyLineCallerID by hand.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDName, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDSIPURL, [In, MarshalAs(UnmanagedType.BStr)] string CallID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler([In] int LineID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler([In] int LineID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler([In] int LineID, [In] ELineMessage LineMessage, [In, MarshalAs(UnmanagedType.BStr)] string Message);

    /// <summary>
    /// ComVisible(false) keeps the delegate off the COM side, since it only carries events from the
    /// control to .NET handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineStateEventHandler([In] int LineID, [In] int ProxyID, [In] ESIPConnectionState ConnectionState, [In] bool PopToTop);

    /// <summary>
    /// The six parameters copy OnNotifyMWIInformation, and the last name is kept as it appears
    /// there. Only types and order must agree for a handler; parameter names have no effect on
    /// binding.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler([In] int ProxyID, [In] int NewMessageCount, [In] int OldMessageCount, [In] bool HasUrgent, [In] int UrgentNewMessageCount, [In] int rgentOldMessageCount);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyNATModeEventHandler([In] bool DiscoveringNAT, [In] ENATMode NATMode);

    /// <summary>
    /// This delegate carries no data, as do OnHook, ProtocolShutdownOk and the three dialog or
    /// wizard requests; the call itself is the whole notification.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyOffHookEventHandler();

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyOnHookEventHandler();

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler();

    /// <summary>
    /// ERegistration has explicit, out-of-order numbers, so a handler should compare against named
    /// members rather than counting positions.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRegisterEventHandler([In] ERegistration Registered);

    /// <summary>
    /// The proxy-specific form puts ProxyID before the same ERegistration value.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler([In] int ProxyID, [In] ERegistration Registered);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler();

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler([In] int LineID, [In] bool RequestFromRemoteControl);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler();

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler();

    /// <summary>
    /// Two strings follow the enum, RemoteXCipherUserAtHost first and szSecureFailure second, in
    /// the event method's order.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifySecureModeEventHandler([In] int LineID, [In] ESecureMode SecureMode, [In, MarshalAs(UnmanagedType.BStr)] string RemoteXCipherUserAtHost, [In, MarshalAs(UnmanagedType.BStr)] string szSecureFailure);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler([In] bool TuningWizardOpen);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler([In] int LineID, [In] int CodecMagicNumber);

    /// <summary>
    /// XTunnels arrives as EXTunnelsConnect, from EXTunnelsNotEngaged (0) to EXTunnelsConnected
    /// (2).
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler([In] EXTunnelsConnect XTunnels);
}
