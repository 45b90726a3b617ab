/*
 * Connects the program to the StandIn repeater, checks the stored connection state and the Device
 * menu, and checks how NERouterComparer treats routes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    [Collection("program")]
    public class ConnectionTests
    {
        [Fact]
        public void ConnectingTo127001EnablesTheDeviceMenuAndSavesTheAddress()
        {
            using (StandIn repeater = new StandIn())
            {
                Assert.Equal("Connected to the repeater.", repeater.Connect());
                Assert.Equal(PublicVar.ConnectionType.Network, PublicVar._connType);
                Assert.Equal("127.0.0.1", PublicVar.RepeaterIP);
                Assert.True(Ui.Call(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceRead").Enabled));
            }
        }

        [Fact]
        public void RoutesWithNoTargetNumberCountAsOneRoute()
        {
            // Neither route sets a target number, so the comparer takes them as one route even
            // though only one has an address.
            Assert.Single(new[] { new NERouter(), new NERouter { TargetIP = "127.0.0.1" } }.Distinct(new NERouterComparer()));
        }

        [Fact]
        public void AMalformedAddressWarnsAndNoAnswerLeavesTheProgramUnconnected()
        {
            // Reset first, so the later check shows that the failed attempts left the program
            // unconnected, and not state from an earlier test.
            PublicVar._connType = PublicVar.ConnectionType.None;
            Assert.Equal("Please enter a valid repeater IP address.", StandIn.Connect(StandIn.FreePort(), "300.1.1.1"));

            // Nothing listens on a free port, so the attempt ends in a timeout.
            Assert.Equal("Timed out waiting for the device to respond.", StandIn.Connect(StandIn.FreePort()));
            Assert.Equal(PublicVar.ConnectionType.None, PublicVar._connType);
            Assert.False(Ui.Call(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceRead").Enabled));
        }
    }
}
