// Plays the host's part with the stand-in SIP engine: joins the engine's notifications to
// ICydetecSIPControlEvents_Event and to an AxCydetecSIPControl, prints each one, and drives the
// engine through ICydetecSIPControl.
// Usage: xvfb-run -a dotnet run --project example -- sip:bob@example.org
using System;
using System.Windows.Forms;
using Stubs;
using ValtaVio;
using Ax = AxValtaVio;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: example SIP-URL");
            return 2;
        }
        string url = args[0];

        var engine = new StandInSipEngine();
        var events = Com.CreateEventProvider<ICydetecSIPControlEvents_Event>(engine);
        ICydetecSIPControlEvents_OnNotifyRegisterEventHandler onRegister = registered => Console.WriteLine("events: OnNotifyRegister " + registered);
        ICydetecSIPControlEvents_OnNotifyLineStateEventHandler onLineState = (line, proxy, state, popToTop) => Console.WriteLine($"events: OnNotifyLineState line {line} proxy {proxy} {state}");
        ICydetecSIPControlEvents_OnNotifyProtocolShutdownOkEventHandler onShutdown = () => Console.WriteLine("events: OnNotifyProtocolShutdownOk");
        events.OnNotifyRegister += onRegister;
        events.OnNotifyLineState += onLineState;
        events.OnNotifyProtocolShutdownOk += onShutdown;

        using (var control = new Ax.AxCydetecSIPControl())
        {
            Com.Advise(engine, new Ax.AxCydetecSIPControlEventMulticaster(control), typeof(ICydetecSIPControlEvents));
            Ax.ICydetecSIPControlEvents_OnNotifyLineStateEventHandler onControlLineState = (sender, e) => Console.WriteLine($"control: OnNotifyLineState line {e.lineID} {e.connectionState}");
            Ax.ICydetecSIPControlEvents_OnNotifyLineHungUpEventHandler onControlHungUp = (sender, e) => Console.WriteLine($"control: OnNotifyLineHungUp line {e.lineID}");
            control.OnNotifyLineState += onControlLineState;
            control.OnNotifyLineHungUp += onControlHungUp;

            ICydetecSIPControl phone = engine;
            Console.WriteLine("Start");
            phone.Start(true, "");
            Console.WriteLine("RequestCall " + url);
            phone.RequestCall(1, url, 1, "");
            Console.WriteLine("RequestDTMF 1");
            phone.RequestDTMF(1, ESIPDTMFTones.EDTMF_1, true, false);
            Console.WriteLine("RequestLineHangup");
            phone.RequestLineHangup(1);
            Console.WriteLine("Finish");
            phone.Finish();

            try
            {
                control.RequestCall(1, url, 1, "");
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.WriteLine("control not attached, request refused: " + e);
            }

            control.OnNotifyLineState -= onControlLineState;
            control.OnNotifyLineHungUp -= onControlHungUp;
        }

        events.OnNotifyRegister -= onRegister;
        events.OnNotifyLineState -= onLineState;
        try
        {
            events.OnNotifyProtocolShutdownOk -= onShutdown;
        }
        catch (ArgumentException)
        {
            // Removing the last handler releases the connection point with
            // Marshal.ReleaseComObject, which Mono refuses for the stand-in's managed object; its
            // sink is already unadvised by then.
        }
        Console.WriteLine("handlers removed; the engine kept " + engine.Requests.Count + " requests");
        return 0;
    }
}
