/*
 * Fetches a log file from the device as a run of numbered blocks and writes it into the chosen
 * folder. A click sends one request, through getLogFileEx when PublicVar._connType is 1 or
 * getLogFile when it is 2. Each reply block then goes to ProcUploadLog or ProcUploadLogEx, which
 * append its payload to a shared buffer and check that it continues the same file. Those handlers
 * use BeginInvoke to queue UI work on the form's thread: uploadContinue advances the bar and waits
 * for the next block, and uploadOver saves or reports. The file name, sequence number, last block
 * index and buffer are shared by all of these and are cleared after a finished or failed transfer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace BRAVEBEX.Repeater.CPS
{
    public partial class FrmLogGet : Form
    {
        /// <summary>
        /// Taken from block 0. Every later block must carry the same value or the transfer is
        /// aborted.
        /// </summary>
        uint logFileSeqNo = 0;
        /// <summary>
        /// Index of the last accepted block; the next block must have exactly this plus one. It is
        /// 0 both before any block and right after block 0, which is what the progress-bar setup
        /// keys on.
        /// </summary>
        uint logFileCurrIndex = 0;
        /// <summary>
        /// Taken from block 0 and compared with every later block. It is also the name of the file
        /// created under the save folder.
        /// </summary>
        string logFileName = string.Empty;
        /// <summary>
        /// Payload bytes in block order, written in one go by writeLogFile when the last block
        /// arrives.
        /// </summary>
        List<byte> logFileContent = new List<byte>();
        /// <summary>
        /// True only while writeLogFile runs; both receive handlers drop any message that arrives
        /// meanwhile.
        /// </summary>
        bool IsProcLogFile = false;
        /// <summary>
        /// Signatures for BeginInvoke. A blockCount of 0 tells uploadOver that no file was
        /// received.
        /// </summary>
        delegate void UploadOverHandler(int rst, ushort blockCount);
        delegate void UploadContinueHandler(ushort blockCount);

        public FrmLogGet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载时显示默认路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmLogGet_Load(object sender, EventArgs e)
        {
            if (!(string.IsNullOrEmpty(PublicVar.logSavePath)))
            {
                txtSavaDir.Text = PublicVar.logSavePath;
            }
           
        }

        private void btnSelectDir_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Kept in PublicVar so that FrmLogGet_Load shows the same folder the next time the
            // form opens.
            PublicVar.logSavePath = folderBrowserDialog1.SelectedPath;
            txtSavaDir.Text = folderBrowserDialog1.SelectedPath;
        }

        private void btnGetLog_Click(object sender, EventArgs e)
        {
            // txtSavaDir is read-only, so it is empty only when no folder was ever picked; in that
            // case nothing is sent.
            if (string.IsNullOrEmpty(txtSavaDir.Text.Trim()))
            {
                return;
            }
            // With a read password set, the fetch goes on only if the dialog returns OK. Without
            // one, ReadCalcMac gets a fresh 32-byte array, which both request builders copy into
            // the request.
            if (!PublicVar.currRWPasswd.NoneReadPasswd)
            {
                FrmPasswdInput passwdInput = new FrmPasswdInput(0);
                if (passwdInput.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }
            try
            {
                // Created before the request is sent so writeLogFile can open a file there once
                // the last block arrives.
                if (!Directory.Exists(txtSavaDir.Text.Trim()))
                {
                    Directory.CreateDirectory(txtSavaDir.Text.Trim());
                }

                // Only Value is reset here; Maximum is set later from the block total in the first
                // reply.
                progressBar1.Value = 0;
                progressBar1.Show();
                // Only the request is sent here; reply blocks arrive later through the receive
                // handlers. Any other connection type sends nothing.
                if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                {
                    getLogFileEx();
                }
                else if (PublicVar._connType == PublicVar.ConnectionType.Network)
                {
                    getLogFile();
                }
            }
            catch (Exception)
            {
                progressBar1.Hide();
                MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        /// <summary>
        /// Handles one reply block for connection type 2. A nonzero result ends the transfer. Block
        /// 0 starts a new file, resetting the buffer, name and sequence number. The block whose
        /// index equals u16BlockSumNum - 1 finishes the file.
        /// </summary>
        public void ProcUploadLog(byte[] recMsg)
        {
            if (IsProcLogFile)
            {
                return;
            }
            ConfigMessage.MSG_PARACFG_Run_UploadLog resp = (ConfigMessage.MSG_PARACFG_Run_UploadLog)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_UploadLog));
            if (resp.u8Result == 0)
            {
                if (resp.u16BlockIndex == 0)
                {
                    this.logFileCurrIndex = resp.u16BlockIndex;
                    this.logFileName = System.Text.Encoding.UTF8.GetString(resp.u8FileName).Trim((char)0);
                    this.logFileSeqNo = resp.u32SeqNo;
                    this.logFileContent.Clear();
                    // The payload is the bytes after the first 52 of the message, cut to
                    // u16ByteCount; Take stops early if the message is shorter.
                    this.logFileContent.AddRange(recMsg.Skip(52).Take(resp.u16ByteCount));
                    // A one-block file (total 1) finishes here at index 0, and uploadOver gets the
                    // total so that it saves.
                    if (resp.u16BlockIndex == resp.u16BlockSumNum - 1)
                    {
                        UploadOverHandler overH = new UploadOverHandler(uploadOver);
                        this.BeginInvoke(overH, new object[] { resp.u8Result, resp.u16BlockSumNum });
                    }
                    else
                    {
                        UploadContinueHandler contH = new UploadContinueHandler(uploadContinue);
                        this.BeginInvoke(contH, new object[]{resp.u16BlockSumNum});
                    }
                }
                else
                {
                    string fileName = System.Text.Encoding.UTF8.GetString(resp.u8FileName).Trim((char)0);
                    // A later block is accepted only if it continues the current file. For
                    // example, after block 4 only index 5 passes; a repeat of 4 or a jump to 6
                    // aborts the transfer.
                    if (fileName.Equals(this.logFileName) && resp.u32SeqNo == this.logFileSeqNo && (this.logFileCurrIndex + 1) == resp.u16BlockIndex)
                    {
                        this.logFileCurrIndex = resp.u16BlockIndex;
                        this.logFileContent.AddRange(recMsg.Skip(52).Take(resp.u16ByteCount));
                        if (resp.u16BlockIndex == resp.u16BlockSumNum - 1)
                        {
                            UploadOverHandler overH = new UploadOverHandler(uploadOver);
                            this.BeginInvoke(overH, new object[] { resp.u8Result, resp.u16BlockSumNum });
                        }
                        else
                        {
                            UploadContinueHandler contH = new UploadContinueHandler(uploadContinue);
                            this.BeginInvoke(contH, new object[] { resp.u16BlockSumNum });
                            
                        }
                    }
                    else
                    {
                        // The result is 0 on this path, so uploadOver clears the state and hides
                        // the bar without showing a message.
                        UploadOverHandler overH2 = new UploadOverHandler(uploadOver);
                        this.BeginInvoke(overH2, new object[] { resp.u8Result, (ushort)0 });
                    }
                }
            }
            else
            {
                //读密码错OR--这两个情况的返回 已确认
                UploadOverHandler overH3 = new UploadOverHandler(uploadOver);
                this.BeginInvoke(overH3, new object[] { resp.u8Result, (ushort)0 });
            }
        }

        /// <summary>
        /// Same block handling as ProcUploadLog, for connection type 1. The difference is that
        /// every path that ends the transfer first sends paracfgstop, closing the session that
        /// getLogFileEx opened with paracfgstart.
        /// </summary>
        public void ProcUploadLogEx(byte[] recMsg)
        {
            if (IsProcLogFile)
            {
                return;
            }
            ConfigMessageEx.MSG_PARACFG_Run_UploadLog resp = (ConfigMessageEx.MSG_PARACFG_Run_UploadLog)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_UploadLog));
            if (resp.u8Result == 0)
            {
                if (resp.u16BlockIndex == 0)
                {
                    this.logFileCurrIndex = resp.u16BlockIndex;
                    this.logFileName = System.Text.Encoding.UTF8.GetString(resp.u8FileName).Trim((char)0);
                    this.logFileSeqNo = resp.u32SeqNo;
                    this.logFileContent.Clear();
                    this.logFileContent.AddRange(recMsg.Skip(52).Take(resp.u16ByteCount));
                    if (resp.u16BlockIndex == resp.u16BlockSumNum - 1)
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                        UploadOverHandler overH = new UploadOverHandler(uploadOver);
                        this.BeginInvoke(overH, new object[] { resp.u8Result, resp.u16BlockSumNum });
                    }
                    else
                    {
                        UploadContinueHandler contH = new UploadContinueHandler(uploadContinue);
                        this.BeginInvoke(contH, new object[] { resp.u16BlockSumNum });
                    }
                }
                else
                {
                    string fileName = System.Text.Encoding.UTF8.GetString(resp.u8FileName).Trim((char)0);
                    if (fileName.Equals(this.logFileName) && resp.u32SeqNo == this.logFileSeqNo && (this.logFileCurrIndex + 1) == resp.u16BlockIndex)
                    {
                        this.logFileCurrIndex = resp.u16BlockIndex;
                        this.logFileContent.AddRange(recMsg.Skip(52).Take(resp.u16ByteCount));
                        if (resp.u16BlockIndex == resp.u16BlockSumNum - 1)
                        {
                            COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                            UploadOverHandler overH = new UploadOverHandler(uploadOver);
                            this.BeginInvoke(overH, new object[] { resp.u8Result, resp.u16BlockSumNum });
                        }
                        else
                        {
                            UploadContinueHandler contH = new UploadContinueHandler(uploadContinue);
                            this.BeginInvoke(contH, new object[] { resp.u16BlockSumNum });

                        }
                    }
                    else
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                        UploadOverHandler overH2 = new UploadOverHandler(uploadOver);
                        this.BeginInvoke(overH2, new object[] { resp.u8Result, (ushort)0 });
                    }
                }
            }
            else
            {
                COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                //读密码错OR--这两个情况的返回 已确认
                UploadOverHandler overH3 = new UploadOverHandler(uploadOver);
                this.BeginInvoke(overH3, new object[] { resp.u8Result, (ushort)0 });
            }
        }

        /// <summary>
        /// Runs on the form's thread when a transfer ends. With blockCount 0, result 1 shows the
        /// password warning, other nonzero results show a generic failure, and 0 shows nothing.
        /// Otherwise the bar is completed and the buffer written to disk. All transfer fields are
        /// cleared at the end, except when the save fails.
        /// </summary>
        private void uploadOver(int rst, ushort blockCount)
        {
            if (blockCount == 0)
            {
                if (rst == 1)
                {
                    MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_ReadPwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (rst != 0)
                {
                    MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // Only true for a one-block file, which never passed through uploadContinue to set
                // Maximum.
                if (this.logFileCurrIndex == 0)
                {
                    this.progressBar1.Minimum = 0;
                    this.progressBar1.Maximum = blockCount;
                }
                this.progressBar1.Increment(1);
                // Blocks the receive handlers from changing the buffer while it is being written.
                IsProcLogFile = true;
                try
                {
                    this.writeLogFile();
                    IsProcLogFile = false;
                }
                catch (Exception)
                {
                    IsProcLogFile = false;
                    MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_SaveFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
                MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetSuccess"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.logFileCurrIndex = 0;
            this.logFileName = string.Empty;
            this.logFileSeqNo = 0;
            this.logFileContent.Clear();
            //关闭等待操作窗口
            progressBar1.Hide();
        }

        /// <summary>
        /// Called after each non-final block. The first call sizes the bar, even when a later block
        /// has already come in: with 3 blocks, Maximum becomes 3 and Value 1, then Value is 2 at
        /// block 1 and 3 in uploadOver. It then waits up to 2000 ms for DictateResponsed to turn
        /// true.
        /// </summary>
        private void uploadContinue(ushort blockCount)
        {
            if (this.progressBar1.Maximum != blockCount)
            {
                this.progressBar1.Minimum = 0;
                this.progressBar1.Maximum = blockCount;
            }
            this.progressBar1.Increment(1);
            // Cleared before waiting, so that only a response flagged after this point ends the
            // wait early.
            PublicVar.DictateResponsed = false;
            //获取下一个
            PublicVar.IsWaiting = true;
            bool timeOut=waitDictateResponse(2000);
            PublicVar.IsWaiting = false;
            // On timeout the bar is hidden and a warning shown. The transfer fields are left as
            // they are until the next block 0 resets them.
            if (timeOut)
            {
                progressBar1.Hide();
                MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_Timeout"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 等待请求的响应--通过PublicVar.DictateResponsed的值来判断是否收到响应
        /// timeOut——响应超时控制，如果收到响应或操作超超时都退出循环
        /// </summary>
        /// <param name="timeOut"></param>
        public bool waitDictateResponse(int timeOut)
        {
            // Polls in 5 ms steps on the calling thread, so a timeout of 2000 means at most 400
            // sleeps. Only sleep time is counted, so the real wait can be longer.
            int TimeCount = 0;
            this.Cursor = Cursors.WaitCursor;	//等待设置读取，鼠标为等待状态
            while (!PublicVar.DictateResponsed)		//设置完成与否
            {
                if (TimeCount >= timeOut)	//超时
                {
                    this.Cursor = Cursors.Default;
                    PublicVar.DictateResponsed = true;	//超时也置位
                    return true;
                }
                Thread.Sleep(5);
                TimeCount += 5;
            }
            this.Cursor = Cursors.Default;//完成 光标状态恢复
            return false;
        }
        /// <summary>
        /// Builds the request for connection type 2, copying the 32-byte ReadCalcMac, and sends it
        /// to the single router PublicVar.RepeaterRouter with a 20000 timeout. A false result
        /// resets the transfer state here, since no reply block will arrive to do it.
        /// </summary>
        private void getLogFile()
        {
            ConfigMessage.MSG_PARACFG_Run_UploadLogReq req = new ConfigMessage.MSG_PARACFG_Run_UploadLogReq();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG_REQ;
            req.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_UploadLogReq.NOHEADERLENGTH;
            req.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
            req.u8CalcMac = new byte[32];
            PublicVar.currRWPasswd.ReadCalcMac.CopyTo(req.u8CalcMac, 0);
            // 发送请求
            RxTxProtal rxtx = RxTxProtal.Instance;

            List<NERouter> routerList = new List<NERouter>();
            routerList.Add(PublicVar.RepeaterRouter);
            bool sendRst = rxtx.sendIndicate(routerList, BytesConverter.StructToBytes(req), true,20000);
            if (sendRst==false)
            {
                MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.logFileCurrIndex = 0;
                this.logFileName = string.Empty;
                this.logFileSeqNo = 0;
                this.logFileContent.Clear();
                //关闭等待操作窗口
                progressBar1.Hide();
            }
            // The MAC is replaced by a new array after every attempt, whether or not the send
            // succeeded.
            PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
        }
        /// <summary>
        /// Opens a session with paracfgstart, then sends the framed request. If either step fails,
        /// this method sends paracfgstop and resets the state itself. On success the session stays
        /// open until a receive handler sends paracfgstop.
        /// </summary>
        private void getLogFileEx()
        {
            bool enterReadSuccess = COMProtal.Instance.SendIndicateEx("paracfgstart", true);
            if (enterReadSuccess)
            {
                bool sendRst = sendLogFileGet(PublicVar.currRWPasswd.ReadCalcMac);
                if (!sendRst)
                {
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.logFileCurrIndex = 0;
                    this.logFileName = string.Empty;
                    this.logFileSeqNo = 0;
                    this.logFileContent.Clear();
                    //关闭等待操作窗口
                    progressBar1.Hide();
                }
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }
            else
            {
                COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_GetFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.logFileCurrIndex = 0;
                this.logFileName = string.Empty;
                this.logFileSeqNo = 0;
                this.logFileContent.Clear();
                //关闭等待操作窗口
                progressBar1.Hide();
            }
        }

        /// <summary>
        /// Resolves the name from block 0 against the chosen folder and throws IOException if the
        /// result lies outside it, for example with a name of ..\a.log. uploadOver turns any
        /// exception here into the save-failure warning. FileMode.Create overwrites an existing
        /// file of the same name.
        /// </summary>
        private void writeLogFile()
        {
            string baseDir = Path.GetFullPath(txtSavaDir.Text.Trim());
            // The trailing separator stops a sibling such as C:\logs2 from passing the prefix test
            // for C:\logs.
            string baseDirPrefix = baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDir : baseDir + Path.DirectorySeparatorChar;
            string filePath = Path.GetFullPath(Path.Combine(baseDir, logFileName.Trim()));
            if (!filePath.StartsWith(baseDirPrefix, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Log file name is outside the save directory.");
            }
            using (FileStream fs = new FileStream(filePath, System.IO.FileMode.Create, FileAccess.Write))
            {
                fs.Write(this.logFileContent.ToArray(), 0, this.logFileContent.Count);
            }
        }

        /// <summary>
        /// Wraps the request in a header and an ender. The buffer is 4 + 40 + 4 = 48 bytes, with
        /// the header at 0, the request at 4 and the ender at 44. The ender's offset comes from
        /// u16Length, so that value must match the serialized request size.
        /// </summary>
        private bool sendLogFileGet(byte[] mac)
        {
            //组织命令
            //buf所需长度=header(4)+beginmsg14+endermsg(4)
            ConfigMessageEx.MSG_PARACFG_Run_UploadLogReq req = new ConfigMessageEx.MSG_PARACFG_Run_UploadLogReq();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG_REQ;//读日志请求
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_UploadLogReq.NOHEADERLENGTH;//request没有具体的消息内容，所以消息长度为0 其余为32字节
            req.u8CalcMac = new byte[32];
            mac.CopyTo(req.u8CalcMac, 0);
            ConfigMessageEx.STRU_PARACFG_HEADER header = new ConfigMessageEx.STRU_PARACFG_HEADER();
            header.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            header.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            header.u16Length = 40;
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;
            byte[] buf = new byte[4 + header.u16Length + 4];

            BytesConverter.StructToBytes(header).CopyTo(buf, 0);
            BytesConverter.StructToBytes(req).CopyTo(buf, 4);
            BytesConverter.StructToBytes(ender).CopyTo(buf, 4 + header.u16Length);
            return COMProtal.Instance.sendIndicateEx(buf, true, 20000);
        }
    }
}
