/*
 * Connects to a repeater by IP address through a small dialog that starts with the last saved
 * address. Connect first checks the address, then creates a challenge string and packs it into a
 * fixed 32-byte request. It points the shared router at the address and sends the request through
 * the shared transport instance. When the send succeeds, it records the connection and saves the
 * IP before closing; when it fails, it clears the router's target.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// 窗体，网口连接 Repeater 
    /// </summary>
    public partial class FrmConnectionNet : Form
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmConnectionNet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体：加载时给 IP Text 赋值
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void FrmConnectionNet_Load(object sender, EventArgs e)
        {
            // Only a saved address replaces the designer's default text.
            if (!string.IsNullOrEmpty(PublicVar.RepeaterIP))
            {
                txtConnIP.Text = PublicVar.RepeaterIP;
            }
        }

        /// <summary>
        /// 类响应方法：连接 Repeater
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void btnConn_Click(object sender, EventArgs e)
        {
            // An empty box returns without any message; a malformed address shows a warning first.
            if (!checkConnIP())
            {
                return;
            }
            try
            {
                // The challenge is kept in PublicVar.currRWPasswd, so it stays available after
                // this dialog closes.
                PublicVar.currRWPasswd.ChallengeRand = SHA256.GetRandomString(32);
                ConfigMessage.MSG_PARACFG_Run_ConnReq msgConnReq;
                msgConnReq = new ConfigMessage.MSG_PARACFG_Run_ConnReq();
                msgConnReq.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_CONN_REQ;
                // The declared length matches the 32-byte challenge buffer filled below.
                msgConnReq.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_ConnReq.NOHEADERLENGTH;
                msgConnReq.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                msgConnReq.u8ChallengeRand = new byte[32];

                // UTF-8 bytes are copied into the fixed buffer; shorter output leaves trailing
                // zeros, and output longer than 32 bytes makes CopyTo throw, which the catch below
                // reports.
                System.Text.Encoding.UTF8.GetBytes(PublicVar.currRWPasswd.ChallengeRand).CopyTo(msgConnReq.u8ChallengeRand, 0);



                // The shared PublicVar.RepeaterRouter is changed in place, so other code using it
                // sees the new target.
                PublicVar.RepeaterRouter.TargetNO = "1";
                PublicVar.RepeaterRouter.TargetIP = txtConnIP.Text.Trim();
                PublicVar.RepeaterRouter.TargetPort = PublicVar.RepeaterPort;
                RxTxProtal tranMgr = RxTxProtal.Instance;
                List<NERouter> neRouterList = new List<NERouter>();
                neRouterList.Add(PublicVar.RepeaterRouter);
                if (tranMgr.sendIndicate(neRouterList, BytesConverter.StructToBytes(msgConnReq), true, 2000))
                {
                    PublicVar._connType = PublicVar.ConnectionType.Network;
                    // Saving the IP to the app config lets FrmConnectionNet_Load fill it in next
                    // time.
                    AppConfigTool.SetValue("RepeaterIP", txtConnIP.Text.Trim());
                    PublicVar.RepeaterIP = txtConnIP.Text.Trim();
                    PublicVar.NoReadable = false;
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmConnectionNet_ConnetRepeater"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
                else
                {
                    // A failed send leaves no target address in the shared router; no message is
                    // shown on this path.
                    PublicVar.RepeaterRouter.TargetIP = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ErrInfo") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 类响应方法：取消
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 检查IP格式
        /// </summary>
        /// <returns>1：成功</returns>
        private bool checkConnIP()
        {
            System.Net.IPAddress IP = null;
            if (string.IsNullOrEmpty(txtConnIP.Text.Trim()))
            {
                return false;
            }
            // IPAddress.TryParse also accepts IPv6 text and short forms such as "10.1", so these
            // pass this check.
            if (!System.Net.IPAddress.TryParse(txtConnIP.Text.Trim(), out IP))
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmConnectionNet_ConnetRepeaterIP"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtConnIP.Focus();
                return false;
            }
            return true;
        }
    }
}
