/*
 * Gathers a list of files, packs them into one zip archive named by the current time in the
 * application folder, refuses the job when the archive and the source files together pass a byte
 * limit, and then streams the archive to the relay unit block by block. btnUpdate_Click drives
 * this chain through compressFile, checkFileLen and downloadFile. PublicVar._connType picks the
 * link: 1 frames blocks with packetFileEx over COMProtal, and 2 uses packetFile over RxTxProtal.
 * The unit's verdict arrives separately through ProcUpdateResult or ProcUpdateResultEx, which pass
 * it to the UI thread for a message box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// FrmProgramUpdate 程序运行状态更新界面
    /// 程序运行更新功能如下：
    /// 1、选择要更新的中继状态更新文件
    /// 2、生成压缩包
    /// 3、下发升级
    /// </summary>
    public class FrmProgramUpdate : Form
    {
        /// <summary>
        /// Stays null unless designer components are added to it; Dispose checks for that before
        /// disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmProgramUpdate()
        {
            InitializeComponent();
        }

        private void FrmProgramUpdate_Load(object sender, EventArgs e)
        {
        }

        #region 程序更新

        /// <summary>
        /// Appends the picked paths to lstFile, skipping any path already listed, so the list never
        /// holds duplicates; any exception from the dialog is swallowed and the list stays as it
        /// was.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                //过滤文件名
                openFileDialog1.AddExtension = false;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.DereferenceLinks = true;
                // The first filter shows only the update file extensions; the second shows every
                // file.
                openFileDialog1.Filter = PublicVar.RM.GetString("FrmProgramUpdate_ProgFile") + "(*)|*.out;*.elf;*.conf;*.ko;*.bin|" + PublicVar.RM.GetString("FrmProgramUpdate_File") + "(*.*)|*.*";
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.ValidateNames = true;
                // Several files may be picked in one pass, so FileNames is walked below rather
                // than FileName.
                openFileDialog1.Multiselect = true;
                DialogResult result = openFileDialog1.ShowDialog();
                if (result != DialogResult.OK)
                {
                    return;
                }
                foreach (string filename in openFileDialog1.FileNames)
                {
                    if (!lstFile.Items.Contains(filename))
                    {
                        lstFile.Items.Add(filename);
                    }
                }
            }
            catch (Exception)
            {}
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstFile.Items.Clear();
        }

        /// <summary>
        /// Runs the whole update on the UI thread: read the list, zip, check size, send. Each
        /// failed step shows a warning and stops, and an empty list returns silently. A false
        /// result from downloadFile means the send failed; the device's own success or failure
        /// report comes later through ProcUpdateResult or ProcUpdateResultEx.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string zipName = string.Empty;
            List<string> fileNames = new List<string>();
            foreach (var lstItemName in lstFile.Items)
            {
                fileNames.Add(lstItemName.ToString());
            }
            if (fileNames.Count <= 0)
            {
                return;
            }
            zipName = compressFile(fileNames);
            // compressFile returns an empty string when zipping throws, and the File.Exists check
            // also catches an archive that was never written.
            if (string.IsNullOrEmpty(zipName) || !File.Exists(zipName))
            {
                MessageBox.Show(PublicVar.RM.GetString("FrmProgramUpdate_ZIPFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!checkFileLen(zipName, fileNames))
            {
                MessageBox.Show(PublicVar.RM.GetString("FrmProgramUpdate_FileTooLong"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // downloadFile sets the bar's Maximum to the block count and steps it once per block,
            // so it starts from zero here.
            progressBar1.Value = 0;
            progressBar1.Show();
            bool succeed = downloadFile(zipName);
            if (!succeed)
            {
                MessageBox.Show(PublicVar.RM.GetString("FrmProgramUpdate_UpdateFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            progressBar1.Hide();
        }

        /// <summary>
        /// 压缩存放在文件
        /// </summary>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        private string compressFile(List<string> fileNames)
        {
            // The name carries the time to the second, so each run normally writes a new archive
            // beside the executable; ZipHelper.ZipFile writes into this path.
            string zipFileName = System.Windows.Forms.Application.StartupPath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip";
            try
            {
                ZipHelper.ZipFile(zipFileName, fileNames);
            }
            catch (Exception)
            {
                return string.Empty;
            }
            return zipFileName;
        }

        /// <summary>
        /// Keeps a running byte total of the archive first and then of every source file, and
        /// returns false as soon as the total passes fileLen. Example: a 5,000,000-byte archive
        /// plus sources of 4,000,000 and 4,000,000 reaches 13,000,000, which is above 12582912, so
        /// the check fails at the second source file.
        /// </summary>
        private bool checkFileLen(string zipName, List<string> fileNames)
        {
            long fileLen = 12582912L;
            long sumLen = 0;
            FileInfo fileInfo = new FileInfo(zipName);
            sumLen += fileInfo.Length;
            if (sumLen > fileLen)
            {
                return false;
            }
            foreach (string fileName in fileNames)
            {
                fileInfo = new FileInfo(fileName);
                sumLen += fileInfo.Length;
                if (sumLen > fileLen)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 传输ZIP包文件,发送给中继
        /// </summary>
        /// <param name="zipName"></param>
        private bool downloadFile(string zipName)
        {
            // Splits the archive into blockLen-byte blocks and sends them in order; a final
            // shorter block carries any remainder. Example with network framing and a 2,500-byte
            // archive: count is 2, leaveLen is 452 and blockNum is 3. Only the last block is sent
            // with a wait for the reply (10 s for a full last block, 20 s for a short one); the
            // earlier blocks are sent without waiting. The result is the outcome of the last send,
            // and any exception yields false.
            int blockLen = 1024;
            int count = 0;
            int leaveLen = 0;
            int blockNum = 0;
            int i = 0;
            bool succeed = false;
            uint sequenceNo = 0;
            byte[] sendMsg = null;
            try
            {

                if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                {
                    // The serial link uses 256-byte blocks. Because the archive is at most
                    // 12582912 bytes, blockNum stays at or below 49152, which fits the UInt16
                    // block fields in the frame.
                    blockLen = blockLen / 4;
                }
                // 产生序列号
                sequenceNo = generateSeqNo();
                FileInfo fileInfo = new FileInfo(zipName);
                count = (int)fileInfo.Length / blockLen;
                leaveLen = (int)fileInfo.Length % blockLen;
                if (leaveLen == 0)
                {
                    blockNum = count;
                }
                else
                {
                    blockNum = count + 1;
                }
                progressBar1.Minimum = 0;
                progressBar1.Maximum = blockNum;

                //发送开始指令
                if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                {
                    // The serial transfer must first be opened with paracfgstart; if that is
                    // refused, paracfgstop is sent and nothing else goes out.
                    if (!COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                        this.Cursor = Cursors.Default;
                        return false;
                    }
                }
                this.Cursor = Cursors.WaitCursor;
                for (i = 0; i < count; i++)
                {
                    byte[] bytBlock = new byte[blockLen];
                    // The archive is reopened for every block and read from offset i * blockLen.
                    using (FileStream fs = new FileStream(zipName, FileMode.Open, FileAccess.Read))
                    {
                        fs.Seek(i * blockLen, SeekOrigin.Begin);
                        fs.Read(bytBlock, 0, blockLen); //Read方法返回值实际读入的字节个数
                    }
                    // A 30 ms pause separates consecutive blocks; the first block goes out at
                    // once.
                    if (i != 0)
                    {
                        Thread.Sleep(30);
                    }
                    if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                    {
                        sendMsg = packetFileEx(bytBlock, i, blockNum, blockLen, zipName, sequenceNo);
                        // When the size divides evenly, there is no remainder block, so the last
                        // full block is the one that waits for the reply.
                        if (blockNum == count && i == count - 1)
                        {
                            succeed = COMProtal.Instance.sendIndicateEx(sendMsg, true, 10000);
                            if (!succeed)
                            {
                                // A failed last serial send is followed by paracfgstop so the unit
                                // leaves transfer mode.
                                COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                            }
                        }
                        else
                        {
                            succeed = COMProtal.Instance.sendIndicateEx(sendMsg, false, 0);
                        }
                    }
                    else if (PublicVar._connType == PublicVar.ConnectionType.Network)
                    {
                        sendMsg = packetFile(bytBlock, i, blockNum, blockLen, zipName, sequenceNo);
                        if (blockNum == count && i == count - 1)
                        {
                            succeed = RxTxProtal.Instance.sendIndicate(new List<NERouter>() { PublicVar.RepeaterRouter }, sendMsg, true, 10000);
                        }
                        else
                        {
                            succeed = RxTxProtal.Instance.sendIndicate(new List<NERouter>() { PublicVar.RepeaterRouter }, sendMsg, false, 0);
                        }
                    }
                    else
                    {
                        // Any connection type other than 1 or 2 ends the transfer with false.
                        this.Cursor = Cursors.Default;
                        return false;
                    }
                    progressBar1.Increment(1);
                }
                // 余下的数据包
                if (leaveLen != 0)
                {
                    // After the loop, i equals count, so the remainder block gets index count and
                    // is read from offset count * blockLen.
                    byte[] bytBlock = new byte[leaveLen];
                    using (FileStream fs = new FileStream(zipName, FileMode.Open, FileAccess.Read))
                    {
                        fs.Seek(i * blockLen, SeekOrigin.Begin);
                        fs.Read(bytBlock, 0, leaveLen); //Read方法返回值实际读入的字节个数
                    }

                    Thread.Sleep(30);
                    if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                    {
                        sendMsg = packetFileEx(bytBlock, i, blockNum, leaveLen, zipName, sequenceNo);
                        // This is always the final block, so it waits for the reply, with a longer
                        // 20 s timeout.
                        succeed = COMProtal.Instance.sendIndicateEx(sendMsg, true, 20000);
                        if (!succeed)
                        {
                            COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                        }
                    }
                    else if (PublicVar._connType == PublicVar.ConnectionType.Network)
                    {
                        sendMsg = packetFile(bytBlock, i, blockNum, leaveLen, zipName, sequenceNo);
                        succeed = RxTxProtal.Instance.sendIndicate(new List<NERouter>() { PublicVar.RepeaterRouter }, sendMsg, true, 20000);
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                        return false;
                    }

                    progressBar1.Increment(1);
                }
            }
            catch (Exception)
            {
                succeed = false;
            }
            // The cursor is reset on every path that reaches here, including after an exception.
            this.Cursor = Cursors.Default;
            return succeed;
        }

        /// <summary>
        /// 产生序列号
        /// </summary>
        /// <returns></returns>
        private uint generateSeqNo()
        {
            // Next(1, int.MaxValue) gives a value from 1 to int.MaxValue - 1, so the number is
            // never zero. One value is used for every block of a transfer.
            Random ra = new Random();
            return (uint)ra.Next(1, int.MaxValue);
        }

        /// <summary>
        /// 封装帧
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private byte[] packetFile(byte[] data, int index, int count, int blockLen, string zipName, uint seqNo)
        {
            // The buffer is 44 + blockLen + 8 bytes. The serialized message struct is copied to
            // the start, and the block data goes after the first 52 bytes. u16MsgLen counts the 44
            // plus the block.
            ConfigMessage.MSG_PARACFG_Run_Update msgFile = new ConfigMessage.MSG_PARACFG_Run_Update();
            msgFile.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_FILE_UPDATE;
            msgFile.struMsgHeader.u16MsgLen = (UInt16)(ConfigMessage.MSG_PARACFG_Run_Update.NOHEADERLENGTH + blockLen);
            msgFile.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
            msgFile.u8FileName = new Byte[32];
            // The UTF-8 file name must fit the 32-byte field; a longer name makes CopyTo throw,
            // and downloadFile's catch turns that into false. The timestamp names from
            // compressFile are 18 bytes.
            System.Text.Encoding.UTF8.GetBytes((new FileInfo(zipName)).Name).CopyTo(msgFile.u8FileName, 0);
            msgFile.u32SeqNo = seqNo;
            msgFile.u16BlockIndex = (UInt16)index;
            msgFile.u16BlockSumNum = (UInt16)count;
            msgFile.u16ByteCount = (UInt16)blockLen;
            byte[] buf = new byte[44 + blockLen + 8];
            BytesConverter.StructToBytes(msgFile).CopyTo(buf, 0);
            data.CopyTo(buf, 8 + 44);

            return buf;
        }

        private byte[] packetFileEx(byte[] data, int index, int count, int blockLen, string zipName, uint seqNo)
        {
            // The frame has a 4-byte start header, then u16Length bytes of message and data, then
            // a 4-byte end marker. Example with blockLen 256: u16Length is 308 and the buffer is
            // 316 bytes, with data at 56–311 and the ender at 312–315.
            var msgContent = new ConfigMessageEx.MSG_PARACFG_Run_Update();
            msgContent.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_FILE_UPDATE;
            msgContent.struMsgHeader.u16MsgLen = (UInt16)(ConfigMessageEx.MSG_PARACFG_Run_Update.NOHEADERLENGTH + blockLen);
            msgContent.u8FileName = new Byte[32];
            System.Text.Encoding.UTF8.GetBytes((new FileInfo(zipName)).Name).CopyTo(msgContent.u8FileName, 0);
            msgContent.u32SeqNo = seqNo;
            msgContent.u16BlockIndex = (UInt16)index;
            msgContent.u16BlockSumNum = (UInt16)count;
            msgContent.u16ByteCount = (UInt16)blockLen;

            var header = new ConfigMessageEx.STRU_PARACFG_HEADER();
            header.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            header.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            header.u16Length = (UInt16)(44 + blockLen + 8);

            var ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            // The ender carries a fixed 0xffff in its CRC field, not a value computed over the
            // frame.
            ender.u16CRC = 0xffff;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;

            var buf = new byte[4 + (header.u16Length) + 4];
            BytesConverter.StructToBytes(header).CopyTo(buf, 0);
            BytesConverter.StructToBytes(msgContent).CopyTo(buf, 4);
            data.CopyTo(buf, 56);
            BytesConverter.StructToBytes(ender).CopyTo(buf, 4 + header.u16Length);

            return buf;
        }

        // 代理声明
        private delegate void UpdateEventHandler(bool succeed);

        // 响应代理中继返回的数据
        public void ProcUpdateResult(byte[] recMsg)
        {
            ConfigMessage.MSG_PARACFG_Run_UpdateResult innerContent
                = (ConfigMessage.MSG_PARACFG_Run_UpdateResult)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_UpdateResult));
            bool updateSucceed = innerContent.u8Result == 0x00;
            UpdateEventHandler uh = new UpdateEventHandler(displayUpdateResult);
            this.BeginInvoke(uh, new object[] { updateSucceed });
        }

        /// <summary>
        /// Same as ProcUpdateResult but decodes the reply with the ConfigMessageEx layout used on
        /// the serial link.
        /// </summary>
        public void ProcUpdateResultEx(byte[] recMsg)
        {
            var innerContent
                = (ConfigMessageEx.MSG_PARACFG_Run_UpdateResult)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_UpdateResult));
            bool updateSucceed = innerContent.u8Result == 0x00;
            UpdateEventHandler uh = new UpdateEventHandler(displayUpdateResult);
            this.BeginInvoke(uh, new object[] { updateSucceed });
        }

        /// <summary>
        /// Runs on the UI thread via BeginInvoke, with the form as owner of the message box.
        /// </summary>
        private void displayUpdateResult(bool succeed)
        {
            if (succeed)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmProgramUpdate_UpdateSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmProgramUpdate_UpdateFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        /// <summary>
        /// 退出前释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProgramUpdate));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lstFile = new System.Windows.Forms.ListBox();
            this.btnSelectFile = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.btnUpdate);
            this.groupBox4.Controls.Add(this.btnClear);
            this.groupBox4.Controls.Add(this.lstFile);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lstFile
            // 
            resources.ApplyResources(this.lstFile, "lstFile");
            this.lstFile.FormattingEnabled = true;
            this.lstFile.Name = "lstFile";
            // 
            // btnSelectFile
            // 
            resources.ApplyResources(this.btnSelectFile, "btnSelectFile");
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // FrmProgramUpdate
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnSelectFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProgramUpdate";
            this.Load += new System.EventHandler(this.FrmProgramUpdate_Load);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Shown only while downloadFile is sending blocks; its Maximum is the block count.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Holds full file paths; btnUpdate_Click zips them in list order.
        /// </summary>
        private System.Windows.Forms.ListBox lstFile;
        private System.Windows.Forms.Button btnSelectFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        #endregion
    }
}
