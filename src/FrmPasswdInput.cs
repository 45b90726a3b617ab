/*
 * Asks for the device's read or write password before a read, a log fetch or a write. On OK it
 * encrypts the entry the way FrmPasswdSet stores a password, pads it to 32 bytes and leaves the MAC
 * over the connect challenge in PublicVar.currRWPasswd.ReadCalcMac (0, read) or WriteCalcMac (1,
 * write), then closes with DialogResult.OK; the caller sends the MAC and the device checks it.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Password entry for a device read (0) or write (1).
    /// </summary>
    public partial class FrmPasswdInput : Form
    {
        private Int32 readWriteFlag;

        public FrmPasswdInput(int readOrWrite)
        {
            InitializeComponent();
            readWriteFlag = readOrWrite;
        }

        private void FrmPasswdInput_Load(object sender, EventArgs e)
        {
            groupBox1.Text = (readWriteFlag == 0) ? PublicVar.RM.GetString("FrmPasswdSet_ReadPwd") : PublicVar.RM.GetString("FrmPasswdSet_WritePwd");
            // As in FrmPasswdSet, the MAC needs the challenge made at connect time.
            btnOK.Enabled = !String.IsNullOrEmpty(PublicVar.currRWPasswd.ChallengeRand);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            byte[] pwdContent = new byte[32];
            byte[] calcMac = new byte[32];
            // An empty box returns without a message, as FrmConnectionNet does.
            if (String.IsNullOrEmpty(txtPassword.Text.Trim()))
            {
                txtPassword.Focus();
                return;
            }
            try
            {
                string encryptedPasswd = Util.EncryptDES(txtPassword.Text.Trim(), "<DES_KEY>");
                if (encryptedPasswd.Equals(txtPassword.Text.Trim()))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Encoding.UTF8.GetBytes(encryptedPasswd).CopyTo(pwdContent, 0);
                SHA256.AuthCompute(PublicVar.currRWPasswd.ChallengeRand, pwdContent, out calcMac);
                if (readWriteFlag == 0)
                {
                    PublicVar.currRWPasswd.ReadCalcMac = calcMac;
                }
                else
                {
                    PublicVar.currRWPasswd.WriteCalcMac = calcMac;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ErrInfo") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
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
