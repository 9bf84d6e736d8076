/*
 * Checks the AxValtaVio wrapper control with no engine behind it. A request on a control that was
 * never put on a form must be refused with an AxHost.InvalidActiveXStateException naming the
 * request. An event multicaster built on the control must raise the control's own events, with the
 * control as sender and the arguments in the order given.
 */
using System;
using System.Windows.Forms;
using AxValtaVio;
using Xunit;

public class AxCydetecSIPControlTests
{
    [Fact]
    public void RequestOnUnattachedControlIsRefusedWithItsName()
    {
        using (var control = new AxCydetecSIPControl())
        {
            // The control is only constructed, never sited or shown, so the request must throw
            // rather than reach an engine; the exception text must name RequestCall.
            var e = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.RequestCall(1, "sip:bob@example.org", 0, ""));
            Assert.Contains("RequestCall", e.ToString());
        }
    }

    [Fact]
    public void MulticasterRaisesTheControlsEventWithItsArgumentsInOrder()
    {
        using (var control = new AxCydetecSIPControl())
        {
            object sender = null;
            ICydetecSIPControlEvents_OnNotifyMWIInformationEvent args = null;
            control.OnNotifyMWIInformation += (s, e) => { sender = s; args = e; };
            EventArgs plain = null;
            control.OnNotifyOffHook += (s, e) => plain = e;

            var multicaster = new AxCydetecSIPControlEventMulticaster(control);
            multicaster.OnNotifyMWIInformation(1, 2, 3, true, 4, 5);
            multicaster.OnNotifyOffHook();

            Assert.Same(control, sender);
            // The six arguments are all different, so any two fields swapped or read from the
            // wrong position would make this comparison fail.
            Assert.Equal(new object[] { 1, 2, 3, true, 4, 5 },
                new object[] { args.proxyID, args.newMessageCount, args.oldMessageCount, args.hasUrgent, args.urgentNewMessageCount, args.rgentOldMessageCount });
            // An event with no arguments of its own must get exactly EventArgs, not a subclass.
            Assert.Equal(typeof(EventArgs), plain.GetType());
        }
    }
}
