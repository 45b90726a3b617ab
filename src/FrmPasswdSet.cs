/*
 * Lets the user set, change or clear the device's read or write password, chosen by the
 * constructor flag. On load, the shared PublicVar.currRWPasswd state decides whether the old
 * password is required and whether OK can be pressed at all. On OK, the inputs are checked,
 * DES-encrypted and copied into 32-byte buffers; when an old password exists, it is bound to the
 * device challenge through a MAC. setReadWritePasswd then sends the request over the serial or USB
 * connection, and the dialog closes with OK only when that send reports success.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    public partial class FrmPasswdSet : Form
    {
        /// <summary>
        /// 0 selects the read password and any other value the write password, as FrmPasswdSet_Load
        /// and the sent u8ReadOrWrite byte show.
        /// </summary>
        private Int32 readWriteFlag;
        public FrmPasswdSet(int readOrWrite)
        {
            InitializeComponent();
            readWriteFlag = readOrWrite;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; the button also carries
            // DialogResult.Cancel from the designer.
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string strWarning = "";
            // Fixed 32-byte buffer matching the u8PasswdContent field; unused tail bytes stay
            // zero.
            byte[] pwdContent = new byte[32];
            #region 加密

            // Stays unfilled on first-time setting, because no old password exists to compute a
            // MAC from.
            byte[] calcMac = new byte[32];
            #endregion
            bool ret = false;
            try
            {
                // Trim means a whitespace-only old password counts as empty.
                if (txtOldPassword.Enabled && String.IsNullOrEmpty(txtOldPassword.Text.Trim()))
                {
                    strWarning = PublicVar.RM.GetString("FrmPasswdSet_OldPwd");
                    MessageBox.Show(this, strWarning, PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtOldPassword.Focus();
                    return;
                }
                // If either new-password box has text, the password is being set or changed;
                // otherwise both are empty and the request clears the password (nonePasswd = 1).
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
                    // Compared after trimming, so "abc " and "abc" match.
                    if (!txtPassword2.Text.Trim().Equals(txtPassword.Text.Trim()))
                    {
                        strWarning = PublicVar.RM.GetString("FrmPasswdSet_PwdNotSame");
                        MessageBox.Show(this, strWarning, PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtPassword2.Focus();
                        return;
                    }
                    if (txtOldPassword.Enabled)
                    {//不是第一次设置
                        string encryptedOldPasswd = Util.EncryptDES(txtOldPassword.Text.Trim(), "<DES_KEY>");
                        string encryptedNewPasswd = Util.EncryptDES(txtPassword.Text.Trim(), "<DES_KEY>");
                        // Proceeds only when both encrypted strings differ from their inputs; if
                        // either encryption returns its input unchanged, the PwdFail warning is
                        // shown instead.
                        if (!encryptedOldPasswd.Equals(txtOldPassword.Text.Trim()) && !encryptedNewPasswd.Equals(txtPassword.Text.Trim()))
                        {//加密后
                            // Only the encoded new password is length-checked here; for example, a
                            // 44-byte encoded string would not fit the 32-byte field and is
                            // rejected.
                            if (Encoding.UTF8.GetBytes(encryptedNewPasswd).Length <= 32)
                            {
                                Encoding.UTF8.GetBytes(encryptedOldPasswd).CopyTo(pwdContent, 0);
                                // The MAC proves knowledge of the old password against the
                                // challenge received from the device, so ChallengeRand must be
                                // present, which Load enforces by disabling OK.
                                SHA256.AuthCompute(PublicVar.currRWPasswd.ChallengeRand, pwdContent, out calcMac);
                                // A fresh buffer is needed because CopyTo writes only the new
                                // bytes; reusing the old buffer would leave trailing old-password
                                // bytes after a shorter new one.
                                pwdContent = new byte[32];
                                Encoding.UTF8.GetBytes(encryptedNewPasswd).CopyTo(pwdContent, 0);
                                ret = setReadWritePasswd(readWriteFlag, calcMac, 0, pwdContent);
                            }
                            else
                            {
                                MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdNew"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        string encryptedPassword = Util.EncryptDES(txtPassword.Text.Trim(), "<DES_KEY>");
                        if (!encryptedPassword.Equals(txtPassword.Text.Trim()))
                        {//加密后
                            if (Encoding.UTF8.GetBytes(encryptedPassword).Length > 32)
                            {
                                MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdNew"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            Encoding.UTF8.GetBytes(encryptedPassword).CopyTo(pwdContent, 0);
                            // First-time setting sends no old-password proof, only the encrypted
                            // new password, with nonePasswd = 0.
                            ret = setReadWritePasswd(readWriteFlag, calcMac, 0, pwdContent);
                        }
                        else
                        {
                            MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                else
                {
                    if (txtOldPassword.Enabled)
                    {
                        string encryptedPassword = Util.EncryptDES(txtOldPassword.Text.Trim(), "<DES_KEY>");
                        if (!encryptedPassword.Equals(txtOldPassword.Text.Trim()))
                        {//加密后
                            Encoding.UTF8.GetBytes(encryptedPassword).CopyTo(pwdContent, 0);
                            SHA256.AuthCompute(PublicVar.currRWPasswd.ChallengeRand, pwdContent, out calcMac);
                            // Clearing sends an all-zero content field; only the MAC over the old
                            // password authorises the request.
                            pwdContent = new byte[32];
                            ret = setReadWritePasswd(readWriteFlag, calcMac, 1, pwdContent);
                        }
                        else
                        {
                            MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {//第一次设置
                        // No password exists and none was entered, so a clear request goes out
                        // with both buffers as allocated.
                        ret = setReadWritePasswd(readWriteFlag, calcMac, 1, pwdContent);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from encoding, copying or sending lands here and is shown with its
                // message, leaving the dialog open.
                MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_DirPermission") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ret)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // The dialog stays open so the user can retry.
                MessageBox.Show(this, PublicVar.RM.GetString("FrmPasswdSet_PwdSendFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FrmPasswdSet_Load(object sender, EventArgs e)
        {
            groupBox2.Text = (readWriteFlag == 0) ? PublicVar.RM.GetString("FrmPasswdSet_ReadPwd") : PublicVar.RM.GetString("FrmPasswdSet_WritePwd");
            // Without a device challenge no MAC can be built, so OK stays disabled.
            btnOK.Enabled = !String.IsNullOrEmpty(PublicVar.currRWPasswd.ChallengeRand);
            // The old password is demanded only when the device reports that the selected password
            // is currently set.
            bool demandOldPasswd = (readWriteFlag == 0) ? (!PublicVar.currRWPasswd.NoneReadPasswd) : (!PublicVar.currRWPasswd.NoneWritePasswd);
            label2.Enabled = demandOldPasswd;
            txtOldPassword.Enabled = demandOldPasswd;
        }

        /// <summary>
        /// Routes by PublicVar._connType; any other connection type returns false, which the caller
        /// reports as a send failure.
        /// </summary>
        private bool setReadWritePasswd(int readOrWrite, byte[] mac, int nonePwasswd, byte[] passwdContent)
        {
            if (PublicVar._connType == (int)ConnType.COM)
            {
                // The serial transfer is bracketed by a "paracfgstart" indication; if it or the
                // send fails, "paracfgstop" is sent before returning false.
                if (COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                {
                    if (!sendReadWritePasswdSet(readOrWrite, mac, nonePwasswd, passwdContent))
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                        return false;
                    }
                    return true;
                }
                else
                {
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    return false;
                }
            }
            else if (PublicVar._connType == (int)ConnType.USB)
            {
                // The USB path needs a target address on the shared router; without one, nothing
                // is sent.
                if(String.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP))
                {
                    return false;
                }
                //发送正向
                ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set paraCfg_WritePassword_Set = new ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set();
                paraCfg_WritePassword_Set.struMsgHeader.u16MsgType = (ushort)ParaConfigType.TYPE_PARACFG_ReadWritePasswd;
                // The message length is fixed; the MAC and content arrays are always copied into
                // fresh 32-byte fields, so shorter sources leave zeros.
                paraCfg_WritePassword_Set.struMsgHeader.u16MsgLen = 68;
                paraCfg_WritePassword_Set.struMsgHeader.u8MsgClass = (byte)MessageClass.NORMAL;
                paraCfg_WritePassword_Set.u8ReadOrWrite = (byte)readOrWrite;
                paraCfg_WritePassword_Set.u8NonePasswd = (byte)nonePwasswd;
                paraCfg_WritePassword_Set.u8CalcMac = new byte[32];
                mac.CopyTo(paraCfg_WritePassword_Set.u8CalcMac, 0);
                paraCfg_WritePassword_Set.u8PasswdContent = new byte[32];
                passwdContent.CopyTo(paraCfg_WritePassword_Set.u8PasswdContent, 0);
                // Returns the transport's result unchanged, which decides the dialog's outcome in
                // btnOK_Click.
                return RxTxProtal.Instance.sendIndicate(new List<NERouter> { PublicVar.RepeaterRouter }, BytesConverter.StructToBytes(paraCfg_WritePassword_Set), true, 2000);
            }
            return false;
        }

        /// <summary>
        /// 发送RWPasswd设置
        /// </summary>
        private bool sendReadWritePasswdSet(int readOrWrite, byte[] mac, int nonePwasswd, byte[] passwdContent)
        {//发送正向
            // Unlike the USB message, the serial message has no message class and must be wrapped
            // in a header and an ender frame.
            ConfigMessageEx.MSG_PARACFG_ReadWritePasswd_Set paraCfg_WritePassword_Set = new ConfigMessageEx.MSG_PARACFG_ReadWritePasswd_Set();
            paraCfg_WritePassword_Set.struMsgHeader.u16MsgType = (ushort)ParaConfigType.TYPE_PARACFG_ReadWritePasswd;
            paraCfg_WritePassword_Set.struMsgHeader.u16MsgLen = 68;
            paraCfg_WritePassword_Set.u8ReadOrWrite = (byte)readOrWrite;
            paraCfg_WritePassword_Set.u8NonePasswd = (byte)nonePwasswd;
            paraCfg_WritePassword_Set.u8CalcMac = new byte[32];
            mac.CopyTo(paraCfg_WritePassword_Set.u8CalcMac, 0);
            paraCfg_WritePassword_Set.u8PasswdContent = new byte[32];
            passwdContent.CopyTo(paraCfg_WritePassword_Set.u8PasswdContent, 0);
            ConfigMessageEx.STRU_PARACFG_HEADER stru_PARACFG_HEADER = new ConfigMessageEx.STRU_PARACFG_HEADER();
            stru_PARACFG_HEADER.u8HeaderFlag1 = (byte)HEADERFLAG.HEADERFLAG1;
            stru_PARACFG_HEADER.u8HeaderFlag2 = (byte)HEADERFLAG.HEADERFLAG2;
            stru_PARACFG_HEADER.u16Length = 76;
            ConfigMessageEx.STRU_PARACFG_ENDER stru_PARACFG_ENDER = new ConfigMessageEx.STRU_PARACFG_ENDER();
            stru_PARACFG_ENDER.u16CRC = 0xffff;
            stru_PARACFG_ENDER.u8EnderFlag1 = (byte)ENDERFLAG.ENDERFLAG1;
            stru_PARACFG_ENDER.u8EnderFlag2 = (byte)ENDERFLAG.ENDERFLAG2;
            // 4 + 76 + 4 = 84 bytes: the header at offset 0, the 76-byte body at offset 4, and the
            // ender at offset 80.
            byte[] sendResData = new byte[4 + stru_PARACFG_HEADER.u16Length + 4];
            BytesConverter.StructToBytes(stru_PARACFG_HEADER).CopyTo(sendResData, 0);
            BytesConverter.StructToBytes(paraCfg_WritePassword_Set).CopyTo(sendResData, 4);
            BytesConverter.StructToBytes(stru_PARACFG_ENDER).CopyTo(sendResData, 4 + stru_PARACFG_HEADER.u16Length);
            // The framed bytes go out through the serial port singleton, and its result becomes
            // the return value.
            return COMProtal.Instance.sendIndicateEx(sendResData, true, 2000);
        }
    }
}
