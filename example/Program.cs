// Plays the host's part with the stand-in SIP engine and the stand-in messenger client: joins
// the engine's notifications to ICydetecSIPControlEvents_Event and to an AxCydetecSIPControl, and
// the client's to _IAccessEvents_Event, prints each one, and drives both through their request
// interfaces.
// Usage: xvfb-run -a -s -noreset dotnet run --project example -- sip:bob@example.org echo123 "Hello there"
using System;
using System.Linq;
using System.Windows.Forms;
using SKYPEAPILib;
using Stubs;
using ValtaVio;
using Ax = AxValtaVio;

static class Program
{
    /// <summary>
    /// Fewer than three arguments print the usage and return 2. Otherwise the SIP engine runs first
    /// and the messenger client second, then Main returns 0. Arguments past the third are ignored,
    /// and any exception from either part escapes Main.
    /// </summary>
    static int Main(string[] args)
    {
        if (args.Length < 3)
        {
            Console.Error.WriteLine("usage: example SIP-URL USER-HANDLE MESSAGE-TEXT");
            return 2;
        }
        CallOnSipEngine(args[0]);
        UseMessengerClient(args[1], args[2]);
        return 0;
    }

    static void CallOnSipEngine(string url)
    {

        var engine = new StandInSipEngine();
        // The provider type comes from the ComEventInterface attribute on
        // ICydetecSIPControlEvents_Event, and the engine is its source.
        var events = Com.CreateEventProvider<ICydetecSIPControlEvents_Event>(engine);
        ICydetecSIPControlEvents_OnNotifyRegisterEventHandler onRegister = registered => Console.WriteLine("events: OnNotifyRegister " + registered);
        ICydetecSIPControlEvents_OnNotifyLineStateEventHandler onLineState = (line, proxy, state, popToTop) => Console.WriteLine($"events: OnNotifyLineState line {line} proxy {proxy} {state}");
        ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler onShutdown = () => Console.WriteLine("events: OnNotifyProtocolShutdownOk");
        events.OnNotifyRegister += onRegister;
        events.OnNotifyLineState += onLineState;
        events.OnNotifyProtocolShutdownOk += onShutdown;

        using (var control = new Ax.AxCydetecSIPControl())
        {
            // The multicaster passes the engine's notifications on to the control's own events, so
            // the "control:" handlers print even though the control holds no ActiveX instance. The
            // cookie Advise returns is not kept.
            Com.Advise(engine, new Ax.AxCydetecSIPControlEventMulticaster(control), typeof(ICydetecSIPControlEvents));
            Ax.ICydetecSIPControlEvents_OnNotifyLineStateEventHandler onControlLineState = (sender, e) => Console.WriteLine($"control: OnNotifyLineState line {e.lineID} {e.connectionState}");
            Ax.ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler onControlHungUp = (sender, e) => Console.WriteLine($"control: OnNotifyLineHungUp line {e.lineID}");
            control.OnNotifyLineState += onControlLineState;
            control.OnNotifyLineHungUp += onControlHungUp;

            // Requests go through the engine's ICydetecSIPControl interface rather than through
            // the control, which has no ActiveX instance behind it and refuses them, as the try
            // below shows.
            ICydetecSIPControl phone = engine;
            Console.WriteLine("Start");
            phone.Start(true, "");
            Console.WriteLine("RequestCall " + url);
            // The DTMF and hangup requests that follow use the same first argument, 1, as this
            // call.
            phone.RequestCall(1, url, 1, "");
            Console.WriteLine("RequestDTMF 1");
            phone.RequestDTMF(1, ESIPDTMFTones.EDTMF_1, true, false);
            Console.WriteLine("RequestLineHangup");
            phone.RequestLineHangup(1);
            Console.WriteLine("Finish");
            phone.Finish();

            // The AxHost wrapper was never attached to a running ActiveX object, so this call
            // throws InvalidActiveXStateException. The catch prints it, and the hangup handlers
            // are then removed as usual.
            try
            {
                control.RequestCall(1, url, 1, "");
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("control not attached, request refused: " + e);
            }

            // The control's handlers are removed before the using block disposes the control.
            control.OnNotifyLineState -= onControlLineState;
            control.OnNotifyLineHungUp -= onControlHungUp;
        }

        events.OnNotifyRegister -= onRegister;
        events.OnNotifyLineState -= onLineState;
        // OnNotifyProtocolShutdownOk is removed last, and through RemoveLastHandler, because its
        // removal is the one that leaves the provider with no handlers.
        RemoveLastHandler(() => events.OnNotifyProtocolShutdownOk -= onShutdown);
        Console.WriteLine("handlers removed; the engine kept " + engine.Requests.Count + " requests");
    }

    static void UseMessengerClient(string handle, string text)
    {
        var client = new StandInMessengerClient();
        var events = Com.CreateEventProvider<_IAccessEvents_Event>(client);
        _IAccessEvents_APIStatusChangedEventHandler onAPIStatus = status => Console.WriteLine("client: APIStatusChanged " + status);
        _IAccessEvents_ConnectionStatusChangedEventHandler onConnectionStatus = status => Console.WriteLine("client: ConnectionStatusChanged " + status);
        _IAccessEvents_CallStatusChangedEventHandler onCallStatus = (call, progress) => Console.WriteLine($"client: CallStatusChanged {call} {progress}");
        _IAccessEvents_MessageSentEventHandler onMessageSent = message => Console.WriteLine("client: MessageSent " + message);
        _IAccessEvents_ChatMessageSentEventHandler onChatMessageSent = message => Console.WriteLine("client: ChatMessageSent " + message);
        _IAccessEvents_AppConnectingEventHandler onAppConnecting = (application, users) => Console.WriteLine($"client: AppConnecting {application} to {string.Join(", ", users.Cast<object>())}");
        App2AppStream opened = null;
        _IAccessEvents_AppStreamOpenedEventHandler onAppStreamOpened = (application, stream) => { opened = stream; Console.WriteLine("client: AppStreamOpened " + stream); };
        _IAccessEvents_AppDataReceivedEventHandler onAppDataReceived = (stream, data) => Console.WriteLine($"client: AppDataReceived {stream}: {data}");
        events.APIStatusChanged += onAPIStatus;
        events.ConnectionStatusChanged += onConnectionStatus;
        events.CallStatusChanged += onCallStatus;
        events.MessageSent += onMessageSent;
        events.ChatMessageSent += onChatMessageSent;
        events.AppConnecting += onAppConnecting;
        events.AppStreamOpened += onAppStreamOpened;
        events.AppDataReceived += onAppDataReceived;

        IAccess access = client;
        Console.WriteLine("Connect");
        access.Connect();
        Console.WriteLine("PlaceCall " + handle);
        ICall call = access.PlaceCall(handle);
        string participant, displayName;
        SkypeCallType type;
        SkypeCallProgress progress;
        call.GetParticipantInformation(0, out participant, out type, out progress, out displayName);
        Console.WriteLine($"participant 0: {participant} ({displayName}), {type}, {progress}");
        Console.WriteLine("SendDTMF 123");
        call.SendDTMF("123");
        Console.WriteLine("call progress as text: " + new StandInConversion().SkypeCallProgressAsText(progress));
        Console.WriteLine("SendMessageA " + handle);
        access.SendMessageA(handle, text);
        // LaunchChat takes a ref Array, so the handle is first put into a variable of type Array.
        // A ref argument needs a variable of exactly that type, not a string[].
        Array handles = new[] { handle };
        Console.WriteLine("LaunchChat " + handle);
        // The chat is used once and not kept. Its SendMessageA raises ChatMessageSent.
        access.LaunchChat(ref handles).SendMessageA(text);
        Console.WriteLine("OpenApplication example, InitiateConnection " + handle);
        // InitiateConnection raises AppConnecting and then AppStreamOpened, whose handler fills
        // opened for the next step.
        access.OpenApplication("example").InitiateConnection(handle);
        Console.WriteLine("WriteData " + text);
        opened.WriteData(text);

        events.APIStatusChanged -= onAPIStatus;
        events.ConnectionStatusChanged -= onConnectionStatus;
        events.CallStatusChanged -= onCallStatus;
        events.MessageSent -= onMessageSent;
        events.ChatMessageSent -= onChatMessageSent;
        events.AppConnecting -= onAppConnecting;
        events.AppStreamOpened -= onAppStreamOpened;
        // AppDataReceived is removed last, for the same reason as in CallOnSipEngine.
        RemoveLastHandler(() => events.AppDataReceived -= onAppDataReceived);
        Console.WriteLine("handlers removed; the client kept " + client.Requests.Count + " requests");
    }

    /// <summary>
    /// Removing a provider's last handler releases its connection point with
    /// Marshal.ReleaseComObject, which Mono refuses for the stand-in's managed object; the sink is
    /// already unadvised by then.
    /// </summary>
    static void RemoveLastHandler(Action remove)
    {
        // Only ArgumentException is swallowed. Any other exception from remove still reaches the
        // caller.
        try
        {
            remove();
        }
        catch (ArgumentException)
        {
        }
    }
}
