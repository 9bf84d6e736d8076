/*
 * Turns callbacks arriving through the ICydetecSIPControlEvents interface into calls on a single
 * AxCydetecSIPControl instance. Each interface method packs its arguments into a matching
 * event-argument object, or a fresh System.EventArgs when it has no arguments. It then hands that
 * object to the parent's matching RaiseOnOn method, passing the parent itself as the sender. The
 * only state is the parent reference set at construction, and no method depends on another or on
 * the order of calls. Every method is virtual, so a subclass can override one callback to filter
 * or reshape it before forwarding, or to drop it.
 */
namespace AxValtaVio
{
    using System;
    using ValtaVio;
    
    /// <summary>
    /// Receives ICydetecSIPControlEvents calls on behalf of one parent control, which is fixed for
    /// the object's lifetime because the field is assigned only in the constructor.
    /// </summary>
    public class AxCydetecSIPControlEventMulticaster : ICydetecSIPControlEvents
    {
        
        /// <summary>
        /// Serves both as the object whose Raise method is called and as the sender argument; each
        /// handler dereferences it, so a null parent makes every callback throw
        /// NullReferenceException.
        /// </summary>
        private AxCydetecSIPControl parent;
        
        /// <summary>
        /// Stores the reference exactly as given, with no null check or copy.
        /// </summary>
        public AxCydetecSIPControlEventMulticaster(AxCydetecSIPControl parent)
        {
            this.parent = parent;
        }
        
        public virtual void OnNotifyTuningWizardState(bool tuningWizardOpen)
        {
            // The incoming flag is wrapped as is, so handlers on the parent side see the same
            // tuningWizardOpen value that arrived here.
            ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent e = new ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent(tuningWizardOpen);
            parent.RaiseOnOnNotifyTuningWizardState(parent, e);
        }
        
        public virtual void OnNotifyMWIInformation(int proxyID, int newMessageCount, int oldMessageCount, bool hasUrgent, int urgentNewMessageCount, int rgentOldMessageCount)
        {
            // The event constructor is positional, and five of its arguments are ints. If the
            // order proxyID, new count, old count, urgent flag, urgent new, urgent old drifted
            // from the event type's constructor, the counts would be swapped with no compile
            // error.
            ICydetecSIPControlEvents_OnNotifyMWIInformationEvent e = new ICydetecSIPControlEvents_OnNotifyMWIInformationEvent(proxyID, newMessageCount, oldMessageCount, hasUrgent, urgentNewMessageCount, rgentOldMessageCount);
            parent.RaiseOnOnNotifyMWIInformation(parent, e);
        }
        
        public virtual void OnNotifyRequestAudioTuningWizard()
        {
            // Parameterless notifications carry no data, so a new empty EventArgs is built on each
            // call; handlers only learn that the event occurred.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyRequestAudioTuningWizard(parent, e);
        }
        
        public virtual void OnNotifyOnHook()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyOnHook(parent, e);
        }
        
        public virtual void OnNotifyOffHook()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyOffHook(parent, e);
        }
        
        public virtual void OnNotifyCalibrateAudioComplete(int silenceDetectionLevel)
        {
            ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent e = new ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent(silenceDetectionLevel);
            parent.RaiseOnOnNotifyCalibrateAudioComplete(parent, e);
        }
        
        public virtual void OnNotifyNATMode(bool discoveringNAT, ENATMode nATMode)
        {
            // The enum value is forwarded untouched, so any value the caller supplies, including
            // one outside the declared members, reaches the handlers.
            ICydetecSIPControlEvents_OnNotifyNATModeEvent e = new ICydetecSIPControlEvents_OnNotifyNATModeEvent(discoveringNAT, nATMode);
            parent.RaiseOnOnNotifyNATMode(parent, e);
        }
        
        public virtual void OnNotifyXTunnels(EXTunnelsConnect xTunnels)
        {
            ICydetecSIPControlEvents_OnNotifyXTunnelsEvent e = new ICydetecSIPControlEvents_OnNotifyXTunnelsEvent(xTunnels);
            parent.RaiseOnOnNotifyXTunnels(parent, e);
        }
        
        public virtual void OnNotifyLineInFocus(int lineID)
        {
            ICydetecSIPControlEvents_OnNotifyLineInFocusEvent e = new ICydetecSIPControlEvents_OnNotifyLineInFocusEvent(lineID);
            parent.RaiseOnOnNotifyLineInFocus(parent, e);
        }
        
        public virtual void OnNotifyRegisterForProxyID(int proxyID, ERegistration registered)
        {
            // proxyID and the registration state travel together, so handlers can tell which proxy
            // changed; the parameterless OnNotifyRegister below carries only the state.
            ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent e = new ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent(proxyID, registered);
            parent.RaiseOnOnNotifyRegisterForProxyID(parent, e);
        }
        
        public virtual void OnNotifyCallRequested(int lineID, int proxyID, string sIPURL, string callID)
        {
            // Both strings are forwarded without validation, so null or empty URLs and call IDs
            // reach the handlers unchanged.
            ICydetecSIPControlEvents_OnNotifyCallRequestedEvent e = new ICydetecSIPControlEvents_OnNotifyCallRequestedEvent(lineID, proxyID, sIPURL, callID);
            parent.RaiseOnOnNotifyCallRequested(parent, e);
        }
        
        public virtual void OnNotifyConnected(bool connected)
        {
            ICydetecSIPControlEvents_OnNotifyConnectedEvent e = new ICydetecSIPControlEvents_OnNotifyConnectedEvent(connected);
            parent.RaiseOnOnNotifyConnected(parent, e);
        }
        
        public virtual void OnNotifyAudioState(ESIPAudioState audioState)
        {
            ICydetecSIPControlEvents_OnNotifyAudioStateEvent e = new ICydetecSIPControlEvents_OnNotifyAudioStateEvent(audioState);
            parent.RaiseOnOnNotifyAudioState(parent, e);
        }
        
        public virtual void OnNotifySecureMode(int lineID, ESecureMode secureMode, string remoteXCipherUserAtHost, string szSecureFailure)
        {
            // The failure text and the remote identity are passed through verbatim alongside the
            // mode; interpreting them is left to the parent's handlers.
            ICydetecSIPControlEvents_OnNotifySecureModeEvent e = new ICydetecSIPControlEvents_OnNotifySecureModeEvent(lineID, secureMode, remoteXCipherUserAtHost, szSecureFailure);
            parent.RaiseOnOnNotifySecureMode(parent, e);
        }
        
        public virtual void OnNotifyEnableConferencingForLine(int lineID, bool enable)
        {
            ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent e = new ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent(lineID, enable);
            parent.RaiseOnOnNotifyEnableConferencingForLine(parent, e);
        }
        
        public virtual void OnNotifyEnableConferencing(bool enable)
        {
            ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent e = new ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent(enable);
            parent.RaiseOnOnNotifyEnableConferencing(parent, e);
        }
        
        public virtual void OnNotifyLevels(int playbackLevel, int recordLevel)
        {
            // Both levels are passed as received, with no clamping or scaling, so their range is
            // whatever the caller sends.
            ICydetecSIPControlEvents_OnNotifyLevelsEvent e = new ICydetecSIPControlEvents_OnNotifyLevelsEvent(playbackLevel, recordLevel);
            parent.RaiseOnOnNotifyLevels(parent, e);
        }
        
        public virtual void OnNotifyRegister(ERegistration registered)
        {
            ICydetecSIPControlEvents_OnNotifyRegisterEvent e = new ICydetecSIPControlEvents_OnNotifyRegisterEvent(registered);
            parent.RaiseOnOnNotifyRegister(parent, e);
        }
        
        public virtual void OnNotifyProtocolShutdownOk()
        {
            // Like the other parameterless callbacks, this carries no payload beyond the fact that
            // it happened.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyProtocolShutdownOk(parent, e);
        }

	public virtual void OnNotifyAddDiagnosticInformation(string text)
	{
		// Diagnostic text is forwarded as a single string; null or empty text is not filtered
		// here.
		ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent e = new ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent(text);
		parent.RaiseOnOnNotifyAddDiagnosticInformation(parent, e);
	}

        public virtual void OnNotifyRequestProvisioningDialog()
        {
 		System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyRequestProvisioningDialog(parent, e);			
        }

        public virtual void OnNotifyRequestSettingsDialog()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnNotifyRequestSettingsDialog(parent, e);
        }

        public virtual void OnNotifyUsingCodec(int lineID, int codecMagicNumber)
        {
            // The codec number is forwarded unchanged as an int; nothing here maps it to a codec.
            ICydetecSIPControlEvents_OnNotifyUsingCodecEvent e = new ICydetecSIPControlEvents_OnNotifyUsingCodecEvent(lineID, codecMagicNumber);
		parent.RaiseOnOnNotifyUsingCodec(parent, e);
	}

        public virtual void OnNotifyLineCallerID(int lineID, string callerIDName, string callerIDSIPURL, string callID)
        {		
            // lineID comes first and callID last, matching the parameter order; the two string
            // identities are not checked against each other.
            ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent e = new ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent(lineID, callerIDName, callerIDSIPURL, callID);
            parent.RaiseOnOnNotifyLineCallerID(parent, e);
	}

        public virtual void OnNotifyRequestLineSelect(int lineID, bool requestFromRemoteControl)
        {	
            // requestFromRemoteControl is carried alongside the line so handlers can distinguish
            // where the selection request came from.
            ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent e = new ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent(lineID, requestFromRemoteControl);
            parent.RaiseOnOnNotifyRequestLineSelect(parent, e);
	}

        public virtual void OnNotifyLineHungUp(int lineID)
        {
            // Only the line identifier is sent; any per-line cleanup must be done by the parent's
            // handlers.
            ICydetecSIPControlEvents_OnNotifyLineHungUpEvent e = new ICydetecSIPControlEvents_OnNotifyLineHungUpEvent(lineID);
            parent.RaiseOnOnNotifyLineHungUp(parent, e);
	}
	
        public virtual void OnNotifyLineMessage(int lineID, ELineMessage lineMessage, string message)
        {
            // The message text travels with its ELineMessage kind, so handlers should read both
            // rather than relying on the text alone.
            ICydetecSIPControlEvents_OnNotifyLineMessageEvent e = new ICydetecSIPControlEvents_OnNotifyLineMessageEvent(lineID, lineMessage, message);
            parent.RaiseOnOnNotifyLineMessage(parent, e);
	}
	
        public virtual void OnNotifyLineState(int lineID, int proxyID, ESIPConnectionState connectionState, bool popToTop)
        {
            // lineID and proxyID are both ints, so the argument order must stay aligned with the
            // event constructor. popToTop is forwarded as a plain flag, and acting on it is left
            // to the handlers.
            ICydetecSIPControlEvents_OnNotifyLineStateEvent e = new ICydetecSIPControlEvents_OnNotifyLineStateEvent(lineID, proxyID, connectionState, popToTop);
            parent.RaiseOnOnNotifyLineState(parent, e);
	}
    }
}
