// Stand-in for the SIP softphone engine (the COM server of CydetecSIPControlClass), which can't be
// had here. It keeps every request and reports the ones the engine answers to every advised
// ICydetecSIPControlEvents sink; it places no real call and plays no sound.
using System.Collections.Generic;
using ValtaVio;

namespace Stubs
{
    public class StandInSipEngine : StandInServer, ICydetecSIPControl
    {
        /// <summary>Proxy of the call on each line, from RequestCall to RequestLineHangup.</summary>
        readonly Dictionary<int, int> callProxies = new Dictionary<int, int>();

        /// <summary>Values set by RequestSetRegistryKey, by name.</summary>
        public readonly Dictionary<string, string> Registry = new Dictionary<string, string>();

        public StandInSipEngine() : base(typeof(ICydetecSIPControlEvents))
        {
        }

        public void Start(bool RunServerHeadless, string OverrideRegistryLocation)
        {
            Keep(nameof(Start), RunServerHeadless, OverrideRegistryLocation);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyRegister(ERegistration.ERegistered));
        }

        public void Finish()
        {
            Keep(nameof(Finish));
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyProtocolShutdownOk());
        }

        public void RequestCall(int LineID, string SIPURL, int ProxyID, string ReplacesSIPURL)
        {
            Keep(nameof(RequestCall), LineID, SIPURL, ProxyID, ReplacesSIPURL);
            callProxies[LineID] = ProxyID;
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineState(LineID, ProxyID, ESIPConnectionState.EConnecting, false));
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineState(LineID, ProxyID, ESIPConnectionState.EEstablished, true));
        }

        public void RequestLineSelect(int LineID)
        {
            Keep(nameof(RequestLineSelect), LineID);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineInFocus(LineID));
        }

        public void RequestLineHangup(int LineID)
        {
            Keep(nameof(RequestLineHangup), LineID);
            int proxyID;
            callProxies.TryGetValue(LineID, out proxyID);
            callProxies.Remove(LineID);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineState(LineID, proxyID, ESIPConnectionState.EHungUp, false));
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineHungUp(LineID));
        }

        public void RequestIgnore(int LineID)
        {
            Keep(nameof(RequestIgnore), LineID);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineMessage(LineID, ELineMessage.EMessageIgnoringIncomingCall, ""));
        }

        public void RequestSendToVoiceMail(int LineID)
        {
            Keep(nameof(RequestSendToVoiceMail), LineID);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyLineMessage(LineID, ELineMessage.EMessageForwardingToVoiceMail, ""));
        }

        public void RequestEnableConferencing(bool Enable)
        {
            Keep(nameof(RequestEnableConferencing), Enable);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyEnableConferencing(Enable));
        }

        public void RequestSecureLine(int LineID, bool SecureOn)
        {
            Keep(nameof(RequestSecureLine), LineID, SecureOn);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifySecureMode(LineID, SecureOn ? ESecureMode.EEngagedSecure : ESecureMode.ENotSecure, "", ""));
        }

        public void RequestShowTuningWizard(bool ShowTuningWizard)
        {
            Keep(nameof(RequestShowTuningWizard), ShowTuningWizard);
            Notify<ICydetecSIPControlEvents>(sink => sink.OnNotifyTuningWizardState(ShowTuningWizard));
        }

        public void RequestSetRegistryKey(ERegistryValueType RegistryValueType, string RegistryValueName, string RegistryValueValue, bool CommitToMemoryOnly)
        {
            Keep(nameof(RequestSetRegistryKey), RegistryValueType, RegistryValueName, RegistryValueValue, CommitToMemoryOnly);
            if (RegistryValueType == ERegistryValueType.EDeleteValue)
            {
                Registry.Remove(RegistryValueName);
            }
            else
            {
                Registry[RegistryValueName] = RegistryValueValue;
            }
        }

        // The other requests are kept only.
        public void RequestTransfer(int LineID, string SIPURL) { Keep(nameof(RequestTransfer), LineID, SIPURL); }
        public void RequestMute(bool MuteOn) { Keep(nameof(RequestMute), MuteOn); }
        public void RequestTalkPushed(bool TalkPushed) { Keep(nameof(RequestTalkPushed), TalkPushed); }
        public void RequestDigitDialed(int LineID, bool DigitDialed) { Keep(nameof(RequestDigitDialed), LineID, DigitDialed); }
        public void RequestSpeakerVolumeLevel(int Percentage) { Keep(nameof(RequestSpeakerVolumeLevel), Percentage); }
        public void RequestMicrophoneVolumeLevel(int Percentage) { Keep(nameof(RequestMicrophoneVolumeLevel), Percentage); }
        public void RequestSilenceDetectionLevel(int SilenceDetectionLevel) { Keep(nameof(RequestSilenceDetectionLevel), SilenceDetectionLevel); }
        public void NotifyApplicationClose() { Keep(nameof(NotifyApplicationClose)); }
        public void NotifySettingsChanged() { Keep(nameof(NotifySettingsChanged)); }
        public void RequestAllowCodec(int MagicCodecNumber, bool TurnOn) { Keep(nameof(RequestAllowCodec), MagicCodecNumber, TurnOn); }
        public void RequestDurationUntilForwardToVoiceMail(int Milliseconds) { Keep(nameof(RequestDurationUntilForwardToVoiceMail), Milliseconds); }
        public void RequestDND(bool DNDEnabled) { Keep(nameof(RequestDND), DNDEnabled); }
        public void RequestAutoAnswer(bool Enabled) { Keep(nameof(RequestAutoAnswer), Enabled); }
        public void RequestAutoConference(bool Enabled) { Keep(nameof(RequestAutoConference), Enabled); }
        public void RequestProvisioningAccountCreate(string AccountIniData) { Keep(nameof(RequestProvisioningAccountCreate), AccountIniData); }
        public void RequestUIEvent(int UIEventID, bool ButtonDown) { Keep(nameof(RequestUIEvent), UIEventID, ButtonDown); }
        public void RequestDTMF(int LineID, ESIPDTMFTones Tone, bool PlayTone, bool JustHearTone) { Keep(nameof(RequestDTMF), LineID, Tone, PlayTone, JustHearTone); }
        public void RequestMonitoredTransfer(int DestinationLineID, int SourceLineID) { Keep(nameof(RequestMonitoredTransfer), DestinationLineID, SourceLineID); }
        public void RequestAllowSIPRegistration() { Keep(nameof(RequestAllowSIPRegistration)); }
        public void RequestReloadSettings(EReloadSettingsType ReloadSettingsType) { Keep(nameof(RequestReloadSettings), ReloadSettingsType); }
        public void RequestShowHeadless(bool ShowHeadless) { Keep(nameof(RequestShowHeadless), ShowHeadless); }
    }
}
