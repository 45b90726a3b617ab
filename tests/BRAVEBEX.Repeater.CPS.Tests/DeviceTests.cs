/*
 * Runs device operations through the main form's menus against a StandIn repeater, taking each
 * result from the message box text that follows. Read, write and the password steps share the
 * connection the StandIn opens and the program's pages. A write is therefore checked by changing a
 * field, reading again and seeing the repeater's value return. The helpers find the dialogs the
 * menus open, fill them, press OK and return the following message; a test connects before calling
 * them.
 */
using System.Windows.Forms;
using BRAVEBEX.Repeater.CPS.CUI;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// Device > read, write and reboot, and Settings > read/write password, run from the menus
    /// against the repeater stand-in.
    /// </summary>
    [Collection("program")]
    public class DeviceTests
    {
        private static void Menu(string item)
        {
            Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, item));
        }

        private static string Read()
        {
            // With no read password set, the read goes straight to its result message.
            Menu("mitDeviceRead");
            return Ui.Message();
        }

        private static string ShownDeviceId()
        {
            UCBasePara page = Ui.Get<UCBasePara>(Ui.Main, "ucBasePara1");
            return Ui.Call(() => Ui.Get<TextBox>(page, "txtID").Text);
        }

        /// <summary>The page the first channel's tree node brings up.</summary>
        private static Control FirstChannel()
        {
            TreeView tree = Ui.Get<TreeView>(Ui.Main, "tvwParaList");
            // Opens the page of zone 1's first channel node through Ui.Page.
            return Ui.Page(Ui.Call(() => tree.Nodes.Find("nodZone1", true)[0].FirstNode));
        }

        /// <summary>Answers FrmPasswdInput with the password and returns the message that follows.</summary>
        private static string WithPassword(string password)
        {
            // Ui.Form gets the password prompt that the preceding menu click brought up.
            FrmPasswdInput input = Ui.Form<FrmPasswdInput>();
            Ui.Do(() => Ui.Get<TextBox>(input, "txtPassword").Text = password);
            Ui.Click(Ui.Get<Button>(input, "btnOK"));
            return Ui.Message();
        }

        /// <summary>Settings > read (0) or write (1) password, filled in and confirmed.</summary>
        private static string SetPassword(int readOrWrite, string oldPassword, string newPassword)
        {
            Menu(readOrWrite == 0 ? "mitSettingPasswdRead" : "mitSettingPasswdWrite");
            FrmPasswdSet dialog = Ui.Form<FrmPasswdSet>();
            Ui.Do(() =>
            {
                Ui.Get<TextBox>(dialog, "txtOldPassword").Text = oldPassword;
                Ui.Get<TextBox>(dialog, "txtPassword").Text = newPassword;
                // The new password goes into both the entry and its confirmation; an empty one
                // clears the password.
                Ui.Get<TextBox>(dialog, "txtPassword2").Text = newPassword;
            });
            Ui.Click(Ui.Get<Button>(dialog, "btnOK"));
            string message = Ui.Message();
            // A refused change may leave the dialog open; it is closed only when OK did not
            // already dispose it, so it does not stand in front of the next step.
            Ui.Do(() => { if (!dialog.IsDisposed) dialog.Close(); });
            return message;
        }

        [Fact]
        public void ReadShowsWhatTheRepeaterHolds()
        {
            using (StandIn repeater = new StandIn())
            {
                repeater.Connect();
                Assert.Equal("Parameters read successfully.", Read());

                UCDeviceInfo info = Ui.Get<UCDeviceInfo>(Ui.Main, "ucDeviceInfo1");
                // Each value shown is the one the StandIn holds: software version, device ID,
                // board IP and the first channel's name.
                Assert.Equal("2024-01-15", Ui.Call(() => info.ConfigPara.SwVersion));
                Assert.Equal("1001", ShownDeviceId());
                UCNet net = Ui.Get<UCNet>(Ui.Main, "ucNet1");
                Assert.Equal("192.168.1.100", Ui.Call(() => net.ConfigPara.BoardIp));
                TreeView tree = Ui.Get<TreeView>(Ui.Main, "tvwParaList");
                Assert.Equal("CH1", Ui.Call(() => tree.Nodes.Find("nodZone1", true)[0].Nodes[0].Text));
            }
        }

        [Fact]
        public void WriteKeepsThePagesValuesOnTheRepeater()
        {
            using (StandIn repeater = new StandIn())
            {
                repeater.Connect();
                Read();
                UCBasePara page = Ui.Get<UCBasePara>(Ui.Main, "ucBasePara1");
                Ui.Do(() =>
                {
                    Ui.Get<TextBox>(page, "txtID").Text = "4242";
                    // Each Leave handler is called so the typed value is taken into the page's
                    // parameters before the write.
                    Ui.Invoke(page, "txtID_Leave", page, System.EventArgs.Empty);
                    Ui.Get<TextBox>(page, "txtHangtime").Text = "16.14";
                    Ui.Invoke(page, "txtHangtime_Leave", page, System.EventArgs.Empty);
                });
                Control channel = FirstChannel();
                Ui.Do(() =>
                {
                    Ui.Get<TextBox>(channel, "txtRxFreq").Text = "136.45";
                    Ui.Invoke(channel, "txtRxFreq_Leave", channel, System.EventArgs.Empty);
                });
                Menu("mitDeviceWrite");
                Assert.Equal("Parameters written successfully.", Ui.Message());

                // The ID is set to 1 without Leave, so seeing 4242 after the next read shows that
                // the value came back from the repeater.
                Ui.Do(() => Ui.Get<TextBox>(page, "txtID").Text = "1");
                Assert.Equal("Parameters read successfully.", Read());
                Assert.Equal("4242", ShownDeviceId());
                Assert.Equal("16.14", Ui.Call(() => Ui.Get<TextBox>(page, "txtHangtime").Text));
                // The channel page is looked up again after the read rather than reusing the
                // earlier reference.
                channel = FirstChannel();
                Assert.Equal("136.45", Ui.Call(() => Ui.Get<TextBox>(channel, "txtRxFreq").Text));
            }
        }

        [Fact]
        public void RebootAsksThenReportsAndDropsTheConnection()
        {
            using (StandIn repeater = new StandIn())
            {
                repeater.Connect();
                Menu("mitDeviceReboot");
                // The confirmation is answered with OK before the reboot goes ahead.
                Assert.Equal("Reboot the device?", Ui.Message(DialogResult.OK));
                Assert.Equal("The device is rebooting. Reconnect after it has restarted.", Ui.Message());
                Assert.Equal(PublicVar.ConnectionType.None, PublicVar._connType);
                Assert.False(Ui.Call(() => Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceRead").Enabled));
            }
        }

        [Fact]
        public void PasswordsAreSetCheckedChangedAndCleared()
        {
            using (StandIn repeater = new StandIn())
            {
                repeater.Connect();
                Assert.Equal("Read password set successfully.", SetPassword(0, "", "abc123"));

                // Once a read password is set, a read asks for it: a wrong one fails and the right
                // one reads.
                Menu("mitDeviceRead");
                Assert.Equal("Read password check failed.", WithPassword("wrong1"));
                Menu("mitDeviceRead");
                Assert.Equal("Parameters read successfully.", WithPassword("abc123"));

                Assert.Equal("The old password is incorrect.", SetPassword(0, "wrong1", "def456"));
                Assert.Equal("Read password set successfully.", SetPassword(0, "abc123", "def456"));
                // Setting the read password to empty clears it, so the Read that follows needs no
                // prompt.
                Assert.Equal("Read password set successfully.", SetPassword(0, "def456", ""));
                Assert.Equal("Parameters read successfully.", Read());

                Assert.Equal("Write password set successfully.", SetPassword(1, "", "w1"));
                // A write then asks for the write password, and a wrong one is refused.
                Menu("mitDeviceWrite");
                Assert.Equal("Write password check failed.", WithPassword("w2"));
            }
        }
    }
}
