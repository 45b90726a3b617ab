using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BRAVEBEX.Repeater.CPS.CUI;
using Xunit;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    [Collection("program")]
    public class StartTests
    {
        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in All(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The tree's nodes and the page in front, as Ui.Main found them when the program had just
        /// started; later tests change both.
        /// </summary>
        public static string[] Describe(FrmMain main)
        {
            TreeView tree = Ui.Get<TreeView>(main, "tvwParaList");
            SplitContainer split = Ui.Get<SplitContainer>(main, "splitContainer1");
            return All(tree.Nodes).Select(n => n.Name + "=" + n.Text).Concat(new[] { split.Panel2.Controls[0].GetType().Name }).ToArray();
        }

        [Fact]
        public void MainWindowOpensWithTheParameterTreeAndItsPages()
        {
            FrmMain main = Ui.Main;
            Assert.Equal(new[] { "nodRoot=Repeater", "nodDeviceInfo=Device Information", "nodBasePara=Basic Parameters",
                "nodNet=Network", "nodNeighbour=Neighbor Repeaters", "nodWhiteList=White List", "nodChannelList=Channels",
                "nodZone1=Zone 1", "nodChnl1=Channel 1", "nodContact=Contacts", "nodFrontPanel=Front Panel",
                "nodLimitGrp=Group Restriction", "UCDeviceInfo" }, Ui.AtStart);

            TreeView tree = Ui.Get<TreeView>(main, "tvwParaList");
            // Each node brings its own page to the front, as a click on it does.
            var pages = new Dictionary<string, System.Type> {
                { "nodNet", typeof(UCNet) }, { "nodNeighbour", typeof(UCNeighbour) }, { "nodZone1", typeof(UCZone) },
                { "nodChnl1", typeof(UCChannelDMR) }, { "nodFrontPanel", typeof(UCFrontPanel) }, { "nodLimitGrp", typeof(UCLimitGroup) } };
            foreach (var page in pages)
            {
                // Opening a file renames the channel nodes nodChnl + a running key.
                Control front = Ui.Page(Ui.Call(() => tree.Nodes.Find(page.Key, true).FirstOrDefault() ?? tree.Nodes.Find("nodZone1", true)[0].FirstNode));
                Assert.IsType(page.Value, front);
                Assert.True(Ui.Call(() => front.Visible && front.Dock == DockStyle.Fill));
            }

            // A link's settings can be typed in only while its box is ticked.
            UCNet net = Ui.Get<UCNet>(main, "ucNet1");
            foreach (var link in new Dictionary<string, string> { { "chkVPNEnable", "grpVPNNet" }, { "chkRetransferEnable", "grpRetransfer" }, { "chkDCEnable", "grpDC" } })
            {
                Assert.Equal(Ui.Call(() => Ui.Get<CheckBox>(net, link.Key).Checked), Ui.Call(() => Ui.Get<GroupBox>(net, link.Value).Enabled));
            }
        }
    }
}
