namespace ValtaVio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Delegate shapes mirror the event interface methods one for one; the marshalling attributes
    /// must match those on the interface method of the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Text);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler([In] ESIPAudioState AudioState);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler([In] int SilenceDetectionLevel);

    /// <summary>
    /// Same four arguments, in the same order, as OnNotifyCallRequested.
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
    /// LineID first, then name, SIP URL and call id, as in OnNotifyLineCallerID.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler([In] int LineID, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDName, [In, MarshalAs(UnmanagedType.BStr)] string CallerIDSIPURL, [In, MarshalAs(UnmanagedType.BStr)] string CallID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler([In] int LineID);

    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler([In] int LineID);

    /// <summary>
    /// ELineMessage arrives as its underlying int, so a value the enum does not name still reaches
    /// the handler unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler([In] int LineID, [In] ELineMessage LineMessage, [In, MarshalAs(UnmanagedType.BStr)] string Message);
}
