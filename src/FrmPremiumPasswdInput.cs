/*
 * Asks for the engineering password before the hidden ("premium") parameters open. The entry is
 * DES-encrypted as FrmPremiumPasswdSet stores it and compared with the value kept in the app config
 * under FrmPremiumPasswdSet.PremiumPasswdKey; while none is stored, only an empty entry matches.
 * On a match this dialog hides and the owning FrmMain opens the hidden-parameter window; a wrong
 * password shows a warning and keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Engineering (premium) password check; shown with FrmMain as owner.
    /// </summary>
    public partial class FrmPremiumPasswdInput : Form
    {
        public FrmPremiumPasswdInput()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string storedPasswd = AppConfigTool.getValue(FrmPremiumPasswdSet.PremiumPasswdKey);
            bool match = false;
            if (String.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                match = String.IsNullOrEmpty(storedPasswd);
            }
            else if (!String.IsNullOrEmpty(storedPasswd))
            {
                string encryptPasswd = Util.EncryptDES(txtPassword.Text.Trim(), "<DES_KEY>");
                if (encryptPasswd.Equals(txtPassword.Text.Trim()))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                match = encryptPasswd.Equals(storedPasswd);
            }
            if (!match)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadPwdCheckFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            // The hidden-parameter window is opened by FrmMain, where the replies 1129/1131 reach
            // it; this dialog is hidden while it is open and closes afterwards.
            FrmMain mainForm = Owner as FrmMain;
            Hide();
            if (mainForm != null)
            {
                mainForm.PopPremiumPwdForm();
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
