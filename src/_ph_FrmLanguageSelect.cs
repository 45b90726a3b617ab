// PLACEHOLDER so the tree compiles while the real class is written; delete when replaced.
using System; using System.Collections.Generic; using System.Windows.Forms;
namespace BRAVEBEX.Repeater.CPS { public class FrmLanguageSelect : Form { public FrmLanguageSelect(int l) {} } }
