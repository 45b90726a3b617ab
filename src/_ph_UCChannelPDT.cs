// PLACEHOLDER so the tree compiles while the real class is written; delete when replaced.
using System; using System.Collections.Generic; using System.Windows.Forms;
namespace BRAVEBEX.Repeater.CPS.CUI { public class UCChannelPDT : UserControl { public UCChannelPDT() {} public UCChannelPDT(int k) {} public ChannelPara ConfigPara { get; set; } public void SetTitle(string s) {} public void ShowPara(ChannelPara p) {} public void ApplyLanguange() {} } }
