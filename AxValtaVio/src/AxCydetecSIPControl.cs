/*
 * Wraps an ActiveX control for Windows Forms by deriving from AxHost, which creates the COM object
 * for the class id given both in the attribute and in the constructor. When AxHost has the object,
 * AttachInterfaces casts it to the control interface and stores it in ocx. Every public method
 * then checks ocx and forwards its arguments unchanged, throwing InvalidActiveXStateException
 * while ocx is still null. In the other direction, CreateSink advises a multicaster that holds
 * this instance on the control's connection point, and the internal Raise methods pass each
 * notification to the matching .NET event. Subscriptions live in private delegate fields that are
 * changed under a lock on the instance, and DetachSink ends the connection.
 */
namespace AxValtaVio
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using AxHost = System.Windows.Forms.AxHost;
    using ValtaVio;
    
    /// <summary>
    /// DesignTimeVisible(true) lets the Windows Forms designer list and place the control. The
    /// ClsidAttribute carries the same class id string that the constructor passes to AxHost, so
    /// the two values must stay identical.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{398da293-f77c-45ab-8f5c-f87a19d85015}")]
    public class AxCydetecSIPControl : AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted object, assigned only in AttachInterfaces. It stays
        /// null until then, or for good if the cast there fails, and every forwarding method tests
        /// it before use.
        /// </summary>
        private ICydetecSIPControl ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a back reference to this wrapper; it is the
        /// object the cookie advises on the control's event connection point.
        /// </summary>
        private AxCydetecSIPControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Registration returned when the sink is advised; DetachSink calls Disconnect on it to
        /// stop delivery. It is null if CreateSink threw before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegate for OnNotifyTuningWizardState. The add and remove accessors replace it
        /// with a combined or reduced delegate, and it is null while nobody is subscribed, which is
        /// the case the Raise method tests for.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent;
        
        /// <summary>
        /// Backing delegate for OnNotifyMWIInformation, following the same null-when-empty rule as
        /// the other backing fields.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler ICydetecSIPControlEvents_OnNotifyMWIInformationEvent;
        
        /// <summary>
        /// This field is typed as plain EventHandler rather than a dedicated handler type, so its
        /// subscribers get only sender and System.EventArgs, with no notification data.
        /// </summary>
        private EventHandler ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent;
        
        /// <summary>
        /// Plain EventHandler field like the one above; the on-hook notification carries no
        /// arguments of its own.
        /// </summary>
        private EventHandler ICydetecSIPControlEvents_OnNotifyOnHookEvent;
        
        /// <summary>
        /// Plain EventHandler backing field for the off-hook notification, paired with the on-hook
        /// field above but kept as a separate list.
        /// </summary>
        private EventHandler ICydetecSIPControlEvents_OnNotifyOffHookEvent;
        
        /// <summary>
        /// Backing delegate whose handler type receives a calibration-complete argument object from
        /// the control.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent;
        
        private ICydetecSIPControlEvents_OnNotifyNATModeEventHandler ICydetecSIPControlEvents_OnNotifyNATModeEvent;
        
        private ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler ICydetecSIPControlEvents_OnNotifyXTunnelsEvent;
        
        private ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler ICydetecSIPControlEvents_OnNotifyLineInFocusEvent;
        
        /// <summary>
        /// Backing delegate for the proxy-id registration notification, kept separate from the
        /// plain registration field further down.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent;
        
        private ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler ICydetecSIPControlEvents_OnNotifyCallRequestedEvent;
        
        private ICydetecSIPControlEvents_OnNotifyConnectedEventHandler ICydetecSIPControlEvents_OnNotifyConnectedEvent;
        
        private ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler ICydetecSIPControlEvents_OnNotifyAudioStateEvent;
        
        private ICydetecSIPControlEvents_OnNotifySecureModeEventHandler ICydetecSIPControlEvents_OnNotifySecureModeEvent;
        
        /// <summary>
        /// The per-line conferencing field and the general conferencing field below are separate
        /// lists, so subscribing to one does not deliver the other.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent;
        
        private ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent;
        
        private ICydetecSIPControlEvents_OnNotifyLevelsEventHandler ICydetecSIPControlEvents_OnNotifyLevelsEvent;
        
        private ICydetecSIPControlEvents_OnNotifyRegisterEventHandler ICydetecSIPControlEvents_OnNotifyRegisterEvent;
        
        /// <summary>
        /// Plain EventHandler field; the shutdown acknowledgement carries no data beyond sender and
        /// EventArgs.
        /// </summary>
        private EventHandler ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent;
        
        private ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent;
        
        /// <summary>
        /// Plain EventHandler fields for the provisioning and settings dialog requests; each is a
        /// separate list with its own accessors.
        /// </summary>
        private EventHandler ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent;
        
        private EventHandler ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent;
        
        private ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler ICydetecSIPControlEvents_OnNotifyUsingCodecEvent;
        
        private ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent;
        
        private ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent;
        
        private ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler ICydetecSIPControlEvents_OnNotifyLineHungUpEvent;
        
        private ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler ICydetecSIPControlEvents_OnNotifyLineMessageEvent;
        
        /// <summary>
        /// Last backing field; like every one above, it is read by exactly one Raise method and
        /// written only by its own event accessors.
        /// </summary>
        private ICydetecSIPControlEvents_OnNotifyLineStateEventHandler ICydetecSIPControlEvents_OnNotifyLineStateEvent;
        
        /// <summary>
        /// The constructor only hands the class id to AxHost. Right after construction ocx is still
        /// null, so any forwarding method called before AxHost attaches the interfaces throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxCydetecSIPControl() : 
                base("398da293-f77c-45ab-8f5c-f87a19d85015")
        {
        }
        
        /// <summary>
        /// Custom accessors store subscribers in the private field instead of a compiler-generated
        /// one, so the internal Raise method can test and invoke that field directly.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler OnNotifyTuningWizardState
        {
            // MethodImplOptions.Synchronized on an instance accessor locks on this for the
            // duration of the call, so concurrent adds and removes on these events run one at a
            // time and a Combine result is not overwritten by a racing update.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns value itself. With h1 already stored,
                // adding h2 yields a delegate that calls h1 then h2. Adding h1 a second time makes
                // it run twice per notification.
                ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent = ((ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent, value)));
            }
            // The remove accessor takes the same lock as add, so a removal cannot interleave with
            // an addition on the same instance.
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of value only. Starting from [h1, h2,
                // h1], removing h1 leaves [h1, h2]. Removing a handler that is not present leaves
                // the field unchanged, and removing the only handler sets it back to null, so the
                // Raise method then skips the call.
                ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent = ((ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent, value)));
            }
        }
        
        /// <summary>
        /// Wired exactly like the event above; subscribers receive the MWI information argument
        /// object built for this notification.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler OnNotifyMWIInformation
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyMWIInformationEvent = ((ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyMWIInformationEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyMWIInformationEvent = ((ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyMWIInformationEvent, value)));
            }
        }
        
        /// <summary>
        /// An EventHandler-typed event: handlers get sender and System.EventArgs, so any detail
        /// about the request has to be fetched some other way.
        /// </summary>
        public event EventHandler OnNotifyRequestAudioTuningWizard
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent, value)));
            }
        }
        
        /// <summary>
        /// The on-hook and off-hook events are independent lists; a handler that must see both
        /// transitions has to subscribe to each.
        /// </summary>
        public event EventHandler OnNotifyOnHook
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyOnHookEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyOnHookEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyOnHookEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyOnHookEvent, value)));
            }
        }
        
        public event EventHandler OnNotifyOffHook
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyOffHookEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyOffHookEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyOffHookEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyOffHookEvent, value)));
            }
        }
        
        /// <summary>
        /// Handlers receive the calibration-complete argument object that the Raise method passes
        /// through unchanged.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler OnNotifyCalibrateAudioComplete
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent = ((ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent = ((ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent, value)));
            }
        }
        
        /// <summary>
        /// Same lock-protected add and remove pattern as every event here; only the handler and
        /// argument types differ.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyNATModeEventHandler OnNotifyNATMode
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyNATModeEvent = ((ICydetecSIPControlEvents_OnNotifyNATModeEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyNATModeEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyNATModeEvent = ((ICydetecSIPControlEvents_OnNotifyNATModeEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyNATModeEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler OnNotifyXTunnels
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyXTunnelsEvent = ((ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyXTunnelsEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyXTunnelsEvent = ((ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyXTunnelsEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler OnNotifyLineInFocus
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLineInFocusEvent = ((ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLineInFocusEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLineInFocusEvent = ((ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLineInFocusEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler OnNotifyRegisterForProxyID
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent = ((ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent = ((ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent, value)));
            }
        }
        
        /// <summary>
        /// Subscribers receive the call-requested argument object exactly as the Raise method is
        /// given it; the wrapper neither inspects nor copies it.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler OnNotifyCallRequested
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyCallRequestedEvent = ((ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyCallRequestedEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyCallRequestedEvent = ((ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyCallRequestedEvent, value)));
            }
        }
        
        /// <summary>
        /// The connected notification uses its own argument type; the wrapper does no filtering, so
        /// every notification that reaches the Raise method goes to every subscriber.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyConnectedEventHandler OnNotifyConnected
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyConnectedEvent = ((ICydetecSIPControlEvents_OnNotifyConnectedEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyConnectedEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyConnectedEvent = ((ICydetecSIPControlEvents_OnNotifyConnectedEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyConnectedEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler OnNotifyAudioState
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyAudioStateEvent = ((ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyAudioStateEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyAudioStateEvent = ((ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyAudioStateEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifySecureModeEventHandler OnNotifySecureMode
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifySecureModeEvent = ((ICydetecSIPControlEvents_OnNotifySecureModeEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifySecureModeEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifySecureModeEvent = ((ICydetecSIPControlEvents_OnNotifySecureModeEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifySecureModeEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler OnNotifyEnableConferencingForLine
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent = ((ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent = ((ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler OnNotifyEnableConferencing
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent = ((ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent = ((ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent, value)));
            }
        }
        
        /// <summary>
        /// The levels notification is dispatched synchronously like the others, so a slow handler
        /// delays the Raise call that delivered it.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyLevelsEventHandler OnNotifyLevels
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLevelsEvent = ((ICydetecSIPControlEvents_OnNotifyLevelsEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLevelsEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLevelsEvent = ((ICydetecSIPControlEvents_OnNotifyLevelsEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLevelsEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyRegisterEventHandler OnNotifyRegister
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRegisterEvent = ((ICydetecSIPControlEvents_OnNotifyRegisterEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRegisterEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRegisterEvent = ((ICydetecSIPControlEvents_OnNotifyRegisterEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRegisterEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event; the shutdown acknowledgement carries only sender and
        /// EventArgs.
        /// </summary>
        public event EventHandler OnNotifyProtocolShutdownOk
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent, value)));
            }
        }
        
        /// <summary>
        /// Diagnostic information arrives in its own argument type and is passed to handlers
        /// without any change by this wrapper.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler OnNotifyAddDiagnosticInformation
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent = ((ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent = ((ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent, value)));
            }
        }
        
        public event EventHandler OnNotifyRequestProvisioningDialog
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent, value)));
            }
        }
        
        public event EventHandler OnNotifyRequestSettingsDialog
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent = ((EventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent = ((EventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler OnNotifyUsingCodec
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyUsingCodecEvent = ((ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyUsingCodecEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyUsingCodecEvent = ((ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyUsingCodecEvent, value)));
            }
        }
        
        /// <summary>
        /// Caller-ID data for a line is handed to subscribers in the argument object; the wrapper
        /// keeps no copy of it.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler OnNotifyLineCallerID
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent = ((ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent = ((ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent, value)));
            }
        }

        public event ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler OnNotifyRequestLineSelect
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent = ((ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent = ((ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent, value)));
            }
        }

        public event ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler OnNotifyLineHungUp
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLineHungUpEvent = ((ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLineHungUpEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLineHungUpEvent = ((ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLineHungUpEvent, value)));
            }
        }
        
        public event ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler OnNotifyLineMessage
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLineMessageEvent = ((ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLineMessageEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLineMessageEvent = ((ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLineMessageEvent, value)));
            }
        }
        
        /// <summary>
        /// Last event pair; its accessors follow the same Combine and Remove rules traced for
        /// OnNotifyTuningWizardState.
        /// </summary>
        public event ICydetecSIPControlEvents_OnNotifyLineStateEventHandler OnNotifyLineState
        {
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            add
            {
                ICydetecSIPControlEvents_OnNotifyLineStateEvent = ((ICydetecSIPControlEvents_OnNotifyLineStateEventHandler)(System.Delegate.Combine(ICydetecSIPControlEvents_OnNotifyLineStateEvent, value)));
            }
            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            remove
            {
                ICydetecSIPControlEvents_OnNotifyLineStateEvent = ((ICydetecSIPControlEvents_OnNotifyLineStateEventHandler)(System.Delegate.Remove(ICydetecSIPControlEvents_OnNotifyLineStateEvent, value)));
            }
        }
        
        /// <summary>
        /// Each forwarding method has one precondition, a non-null ocx, and otherwise passes its
        /// arguments to the COM interface unchanged. They are virtual, so a subclass can intercept
        /// a call before it reaches the control.
        /// </summary>
        public virtual void RequestShowTuningWizard(bool showTuningWizard)
        {
            // ocx is null before AxHost has attached the interfaces, and stays null if the cast in
            // AttachInterfaces failed.
            if ((this.ocx == null))
            {
                // The exception records the member name and that a method call was attempted, so
                // the caller can tell which call ran before the control was ready.
                throw new AxHost.InvalidActiveXStateException("RequestShowTuningWizard", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The call goes straight to the COM object; a failure reported there surfaces from
            // this line as an exception from the interop call and is not caught or wrapped here.
            this.ocx.RequestShowTuningWizard(showTuningWizard);
        }
        
        /// <summary>
        /// Forwards the headless flag unchanged; the wrapper keeps no copy of it, so the current
        /// mode can only be known from the control itself.
        /// </summary>
        public virtual void RequestShowHeadless(bool showHeadless)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestShowHeadless", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestShowHeadless(showHeadless);
        }
        
        /// <summary>
        /// The enum value is passed through without range checking, so a value cast from an
        /// arbitrary integer reaches the control as is.
        /// </summary>
        public virtual void RequestReloadSettings(EReloadSettingsType reloadSettingsType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestReloadSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestReloadSettings(reloadSettingsType);
        }
        
        /// <summary>
        /// All four values go to the control in the order received. Neither name nor value is
        /// checked for null or emptiness here, and commitToMemoryOnly is forwarded untouched.
        /// </summary>
        public virtual void RequestSetRegistryKey(ERegistryValueType registryValueType, string registryValueName, string registryValueValue, bool commitToMemoryOnly)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestSetRegistryKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestSetRegistryKey(registryValueType, registryValueName, registryValueValue, commitToMemoryOnly);
        }
        
        /// <summary>
        /// A parameterless request; apart from the ocx check it has no side effect in the wrapper.
        /// </summary>
        public virtual void RequestAllowSIPRegistration()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestAllowSIPRegistration", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestAllowSIPRegistration();
        }
        
        /// <summary>
        /// The destination line id comes first and the source second, matching the interface call
        /// below, so swapping the arguments changes which line is which.
        /// </summary>
        public virtual void RequestMonitoredTransfer(int destinationLineID, int sourceLineID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestMonitoredTransfer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestMonitoredTransfer(destinationLineID, sourceLineID);
        }
        
        /// <summary>
        /// Only forwards the call. The wrapper neither detaches the sink nor clears ocx here, so
        /// events can still arrive and further method calls are still forwarded afterwards.
        /// </summary>
        public virtual void Finish()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Finish", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Finish();
        }
        
        /// <summary>
        /// Forwards both arguments unchanged; the registry location string is not checked, so a
        /// null or empty value reaches the control as given.
        /// </summary>
        public virtual void Start(bool runServerHeadless, string overrideRegistryLocation)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Start", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Start(runServerHeadless, overrideRegistryLocation);
        }
        
        /// <summary>
        /// Both flags and the tone enum are forwarded together in one call; any combination of true
        /// and false reaches the control, since nothing here rejects one.
        /// </summary>
        public virtual void RequestDTMF(int lineID, ESIPDTMFTones tone, bool playTone, bool justHearTone)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestDTMF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestDTMF(lineID, tone, playTone, justHearTone);
        }
        
        /// <summary>
        /// uIEventID is passed as a raw integer, and buttonDown lets one id carry both press and
        /// release when called twice with true then false.
        /// </summary>
        public virtual void RequestUIEvent(int uIEventID, bool buttonDown)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestUIEvent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestUIEvent(uIEventID, buttonDown);
        }
        
        /// <summary>
        /// The account data string is passed whole; the wrapper does not parse or validate its
        /// contents.
        /// </summary>
        public virtual void RequestProvisioningAccountCreate(string accountIniData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestProvisioningAccountCreate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestProvisioningAccountCreate(accountIniData);
        }
        
        /// <summary>
        /// Turns the flag on or off for the given line id, which is not range-checked here.
        /// </summary>
        public virtual void RequestSecureLine(int lineID, bool secureOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestSecureLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestSecureLine(lineID, secureOn);
        }
        
        /// <summary>
        /// Forwards the line id only, with no check that the id refers to an active line.
        /// </summary>
        public virtual void RequestSendToVoiceMail(int lineID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestSendToVoiceMail", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestSendToVoiceMail(lineID);
        }
        
        /// <summary>
        /// Like the voice-mail request above, a single line id is forwarded without any state kept
        /// in the wrapper.
        /// </summary>
        public virtual void RequestIgnore(int lineID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestIgnore", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestIgnore(lineID);
        }
        
        /// <summary>
        /// The wrapper stores no flag; repeating the call with the same value forwards it again
        /// each time.
        /// </summary>
        public virtual void RequestAutoConference(bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestAutoConference", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestAutoConference(enabled);
        }
        /// <summary>
        /// Forwards the auto-answer flag unchanged, in the same way as the auto-conference request
        /// above.
        /// </summary>
        public virtual void RequestAutoAnswer(bool enabled)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestAutoAnswer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestAutoAnswer(enabled);
        }

        /// <summary>
        /// dNDEnabled is passed unchanged; the wrapper does not track the current state, so
        /// toggling must be done by the caller.
        /// </summary>
        public virtual void RequestDND(bool dNDEnabled)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestDND", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestDND(dNDEnabled);
        }
        
        /// <summary>
        /// The value is forwarded in milliseconds with no unit conversion or bounds check: 20000
        /// reaches the control as 20000, meaning 20 seconds, and a negative value is passed on as
        /// well.
        /// </summary>
        public virtual void RequestDurationUntilForwardToVoiceMail(int milliseconds)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestDurationUntilForwardToVoiceMail", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestDurationUntilForwardToVoiceMail(milliseconds);
        }
        
        /// <summary>
        /// Forwards the conferencing switch; any resulting conferencing notification comes back
        /// through the event sink, not as a return value.
        /// </summary>
        public virtual void RequestEnableConferencing(bool enable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestEnableConferencing", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestEnableConferencing(enable);
        }
        
        /// <summary>
        /// magicCodecNumber is forwarded as an integer exactly as given; the wrapper holds no list
        /// of codec numbers and cannot reject one.
        /// </summary>
        public virtual void RequestAllowCodec(int magicCodecNumber, bool turnOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestAllowCodec", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestAllowCodec(magicCodecNumber, turnOn);
        }
        
        /// <summary>
        /// A parameterless notification to the control; the wrapper changes no state of its own.
        /// </summary>
        public virtual void NotifySettingsChanged()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NotifySettingsChanged", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NotifySettingsChanged();
        }
        
        /// <summary>
        /// Forwards the close notification only. Releasing the COM object and disconnecting events
        /// stay with AxHost's disposal path through DetachSink.
        /// </summary>
        public virtual void NotifyApplicationClose()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("NotifyApplicationClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.NotifyApplicationClose();
        }
        
        /// <summary>
        /// The level is passed as an integer without clamping, so any range the control expects is
        /// enforced by the control, not by this wrapper.
        /// </summary>
        public virtual void RequestSilenceDetectionLevel(int silenceDetectionLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestSilenceDetectionLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestSilenceDetectionLevel(silenceDetectionLevel);
        }
        
        /// <summary>
        /// Despite the parameter name, nothing limits the value to 0–100 here: 150 is forwarded as
        /// 150, and -5 as -5.
        /// </summary>
        public virtual void RequestMicrophoneVolumeLevel(int percentage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestMicrophoneVolumeLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestMicrophoneVolumeLevel(percentage);
        }
        
        /// <summary>
        /// Same unclamped forwarding as the microphone level, applied to the speaker level.
        /// </summary>
        public virtual void RequestSpeakerVolumeLevel(int percentage)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestSpeakerVolumeLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestSpeakerVolumeLevel(percentage);
        }
        
        /// <summary>
        /// Forwards the line id together with the flag, both unchanged.
        /// </summary>
        public virtual void RequestDigitDialed(int lineID, bool digitDialed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestDigitDialed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestDigitDialed(lineID, digitDialed);
        }
        
        /// <summary>
        /// Forwards the push state; press and release are separate calls with true and false.
        /// </summary>
        public virtual void RequestTalkPushed(bool talkPushed)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestTalkPushed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestTalkPushed(talkPushed);
        }
        
        /// <summary>
        /// The mute flag goes straight to the control; the wrapper keeps no record of it.
        /// </summary>
        public virtual void RequestMute(bool muteOn)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestMute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestMute(muteOn);
        }
        
        /// <summary>
        /// The URL string is not parsed or validated, so a malformed or null value reaches the
        /// control unchanged.
        /// </summary>
        public virtual void RequestTransfer(int lineID, string sIPURL)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestTransfer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestTransfer(lineID, sIPURL);
        }
        
        /// <summary>
        /// Forwards the hang-up request for one line id; any confirmation comes back later through
        /// the line hung-up event rather than from this call.
        /// </summary>
        public virtual void RequestLineHangup(int lineID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestLineHangup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestLineHangup(lineID);
        }
        
        /// <summary>
        /// Selects a line by id, with no check that the id exists.
        /// </summary>
        public virtual void RequestLineSelect(int lineID)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestLineSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RequestLineSelect(lineID);
        }
        
        /// <summary>
        /// All four arguments are forwarded in order. proxyID and replacesSIPURL are passed even
        /// when the caller means "none", so whatever value stands for that has to be supplied by
        /// the caller.
        /// </summary>
        public virtual void RequestCall(int lineID, string sIPURL, int proxyID, string replacesSIPURL)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RequestCall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.RequestCall(lineID, sIPURL, proxyID, replacesSIPURL);
        }
        
        /// <summary>
        /// AxHost calls this to connect events. It reads ocx, so it depends on AttachInterfaces
        /// having already stored the interface. Any exception is caught, which leaves the wrapper
        /// without events but still able to forward method calls.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built first because the cookie needs it as the sink object,
                // and it gets this so it has a wrapper to forward notifications to.
                eventMulticaster = new AxCydetecSIPControlEventMulticaster(this);
                // ConnectionPointCookie finds the connection point for the given event interface
                // type on ocx and advises the sink. If ocx is null or has no such connection
                // point, the constructor throws and cookie keeps its previous value.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(ICydetecSIPControlEvents));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this to end event delivery; it only unadvises the sink and leaves ocx and
        /// the subscriber fields as they are.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnect unadvises the sink. If cookie is null because CreateSink failed, the
                // resulting exception is caught, so detaching never throws out of this method.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the underlying object, and
        /// the cast checks that it implements the control interface every forwarding method uses.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast throws InvalidCastException, which is caught. ocx then stays null,
                // so later method calls throw InvalidActiveXStateException instead of failing
                // here.
                ocx = ((ICydetecSIPControl)(this.GetOcx()));
            }
            catch (Exception)
            {
            }
        }
        
        /// <summary>
        /// Internal entry point through which an incoming notification reaches subscribers; nothing
        /// in this class calls it. sender is passed through unchanged rather than replaced with
        /// this.
        /// </summary>
        internal void RaiseOnOnNotifyTuningWizardState(object sender, ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent e)
        {
            // A null field means no subscribers, so the notification is dropped without error.
            if ((this.ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent != null))
            {
                // Invokes every subscriber in order on the calling thread. An exception from one
                // handler stops the remaining ones and propagates back to whoever called this
                // method.
                this.ICydetecSIPControlEvents_OnNotifyTuningWizardStateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyMWIInformation(object sender, ICydetecSIPControlEvents_OnNotifyMWIInformationEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyMWIInformationEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyMWIInformationEvent(sender, e);
            }
        }
        
        /// <summary>
        /// EventArgs variant of the same dispatch; the argument is forwarded as given, even if it
        /// is null.
        /// </summary>
        internal void RaiseOnOnNotifyRequestAudioTuningWizard(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Dispatches the on-hook notification to the subscribers present at the moment the field
        /// is read.
        /// </summary>
        internal void RaiseOnOnNotifyOnHook(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyOnHookEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyOnHookEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyOffHook(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyOffHookEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyOffHookEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The argument object reaches every handler in the chain, so a change one handler makes to
        /// it is seen by the handlers after it.
        /// </summary>
        internal void RaiseOnOnNotifyCalibrateAudioComplete(object sender, ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyNATMode(object sender, ICydetecSIPControlEvents_OnNotifyNATModeEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyNATModeEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyNATModeEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyXTunnels(object sender, ICydetecSIPControlEvents_OnNotifyXTunnelsEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyXTunnelsEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyXTunnelsEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyLineInFocus(object sender, ICydetecSIPControlEvents_OnNotifyLineInFocusEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLineInFocusEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLineInFocusEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyRegisterForProxyID(object sender, ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the call-requested arguments as they arrived; with no subscribers the request
        /// is not handled anywhere by this wrapper.
        /// </summary>
        internal void RaiseOnOnNotifyCallRequested(object sender, ICydetecSIPControlEvents_OnNotifyCallRequestedEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyCallRequestedEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyCallRequestedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyConnected(object sender, ICydetecSIPControlEvents_OnNotifyConnectedEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyConnectedEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyConnectedEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyAudioState(object sender, ICydetecSIPControlEvents_OnNotifyAudioStateEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyAudioStateEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyAudioStateEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifySecureMode(object sender, ICydetecSIPControlEvents_OnNotifySecureModeEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifySecureModeEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifySecureModeEvent(sender, e);
            }
        }

        internal void RaiseOnOnNotifyEnableConferencingForLine(object sender, ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyEnableConferencing(object sender, ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyEnableConferencingEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Called once per levels notification; each call runs all handlers synchronously before
        /// returning.
        /// </summary>
        internal void RaiseOnOnNotifyLevels(object sender, ICydetecSIPControlEvents_OnNotifyLevelsEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLevelsEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLevelsEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyRegister(object sender, ICydetecSIPControlEvents_OnNotifyRegisterEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRegisterEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRegisterEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Shutdown acknowledgement dispatch; a handler here runs before this method returns to its
        /// caller.
        /// </summary>
        internal void RaiseOnOnNotifyProtocolShutdownOk(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyAddDiagnosticInformation(object sender, ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyRequestProvisioningDialog(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyRequestSettingsDialog(object sender, System.EventArgs e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyUsingCodec(object sender, ICydetecSIPControlEvents_OnNotifyUsingCodecEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyUsingCodecEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyUsingCodecEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyLineCallerID(object sender, ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLineCallerIDEvent(sender, e);
            }
        }

        /// <summary>
        /// Line-select requests reach subscribers unchanged; the wrapper does not itself call
        /// RequestLineSelect in response.
        /// </summary>
        internal void RaiseOnOnNotifyRequestLineSelect(object sender, ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyRequestLineSelectEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyLineHungUp(object sender, ICydetecSIPControlEvents_OnNotifyLineHungUpEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLineHungUpEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLineHungUpEvent(sender, e);
            }
        }
        
        internal void RaiseOnOnNotifyLineMessage(object sender, ICydetecSIPControlEvents_OnNotifyLineMessageEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLineMessageEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLineMessageEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Last dispatcher; it follows the same null check and synchronous invocation as the
        /// others.
        /// </summary>
        internal void RaiseOnOnNotifyLineState(object sender, ICydetecSIPControlEvents_OnNotifyLineStateEvent e)
        {
            if ((this.ICydetecSIPControlEvents_OnNotifyLineStateEvent != null))
            {
                this.ICydetecSIPControlEvents_OnNotifyLineStateEvent(sender, e);
            }
        }
    }
}
