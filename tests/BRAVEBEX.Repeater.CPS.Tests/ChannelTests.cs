/*
 * Drives zone 1's channel list the way a user would: tree clicks and menu items are sent to
 * FrmMain and UCZone through Ui. Each test then checks that the tree node, the channel's page and
 * the zone grid row agree, and for a rename also the saved file. The fields are looked up once per
 * test instance and shared by the helpers, so Add, Delete, GridMenu and the name readers all work
 * on the same tree, zone node and grid. Each test deletes only what it added, leaving zone 1 with
 * the channels it found.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using BRAVEBEX.Repeater.CPS.CUI;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// The channels of zone 1, through the tree's zone and channel menus and the zone grid's menu,
    /// as a user right-clicks them. Each test deletes the channels it added.
    /// </summary>
    [Collection("program")]
    public class ChannelTests
    {
        private readonly FrmMain main = Ui.Main;
        private readonly TreeView tree;
        private readonly TreeNode zone;
        private readonly UCZone zonePage;
        private readonly DataGridView grid;

        public ChannelTests()
        {
            tree = Ui.Get<TreeView>(main, "tvwParaList");
            // The node is found by key anywhere in the tree; if zone 1 were absent, the [0] index
            // would throw in the constructor before the test runs.
            zone = Ui.Call(() => tree.Nodes.Find("nodZone1", true)[0]);
            zonePage = Ui.Get<UCZone>(main, "ucZone1");
            grid = Ui.Get<DataGridView>(zonePage, "dgvChannels");
        }

        private ToolStripMenuItem Item(object owner, string name)
        {
            return Ui.Get<ToolStripMenuItem>(owner, name);
        }

        /// <summary>A right-click on the node, as the tree gets it, then a click on the menu item.</summary>
        private void RightClick(TreeNode node, string item)
        {
            Ui.Do(() =>
            {
                // The tree's handler is called directly with a right-button event instead of a
                // real mouse click. The node is also selected, as a real right-click would leave
                // it, before the item is clicked.
                Ui.Invoke(main, "tvwParaList_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, 0, 0));
                tree.SelectedNode = node;
            });
            Ui.Click(Item(main, item));
        }

        private TreeNode Add(string item = "mitChannelAddDMR")
        {
            int before = Ui.Call(() => zone.Nodes.Count);
            RightClick(zone, item);
            // Exactly one new node must appear, and the new channel is taken to be the last one: a
            // zone of 3 channels must hold 4 afterwards, and the 4th is returned.
            Assert.Equal(before + 1, Ui.Call(() => zone.Nodes.Count));
            return Ui.Call(() => zone.LastNode);
        }

        private void Delete(TreeNode node)
        {
            RightClick(node, "mitChannelDelete");
            // Confirms the delete prompt with OK; a Cancel leaves the channel in place, as the
            // delete test shows.
            Ui.Message(DialogResult.OK);
        }

        private string[] GridNames()
        {
            // Column 1 holds the channel name; a row with no value there would throw here.
            return Ui.Call(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()).ToArray());
        }

        private string[] TreeNames()
        {
            return Ui.Call(() => zone.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
        }

        /// <summary>A right-click on the grid row, then a click on the grid menu's item.</summary>
        private void GridMenu(int row, string item)
        {
            // The grid handler gets a right-button click on column 1 of the row, at offset 5,5 in
            // the cell.
            Ui.Do(() => Ui.Invoke(zonePage, "dgvChannels_CellMouseClick", grid,
                new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0))));
            // The grid's channel menu is closed before its item is clicked directly, so no menu is
            // left open.
            Ui.Do(() => Ui.Get<ContextMenuStrip>(zonePage, "cnuChannel").Close());
            Ui.Click(Item(zonePage, item));
        }

        [Fact]
        public void EachOfferedTypeAddsAChannelWithItsOwnPageAndThe17thIsRefused()
        {
            ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(main, "cnuZone");
            Ui.Do(() => { tree.SelectedNode = zone; menu.Show(tree, new Point(10, 10)); });
            // Available is false for items the menu hides, so only the add types offered for this
            // zone are collected, in menu order.
            string[] offered = Ui.Call(() => Item(main, "mitChannelAdd").DropDownItems.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Name).ToArray());
            Ui.Do(menu.Close);
            Assert.Equal(new[] { "mitChannelAddDMR", "mitChannelAddAnalog", "mitChannelAddDMRAna", "mitChannelAddDMRPDT" }, offered);

            var pages = new Dictionary<string, Type> { { "mitChannelAddDMR", typeof(UCChannelDMR) },
                { "mitChannelAddAnalog", typeof(UCChannelAnalog) }, { "mitChannelAddDMRAna", typeof(UCChannelDMRAna) },
                { "mitChannelAddDMRPDT", typeof(UCChannelDMRPDT) } };
            var added = new List<TreeNode>();
            foreach (var page in pages)
            {
                TreeNode node = Add(page.Key);
                added.Add(node);
                // Ui.Page opens the node's page, which must be the control class that goes with
                // the add item.
                Assert.IsType(page.Value, Ui.Page(node));
                Assert.Equal(Ui.Call(() => node.Text), GridNames().Last());
            }

            // Fills the zone up to 16 channels whatever it held at the start: a zone with 1
            // channel holds 5 after the four typed adds, and this loop adds 11 more.
            while (Ui.Call(() => zone.Nodes.Count) < 16)
            {
                added.Add(Add());
            }
            RightClick(zone, "mitChannelAddDMR");
            // The 17th add is refused with this message, and neither the tree nor the grid gains a
            // row.
            Assert.Equal(PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), Ui.Message());
            Assert.Equal(16, Ui.Call(() => zone.Nodes.Count));
            Assert.Equal(16, Ui.Call(() => grid.Rows.Count));

            // Only the channels this test added are deleted, so the zone's first channels stay.
            added.ForEach(Delete);
        }

        [Fact]
        public void DeletingAChannelAsksFirstThenRemovesItsNodePageAndRow()
        {
            TreeNode node = Add();
            // The page is fetched before the delete so its disposal can be checked afterwards.
            UserControl page = (UserControl)Ui.Page(node);

            RightClick(node, "mitChannelDelete");
            Assert.Equal(PublicVar.RM.GetString("FrmMain_DeleteChannel"), Ui.Message(DialogResult.Cancel));
            Assert.Same(zone, Ui.Call(() => node.Parent));

            Delete(node);
            Assert.True(Ui.Call(() => page.IsDisposed));
            Assert.DoesNotContain(Ui.Call(() => node.Text), GridNames());
            // The zone node still brings up the same zone page after one of its channels is gone.
            Assert.Same(zonePage, Ui.Page(zone));
        }

        [Fact]
        public void RenamingAChannelInTheTreeRetitlesItsPage()
        {
            TreeNode node = Add("mitChannelAddAnalog");
            // Opens the page first, so there is a page whose title the rename must change.
            Ui.Page(node);
            RightClick(node, "mitChannelRename");
            Ui.Do(() =>
            {
                // The label edit box is the visible TextBox inside the tree; EndEdit(false)
                // commits the new text rather than cancelling it.
                tree.Controls.OfType<TextBox>().First(t => t.Visible).Text = "Uplink";
                node.EndEdit(false);
            });

            Assert.Equal("Uplink", Ui.Call(() => node.Text));
            Assert.Equal("Uplink", Ui.Call(() => Ui.Get<Label>(Ui.Page(node), "lblTitle").Text));
            Assert.Equal("Uplink", Ui.Call(() => Ui.Get<TextBox>(Ui.Page(node), "txtChanName").Text));
            Assert.Equal("Uplink", GridNames().Last());
            string saved = ParaFileTests.Temp();
            ParaFileTests.SaveAs(saved);
            XmlDocument xml = new XmlDocument();
            xml.Load(saved);
            // The temporary file is deleted before the assertion, so it is not left behind if the
            // check fails.
            File.Delete(saved);
            Assert.Equal("Uplink", xml.SelectNodes("/DevicePara/Channels/Channel").Cast<XmlElement>().Last().GetAttribute("Name"));
            Delete(node);
        }

        [Fact]
        public void SetAsDefaultUnderlinesOnlyThatChannel()
        {
            TreeNode first = Ui.Call(() => zone.FirstNode);
            TreeNode node = Add();
            // A node with no NodeFont of its own counts as not underlined.
            Func<TreeNode, bool> underlined = n => Ui.Call(() => n.NodeFont != null && n.NodeFont.Underline);

            RightClick(node, "mitChannelSetDefault");
            Assert.True(underlined(node));
            Assert.False(underlined(first));

            // Row 0 of the grid is the zone's first channel, so the grid menu moves the default
            // back to it.
            GridMenu(0, "mitChannelSetDefault");
            Assert.True(underlined(first));
            Assert.False(underlined(node));
            Delete(node);
        }

        [Fact]
        public void MovingAChannelUpAndDownInTheZoneGridMovesItInTheTree()
        {
            Add();
            Add();
            string[] order = GridNames();
            Assert.Equal(order, TreeNames());

            GridMenu(order.Length - 1, "mitChannelUp");
            // Moving the last row up swaps the last two names: [A, B, C] becomes [A, C, B].
            string[] up = order.Take(order.Length - 2).Concat(new[] { order[order.Length - 1], order[order.Length - 2] }).ToArray();
            Assert.Equal(up, GridNames());
            Assert.Equal(up, TreeNames());

            // Moving the now second-to-last row down puts the order back: [A, C, B] returns to [A,
            // B, C].
            GridMenu(order.Length - 2, "mitChannelDown");
            Assert.Equal(order, GridNames());
            Assert.Equal(order, TreeNames());

            // Moving puts a copy of the node in the tree, so the added channels are found again.
            Delete(Ui.Call(() => zone.LastNode));
            Delete(Ui.Call(() => zone.LastNode));
        }

        [Fact]
        public void DoubleClickingAZoneGridRowOpensThatChannel()
        {
            TreeNode node = Add("mitChannelAddDMRAna");
            // Shows the zone page so its grid is the one on screen before the double-click on its
            // last row.
            Ui.Page(zone);
            Ui.Do(() => Ui.Invoke(zonePage, "dgvChannels_CellMouseDoubleClick", grid,
                new DataGridViewCellMouseEventArgs(1, grid.Rows.Count - 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));

            Assert.Same(node, Ui.Call(() => tree.SelectedNode));
            // The opened channel's page is the first control in the split container's right panel.
            Assert.IsType<UCChannelDMRAna>(Ui.Call(() => Ui.Get<SplitContainer>(main, "splitContainer1").Panel2.Controls[0]));
            Delete(node);
        }

        [Fact]
        public void AnEditOnAChannelPageShowsInTheZoneGridWhenThePageIsLeft()
        {
            TreeNode node = Add();
            Control page = Ui.Page(node);
            TextBox rx = Ui.Get<TextBox>(page, "txtRxFreq");
            Ui.Do(() =>
            {
                rx.Text = "433.125";
                // The box's Leave runs before the page's Leave, in the order focus leaving the box
                // and then the page would raise them. The grid row is checked only after both have
                // run.
                Ui.Invoke(page, "txtRxFreq_Leave", rx, EventArgs.Empty);
                Ui.Invoke(page, "UCChannelDMR_Leave", page, EventArgs.Empty);
            });

            // Column 1 of the last row holds the channel name and column 3 the receive frequency
            // typed on the page.
            Assert.Equal(new[] { Ui.Call(() => node.Text), "433.125" }, Ui.Call(() => new[] { grid.Rows[grid.Rows.Count - 1].Cells[1].Value.ToString(), grid.Rows[grid.Rows.Count - 1].Cells[3].Value.ToString() }));
            Delete(node);
        }

        [Fact]
        public void AFrequencyOutOfRangeWarnsOnEachChannelPageWhenLeft()
        {
            // The zone's first channel stands for the DMR page, so each of the four channel page
            // types is checked once.
            var nodes = new List<TreeNode> { Ui.Call(() => zone.FirstNode), Add("mitChannelAddAnalog"), Add("mitChannelAddDMRAna"), Add("mitChannelAddDMRPDT") };
            foreach (TreeNode node in nodes)
            {
                Control page = Ui.Page(node);
                TextBox tx = Ui.Get<TextBox>(page, "txtTxFreq");
                string good = Ui.Call(() => tx.Text);
                Ui.Do(() => tx.Text = "99");
                // Posted with BeginInvoke so the UI thread is free to show the modal warning while
                // Ui.Message waits for it here.
                main.BeginInvoke((Action)(() => Ui.Invoke(page, "txtTxFreq_Leave", tx, EventArgs.Empty)));
                Assert.Equal(PublicVar.RM.GetString("UCChnnael_TxFreqRange"), Ui.Message());
                Ui.Do(() => tx.Text = good);
            }
            // The first channel was there before the test and is kept.
            nodes.Skip(1).ToList().ForEach(Delete);
        }
    }
}
