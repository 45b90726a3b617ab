/*
 * Connects to a repeater over a serial port through a small dialog listing the ports the system
 * reports. Connect opens the chosen port on the shared COMProtal link, makes a new challenge
 * string, starts a configuration session with "paracfgstart" and sends the framed connect request
 * (1100) carrying the challenge. The reply (1101) reaches FrmMain.ProcConnectRspEx through
 * COMProtal; when it arrives in time the link is recorded as serial and the dialog closes, and
 * otherwise the port is closed again and the link stays unset.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Serial connection to the repeater.
    /// </summary>
    public partial class FrmConnectionCOM : Form
    {
        public FrmConnectionCOM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the ports and selects the one the link last used, if it is still there.
        /// </summary>
        private void FrmConnectionCOM_Load(object sender, EventArgs e)
        {
            string[] portNames = SerialPort.GetPortNames();
            Array.Sort(portNames);
            cboPort.Items.Clear();
            cboPort.Items.AddRange(portNames);
            if (cboPort.Items.Count > 0)
            {
                int index = cboPort.Items.IndexOf(COMProtal.Instance.serialPort.PortName);
                cboPort.SelectedIndex = (index >= 0) ? index : 0;
            }
        }

        private void btnConn_Click(object sender, EventArgs e)
        {
            // With no port chosen, nothing is done, as FrmConnectionNet does for an empty address.
            if (cboPort.SelectedItem == null)
            {
                cboPort.Focus();
                return;
            }
            COMProtal comMgr = COMProtal.Instance;
            try
            {
                // A port still open from an earlier connection is closed before it is opened
                // again, possibly under another name.
                if (comMgr.serialPort.IsOpen)
                {
                    PublicVar._connType = PublicVar.ConnectionType.None;
                    comMgr.TryCloseSerialPort(1);
                }
                comMgr.serialPort.PortName = cboPort.SelectedItem.ToString();
                comMgr.serialPort.Open();

                PublicVar.currRWPasswd.ChallengeRand = SHA256.GetRandomString(32);
                if (comMgr.SendIndicateEx("paracfgstart", true) && sendConnectReq())
                {
                    PublicVar._connType = PublicVar.ConnectionType.Serial;
                    PublicVar.NoReadable = false;
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmConnectionNet_ConnetRepeater"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Close();
                }
                else
                {
                    // The timeout has already been shown by COMProtal; the session is stopped and
                    // the port closed.
                    comMgr.TryCloseSerialPort(1);
                    PublicVar._connType = PublicVar.ConnectionType.None;
                }
            }
            catch (Exception ex)
            {
                comMgr.TryCloseSerialPort(0);
                PublicVar._connType = PublicVar.ConnectionType.None;
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ErrInfo") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sends MSG_PARACFG_Run_ConnReq in the serial frame (header, 40-byte message, ender) and
        /// waits up to 2 seconds for the 1101 reply.
        /// </summary>
        private bool sendConnectReq()
        {
            ConfigMessageEx.MSG_PARACFG_Run_ConnReq req = new ConfigMessageEx.MSG_PARACFG_Run_ConnReq();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_CONN_REQ;
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_ConnReq.NOHEADERLENGTH;
            req.u8ChallengeRand = new byte[32];
            System.Text.Encoding.UTF8.GetBytes(PublicVar.currRWPasswd.ChallengeRand).CopyTo(req.u8ChallengeRand, 0);
            byte[] sendbuffer = BytesConverter.StructToBytes(req);

            ConfigMessageEx.STRU_PARACFG_HEADER sendHeader = new ConfigMessageEx.STRU_PARACFG_HEADER();
            sendHeader.u8HeaderFlag1 = (byte)HEADERFLAG.HEADERFLAG1;
            sendHeader.u8HeaderFlag2 = (byte)HEADERFLAG.HEADERFLAG2;
            sendHeader.u16Length = (ushort)(8 + 32);
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = (byte)ENDERFLAG.ENDERFLAG1;
            ender.u8EnderFlag2 = (byte)ENDERFLAG.ENDERFLAG2;
            byte[] sendBytes = new byte[4 + sendHeader.u16Length + 4];
            BytesConverter.StructToBytes(sendHeader).CopyTo(sendBytes, 0);
            sendbuffer.CopyTo(sendBytes, 4);
            BytesConverter.StructToBytes(ender).CopyTo(sendBytes, 4 + sendHeader.u16Length);

            return COMProtal.Instance.sendIndicateEx(sendBytes, true, 2000);
        }
    }
}
