/*
 * Completes the provider that stands behind ICydetecSIPControlEvents_Event: it implements all 28
 * events of that interface and the teardown of the COM event connection. Each accessor only hands
 * its delegate to a method of the same partial class, so no handler list lives in this file. The
 * pieces are tied together by the pair of fields m_ConnectionPoint and m_aEventSinkHelpers, which
 * Finalize reads and then nulls. Finalize unadvises each sink helper by its m_dwCookie before
 * releasing the connection point, because after ReleaseComObject the wrapper can no longer be
 * called.
 */
using System;

namespace ValtaVio
{
    internal sealed partial class ICydetecSIPControlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink helper still in the list and releases the connection point, under
        /// the same lock as add and remove. A failure here does not leave the method, and both
        /// fields are cleared, so the next add runs Init again.
        /// </summary>
        public void Finalize()
        {
            // Enter comes before the try so the Exit in finally only ever releases a lock this
            // thread holds. Locking on this makes the method wait for any other code locked on the
            // same provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Without a connection point there is nothing to call Unadvise on, so only the
                // finally block does work.
                if (m_ConnectionPoint != null)
                {
                    // Each helper in the list contributes one cookie. An empty list skips straight
                    // to the release.
                    foreach (ICydetecSIPControlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // If this throws, the empty catch ends the loop there, so the remaining
                        // helpers stay advised and ReleaseComObject is not reached.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    // Runs only after every Unadvise has returned, since each cookie is passed to
                    // this same connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared whether the try finished, threw or never entered the if.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
                // Exit comes after both fields are nulled, so a thread that takes the lock next
                // never sees a released connection point.
                System.Threading.Monitor.Exit(this);
            }
        }

        // The events of ICydetecSIPControlEvents_Event, each one routed to its add_ and remove_
        // method.
        event ICydetecSIPControlEvents_OnNotifyLineStateEventHandler ICydetecSIPControlEvents_Event.OnNotifyLineState
        {
            // add passes value, the caller's delegate, straight on. Nothing here checks it for
            // null or for a repeat add, so any such check can only happen in
            // add_OnNotifyLineState.
            add { add_OnNotifyLineState(value); }
            // remove mirrors add and forwards the same value to remove_OnNotifyLineState.
            remove { remove_OnNotifyLineState(value); }
        }

        /// <summary>
        /// Same one-line pattern for every event below: the add accessor goes to the add_ method of
        /// that name and the remove accessor to the remove_ method.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyLineMessageEventHandler ICydetecSIPControlEvents_Event.OnNotifyLineMessage
        {
            add { add_OnNotifyLineMessage(value); }
            remove { remove_OnNotifyLineMessage(value); }
        }

        /// <summary>
        /// Implemented explicitly, so this and every other event here is reached only through an
        /// ICydetecSIPControlEvents_Event reference.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler ICydetecSIPControlEvents_Event.OnNotifyLineHungUp
        {
            add { add_OnNotifyLineHungUp(value); }
            remove { remove_OnNotifyLineHungUp(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyRequestLineSelectEventHandler ICydetecSIPControlEvents_Event.OnNotifyRequestLineSelect
        {
            add { add_OnNotifyRequestLineSelect(value); }
            remove { remove_OnNotifyRequestLineSelect(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyLineCallerIDEventHandler ICydetecSIPControlEvents_Event.OnNotifyLineCallerID
        {
            add { add_OnNotifyLineCallerID(value); }
            remove { remove_OnNotifyLineCallerID(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyUsingCodecEventHandler ICydetecSIPControlEvents_Event.OnNotifyUsingCodec
        {
            add { add_OnNotifyUsingCodec(value); }
            remove { remove_OnNotifyUsingCodec(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyRequestSettingsDialogEventHandler ICydetecSIPControlEvents_Event.OnNotifyRequestSettingsDialog
        {
            add { add_OnNotifyRequestSettingsDialog(value); }
            remove { remove_OnNotifyRequestSettingsDialog(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyRequestProvisioningDialogEventHandler ICydetecSIPControlEvents_Event.OnNotifyRequestProvisioningDialog
        {
            add { add_OnNotifyRequestProvisioningDialog(value); }
            remove { remove_OnNotifyRequestProvisioningDialog(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyAddDiagnosticInformationEventHandler ICydetecSIPControlEvents_Event.OnNotifyAddDiagnosticInformation
        {
            add { add_OnNotifyAddDiagnosticInformation(value); }
            remove { remove_OnNotifyAddDiagnosticInformation(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler ICydetecSIPControlEvents_Event.OnNotifyProtocolShutdownOk
        {
            add { add_OnNotifyProtocolShutdownOk(value); }
            remove { remove_OnNotifyProtocolShutdownOk(value); }
        }

        /// <summary>
        /// OnNotifyRegister and OnNotifyRegisterForProxyID, further down, are distinct events with
        /// their own accessor pairs.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyRegisterEventHandler ICydetecSIPControlEvents_Event.OnNotifyRegister
        {
            add { add_OnNotifyRegister(value); }
            remove { remove_OnNotifyRegister(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyLevelsEventHandler ICydetecSIPControlEvents_Event.OnNotifyLevels
        {
            add { add_OnNotifyLevels(value); }
            remove { remove_OnNotifyLevels(value); }
        }

        /// <summary>
        /// OnNotifyEnableConferencing and OnNotifyEnableConferencingForLine, next, each forward to
        /// their own add_ and remove_ methods.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyEnableConferencingEventHandler ICydetecSIPControlEvents_Event.OnNotifyEnableConferencing
        {
            add { add_OnNotifyEnableConferencing(value); }
            remove { remove_OnNotifyEnableConferencing(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyEnableConferencingForLineEventHandler ICydetecSIPControlEvents_Event.OnNotifyEnableConferencingForLine
        {
            add { add_OnNotifyEnableConferencingForLine(value); }
            remove { remove_OnNotifyEnableConferencingForLine(value); }
        }

        event ICydetecSIPControlEvents_OnNotifySecureModeEventHandler ICydetecSIPControlEvents_Event.OnNotifySecureMode
        {
            add { add_OnNotifySecureMode(value); }
            remove { remove_OnNotifySecureMode(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyAudioStateEventHandler ICydetecSIPControlEvents_Event.OnNotifyAudioState
        {
            add { add_OnNotifyAudioState(value); }
            remove { remove_OnNotifyAudioState(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyConnectedEventHandler ICydetecSIPControlEvents_Event.OnNotifyConnected
        {
            add { add_OnNotifyConnected(value); }
            remove { remove_OnNotifyConnected(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyCallRequestedEventHandler ICydetecSIPControlEvents_Event.OnNotifyCallRequested
        {
            add { add_OnNotifyCallRequested(value); }
            remove { remove_OnNotifyCallRequested(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyRegisterForProxyIDEventHandler ICydetecSIPControlEvents_Event.OnNotifyRegisterForProxyID
        {
            add { add_OnNotifyRegisterForProxyID(value); }
            remove { remove_OnNotifyRegisterForProxyID(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler ICydetecSIPControlEvents_Event.OnNotifyLineInFocus
        {
            add { add_OnNotifyLineInFocus(value); }
            remove { remove_OnNotifyLineInFocus(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyXTunnelsEventHandler ICydetecSIPControlEvents_Event.OnNotifyXTunnels
        {
            add { add_OnNotifyXTunnels(value); }
            remove { remove_OnNotifyXTunnels(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyNATModeEventHandler ICydetecSIPControlEvents_Event.OnNotifyNATMode
        {
            add { add_OnNotifyNATMode(value); }
            remove { remove_OnNotifyNATMode(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyCalibrateAudioCompleteEventHandler ICydetecSIPControlEvents_Event.OnNotifyCalibrateAudioComplete
        {
            add { add_OnNotifyCalibrateAudioComplete(value); }
            remove { remove_OnNotifyCalibrateAudioComplete(value); }
        }

        /// <summary>
        /// OffHook and OnHook each have their own pair of accessors, so adding a handler to one
        /// does not subscribe to the other.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyOffHookEventHandler ICydetecSIPControlEvents_Event.OnNotifyOffHook
        {
            add { add_OnNotifyOffHook(value); }
            remove { remove_OnNotifyOffHook(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyOnHookEventHandler ICydetecSIPControlEvents_Event.OnNotifyOnHook
        {
            add { add_OnNotifyOnHook(value); }
            remove { remove_OnNotifyOnHook(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyRequestAudioTuningWizardEventHandler ICydetecSIPControlEvents_Event.OnNotifyRequestAudioTuningWizard
        {
            add { add_OnNotifyRequestAudioTuningWizard(value); }
            remove { remove_OnNotifyRequestAudioTuningWizard(value); }
        }

        event ICydetecSIPControlEvents_OnNotifyMWIInformationEventHandler ICydetecSIPControlEvents_Event.OnNotifyMWIInformation
        {
            add { add_OnNotifyMWIInformation(value); }
            remove { remove_OnNotifyMWIInformation(value); }
        }

        /// <summary>
        /// The last block. An event added to ICydetecSIPControlEvents_Event needs a matching
        /// explicit block here, or the class no longer implements the interface.
        /// </summary>
        event ICydetecSIPControlEvents_OnNotifyTuningWizardStateEventHandler ICydetecSIPControlEvents_Event.OnNotifyTuningWizardState
        {
            add { add_OnNotifyTuningWizardState(value); }
            remove { remove_OnNotifyTuningWizardState(value); }
        }
    }
}
