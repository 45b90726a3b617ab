/*
 * Tests the update, log and engineering parameter windows against the StandIn repeater process.
 * Each test gets its own temp folder, which is deleted with its contents, and makes the files it
 * picks in the temp folder itself, listed in files and deleted separately. PickFile and PickFolder
 * drive Mono's file and folder dialogs; Close ends a modal window and waits for the menu click
 * that opened it. Each test connects first, opens its window from the menu or the About box,
 * answers the message boxes it expects, and closes the window in a finally block so the next test
 * finds the main window free.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// Device > update, Device > log and the engineering parameters behind Help > About, run
    /// against the stand-in.
    /// </summary>
    [Collection("program")]
    public class UpdateLogEngineeringTests : IDisposable
    {
        /// <summary>
        /// A name unique to this test instance, built from the prefix and a GUID.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cps-i5-" + Guid.NewGuid().ToString("N"));

        public UpdateLogEngineeringTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Recursive delete clears the folder and any log written into it.
            Directory.Delete(dir, true);
            files.ForEach(File.Delete);
        }

        /// <summary>
        /// Files to pick are made in the temp folder itself, which outlives the test, since the
        /// file dialog remembers the folder of the last pick for every Mono program.
        /// </summary>
        private readonly List<string> files = new List<string>();

        private string NewFile(string name, int size)
        {
            // The folder's name is used as a prefix, so the name is unique to this test while the
            // file sits in the temp folder itself.
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(dir) + "-" + name);
            files.Add(path);
            byte[] data = new byte[size];
            // Seeding Random with the size makes the content repeatable: two files of the same
            // size get the same bytes.
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Clicks select, types the file's folder into the open-file dialog's name box and clicks
        /// Open, which goes there (the remembered folder may be gone), then types the file's full
        /// path and clicks Open.
        /// </summary>
        private static void PickFile(Button select, FileDialog fileDialog, string path)
        {
            WaitHandle click = Ui.Click(select);
            Ui.FileDialog();
            // The name box and the Open button are private fields on FileDialog, read by
            // reflection.
            ComboBox name = FileDialogControl<ComboBox>(fileDialog, "fileNameComboBox");
            Button open = FileDialogControl<Button>(fileDialog, "openSaveButton");
            // All in one UI call: typing the folder and clicking Open moves the dialog there, and
            // the full path is typed into the same box after that.
            Ui.Do(() => { name.Text = Path.GetDirectoryName(path); open.PerformClick(); name.Text = path; });
            // Posted without waiting; Finished then waits for the select button's handler, which
            // returns after the dialog closes.
            Ui.Click(open);
            Ui.Finished(click);
        }

        private static T FileDialogControl<T>(FileDialog fileDialog, string name)
        {
            return (T)typeof(FileDialog).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(fileDialog);
        }

        /// <summary>
        /// Clicks select, walks the folder dialog's tree from My Computer down to path, selects it
        /// and clicks OK.
        /// </summary>
        private static void PickFolder(Button select, string path)
        {
            WaitHandle click = Ui.Click(select);
            Form dialog = Ui.FileDialog();
            Ui.Do(() =>
            {
                // The tree's first root node holds "My Computer"; its child tagged "/" is the file
                // system root, and each path segment is then matched by node text.
                TreeView tree = dialog.Controls.OfType<TreeView>().First();
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "My Computer");
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().First(n => "/".Equals(n.Tag));
                foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // Each node is expanded before its children are searched, as the lookup on the
                    // next line needs them present.
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().First(n => n.Text == part);
                }
                tree.SelectedNode = node;
            });
            // The OK button is looked up on the UI thread and clicked without waiting.
            Ui.Click(Ui.Call(() => dialog.Controls.OfType<Button>().First(b => b.Text == "OK")));
            Ui.Finished(click);
        }

        /// <summary>Closes a modal form and waits for the click that opened it to return.</summary>
        private static void Close(Form form, WaitHandle click)
        {
            // Closing the form ends its modal loop, which lets the menu click's handler return.
            Ui.Do(() => form.Close());
            Ui.Finished(click);
        }

        [Fact]
        public void UpdateZipsThePickedFilesSendsThemInBlocksAndShowsTheVerdict()
        {
            // Disposing StandIn at the end kills the repeater process even when an assertion
            // fails.
            using (StandIn repeater = new StandIn())
            {
                Assert.Equal("Connected to the repeater.", repeater.Connect());
                // Archives already beside the program are recorded, so only the one this update
                // writes is counted and deleted.
                string[] zipsBefore = Directory.GetFiles(Application.StartupPath, "*.zip");
                WaitHandle menu = Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceUpdate"));
                FrmProgramUpdate form = Ui.Form<FrmProgramUpdate>();
                try
                {
                    // Two files, 3000 and 100 bytes, are picked one after the other into the same
                    // list.
                    foreach (string file in new[] { NewFile("app.bin", 3000), NewFile("app.conf", 100) })
                    {
                        PickFile(Ui.Get<Button>(form, "btnSelectFile"), Ui.Get<OpenFileDialog>(form, "openFileDialog1"), file);
                    }
                    // Not awaited; Message waits for the verdict box and answers it.
                    Ui.Click(Ui.Get<Button>(form, "btnUpdate"));
                    Assert.Equal("The upgrade completed successfully.", Ui.Message());

                    // The archive is written beside the program.
                    string[] zips = Directory.GetFiles(Application.StartupPath, "*.zip").Except(zipsBefore).ToArray();
                    Assert.Single(zips);
                    File.Delete(zips[0]);

                    // Archive and sources together above 12 MB are refused before anything is sent.
                    Ui.Click(Ui.Get<Button>(form, "btnClear"));
                    // 7 MB is 7340032 random bytes, which hardly compress, so archive and source
                    // together come to about 14 MB, above the 12 MB the message names.
                    PickFile(Ui.Get<Button>(form, "btnSelectFile"), Ui.Get<OpenFileDialog>(form, "openFileDialog1"), NewFile("big.bin", 7 * 1024 * 1024));
                    Ui.Click(Ui.Get<Button>(form, "btnUpdate"));
                    Assert.Equal("The update files are too large (12 MB at most in total).", Ui.Message());
                }
                finally
                {
                    // The finally block closes the form and removes any new archive even after a
                    // failed check.
                    Close(form, menu);
                    foreach (string zip in Directory.GetFiles(Application.StartupPath, "*.zip").Except(zipsBefore))
                    {
                        File.Delete(zip);
                    }
                }
            }
        }

        [Fact]
        public void UnzippingAnArchiveCreatesTheFoldersOfItsEntries()
        {
            string zip = dir + ".zip";
            files.Add(zip);
            // The entry "fw/app.bin" has no separate folder entry, so UnZipFile must create fw
            // itself; disposing the stream finishes the archive.
            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(zip)))
            {
                zipStream.PutNextEntry(new ICSharpCode.SharpZipLib.Zip.ZipEntry("fw/app.bin"));
                zipStream.Write(new byte[] { 1, 2, 3 }, 0, 3);
            }
            ZipHelper.UnZipFile(zip, dir);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(dir, "fw", "app.bin")));
        }

        [Fact]
        public void AnUpdateBlockOutOfSequenceGetsTheRepeatersFailureVerdict()
        {
            using (StandIn repeater = new StandIn())
            {
                Assert.Equal("Connected to the repeater.", repeater.Connect());
                WaitHandle menu = Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceUpdate"));
                FrmProgramUpdate form = Ui.Form<FrmProgramUpdate>();
                try
                {
                    // The last block of two, with no first block before it, built and sent the
                    // way the form sends its blocks.
                    string zip = Path.Combine(dir, "update.zip");
                    Ui.Do(() =>
                    {
                        // packetFile is called through reflection on the UI thread, and the block
                        // it returns goes straight to the connected repeater, so no first block
                        // comes before it.
                        byte[] block = (byte[])Ui.Invoke(form, "packetFile", new byte[100], 1, 2, 100, zip, 7u);
                        RxTxProtal.Instance.sendIndicate(new List<NERouter> { PublicVar.RepeaterRouter }, block, true, 20000);
                    });
                    Assert.Equal("The upgrade failed.", Ui.Message());
                }
                finally
                {
                    Close(form, menu);
                }
            }
        }

        [Fact]
        public void LogFetchWritesTheRepeatersLogIntoThePickedFolderAndMovesTheProgressBar()
        {
            using (StandIn repeater = new StandIn())
            {
                Assert.Equal("Connected to the repeater.", repeater.Connect());
                // Enough served requests that the stand-in's log takes several blocks.
                using (System.Net.Sockets.UdpClient udp = new System.Net.Sockets.UdpClient())
                {
                    // Thirty two-byte datagrams sent straight to the repeater's port make its log
                    // longer.
                    for (int i = 0; i < 30; i++)
                    {
                        udp.Send(new byte[2], 2, "127.0.0.1", repeater.Port);
                    }
                }
                // Cleared so that no folder kept from an earlier test counts as picked.
                PublicVar.logSavePath = null;
                WaitHandle menu = Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, "mitDeviceLog"));
                FrmLogGet form = Ui.Form<FrmLogGet>();
                try
                {
                    // With no folder picked, nothing is sent: the log fetched below holds no
                    // earlier log request.
                    Ui.Click(Ui.Get<Button>(form, "btnGetLog"));

                    PickFolder(Ui.Get<Button>(form, "btnSelectDir"), dir);
                    Ui.Click(Ui.Get<Button>(form, "btnGetLog"));
                    Assert.Equal("The log was retrieved successfully.", Ui.Message());

                    string log = File.ReadAllText(Path.Combine(dir, "standin.log"));
                    // More than 2048 characters means the log needs at least three 1024-sized
                    // blocks.
                    Assert.True(log.Length > 2048);
                    Assert.Contains(" 0x044C connect, challenge ", log);
                    Assert.DoesNotContain(" 0x0454 ", log);
                    ProgressBar bar = Ui.Get<ProgressBar>(form, "progressBar1");
                    // The bar's Maximum and Value must both be the block count, rounded up: a
                    // 2500-character log gives (2500 + 1023) / 1024 = 3.
                    Assert.Equal(new[] { (log.Length + 1023) / 1024, (log.Length + 1023) / 1024 }, Ui.Call(() => new[] { bar.Maximum, bar.Value }));
                }
                finally
                {
                    Close(form, menu);
                }
            }
        }

        /// <summary>
        /// Help > About, types the key sequence the About box watches for, then enters password in
        /// the engineering password dialog and clicks OK; returns the menu click.
        /// </summary>
        private static WaitHandle OpenEngineering(string password)
        {
            WaitHandle menu = Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, "mitHelpAbout"));
            FrmAbout about = Ui.Form<FrmAbout>();
            // The key sequence comes from the About box's own private byte field and is sent one
            // byte at a time, each cast to a char.
            foreach (byte key in Ui.Call(() => Ui.Get<byte[]>(about, "companyName")))
            {
                Ui.Do(() => Ui.Invoke(about, "OnKeyPress", new KeyPressEventArgs((char)key)));
            }
            FrmPremiumPasswdInput input = Ui.Form<FrmPremiumPasswdInput>();
            Type(input, "txtPassword", password);
            // Not awaited; the menu handle is returned so the caller can close the engineering
            // window and wait for it.
            Ui.Click(Ui.Get<Button>(input, "btnOK"));
            return menu;
        }

        private static void Type(Form form, string box, string text)
        {
            // Unlike the ParaFileTests version, this only sets Text; no Leave handler is run.
            Ui.Do(() => Ui.Get<TextBox>(form, box).Text = text);
        }

        private static string Text(Form form, string box)
        {
            return Ui.Call(() => Ui.Get<TextBox>(form, box).Text);
        }

        [Fact]
        public void EngineeringParametersReadFromTheRepeaterAndWriteBackAfterTheFieldChecks()
        {
            using (StandIn repeater = new StandIn())
            {
                Assert.Equal("Connected to the repeater.", repeater.Connect());
                // An empty password is typed; the read below shows it opened the window.
                WaitHandle menu = OpenEngineering("");
                FrmPremiumPara para = Ui.Form<FrmPremiumPara>();
                try
                {
                    Ui.Click(Ui.Get<Button>(para, "btnRead"));
                    Assert.Equal("Parameters read successfully.", Ui.Message());
                    // These values come from the repeater process through the read.
                    Assert.Equal(new[] { "3000", "300", "0100", "400" }, new[] { Text(para, "txtSyncPeakMax"), Text(para, "txtTailToneLen"), Text(para, "txtVocode1"), Text(para, "txtDigitSqlInLevel") });

                    Type(para, "txtSyncPeakMax", "2500");
                    Type(para, "txtTailToneLen", "90");
                    Ui.Click(Ui.Get<Button>(para, "btnWrite"));
                    // A tail length of 90 is refused with this message before any write, and 120
                    // is then accepted.
                    Assert.Equal("尾音发送时长必须是60毫秒的整数倍，请重新输入！", Ui.Message());

                    Type(para, "txtTailToneLen", "120");
                    Ui.Click(Ui.Get<Button>(para, "btnWrite"));
                    Assert.Equal("Parameters written successfully.", Ui.Message());

                    // The box is cleared before the read, so 2500 can only come back from the
                    // repeater.
                    Type(para, "txtSyncPeakMax", "");
                    Ui.Click(Ui.Get<Button>(para, "btnRead"));
                    Assert.Equal("Parameters read successfully.", Ui.Message());
                    Assert.Equal(new[] { "2500", "120" }, new[] { Text(para, "txtSyncPeakMax"), Text(para, "txtTailToneLen") });
                }
                finally
                {
                    Close(para, menu);
                }
            }
        }

        [Fact]
        public void OnlyTheEngineeringPasswordSetInTheWindowOpensItAfterwards()
        {
            // The stored value is kept so the finally block can put the configuration back as it
            // was.
            string stored = AppConfigTool.getValue(FrmPremiumPasswdSet.PremiumPasswdKey);
            using (StandIn repeater = new StandIn())
            {
                try
                {
                    Assert.Equal("Connected to the repeater.", repeater.Connect());
                    // An empty stored value lets the empty password open the window.
                    AppConfigTool.SetValue(FrmPremiumPasswdSet.PremiumPasswdKey, "");
                    WaitHandle menu = OpenEngineering("");
                    FrmPremiumPara para = Ui.Form<FrmPremiumPara>();
                    WaitHandle setClick = Ui.Click(Ui.Get<Button>(para, "btnSetPassword"));
                    FrmPremiumPasswdSet set = Ui.Form<FrmPremiumPasswdSet>();
                    Type(set, "txtPassword", "Eng42");
                    Type(set, "txtPassword2", "Eng42");
                    Ui.Click(Ui.Get<Button>(set, "btnOK"));
                    Ui.Finished(setClick);
                    Close(para, menu);

                    // After the new password is set, the empty password fails and the input dialog
                    // stays open for another try.
                    menu = OpenEngineering("");
                    Assert.Equal("Read password check failed.", Ui.Message());
                    FrmPremiumPasswdInput input = Ui.Form<FrmPremiumPasswdInput>();
                    Type(input, "txtPassword", "Eng43");
                    Ui.Click(Ui.Get<Button>(input, "btnOK"));
                    Assert.Equal("Read password check failed.", Ui.Message());
                    // Only the password set in the window opens the engineering form, which is
                    // then closed.
                    Type(input, "txtPassword", "Eng42");
                    Ui.Click(Ui.Get<Button>(input, "btnOK"));
                    Close(Ui.Form<FrmPremiumPara>(), menu);
                }
                finally
                {
                    System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                    // The key is removed and added back only when it had a value, so a key that
                    // was absent before stays absent.
                    config.AppSettings.Settings.Remove(FrmPremiumPasswdSet.PremiumPasswdKey);
                    if (stored != null)
                    {
                        config.AppSettings.Settings.Add(FrmPremiumPasswdSet.PremiumPasswdKey, stored);
                    }
                    config.Save();
                }
            }
        }
    }
}
