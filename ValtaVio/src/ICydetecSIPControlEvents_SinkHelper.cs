/*
 * Receives event notifications from a COM control and relays each one to a managed delegate. When
 * the control calls a method on this sink, the method reads its own delegate field and, if that
 * field is non-null, calls it with the same arguments in the same order. If the field is null, the
 * notification is dropped without any error. The shared state is the set of public delegate fields
 * plus m_dwCookie. Since the constructor leaves every delegate null, a handler must be stored in
 * its field before the matching notification arrives, or that notification is lost.
 */
namespace ValtaVio {
    /// <summary>
    /// COM connection-point sink: the control calls these methods, and each one forwards to its
    /// matching delegate field. With ClassInterfaceType.None, COM clients reach this object only
    /// through the ICydetecSIPControlEvents interface it implements, so the method set must match
    /// that interface exactly.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ICydetecSIPControlEvents_SinkHelper : ICydetecSIPControlEvents {
        /// <summary>
        /// Each field backs exactly one interface method of the same base name, and null means no
        /// handler. The fields are public and are not wrapped in events, so outside code assigns
        /// them directly. A combined (multicast) delegate stored here would run each of its targets
        /// in turn.
        /// </summary>
        public ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler m_OnNotifyTuningWizardStateDelegate;
        public ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler m_OnNotifyMWIInformationDelegate;
        public ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler m_OnNotifyRequestAudioTuningWizardDelegate;
        public ICydetecSIPControlEvents_OnNotifyOnHookEventHandler m_OnNotifyOnHookDelegate;
        public ICydetecSIPControlEvents_OnNotifyOffHookEventHandler m_OnNotifyOffHookDelegate;
        public ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler m_OnNotifyCalibrateAudioCompleteDelegate;
        public ICydetecSIPControlEvents_OnNotifyNATModeEventHandler m_OnNotifyNATModeDelegate;
        public ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler m_OnNotifyXTunnelsDelegate;
        public ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler m_OnNotifyLineInFocusDelegate;
        public ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler m_OnNotifyRegisterForProxyIDDelegate;
        public ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler m_OnNotifyCallRequestedDelegate;
        public ICydetecSIPControlEvents_OnNotifyConnectedEventHandler m_OnNotifyConnectedDelegate;
        public ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler m_OnNotifyAudioStateDelegate;
        public ICydetecSIPControlEvents_OnNotifySecureModeEventHandler m_OnNotifySecureModeDelegate;
        public ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler m_OnNotifyEnableConferencingForLineDelegate;
        public ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler m_OnNotifyEnableConferencingDelegate;
        public ICydetecSIPControlEvents_OnNotifyLevelsEventHandler m_OnNotifyLevelsDelegate;
        public ICydetecSIPControlEvents_OnNotifyRegisterEventHandler m_OnNotifyRegisterDelegate;
        public ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler m_OnNotifyProtocolShutdownOkDelegate;
        public ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler m_OnNotifyAddDiagnosticInformationDelegate;
        public ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler m_OnNotifyRequestProvisioningDialogDelegate;
        public ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler m_OnNotifyRequestSettingsDialogDelegate;
        public ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler m_OnNotifyUsingCodecDelegate;
        public ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler m_OnNotifyLineCallerIDDelegate;
        public ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler m_OnNotifyRequestLineSelectDelegate;
        public ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler m_OnNotifyLineHungUpDelegate;
        public ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler m_OnNotifyLineMessageDelegate;
        public ICydetecSIPControlEvents_OnNotifyLineStateEventHandler m_OnNotifyLineStateDelegate;

        /// <summary>
        /// The constructor sets this to 0, and no method in this class reads or changes it after
        /// that.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// This is the pattern every method below follows. It tests the field, invokes the field
        /// when it is set, then returns. With no else branch, an unset field makes the call a
        /// no-op. An exception thrown by the handler is not caught here, so it propagates out of
        /// this method to whatever invoked it.
        /// </summary>
        public void OnNotifyTuningWizardState(bool running) {
            if ((this.m_OnNotifyTuningWizardStateDelegate != null)) {
                this.m_OnNotifyTuningWizardStateDelegate(running);
                return;
            }
        }
        /// <summary>
        /// The parameter order is fixed by the interface (proxy, new, old, urgent flag, urgent new,
        /// urgent old). Pass the values straight through, because reordering them would silently
        /// swap the counts.
        /// </summary>
        public void OnNotifyMWIInformation(int proxyId, int newMessageCount, int oldMessageCount, bool hasUrgent, int urgentNewMessageCount, int urgentOldMessageCount) {
            if ((this.m_OnNotifyMWIInformationDelegate != null)) {
                // Worked case: a call with (2, 3, 5, true, 1, 0) reaches the handler as proxyId 2,
                // newMessageCount 3, oldMessageCount 5, hasUrgent true, urgentNewMessageCount 1
                // and urgentOldMessageCount 0.
                this.m_OnNotifyMWIInformationDelegate(proxyId, newMessageCount, oldMessageCount, hasUrgent, urgentNewMessageCount, urgentOldMessageCount);
                return;
            }
        }
        /// <summary>
        /// This notification carries no arguments, so the handler learns only that it fired.
        /// </summary>
        public void OnNotifyRequestAudioTuningWizard() {
            if ((this.m_OnNotifyRequestAudioTuningWizardDelegate != null)) {
                this.m_OnNotifyRequestAudioTuningWizardDelegate();
                return;
            }
        }
        /// <summary>
        /// On-hook and off-hook arrive through separate methods and separate fields. A handler
        /// stored for one does not see the other.
        /// </summary>
        public void OnNotifyOnHook() {
            if ((this.m_OnNotifyOnHookDelegate != null)) {
                this.m_OnNotifyOnHookDelegate();
                return;
            }
        }
        public void OnNotifyOffHook() {
            if ((this.m_OnNotifyOffHookDelegate != null)) {
                this.m_OnNotifyOffHookDelegate();
                return;
            }
        }
        /// <summary>
        /// silenceDetectionLevel is the level the calibration found. It is forwarded as the control's
        /// raw integer.
        /// </summary>
        public void OnNotifyCalibrateAudioComplete(int silenceDetectionLevel) {
            if ((this.m_OnNotifyCalibrateAudioCompleteDelegate != null)) {
                this.m_OnNotifyCalibrateAudioCompleteDelegate(silenceDetectionLevel);
                return;
            }
        }
        /// <summary>
        /// The enum value is forwarded without a range check. A C# enum can hold any value of its
        /// underlying type, so a number outside the declared members still reaches the handler
        /// unchanged.
        /// </summary>
        public void OnNotifyNATMode(bool discoveringNat, ENATMode mode) {
            if ((this.m_OnNotifyNATModeDelegate != null)) {
                this.m_OnNotifyNATModeDelegate(discoveringNat, mode);
                return;
            }
        }
        public void OnNotifyXTunnels(EXTunnelsConnect state) {
            if ((this.m_OnNotifyXTunnelsDelegate != null)) {
                this.m_OnNotifyXTunnelsDelegate(state);
                return;
            }
        }
        /// <summary>
        /// line is not range-checked. A value of 0 or a negative number is forwarded exactly as
        /// received.
        /// </summary>
        public void OnNotifyLineInFocus(int line) {
            if ((this.m_OnNotifyLineInFocusDelegate != null)) {
                this.m_OnNotifyLineInFocusDelegate(line);
                return;
            }
        }
        /// <summary>
        /// This is the per-proxy registration report. OnNotifyRegister below carries only the
        /// registration value and uses its own field, so a handler on one of them does not receive
        /// the other.
        /// </summary>
        public void OnNotifyRegisterForProxyID(int proxyId, ERegistration registration) {
            if ((this.m_OnNotifyRegisterForProxyIDDelegate != null)) {
                this.m_OnNotifyRegisterForProxyIDDelegate(proxyId, registration);
                return;
            }
        }
        /// <summary>
        /// sipUrl and callId come from COM as strings and can be null or empty. The sink passes
        /// them through without any check.
        /// </summary>
        public void OnNotifyCallRequested(int line, int proxyId, string sipUrl, string callId) {
            if ((this.m_OnNotifyCallRequestedDelegate != null)) {
                this.m_OnNotifyCallRequestedDelegate(line, proxyId, sipUrl, callId);
                return;
            }
        }
        /// <summary>
        /// connected is passed through as a bool. This sink keeps no record of the previous
        /// connection state.
        /// </summary>
        public void OnNotifyConnected(bool connected) {
            if ((this.m_OnNotifyConnectedDelegate != null)) {
                this.m_OnNotifyConnectedDelegate(connected);
                return;
            }
        }
        /// <summary>
        /// The audio state enum is forwarded unchecked, like the other enum parameters in this
        /// class.
        /// </summary>
        public void OnNotifyAudioState(ESIPAudioState state) {
            if ((this.m_OnNotifyAudioStateDelegate != null)) {
                this.m_OnNotifyAudioStateDelegate(state);
                return;
            }
        }
        /// <summary>
        /// remoteXCipherUserAtHost and secureFailure are forwarded unchanged, whether null or empty.
        /// </summary>
        public void OnNotifySecureMode(int line, ESecureMode mode, string remoteXCipherUserAtHost, string secureFailure) {
            if ((this.m_OnNotifySecureModeDelegate != null)) {
                this.m_OnNotifySecureModeDelegate(line, mode, remoteXCipherUserAtHost, secureFailure);
                return;
            }
        }
        /// <summary>
        /// This is the line-specific form. OnNotifyEnableConferencing below carries only the flag
        /// with no line and is routed to a different field.
        /// </summary>
        public void OnNotifyEnableConferencingForLine(int line, bool enable) {
            if ((this.m_OnNotifyEnableConferencingForLineDelegate != null)) {
                this.m_OnNotifyEnableConferencingForLineDelegate(line, enable);
                return;
            }
        }
        public void OnNotifyEnableConferencing(bool enable) {
            if ((this.m_OnNotifyEnableConferencingDelegate != null)) {
                this.m_OnNotifyEnableConferencingDelegate(enable);
                return;
            }
        }
        /// <summary>
        /// The argument order is playback then record. An example call of (40, 25) reaches the
        /// handler as playbackLevel 40 and recordLevel 25, and swapping them here would silently
        /// exchange the two meters.
        /// </summary>
        public void OnNotifyLevels(int playbackLevel, int recordLevel) {
            if ((this.m_OnNotifyLevelsDelegate != null)) {
                this.m_OnNotifyLevelsDelegate(playbackLevel, recordLevel);
                return;
            }
        }
        /// <summary>
        /// Registration report without a proxy id. See OnNotifyRegisterForProxyID for the per-proxy
        /// form.
        /// </summary>
        public void OnNotifyRegister(ERegistration registration) {
            if ((this.m_OnNotifyRegisterDelegate != null)) {
                this.m_OnNotifyRegisterDelegate(registration);
                return;
            }
        }
        /// <summary>
        /// The sink only relays this notification and takes no shutdown action itself.
        /// </summary>
        public void OnNotifyProtocolShutdownOk() {
            if ((this.m_OnNotifyProtocolShutdownOkDelegate != null)) {
                this.m_OnNotifyProtocolShutdownOkDelegate();
                return;
            }
        }
        /// <summary>
        /// information is forwarded as received, including null or empty strings, and is not logged
        /// or buffered here.
        /// </summary>
        public void OnNotifyAddDiagnosticInformation(string information) {
            if ((this.m_OnNotifyAddDiagnosticInformationDelegate != null)) {
                this.m_OnNotifyAddDiagnosticInformationDelegate(information);
                return;
            }
        }
        /// <summary>
        /// The sink relays only the request. Whether a dialog is shown is up to the handler, and
        /// with no handler nothing happens.
        /// </summary>
        public void OnNotifyRequestProvisioningDialog() {
            if ((this.m_OnNotifyRequestProvisioningDialogDelegate != null)) {
                this.m_OnNotifyRequestProvisioningDialogDelegate();
                return;
            }
        }
        public void OnNotifyRequestSettingsDialog() {
            if ((this.m_OnNotifyRequestSettingsDialogDelegate != null)) {
                this.m_OnNotifyRequestSettingsDialogDelegate();
                return;
            }
        }
        /// <summary>
        /// codec is a raw integer from the control. No mapping or validation is applied before the
        /// handler sees it.
        /// </summary>
        public void OnNotifyUsingCodec(int line, int codec) {
            if ((this.m_OnNotifyUsingCodecDelegate != null)) {
                this.m_OnNotifyUsingCodecDelegate(line, codec);
                return;
            }
        }
        /// <summary>
        /// name, sipUrl and callId are passed through unvalidated. Any of them may be null or empty
        /// when the caller's identity is unknown.
        /// </summary>
        public void OnNotifyLineCallerID(int line, string name, string sipUrl, string callId) {
            if ((this.m_OnNotifyLineCallerIDDelegate != null)) {
                this.m_OnNotifyLineCallerIDDelegate(line, name, sipUrl, callId);
                return;
            }
        }
        /// <summary>
        /// fromRemoteControl is forwarded as received. The sink does not interpret it or treat the
        /// two cases differently.
        /// </summary>
        public void OnNotifyRequestLineSelect(int line, bool fromRemoteControl) {
            if ((this.m_OnNotifyRequestLineSelectDelegate != null)) {
                this.m_OnNotifyRequestLineSelectDelegate(line, fromRemoteControl);
                return;
            }
        }
        /// <summary>
        /// Only the line number is reported. The sink keeps no per-line state, so it cannot tell
        /// the handler what the line was doing before.
        /// </summary>
        public void OnNotifyLineHungUp(int line) {
            if ((this.m_OnNotifyLineHungUpDelegate != null)) {
                this.m_OnNotifyLineHungUpDelegate(line);
                return;
            }
        }
        /// <summary>
        /// The message kind and its text travel together. text may be null or empty and is not
        /// checked against message.
        /// </summary>
        public void OnNotifyLineMessage(int line, ELineMessage message, string text) {
            if ((this.m_OnNotifyLineMessageDelegate != null)) {
                this.m_OnNotifyLineMessageDelegate(line, message, text);
                return;
            }
        }
        /// <summary>
        /// proxyId and popToTop are raw values from the control, and only the handler gives them
        /// meaning.
        /// </summary>
        public void OnNotifyLineState(int line, int proxyId, ESIPConnectionState state, bool popToTop) {
            if ((this.m_OnNotifyLineStateDelegate != null)) {
                this.m_OnNotifyLineStateDelegate(line, proxyId, state, popToTop);
                return;
            }
        }
        /// <summary>
        /// The constructor is internal, so only code in the same assembly can create a sink. The
        /// explicit null and zero assignments match the runtime's default field values. A new sink
        /// therefore has no handlers, and every notification is dropped until a field is assigned.
        /// </summary>
        internal ICydetecSIPControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnNotifyTuningWizardStateDelegate = null;
            this.m_OnNotifyMWIInformationDelegate = null;
            this.m_OnNotifyRequestAudioTuningWizardDelegate = null;
            this.m_OnNotifyOnHookDelegate = null;
            this.m_OnNotifyOffHookDelegate = null;
            this.m_OnNotifyCalibrateAudioCompleteDelegate = null;
            this.m_OnNotifyNATModeDelegate = null;
            this.m_OnNotifyXTunnelsDelegate = null;
            this.m_OnNotifyLineInFocusDelegate = null;
            this.m_OnNotifyRegisterForProxyIDDelegate = null;
            this.m_OnNotifyCallRequestedDelegate = null;
            this.m_OnNotifyConnectedDelegate = null;
            this.m_OnNotifyAudioStateDelegate = null;
            this.m_OnNotifySecureModeDelegate = null;
            this.m_OnNotifyEnableConferencingForLineDelegate = null;
            this.m_OnNotifyEnableConferencingDelegate = null;
            this.m_OnNotifyLevelsDelegate = null;
            this.m_OnNotifyRegisterDelegate = null;
            this.m_OnNotifyProtocolShutdownOkDelegate = null;
            this.m_OnNotifyAddDiagnosticInformationDelegate = null;
            this.m_OnNotifyRequestProvisioningDialogDelegate = null;
            this.m_OnNotifyRequestSettingsDialogDelegate = null;
            this.m_OnNotifyUsingCodecDelegate = null;
            this.m_OnNotifyLineCallerIDDelegate = null;
            this.m_OnNotifyRequestLineSelectDelegate = null;
            this.m_OnNotifyLineHungUpDelegate = null;
            this.m_OnNotifyLineMessageDelegate = null;
            this.m_OnNotifyLineStateDelegate = null;
        }
    }
}
