#pragma warning disable 1591

namespace AxValtaVio
{
    
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent
    {
        
        /// <summary>
        /// Set only by the constructor, but public and writable, so any code holding the instance
        /// can change it, and later readers of the same object will see the change.
        /// </summary>
        public bool tuningWizardOpen;
        
        /// <summary>
        /// The parameter has the same name as the field, so the body must write
        /// this.tuningWizardOpen to reach the field. A bare assignment would only assign the
        /// parameter to itself.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent(bool tuningWizardOpen)
        {
            this.tuningWizardOpen = tuningWizardOpen;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyMWIInformationEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyMWIInformationEvent
    {
        
        /// <summary>
        /// Stored as the raw int it arrives as. Nothing here checks it against known proxies, so
        /// zero or negative values reach handlers unchanged.
        /// </summary>
        public int proxyID;
        
        /// <summary>
        /// The message counts are signed ints with no lower bound enforced, so a negative value
        /// passed in is stored as is.
        /// </summary>
        public int newMessageCount;
        
        public int oldMessageCount;
        
        /// <summary>
        /// Kept as a separate flag and not computed from the urgent counts. A payload with
        /// hasUrgent false and urgentNewMessageCount 2 is accepted, so a handler that needs both to
        /// agree must compare them itself.
        /// </summary>
        public bool hasUrgent;
        
        public int urgentNewMessageCount;

        /// <summary>
        /// The field and the constructor parameter share this exact spelling, and the body pairs
        /// them by that name. Code that reads the urgent old-message count must use it as written.
        /// </summary>
        public int rgentOldMessageCount;
        
        /// <summary>
        /// The arguments are positional in this order: proxyID, newMessageCount, oldMessageCount,
        /// hasUrgent, urgentNewMessageCount, rgentOldMessageCount. Because five of them are int,
        /// swapping, say, newMessageCount and oldMessageCount still compiles and silently reverses
        /// the counts.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyMWIInformationEvent(int proxyID, int newMessageCount, int oldMessageCount, bool hasUrgent, int urgentNewMessageCount, int rgentOldMessageCount)
        {
            this.proxyID = proxyID;
            this.newMessageCount = newMessageCount;
            this.oldMessageCount = oldMessageCount;
            this.hasUrgent = hasUrgent;
            this.urgentNewMessageCount = urgentNewMessageCount;
            this.rgentOldMessageCount = rgentOldMessageCount;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent
    {
        
        /// <summary>
        /// Holds the level exactly as passed. No unit, range or clamping is applied in this class.
        /// </summary>
        public int silenceDetectionLevel;
        
        public ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent(int silenceDetectionLevel)
        {
            this.silenceDetectionLevel = silenceDetectionLevel;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyNATModeEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyNATModeEvent
    {
        
        public bool discoveringNAT;
        
        /// <summary>
        /// An ENATMode enum value. C# enums accept any value of the underlying integer type, so a
        /// number outside the named members can still be stored here and should be handled by a
        /// default branch in any switch.
        /// </summary>
        public ValtaVio.ENATMode nATMode;
        
        /// <summary>
        /// The two values are stored independently, so discoveringNAT true can appear alongside any
        /// nATMode. Nothing here ties one to the other.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyNATModeEvent(bool discoveringNAT, ValtaVio.ENATMode nATMode)
        {
            this.discoveringNAT = discoveringNAT;
            this.nATMode = nATMode;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyXTunnelsEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyXTunnelsEvent
    {
        
        /// <summary>
        /// Stores the EXTunnelsConnect value unchanged. As with the other enum fields, an unnamed
        /// underlying value passes through.
        /// </summary>
        public ValtaVio.EXTunnelsConnect xTunnels;
        
        public ICydetecSIPControlEvents_OnNotifyXTunnelsEvent(ValtaVio.EXTunnelsConnect xTunnels)
        {
            this.xTunnels = xTunnels;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineInFocusEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLineInFocusEvent
    {
        
        /// <summary>
        /// The line number is carried as given. This class does not check whether such a line
        /// exists.
        /// </summary>
        public int lineID;
        
        public ICydetecSIPControlEvents_OnNotifyLineInFocusEvent(int lineID)
        {
            this.lineID = lineID;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent
    {
        
        public int proxyID;
        
        /// <summary>
        /// Despite its name, this is an ERegistration enum and not a bool, so it can carry more
        /// than two states. Test it against the enum members, not against true or false.
        /// </summary>
        public ValtaVio.ERegistration registered;
        
        public ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent(int proxyID, ValtaVio.ERegistration registered)
        {
            this.proxyID = proxyID;
            this.registered = registered;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyCallRequestedEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyCallRequestedEvent
    {
        
        public int lineID;
        
        public int proxyID;
        
        /// <summary>
        /// Both string fields are stored by reference with no check, so null or empty values reach
        /// handlers. Handlers should test them before parsing or comparing.
        /// </summary>
        public string sIPURL;

        public string callID;
        
        /// <summary>
        /// lineID and proxyID are both int and come first, so passing them in the wrong order
        /// compiles and mislabels the call. The same applies to the two strings sIPURL and callID.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyCallRequestedEvent(int lineID, int proxyID, string sIPURL, string callID)
        {
            this.lineID = lineID;
            this.proxyID = proxyID;
            this.sIPURL = sIPURL;
            this.callID = callID;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyConnectedEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyConnectedEvent
    {
        
        /// <summary>
        /// Stores the single connected flag passed to the constructor.
        /// </summary>
        public bool connected;

        public ICydetecSIPControlEvents_OnNotifyConnectedEvent(bool connected)
        {
            this.connected = connected;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyAudioStateEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyAudioStateEvent
    {
        
        /// <summary>
        /// Carries one ESIPAudioState value. There are no other fields, so a handler learns nothing
        /// about which line it applies to from this payload.
        /// </summary>
        public ValtaVio.ESIPAudioState audioState;

        public ICydetecSIPControlEvents_OnNotifyAudioStateEvent(ValtaVio.ESIPAudioState audioState)
        {
            this.audioState = audioState;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifySecureModeEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifySecureModeEvent
    {
        
        public int lineID;
        
        public ValtaVio.ESecureMode secureMode;
        
        /// <summary>
        /// Stored by reference as given. It may be null or empty, and nothing here parses the
        /// user-at-host form.
        /// </summary>
        public string remoteXCipherUserAtHost;

        /// <summary>
        /// Failure text travels next to secureMode but is not derived from it, so a handler may get
        /// text alongside any mode, or null.
        /// </summary>
        public string szSecureFailure;
        
        /// <summary>
        /// The order is lineID, secureMode, remoteXCipherUserAtHost, szSecureFailure. The two
        /// strings share a type, so swapping them compiles without warning.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifySecureModeEvent(int lineID, ValtaVio.ESecureMode secureMode, string remoteXCipherUserAtHost, string szSecureFailure)
        {
            this.lineID = lineID;
            this.secureMode = secureMode;
            this.remoteXCipherUserAtHost = remoteXCipherUserAtHost;
            this.szSecureFailure = szSecureFailure;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent
    {
        
        public int lineID;

        /// <summary>
        /// This flag applies together with lineID. The payload for the EnableConferencing
        /// notification below carries only an enable flag, with no line.
        /// </summary>
        public bool enable;
        
        public ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent(int lineID, bool enable)
        {
            this.lineID = lineID;
            this.enable = enable;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent
    {
        
        /// <summary>
        /// A lone enable flag with no line number, unlike the per-line payload above it.
        /// </summary>
        public bool enable;

        public ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent(bool enable)
        {
            this.enable = enable;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLevelsEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLevelsEvent
    {
        
        /// <summary>
        /// playbackLevel and recordLevel are separate ints stored without clamping or scaling, so
        /// their range is whatever the caller supplies.
        /// </summary>
        public int playbackLevel;

        public int recordLevel;
        
        /// <summary>
        /// Both parameters are int, so playback first and record second is enforced only by
        /// position. Reversing them compiles and swaps the meters.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyLevelsEvent(int playbackLevel, int recordLevel)
        {
            this.playbackLevel = playbackLevel;
            this.recordLevel = recordLevel;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRegisterEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyRegisterEvent
    {
        
        /// <summary>
        /// An ERegistration value, the same enum used by the per-proxy payload but without a
        /// proxyID. It says nothing about which proxy it refers to.
        /// </summary>
        public ValtaVio.ERegistration registered;

        public ICydetecSIPControlEvents_OnNotifyRegisterEvent(ValtaVio.ERegistration registered)
        {
            this.registered = registered;
        }
    }
    
    /// <summary>
    /// Same shape as the other payloads: one public field set by the constructor. The matching
    /// handler delegate below receives it as e.
    /// </summary>
    public class ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent
    {
        /// <summary>
        /// Diagnostic text is stored as passed, null included. No trimming or length limit is
        /// applied.
        /// </summary>
        public string text;

        public ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent(string text)
        {
            this.text = text;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyUsingCodecEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyUsingCodecEvent
    {
        
        public int lineID;
        
        /// <summary>
        /// An int passed through uninterpreted. This class maps it to no codec name, so any lookup
        /// happens in the handler.
        /// </summary>
        public int codecMagicNumber;

        public ICydetecSIPControlEvents_OnNotifyUsingCodecEvent(int lineID, int codecMagicNumber)
        {
            this.lineID = lineID;
            this.codecMagicNumber = codecMagicNumber;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent
    {
        
        public int lineID;
        
        /// <summary>
        /// The caller name and SIP URL are stored by reference with no validation. Either may be
        /// null or empty and must be checked before display or parsing.
        /// </summary>
        public string callerIDName;
        
        public string callerIDSIPURL;

        public string callID;
        
        /// <summary>
        /// The three strings must be given in the order callerIDName, callerIDSIPURL, callID. All
        /// are string, so a misordered call compiles and shows the wrong value in each field.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent(int lineID, string callerIDName, string callerIDSIPURL, string callID)
        {
            this.lineID = lineID;
            this.callerIDName = callerIDName;
            this.callerIDSIPURL = callerIDSIPURL;
            this.callID = callID;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent
    {
        
        public int lineID;

        /// <summary>
        /// Stored as given next to lineID. It lets a handler tell how the line-select request arose
        /// without any further lookup in this class.
        /// </summary>
        public bool requestFromRemoteControl;
        
        public ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent(int lineID, bool requestFromRemoteControl)
        {
            this.lineID = lineID;
            this.requestFromRemoteControl = requestFromRemoteControl;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineHungUpEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLineHungUpEvent
    {
        
        /// <summary>
        /// The only field. A handler gets just the line number and must look up anything else about
        /// that line itself.
        /// </summary>
        public int lineID;
        
        public ICydetecSIPControlEvents_OnNotifyLineHungUpEvent(int lineID)
        {
            this.lineID = lineID;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineMessageEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLineMessageEvent
    {
        
        public int lineID;
        
        /// <summary>
        /// Holds an ELineMessage enum value, which is carried together with the free-form message
        /// string below and is not derived from it.
        /// </summary>
        public ValtaVio.ELineMessage lineMessage;

        public string message;
        
        /// <summary>
        /// The order is lineID, lineMessage, message. Each parameter has a different type, so a
        /// misordered call fails to compile, unlike the multi-int constructors above.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyLineMessageEvent(int lineID, ValtaVio.ELineMessage lineMessage, string message)
        {
            this.lineID = lineID;
            this.lineMessage = lineMessage;
            this.message = message;
        }
    }

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineStateEvent
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    public class ICydetecSIPControlEvents_OnNotifyLineStateEvent
    {
        
        public int lineID;
        
        public int proxyID;
        
        /// <summary>
        /// An ESIPConnectionState value stored unchanged. Values outside the named members can pass
        /// through, so switches over it need a default branch.
        /// </summary>
        public ValtaVio.ESIPConnectionState connectionState;

        /// <summary>
        /// Stored exactly as passed. This class does not act on it; any reordering of the line
        /// display is up to handlers.
        /// </summary>
        public bool popToTop;
        
        /// <summary>
        /// lineID and proxyID are both int and come first, so swapping them compiles.
        /// connectionState and popToTop are then protected from misordering by their distinct
        /// types.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyLineStateEvent(int lineID, int proxyID, ValtaVio.ESIPConnectionState connectionState, bool popToTop)
        {
            this.lineID = lineID;
            this.proxyID = proxyID;
            this.connectionState = connectionState;
            this.popToTop = popToTop;
        }
    }
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyMWIInformationEvent e);
    
    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLineInFocusEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRegisterEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRegisterEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyRegisterEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyCallRequestedEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyConnectedEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyConnectedEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyConnectedEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyAudioStateEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineStateEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineStateEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLineStateEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLineMessageEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLineHungUpEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifySecureModeEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifySecureModeEventHandler(object sender, ICydetecSIPControlEvents_OnNotifySecureModeEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyXTunnelsEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyUsingCodecEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLevelsEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLevelsEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLevelsEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyNATModeEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyNATModeEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyNATModeEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent e);

    /// <summary>
    ///ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AxImporter", "13.0.1.0")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler(object sender, ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent e);
}
#pragma warning restore 1591
