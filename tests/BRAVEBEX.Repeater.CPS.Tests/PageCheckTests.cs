/*
 * Types bad values into fields and grid cells of the parameter pages and fires the Leave or
 * end-edit handlers those pages use. The warning box's text is then compared with the resource
 * text. The handlers are posted to the UI thread while the test thread waits for the warning,
 * because the warning is modal. The last test starts File > Save while a bad value is still being
 * edited, and checks that the warning appears and no other window follows.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// The checks the pages make on what is typed: a bad value warns when its field is left, and a
    /// save started while one stands is held back. Each test puts back the values it changed.
    /// </summary>
    [Collection("program")]
    public class PageCheckTests
    {
        private readonly FrmMain main = Ui.Main;
        private readonly TreeView tree;

        public PageCheckTests()
        {
            tree = Ui.Get<TreeView>(main, "tvwParaList");
        }

        /// <summary>Types text into the page's box and leaves it, as Tab does; returns the warning, if any.</summary>
        private string Leave(Control page, string field, string text)
        {
            TextBox box = Ui.Get<TextBox>(page, field);
            Ui.Do(() => box.Text = text);
            // Posted with BeginInvoke so the UI thread can show the modal warning while Ui.Message
            // waits for it here.
            main.BeginInvoke((Action)(() => Ui.Invoke(page, field + "_Leave", box, EventArgs.Empty)));
            return Ui.Message();
        }

        /// <summary>Types text into a grid cell and ends the edit, as Enter does; returns the warning.</summary>
        private string EndEdit(Control page, string gridName, int row, int column, object value)
        {
            DataGridView grid = Ui.Get<DataGridView>(page, gridName);
            Ui.Do(() =>
            {
                // The page's begin-edit handler runs first, as when a cell edit starts, before the
                // value is set and the end-edit handler is posted.
                Ui.Invoke(page, gridName + "_CellBeginEdit", grid, new DataGridViewCellCancelEventArgs(column, row));
                grid.Rows[row].Cells[column].Value = value;
            });
            main.BeginInvoke((Action)(() => Ui.Invoke(page, gridName + "_CellEndEdit", grid, new DataGridViewCellEventArgs(column, row))));
            // A null value clears the cell and is expected to raise no warning, so nothing is
            // waited for.
            return value == null ? null : Ui.Message();
        }

        private static string Text(string key)
        {
            return PublicVar.RM.GetString(key);
        }

        [Fact]
        public void ABadValueInAFieldWarnsWhenTheFieldIsLeft()
        {
            var cases = new[] {
                new { Node = "nodBasePara", Field = "txtID", Bad = "12a", Warning = "UCBasePara_NoIsNumber" },
                new { Node = "nodBasePara", Field = "txtHangtime", Bad = "2.99", Warning = "UCBasePara_HangtimeRegular" },
                new { Node = "nodNet", Field = "txtIP", Bad = "300.1.1.1", Warning = "UCNet_RepeaterIP" },
                new { Node = "nodNet", Field = "txtPort", Bad = "80", Warning = "UCNet_RepeaterPortRange" },
                new { Node = "nodFrontPanel", Field = "txtMapID", Bad = "0", Warning = "UCFrontPanel_MSNoRange" },
            };
            foreach (var c in cases)
            {
                Control page = Ui.Page(c.Node);
                // The good text is kept and put back afterwards without firing Leave, so later
                // tests find the page as it was.
                string good = Ui.Call(() => Ui.Get<TextBox>(page, c.Field).Text);
                Assert.Equal(Text(c.Warning), Leave(page, c.Field, c.Bad));
                Ui.Do(() => Ui.Get<TextBox>(page, c.Field).Text = good);
            }
        }

        [Fact]
        public void ABadValueInAGridCellWarnsWhenTheGridIsLeft()
        {
            var cases = new[] {
                new { Node = "nodNeighbour", Grid = "dgvIp", Row = 0, Column = 1, Bad = "10.0.0.256", Warning = "UCNet_RepeaterIP" },
                new { Node = "nodWhiteList", Grid = "dgvAddr", Row = 0, Column = 1, Bad = "abc", Warning = "UCWhiteList_MSNoIsNumber" },
                new { Node = "nodContact", Grid = "dgvContact", Row = 1, Column = 2, Bad = "16777216", Warning = "UCContact_MSNoRange" },
                new { Node = "nodLimitGrp", Grid = "dgvLimitGrp", Row = 0, Column = 1, Bad = "0", Warning = "UCLimitGroup_GrpNoRange" },
            };
            foreach (var c in cases)
            {
                Control page = Ui.Page(c.Node);
                Assert.Equal(Text(c.Warning), EndEdit(page, c.Grid, c.Row, c.Column, c.Bad));
                // Ending an edit with null leaves no bad value in the cell.
                EndEdit(page, c.Grid, c.Row, c.Column, null);
            }
        }

        [Fact]
        public void ASaveStartedWhileABadValueStandsIsHeldBack()
        {
            Control net = Ui.Page("nodNet");
            TextBox ip = Ui.Get<TextBox>(net, "txtIP");
            string good = Ui.Call(() => ip.Text);
            Ui.Do(() => { ip.Focus(); ip.Text = "10.0.0.256"; });
            // Waits up to 5000 ms for the box to hold focus, so the save starts while the bad
            // value is still being edited.
            Ui.WaitFor(() => Ui.Call(() => ip.Focused ? ip : null), 5000, "the focus in the box");
            Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitFileSave"));
            Assert.Equal(Text("UCNet_RepeaterIP"), Ui.Message());
            NothingOpens();
            Ui.Do(() => { ip.Text = good; tree.Focus(); });

            Control neighbours = Ui.Page("nodNeighbour");
            DataGridView grid = Ui.Get<DataGridView>(neighbours, "dgvIp");
            Ui.Do(() =>
            {
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.BeginEdit(true);
                // When Save is clicked, the bad address is only in the editing control and not
                // committed to the cell.
                grid.EditingControl.Text = "1.2.3.4.5";
            });
            Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitFileSave"));
            Assert.Equal(Text("UCNet_RepeaterIP"), Ui.Message());
            NothingOpens();
            Ui.Do(() => grid.Rows[0].Cells[1].Value = string.Empty);
        }

        /// <summary>No save dialog nor any other window follows; one that does is closed.</summary>
        private void NothingOpens()
        {
            // Gives a save dialog or any other window one second to appear.
            Thread.Sleep(1000);
            string[] opened = Ui.Call(() =>
            {
                // Any visible form besides the main one is closed before the assertion, so a
                // failure does not leave it open over the following tests.
                Form[] forms = Application.OpenForms.Cast<Form>().Where(f => f != main && f.Visible).ToArray();
                foreach (Form f in forms)
                {
                    f.Close();
                }
                return forms.Select(f => f.GetType().Name).ToArray();
            });
            Assert.Empty(opened);
        }
    }
}
