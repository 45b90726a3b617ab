// PLACEHOLDER so the tree compiles while the real class is written; delete when replaced.
using System; using System.Collections.Generic; using System.Windows.Forms;
namespace BRAVEBEX.Repeater.CPS.CUI { public class UCDeviceInfo : UserControl { public VersionPara ConfigPara { get { return new VersionPara(); } } public void ShowPara(VersionPara p) {} public void ApplyLanguange() {} } }
