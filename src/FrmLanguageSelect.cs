/*
 * Lets the user pick the interface language, English or Chinese, starting from the current one.
 * OK stores the choice in PublicVar.LanguageType (0 Chinese, 1 English, as Program reads it) and
 * saves it under the "Language" key of the app config, then closes with DialogResult.OK so FrmMain
 * can switch the UI culture.
 */
using System;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Language selection.
    /// </summary>
    public partial class FrmLanguageSelect : Form
    {
        private int currLanguageType;

        public FrmLanguageSelect(int languageType)
        {
            InitializeComponent();
            currLanguageType = languageType;
        }

        private void FrmLanguageSelect_Load(object sender, EventArgs e)
        {
            // Any value other than 0 is shown as English, the language Program falls back to.
            rbtnChinese.Checked = (currLanguageType == 0);
            rbtnEnglish.Checked = (currLanguageType != 0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int languageType = rbtnChinese.Checked ? 0 : 1;
            try
            {
                AppConfigTool.SetValue("Language", languageType.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ErrInfo") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            PublicVar.LanguageType = languageType;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
