/*
 * Sets the engineering password that FrmPremiumPasswdInput asks for before the hidden parameters
 * open. No device message carries this password, so it is kept in the app config under
 * PremiumPasswdKey, DES-encrypted as FrmPasswdSet encrypts a device password. A new password
 * follows the same rule and must be typed twice; leaving both boxes empty clears it, after which
 * an empty entry opens the hidden parameters.
 */
using System;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Engineering (premium) password setting.
    /// </summary>
    public partial class FrmPremiumPasswdSet : Form
    {
        /// <summary>
        /// The appSettings key holding the encrypted engineering password; an absent or empty
        /// value means none is set. FrmPremiumPasswdInput reads the same key.
        /// </summary>
        public const string PremiumPasswdKey = "PremiumPasswd";

        public FrmPremiumPasswdSet()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strWarning = "";
            string encryptPasswd = "";
            if (!String.IsNullOrEmpty(txtPassword.Text.Trim()) || !String.IsNullOrEmpty(txtPassword2.Text.Trim()))
            {
                //密码规则
                if (!Util.IsNumberAndWord(txtPassword.Text.Trim()))
                {
                    strWarning = PublicVar.RM.GetString("FrmPasswdSet_PwdRegular");
                    MessageBox.Show(this, strWarning, PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPassword.Focus();
                    return;
                }
                if (!txtPassword2.Text.Trim().Equals(txtPassword.Text.Trim()))
                {
                    strWarning = PublicVar.RM.GetString("FrmPasswdSet_PwdNotSame");
                    MessageBox.Show(this, strWarning, PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtPassword2.Focus();
                    return;
                }
                encryptPasswd = Util.EncryptDES(txtPassword.Text.Trim(), "<DES_KEY>");
                if (encryptPasswd.Equals(txtPassword.Text.Trim()))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            try
            {
                AppConfigTool.SetValue(PremiumPasswdKey, encryptPasswd);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_DirPermission") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
