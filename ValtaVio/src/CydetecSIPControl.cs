/*
 * Gives .NET code a single type for the control. CydetecSIPControl inherits the request interface
 * ICydetecSIPControl and the event interface ICydetecSIPControlEvents_Event, so one reference both
 * calls the control and subscribes to its notifications. The event interface ties the source
 * interface ICydetecSIPControlEvents to ICydetecSIPControlEvents_EventProvider, whose explicit
 * event blocks carry each add and remove.
 */
namespace ValtaVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: what "new CydetecSIPControl()" creates is a CydetecSIPControlClass, seen
    /// through the control's request interface and its .NET events.
    /// </summary>
    [ComImport, Guid("549EDA9A-9953-49D4-88A4-A529799AC4B4"), CoClass(typeof(CydetecSIPControlClass))]
    public interface CydetecSIPControl : ICydetecSIPControl, ICydetecSIPControlEvents_Event
    {
    }

    /// <summary>
    /// .NET events for the engine's notifications, one per ICydetecSIPControlEvents method. Adding
    /// a handler on a COM object goes through the provider named here, which advises a sink on the
    /// object's connection point.
    /// </summary>
    [ComEventInterface(typeof(ICydetecSIPControlEvents), typeof(ICydetecSIPControlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICydetecSIPControlEvents_Event
    {
        /// <summary>
        /// There are 28 events. Each handler type is named ICydetecSIPControlEvents_ plus the event
        /// name plus EventHandler.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyLineStateEventHandler OnNotifyLineState;
        event ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler OnNotifyLineMessage;
        event ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler OnNotifyLineHungUp;
        event ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler OnNotifyRequestLineSelect;
        event ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler OnNotifyLineCallerID;
        event ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler OnNotifyUsingCodec;
        event ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler OnNotifyRequestSettingsDialog;
        event ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler OnNotifyRequestProvisioningDialog;
        event ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler OnNotifyAddDiagnosticInformation;
        event ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler OnNotifyProtocolShutdownOk;
        event ICydetecSIPControlEvents_OnNotifyRegisterEventHandler OnNotifyRegister;
        event ICydetecSIPControlEvents_OnNotifyLevelsEventHandler OnNotifyLevels;
        /// <summary>
        /// Conferencing is reported through two separate events, one of them ForLine. A handler on
        /// one does not receive the other's calls.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler OnNotifyEnableConferencing;
        event ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler OnNotifyEnableConferencingForLine;
        event ICydetecSIPControlEvents_OnNotifySecureModeEventHandler OnNotifySecureMode;
        event ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler OnNotifyAudioState;
        event ICydetecSIPControlEvents_OnNotifyConnectedEventHandler OnNotifyConnected;
        event ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler OnNotifyCallRequested;
        event ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler OnNotifyRegisterForProxyID;
        event ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler OnNotifyLineInFocus;
        event ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler OnNotifyXTunnels;
        event ICydetecSIPControlEvents_OnNotifyNATModeEventHandler OnNotifyNATMode;
        event ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler OnNotifyCalibrateAudioComplete;
        /// <summary>
        /// OffHook and OnHook are separate events, so code that follows the hook state must handle
        /// both.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyOffHookEventHandler OnNotifyOffHook;
        event ICydetecSIPControlEvents_OnNotifyOnHookEventHandler OnNotifyOnHook;
        /// <summary>
        /// RequestAudioTuningWizard and TuningWizardState are separate events as well, and a
        /// handler on one sees nothing from the other.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler OnNotifyRequestAudioTuningWizard;
        event ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler OnNotifyMWIInformation;
        event ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler OnNotifyTuningWizardState;
    }
}
