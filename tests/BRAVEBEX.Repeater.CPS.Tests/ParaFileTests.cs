/*
 * These tests drive the running program's File > Save As and File > Open through its own menus and
 * file dialog, calling into the UI thread through the shared Ui helpers. xUnit makes a new
 * instance for each test, so the constructor saves what the program shows to a fresh temp file
 * before every test. Dispose opens that file again, brings the device information page to the
 * front and deletes every file the test made. Each test changes pages, saves, changes them again,
 * opens the saved file and checks that the saved values are shown. Controls are found by their
 * private field names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using BRAVEBEX.Repeater.CPS.CUI;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// File > Save As and File > Open on real .cxf files. Each test first saves what the program
    /// shows and opens it again at the end, so the pages are as the test found them, and brings the
    /// device information page to the front as at start.
    /// </summary>
    [Collection("program")]
    public class ParaFileTests : IDisposable
    {
        /// <summary>
        /// The one program window, started on first use by Ui.Main and shared by every test in the
        /// collection.
        /// </summary>
        private readonly FrmMain main = Ui.Main;
        /// <summary>
        /// Snapshot of the pages as the test found them; it is written before the test runs and
        /// deleted last.
        /// </summary>
        private readonly string before = Temp();
        /// <summary>
        /// Every path NewFile hands out, so Dispose can delete them even when a test fails midway.
        /// </summary>
        private readonly List<string> files = new List<string>();

        public ParaFileTests()
        {
            SaveAs(before);
        }

        public void Dispose()
        {
            // Open returns at once, so Finished must wait for its handler before the snapshot file
            // is deleted below.
            Ui.Finished(Open(before));
            Ui.Page("nodDeviceInfo");
            // The snapshot is appended last, after every file the test made.
            foreach (string file in files.Concat(new[] { before }))
            {
                File.Delete(file);
            }
        }

        internal static string Temp()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call names a new file
            // directly in the temp folder.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".cxf");
        }

        private string NewFile()
        {
            string file = Temp();
            files.Add(file);
            return file;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Walks the control tree depth first, yielding each control before its own children,
            // so controls nested in panels are found too.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>Types a full path into Mono's file dialog and presses Save or Open.</summary>
        private static void Choose(string path)
        {
            // Waits up to 15 seconds for the visible dialog form; the click that opened it has not
            // returned yet.
            Form dialog = Ui.FileDialog();
            Ui.Do(() =>
            {
                // The name box has no usable name of its own, so it is taken as the combo box on
                // the same row (same Top) as the "File name:" label.
                Label label = All(dialog).OfType<Label>().First(l => l.Text == "File name:");
                All(dialog).OfType<ComboBox>().First(c => c.Top == label.Top).Text = path;
                // The Visible test skips a Save or Open button that the dialog keeps hidden, so
                // only the one on show is clicked.
                All(dialog).OfType<Button>().First(b => b.Visible && (b.Text == "Save" || b.Text == "Open")).PerformClick();
            });
        }

        internal static void SaveAs(string path)
        {
            // The click is not awaited because Save As shows a modal dialog; Choose fills that
            // dialog, then Finished waits for the handler.
            WaitHandle click = Ui.Click(Ui.Get<ToolStripMenuItem>(Ui.Main, "mitSaveAs"));
            Choose(path);
            Ui.Finished(click);
            Assert.True(File.Exists(path));
        }

        /// <summary>File > Open; the handle is set once the file is shown or refused.</summary>
        private WaitHandle Open(string path)
        {
            // Returns the handle unawaited, so a caller can first answer a message box that Open
            // shows, as the refusal case does.
            WaitHandle click = Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitFileOpen"));
            Choose(path);
            return click;
        }

        /// <summary>Types into a box and tabs out of it.</summary>
        private static void Type(Control page, string box, string text)
        {
            Ui.Do(() =>
            {
                Ui.Get<TextBox>(page, box).Text = text;
                // Setting Text alone does not run the page's Leave handler, so it is invoked by
                // name, as tabbing out would.
                Ui.Invoke(page, box + "_Leave", page, EventArgs.Empty);
            });
        }

        private static string Text(Control page, string box)
        {
            return Ui.Call(() => Ui.Get<Control>(page, box).Text);
        }

        /// <summary>Types into a grid cell and commits the edit.</summary>
        private static void Cell(Control page, string grid, int row, int col, string text)
        {
            Ui.Do(() =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(page, grid);
                // BeginEdit needs a current cell, and EditingControl exists only while the edit is
                // open; EndEdit then commits the text to the cell's value.
                dgv.CurrentCell = dgv[col, row];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = text;
                dgv.EndEdit();
            });
        }

        private static string Cell(Control page, string grid, int row, int col)
        {
            // Convert.ToString turns a null cell value into "", so a cleared cell compares equal
            // to "".
            return Ui.Call(() => Convert.ToString(Ui.Get<DataGridView>(page, grid)[col, row].Value));
        }

        [Fact]
        public void SaveAsThenOpenShowsEveryPageAgainAndAFileOfAnotherKindIsRefused()
        {
            UCBasePara basePara = (UCBasePara)Ui.Page("nodBasePara");
            UCNet net = (UCNet)Ui.Page("nodNet");
            UCFrontPanel panel = (UCFrontPanel)Ui.Page("nodFrontPanel");
            Type(basePara, "txtID", "1234567");
            Type(net, "txtIP", "10.1.2.3");
            Type(panel, "txtPubLoginName", "alice");
            Type(panel, "txtPubLoginPass", "s3cret");
            TreeView tree = Ui.Get<TreeView>(main, "tvwParaList");
            // Zone 1 is selected before the add click, and its channel names are recorded so the
            // new channel can be told apart.
            TreeNode zone = Ui.Call(() => tree.SelectedNode = tree.Nodes.Find("nodZone1", true)[0]);
            string[] channels = Ui.Call(() => zone.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            Ui.Finished(Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitChannelAddDMR")));
            // The added channel is taken to be the zone's last node; it is selected so the
            // set-default click marks it.
            string added = Ui.Call(() => (tree.SelectedNode = zone.LastNode).Text);
            Ui.Finished(Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitChannelSetDefault")));

            // Saved where the decimal separator is a comma, opened where it is a point. A click
            // runs in the culture of the thread that makes it.
            DataGridView zoneGrid = Ui.Get<DataGridView>(Ui.Page("nodZone1"), "dgvChannels");
            // Columns 3 and 4 of every row, read through a lambda so the same read runs again
            // after Open.
            Func<object[]> shownFrequencies = () => Ui.Call(() => zoneGrid.Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[3].Value, r.Cells[4].Value }).ToArray());
            object[] frequencies = shownFrequencies();
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            string saved = NewFile();
            // The culture is changed only on the test thread around SaveAs and restored before
            // Open, so saving and opening run under different decimal separators.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            SaveAs(saved);
            Thread.CurrentThread.CurrentCulture = culture;
            XmlDocument xml = new XmlDocument();
            xml.Load(saved);
            // The password as typed must not appear in the saved file, even though it is shown
            // again after Open.
            Assert.NotEqual("s3cret", xml.SelectSingleNode("/DevicePara/PanelPara/PocPassword").InnerText);
            // Device information only comes from a repeater; the file stands in for one saved after a read.
            xml.SelectSingleNode("/DevicePara/Version/HwVersion").InnerText = "V2.5";
            // PDT and PDT/analog channels are not offered by the menu; they come in from a file.
            XmlNodeList modes = xml.SelectNodes("/DevicePara/Channels/Channel/ChannelMode");
            // The first channel is set to mode 6 and the last to mode 4; after Open these come
            // back as the PDT/analog and the PDT page.
            modes[0].InnerText = "6";
            modes[modes.Count - 1].InnerText = "4";
            // The edited XML must be written back before Open reads it.
            xml.Save(saved);

            // New values and a different default channel, so that every check after Open can only
            // pass if the file's values replaced them.
            Type(basePara, "txtID", "7654321");
            Type(net, "txtIP", "10.9.9.9");
            Type(panel, "txtPubLoginPass", "other");
            Ui.Do(() => tree.SelectedNode = zone.FirstNode);
            Ui.Finished(Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitChannelSetDefault")));

            Ui.Finished(Open(saved));
            Assert.Equal("V2.5", Text((UCDeviceInfo)Ui.Page("nodDeviceInfo"), "txtHwVersion"));
            Assert.Equal("1234567", Text(basePara, "txtID"));
            Assert.Equal("10.1.2.3", Text(net, "txtIP"));
            Assert.Equal(new[] { "alice", "s3cret" }, new[] { Text(panel, "txtPubLoginName"), Text(panel, "txtPubLoginPass") });
            // A default channel is shown with an underlined NodeFont; the expected list is the old
            // channels plus the added one marked as default.
            Assert.Equal(channels.Concat(new[] { added + " (default)" }), Ui.Call(() => zone.Nodes.Cast<TreeNode>()
                .Select(n => n.Text + (n.NodeFont != null && n.NodeFont.Underline ? " (default)" : "")).ToArray()));
            Assert.IsType<UCChannelPDTAna>(Ui.Page(Ui.Call(() => zone.FirstNode.Name)));
            Assert.IsType<UCChannelPDT>(Ui.Page(Ui.Call(() => zone.LastNode.Name)));
            // The frequencies must match the ones shown before the comma-culture save.
            Assert.Equal(frequencies, shownFrequencies());

            string other = NewFile();
            File.WriteAllText(other, "not a parameter file");
            WaitHandle click = Open(other);
            // The error box blocks Open's handler, so it must be answered before Finished can see
            // the handler return.
            Assert.StartsWith("Failed to read the configuration file: ", Ui.Message());
            Ui.Finished(click);
        }

        [Fact]
        public void GridEntriesAreSavedAndShownAgainAndTheFrontPanelOffersTheContacts()
        {
            UCContact contacts = (UCContact)Ui.Page("nodContact");
            UCWhiteList whiteList = (UCWhiteList)Ui.Page("nodWhiteList");
            UCNeighbour neighbours = (UCNeighbour)Ui.Page("nodNeighbour");
            UCLimitGroup limitGroup = (UCLimitGroup)Ui.Page("nodLimitGrp");
            // Each tuple gives the page, the grid's field name, the row, the column and the text
            // typed.
            var entries = new[] {
                Tuple.Create<Control, string, int, int, string>(contacts, "dgvContact", 1, 1, "Alice"),
                Tuple.Create<Control, string, int, int, string>(contacts, "dgvContact", 1, 2, "100"),
                Tuple.Create<Control, string, int, int, string>(contacts, "dgvContact", 1, 3, "Private Call"),
                Tuple.Create<Control, string, int, int, string>(whiteList, "dgvAddr", 0, 1, "10"),
                Tuple.Create<Control, string, int, int, string>(whiteList, "dgvAddr", 0, 2, "20"),
                Tuple.Create<Control, string, int, int, string>(neighbours, "dgvIp", 0, 1, "192.168.1.7"),
                Tuple.Create<Control, string, int, int, string>(limitGroup, "dgvLimitGrp", 0, 1, "500") };
            foreach (var e in entries)
            {
                Cell(e.Item1, e.Item2, e.Item3, e.Item4, e.Item5);
            }
            UCFrontPanel panel = (UCFrontPanel)Ui.Page("nodFrontPanel");
            ComboBox txContact = Ui.Get<ComboBox>(panel, "cmbCallTxContact");
            // The front panel's contact list must already hold the name typed at index 1, before
            // anything is saved.
            Assert.Equal("Alice", Ui.Call(() => txContact.Items[1]));
            Ui.Do(() => txContact.SelectedIndex = 1);

            string saved = NewFile();
            SaveAs(saved);
            foreach (var e in entries)
            {
                // Every edited cell is cleared with "", so Open must fill them again.
                Cell(e.Item1, e.Item2, e.Item3, e.Item4, "");
            }
            // Index 0 is chosen so that Open has to restore the earlier choice.
            Ui.Do(() => txContact.SelectedIndex = 0);

            Ui.Finished(Open(saved));
            Assert.Equal(entries.Select(e => e.Item5), entries.Select(e => Cell(e.Item1, e.Item2, e.Item3, e.Item4)));
            Assert.Equal("Alice", Ui.Call(() => txContact.SelectedItem));
        }
    }
}
