using System;
using System.Collections.Generic;
using SKYPEAPILib;
using Stubs;
using Xunit;

public class MessengerEventTests
{
    readonly StandInMessengerClient client = new StandInMessengerClient();
    readonly _IAccessEvents_Event events;
    readonly List<string> heard = new List<string>();

    public MessengerEventTests()
    {
        events = Com.CreateEventProvider<_IAccessEvents_Event>(client);
    }

    [Fact]
    public void HandlerReceivesCallStatusChangedWithTheCallAndProgress()
    {
        var calls = new List<Call>();
        events.CallStatusChanged += (call, progress) => { calls.Add(call); heard.Add(progress.ToString()); };

        // Placing one call must raise CallStatusChanged twice, with the same Call object each
        // time: first prgRouting, then prgInProgress.
        Call placed = client.PlaceCall("bob");

        Assert.Equal(new[] { placed, placed }, calls);
        Assert.Equal(new[] { "prgRouting", "prgInProgress" }, heard);
    }

    /// <summary>A server whose test raises BinaryTransferEnd on the sinks advised on it.</summary>
    class BinaryTransferSource : StandInServer
    {
        /// <summary>
        /// The only connection point is for _IAccessEvents, so the provider must ask
        /// FindConnectionPoint for that interface's GUID or get a COMException.
        /// </summary>
        public BinaryTransferSource() : base(typeof(_IAccessEvents)) { }

        public Array End(string id, Array data)
        {
            // data goes to each sink by ref, so whatever a handler assigns to it is what End
            // returns.
            Notify<_IAccessEvents>(sink => sink.BinaryTransferEnd(id, ref data));
            return data;
        }
    }

    [Fact]
    public void BinaryTransferEndHandlerCanReplaceTheArrayItIsPassed()
    {
        var source = new BinaryTransferSource();
        var transfers = Com.CreateEventProvider<_IAccessEvents_Event>(source);
        Array sent = new byte[] { 1, 2 }, received = null, reply = new byte[] { 3 };
        transfers.BinaryTransferEnd += (string id, ref Array data) => { received = data; data = reply; };

        // The handler saw the array that was sent, and the array it put in its place is what the
        // caller gets back.
        Assert.Same(reply, source.End("file", sent));
        Assert.Same(sent, received);
    }

    [Fact]
    public void EachAddIsItsOwnAdviseAndEachRemoveUndoesOne()
    {
        _IAccessEvents_CommandEventHandler first = command => heard.Add("first " + command);
        _IAccessEvents_CommandEventHandler second = command => heard.Add("second " + command);
        // Removing a handler that was never added must neither throw nor disturb later adds.
        // Adding the same delegate twice gives two sinks, so first is heard twice below.
        events.Command -= first;
        events.Command += first;
        events.Command += first;
        events.Command += second;
        // Sending a command must raise Command only, since no result line appears in heard.
        events.Result += result => heard.Add("result " + result);

        client.SendCommand("PING");
        Assert.Equal(new[] { "first PING", "first PING", "second PING" }, heard);

        heard.Clear();
        // Two removals undo both adds of first, leaving only second.
        events.Command -= first;
        events.Command -= first;
        // Removing a lambda that was never added, on another event, must change nothing.
        events.Error -= (code, text) => heard.Add("never added");
        Assert.Equal("GET USERSTATUS", client.SendBlockingCommand("GET USERSTATUS"));
        Assert.Equal(new[] { "second GET USERSTATUS" }, heard);
    }

    [Fact]
    public void DisposingTheProviderUnadvisesEverySink()
    {
        events.APIStatusChanged += status => heard.Add(status.ToString());
        events.ConnectionStatusChanged += status => heard.Add(status.ToString());

        ((IDisposable)events).Dispose();
        // Once Dispose has run, connecting must reach neither of the handlers added before it.
        client.Connect();
        Assert.Empty(heard);

        // The disposed provider still accepts a new handler, which is advised afresh and hears
        // conOffline when the client closes.
        events.ConnectionStatusChanged += status => heard.Add("added again " + status);
        client.CloseSkype();
        Assert.Equal(new[] { "added again conOffline" }, heard);
    }
}
