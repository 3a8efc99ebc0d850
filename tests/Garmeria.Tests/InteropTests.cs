/*
 * Checks the AxDigiLiveCore ActiveX wrapper without a live control: events raised through
 * AxDigiLiveCoreEventMulticaster reach subscribers with the wrapper as sender, and changes a
 * handler makes to a ref argument reach the caller; members called before the control is attached
 * throw AxHost.InvalidActiveXStateException.
 */
namespace Garmeria.Tests
{
    using System;
    using System.Windows.Forms;
    using AxWelriLix;
    using Xunit;

    public class InteropTests
    {
        [Fact]
        public void ControlEventsReachTheWrappersSubscribers()
        {
            using (AxDigiLiveCore wrapper = new AxDigiLiveCore())
            {
                AxDigiLiveCoreEventMulticaster sink = new AxDigiLiveCoreEventMulticaster(wrapper);
                object completedBy = null;
                wrapper.OnConnectionComplete += (sender, e) => completedBy = sender;
                wrapper.OnConnectionStatus += (sender, e) =>
                {
                    Assert.Equal(new object[] { "Nvr", 15, "in" }, new object[] { e.server, e.status, e.msg });
                    // The handler rewrites msg, and the assertion on message below shows the new
                    // value is copied back into the ref argument.
                    e.msg = "out";
                };
                sink.OnConnectionComplete();
                string message = "in";
                sink.OnConnectionStatus("Nvr", 15, ref message);
                Assert.Same(wrapper, completedBy);
                Assert.Equal("out", message);
            }
        }

        [Fact]
        public void WrapperMembersThrowBeforeTheControlIsAttached()
        {
            using (AxDigiLiveCore wrapper = new AxDigiLiveCore())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.Connect("NA:Nvr;", 4, true, false));
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.SetMatrixSelectable(false));
            }
        }
    }
}
