/*
 * Runs the messenger event checks against ICydetecSIPControlEvents_Event over StandInSipEngine:
 * arguments arrive as raised, each += and -= adds or undoes one sink, and Dispose drops every
 * sink. It also advises an AxCydetecSIPControlEventMulticaster straight on the engine with
 * Com.Advise and expects the engine's notifications to come out as the control's events.
 */
using System;
using System.Collections.Generic;
using AxCydetecSIPControl = AxValtaVio.AxCydetecSIPControl;
using AxCydetecSIPControlEventMulticaster = AxValtaVio.AxCydetecSIPControlEventMulticaster;
using Stubs;
using ValtaVio;
using Xunit;

public class SipEngineEventTests
{
    readonly StandInSipEngine engine = new StandInSipEngine();
    readonly ICydetecSIPControlEvents_Event events;
    readonly List<string> heard = new List<string>();

    public SipEngineEventTests()
    {
        events = Com.CreateEventProvider<ICydetecSIPControlEvents_Event>(engine);
    }

    [Fact]
    public void HandlerReceivesTheEnginesNotificationWithItsArguments()
    {
        events.OnNotifyLineState += (line, proxy, state, popToTop) => heard.Add($"{line} {proxy} {state} {popToTop}");

        engine.RequestCall(2, "sip:bob@example.org", 7, "");

        Assert.Equal(new[] { "2 7 EConnecting False", "2 7 EEstablished True" }, heard);
    }

    [Fact]
    public void EachAddIsItsOwnAdviseAndEachRemoveUndoesOne()
    {
        ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler first = line => heard.Add("first " + line);
        ICydetecSIPControlEvents_OnNotifyLineInFocusEventHandler second = line => heard.Add("second " + line);
        // Removing a handler before any add must not throw; the two adds of first then give two
        // sinks.
        events.OnNotifyLineInFocus -= first;
        events.OnNotifyLineInFocus += first;
        events.OnNotifyLineInFocus += first;
        events.OnNotifyLineInFocus += second;
        // Selecting a line raises only OnNotifyLineInFocus, so this handler must stay silent.
        events.OnNotifyLineHungUp += line => heard.Add("hung up " + line);

        engine.RequestLineSelect(1);
        Assert.Equal(new[] { "first 1", "first 1", "second 1" }, heard);

        heard.Clear();
        events.OnNotifyLineInFocus -= first;
        events.OnNotifyLineInFocus -= first;
        // This lambda was never added, so removing it must leave the other sinks as they are.
        events.OnNotifyLevels -= (playback, record) => heard.Add("never added");
        engine.RequestLineSelect(3);
        Assert.Equal(new[] { "second 3" }, heard);
    }

    [Fact]
    public void DisposingTheProviderUnadvisesEverySink()
    {
        events.OnNotifyRegister += registered => heard.Add("register");
        events.OnNotifyProtocolShutdownOk += () => heard.Add("shutdown");

        ((IDisposable)events).Dispose();
        // Start raises OnNotifyRegister and Finish raises OnNotifyProtocolShutdownOk, so both
        // handlers would be heard had Dispose not unadvised them.
        engine.Start(true, "");
        engine.Finish();
        Assert.Empty(heard);

        events.OnNotifyProtocolShutdownOk += () => heard.Add("added again");
        // Only the handler added after Dispose is advised now, so Finish is heard once.
        engine.Finish();
        Assert.Equal(new[] { "added again" }, heard);
    }

    [Fact]
    public void MulticasterAdvisedOnTheEngineRaisesTheControlsEvent()
    {
        using (var control = new AxCydetecSIPControl())
        {
            // The multicaster is advised as a sink in its own right, outside any provider, so it
            // receives the engine's notifications and turns them into the control's events.
            Com.Advise(engine, new AxCydetecSIPControlEventMulticaster(control), typeof(ICydetecSIPControlEvents));
            object sender = null;
            control.OnNotifyLineState += (s, e) => { sender = s; heard.Add($"{e.lineID} {e.proxyID} {e.connectionState}"); };

            engine.RequestCall(1, "sip:bob@example.org", 4, "");

            // The control, not the multicaster or the engine, must be the sender the handler sees.
            Assert.Same(control, sender);
            Assert.Equal(new[] { "1 4 EConnecting", "1 4 EEstablished" }, heard);
        }
    }
}
