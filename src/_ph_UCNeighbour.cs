// PLACEHOLDER so the tree compiles while the real class is written; delete when replaced.
using System; using System.Collections.Generic; using System.Windows.Forms;
namespace BRAVEBEX.Repeater.CPS.CUI { public class UCNeighbour : UserControl { public List<string> Ips { get; set; } public void ShowPara(List<string> p) {} public void ApplyLanguange() {} } }
