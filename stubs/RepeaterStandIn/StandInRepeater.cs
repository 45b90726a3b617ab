/*
 * The stand-in repeater's state and its answer to each UDP request, as the program's network link
 * sends and reads them. It holds the connect challenge, the read and write password
 * contents (null when none is set), the parameter read-back pair ReadRsp/ReadRsp2 and the
 * engineering block as plain little-endian bytes, the firmware blocks being received, and a record
 * of the requests served, which it hands out as its log file. Message layouts, marshaling, the body
 * transform (PublicOpr.ByteNorOrPara) and the password MAC (SHA256.AuthCompute) are the program's
 * own. The transform is applied exactly where the program applies it: on the bodies of 0x044E,
 * 0x0450, 0x0466, 0x0468 and 0x046A received, and on 0x044F, 0x0465, 0x0451, 0x0469 and 0x046B sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace BRAVEBEX.Repeater.CPS.StandIn
{
    /// <summary>
    /// Handle takes the message type from the first two bytes and passes the datagram to one
    /// handler per type. Each handler checks the datagram against the size of its marshaled struct,
    /// decodes it, updates the fields below and sends its replies to the sender, then returns a
    /// text line that Handle timestamps into the record, which keeps at most 500 lines and drops
    /// the oldest. Password checks use the challenge from the latest connect, and after a reboot
    /// they use an empty string. A 0x0466 succeeds only after a 0x0450 has been kept, and each
    /// 0x0466 discards that kept half. Firmware blocks must start at index 0 and arrive in order
    /// under one sequence number.
    /// </summary>
    public class StandInRepeater
    {
        const string HwVersion = "V1.0";
        const string SwVersion = "2024-01-15";
        const string KernelVersion = "Linux 4.9.88";
        const string FsVersion = "FS 2024-01-15";
        const string DpVersion = "DP 1.2.0";
        const string DspAppVersion = "2024-01-10";
        const string AgencyId = "STAND-IN";
        const string AuthCfgTimeInfo = "2024-01-15";

        const string LogFileName = "standin.log";
        const int LogBlockLen = 1024;
        const int LogBlockGapMs = 300;
        const int RecordMaxLines = 500;

        UdpClient udp;
        Random random = new Random();

        string challenge;
        byte[] readPasswd;
        byte[] writePasswd;

        byte[] readRsp;
        byte[] readRsp2;
        byte[] hideBlock;
        byte[] pendingWrite;
        bool pendingWriteMacOk;

        MemoryStream updData;
        uint updSeqNo;
        int updSum;
        int updNext;
        bool updOk;
        byte[] lastImage;

        List<string> record = new List<string>();

        public StandInRepeater(UdpClient udp)
        {
            this.udp = udp;
            this.readRsp = DefaultReadRsp();
            this.readRsp2 = DefaultReadRsp2();
            this.hideBlock = DefaultHideBlock();
        }

        /// <summary>
        /// Answers one datagram and records it. A request shorter than its struct gets no answer.
        /// </summary>
        public void Handle(byte[] data, IPEndPoint remote)
        {
            string line;
            ushort type = 0;
            try
            {
                if (data.Length < 8)
                {
                    line = "datagram of " + data.Length + " bytes, no answer";
                }
                else
                {
                    type = BitConverter.ToUInt16(data, 0);
                    line = dispatch(type, data, remote);
                }
            }
            catch (Exception ex)
            {
                line = "failed: " + ex.Message;
            }
            Record(string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} 0x{2:X4} {3}", DateTime.Now, remote, type, line));
        }

        string dispatch(ushort type, byte[] data, IPEndPoint remote)
        {
            switch (type)
            {
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_CONN_REQ:
                    return connect(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_REQ:
                    return read(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE:
                    return write(data);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE2:
                    return write2(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_FILE_UPDATE:
                    return update(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG_REQ:
                    return uploadLog(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_REBOOT:
                    return reboot(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_READWRITEPASSWD_SET:
                    return passwdSet(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_REQ:
                    return readHide(data, remote);
                case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE:
                    return writeHide(data, remote);
                default:
                    return "unknown type, no answer";
            }
        }

        #region Requests

        string connect(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_ConnReq)))
            {
                return shortLine("connect", data);
            }
            ConfigMessage.MSG_PARACFG_Run_ConnReq req = (ConfigMessage.MSG_PARACFG_Run_ConnReq)BytesConverter.BytesToStuct(data, typeof(ConfigMessage.MSG_PARACFG_Run_ConnReq));
            this.challenge = Encoding.UTF8.GetString(req.u8ChallengeRand).TrimEnd('\0');

            ConfigMessage.MSG_PARACFG_Run_ConnRsp rsp = connRsp();
            rsp.u8NoneReadPasswd = (byte)(this.readPasswd == null ? 1 : 0);
            rsp.u8NoneWritePasswd = (byte)(this.writePasswd == null ? 1 : 0);
            send(BytesConverter.StructToBytes(rsp), remote);
            return string.Format("connect, challenge {0} -> 0x044D sw {1}, read pw {2}, write pw {3}", this.challenge, SwVersion, pwText(this.readPasswd), pwText(this.writePasswd));
        }

        string read(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_ReadReq)))
            {
                return shortLine("read", data);
            }
            byte[] plain = PublicOpr.ByteNorOrPara(data, ConfigMessage.MSG_PARACFG_Run_ReadReq.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_ReadReq req = (ConfigMessage.MSG_PARACFG_Run_ReadReq)BytesConverter.BytesToStuct(plain, typeof(ConfigMessage.MSG_PARACFG_Run_ReadReq));
            bool ok = macOk(req.u8CalcMac, this.readPasswd);

            // Both messages go out every time, in this order; on a password failure they carry
            // the versions only.
            byte[] rsp = new byte[this.readRsp.Length];
            byte[] rsp2 = new byte[this.readRsp2.Length];
            if (ok)
            {
                this.readRsp.CopyTo(rsp, 0);
                this.readRsp2.CopyTo(rsp2, 0);
            }
            else
            {
                int paraAt = offset(typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp), "u32DeviceId");
                Array.Copy(this.readRsp, rsp, paraAt);
            }
            setHeader(rsp, ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP, ConfigMessage.MSG_PARACFG_Run_ReadRsp.NOHEADERLENGTH);
            setHeader(rsp2, ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP2, ConfigMessage.MSG_PARACFG_Run_ReadRsp2.NOHEADERLENGTH);
            rsp2[offset(typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp2), "u8ReadResult")] = (byte)(ok ? 0 : 1);
            send(PublicOpr.ByteNorOrPara(rsp, ConfigMessage.MSG_PARACFG_Run_ReadRsp.NOHEADERLENGTH, 8), remote);
            send(PublicOpr.ByteNorOrPara(rsp2, ConfigMessage.MSG_PARACFG_Run_ReadRsp2.NOHEADERLENGTH, 8), remote);
            return "read -> 0x044F, 0x0465 result " + (ok ? "0" : "1 (read password check failed)");
        }

        /// <summary>
        /// First half of a write: kept until its 0x0466 arrives; never answered.
        /// </summary>
        string write(byte[] data)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_Write)))
            {
                return shortLine("write part 1", data);
            }
            byte[] plain = PublicOpr.ByteNorOrPara(data, ConfigMessage.MSG_PARACFG_Run_Write.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_Write req = (ConfigMessage.MSG_PARACFG_Run_Write)BytesConverter.BytesToStuct(plain, typeof(ConfigMessage.MSG_PARACFG_Run_Write));
            int from = offset(typeof(ConfigMessage.MSG_PARACFG_Run_Write), "u32DeviceId");
            int to = offset(typeof(ConfigMessage.MSG_PARACFG_Run_Write), "u8CalcMac");
            this.pendingWrite = new byte[to - from];
            Array.Copy(plain, from, this.pendingWrite, 0, to - from);
            this.pendingWriteMacOk = macOk(req.u8CalcMac, this.writePasswd);
            return "write part 1 kept (" + req.u8ChannelCnt + " channels), no answer until 0x0466";
        }

        string write2(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_Write2)))
            {
                return shortLine("write part 2", data);
            }
            byte[] plain = PublicOpr.ByteNorOrPara(data, ConfigMessage.MSG_PARACFG_Run_Write2.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_Write2 req = (ConfigMessage.MSG_PARACFG_Run_Write2)BytesConverter.BytesToStuct(plain, typeof(ConfigMessage.MSG_PARACFG_Run_Write2));
            byte result;
            string text;
            if (this.pendingWrite == null)
            {
                result = 2;
                text = "2 (no 0x0450 before it)";
            }
            else if (!this.pendingWriteMacOk || !macOk(req.u8CalcMac, this.writePasswd))
            {
                result = 1;
                text = "1 (write password check failed)";
            }
            else
            {
                // Write maps onto ReadRsp from u32DeviceId on; Write2 maps onto ReadRsp2 by field:
                // the three leading bytes one by one, then everything from the contacts on.
                Type r2 = typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp2);
                Type w2 = typeof(ConfigMessage.MSG_PARACFG_Run_Write2);
                Array.Copy(this.pendingWrite, 0, this.readRsp, offset(typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp), "u32DeviceId"), this.pendingWrite.Length);
                this.readRsp2[offset(r2, "u8ContactCnt")] = req.u8ContactCnt;
                this.readRsp2[offset(r2, "u8DpLanguageType")] = req.u8DpLanguageType;
                this.readRsp2[offset(r2, "u8MeshModeFlag")] = req.u8MeshModeFlag;
                int from = offset(w2, "struContacts");
                Array.Copy(plain, from, this.readRsp2, offset(r2, "struContacts"), offset(w2, "u8CalcMac") - from);
                result = 0;
                text = "0 (parameters kept)";
            }
            this.pendingWrite = null;

            ConfigMessage.MSG_PARACFG_Run_WriteResult rsp = new ConfigMessage.MSG_PARACFG_Run_WriteResult();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE_RESULT, ConfigMessage.MSG_PARACFG_Run_WriteResult.NOHEADERLENGTH);
            rsp.u8Result = result;
            rsp.u8Rsv = new byte[3];
            send(PublicOpr.ByteNorOrPara(BytesConverter.StructToBytes(rsp), ConfigMessage.MSG_PARACFG_Run_WriteResult.NOHEADERLENGTH, 8), remote);
            return "write part 2 -> 0x0451 result " + text;
        }

        /// <summary>
        /// Collects firmware blocks. Only the last one (index == sum - 1) is answered: 0 when every
        /// block came in order under one sequence number, 1 otherwise.
        /// </summary>
        string update(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_Update)))
            {
                return shortLine("update block", data);
            }
            ConfigMessage.MSG_PARACFG_Run_Update blk = (ConfigMessage.MSG_PARACFG_Run_Update)BytesConverter.BytesToStuct(data, typeof(ConfigMessage.MSG_PARACFG_Run_Update));
            int dataAt = Marshal.SizeOf(typeof(ConfigMessage.MSG_PARACFG_Run_Update));
            int count = blk.u16ByteCount & 0x7FFF;
            string name = asciiText(blk.u8FileName);

            if (blk.u16BlockIndex == 0)
            {
                this.updData = new MemoryStream();
                this.updSeqNo = blk.u32SeqNo;
                this.updSum = blk.u16BlockSumNum;
                this.updNext = 0;
                this.updOk = true;
            }
            else if (this.updData == null)
            {
                // A block with no block 0 before it: follow it, but the transfer has failed.
                this.updData = new MemoryStream();
                this.updSeqNo = blk.u32SeqNo;
                this.updSum = blk.u16BlockSumNum;
                this.updNext = blk.u16BlockIndex;
                this.updOk = false;
            }

            if (blk.u32SeqNo != this.updSeqNo || blk.u16BlockSumNum != this.updSum || blk.u16BlockIndex != this.updNext || blk.u16BlockSumNum == 0 || data.Length < dataAt + count)
            {
                this.updOk = false;
            }
            else
            {
                this.updData.Write(data, dataAt, count);
            }
            this.updNext = blk.u16BlockIndex + 1;

            string text = string.Format("update {0} seq {1} block {2}/{3}, {4} bytes", name, blk.u32SeqNo, blk.u16BlockIndex, blk.u16BlockSumNum, count);
            if (blk.u16BlockSumNum == 0 || blk.u16BlockIndex != blk.u16BlockSumNum - 1)
            {
                return text + (this.updOk ? "" : " (out of sequence)") + ", no answer";
            }

            byte result = (byte)(this.updOk ? 0 : 1);
            if (this.updOk)
            {
                this.lastImage = this.updData.ToArray();
            }
            this.updData = null;

            ConfigMessage.MSG_PARACFG_Run_UpdateResult rsp = new ConfigMessage.MSG_PARACFG_Run_UpdateResult();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_FILE_UPDATE_RESULT, ConfigMessage.MSG_PARACFG_Run_UpdateResult.NOHEADERLENGTH);
            rsp.u8Result = result;
            rsp.u8Rsv = new byte[3];
            send(BytesConverter.StructToBytes(rsp), remote);
            if (result == 0)
            {
                return text + ", last -> 0x0453 result 0 (" + this.lastImage.Length + " bytes received)";
            }
            return text + ", last -> 0x0453 result 1 (blocks missing or out of sequence)";
        }

        /// <summary>
        /// Pushes the record of served requests as log blocks, ~300 ms apart on a thread of its
        /// own, since the program takes each block only after it has handled the one before.
        /// </summary>
        string uploadLog(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_UploadLogReq)))
            {
                return shortLine("log", data);
            }
            ConfigMessage.MSG_PARACFG_Run_UploadLogReq req = (ConfigMessage.MSG_PARACFG_Run_UploadLogReq)BytesConverter.BytesToStuct(data, typeof(ConfigMessage.MSG_PARACFG_Run_UploadLogReq));
            uint seqNo = (uint)this.random.Next(1, int.MaxValue);
            if (!macOk(req.u8CalcMac, this.readPasswd))
            {
                send(logBlock(seqNo, 0, 1, 1, new byte[0], 0, 0), remote);
                return "log -> one 0x0455 block result 1 (read password check failed)";
            }

            byte[] content;
            lock (this.record)
            {
                content = Encoding.ASCII.GetBytes(string.Join("\n", this.record) + "\n");
            }
            int sum = (content.Length + LogBlockLen - 1) / LogBlockLen;
            if (sum == 0)
            {
                sum = 1;
            }
            List<byte[]> blocks = new List<byte[]>();
            for (int i = 0; i < sum; i++)
            {
                int at = i * LogBlockLen;
                int n = Math.Min(LogBlockLen, content.Length - at);
                blocks.Add(logBlock(seqNo, i, sum, 0, content, at, n));
            }
            Thread sender = new Thread(() =>
            {
                for (int i = 0; i < blocks.Count; i++)
                {
                    if (i != 0)
                    {
                        Thread.Sleep(LogBlockGapMs);
                    }
                    send(blocks[i], remote);
                }
            });
            sender.IsBackground = true;
            sender.Start();
            return string.Format("log -> {0} 0x0455 blocks of {1} ({2} bytes, seq {3}), {4} ms apart", sum, LogFileName, content.Length, seqNo, LogBlockGapMs);
        }

        string reboot(byte[] data, IPEndPoint remote)
        {
            ConfigMessage.MSG_PARACFG_Run_RebootRsp rsp = new ConfigMessage.MSG_PARACFG_Run_RebootRsp();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_REBOOT_RSP, ConfigMessage.MSG_PARACFG_Run_RebootRsp.NOHEADERLENGTH);
            rsp.u8Result = 0;
            rsp.u8Rsv = new byte[3];
            send(BytesConverter.StructToBytes(rsp), remote);
            // A reboot ends the session: the program has to connect again with a new challenge.
            this.challenge = null;
            this.pendingWrite = null;
            this.updData = null;
            return "reboot -> 0x0457 result 0 (session ended)";
        }

        string passwdSet(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set)))
            {
                return shortLine("password set", data);
            }
            ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set req = (ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set)BytesConverter.BytesToStuct(data, typeof(ConfigMessage.MSG_PARACFG_ReadWritePasswd_Set));
            string which = req.u8ReadOrWrite == 0 ? "read" : (req.u8ReadOrWrite == 1 ? "write" : "selector " + req.u8ReadOrWrite);
            byte result;
            string text;
            if (req.u8ReadOrWrite > 1)
            {
                result = 2;
                text = "2 (no such password)";
            }
            else if (!macOk(req.u8CalcMac, req.u8ReadOrWrite == 0 ? this.readPasswd : this.writePasswd))
            {
                result = 1;
                text = "1 (old password wrong)";
            }
            else
            {
                byte[] content = req.u8NonePasswd == 1 ? null : (byte[])req.u8PasswdContent.Clone();
                if (req.u8ReadOrWrite == 0)
                {
                    this.readPasswd = content;
                }
                else
                {
                    this.writePasswd = content;
                }
                result = 0;
                text = content == null ? "0 (cleared)" : "0 (set)";
            }

            ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp rsp = new ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_READWRITEPASSWD_RSP, ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp.NOHEADERLENGTH);
            rsp.u8ReadOrWrite = req.u8ReadOrWrite;
            rsp.u8NonePasswd = req.u8NonePasswd;
            rsp.u8Result = result;
            send(BytesConverter.StructToBytes(rsp), remote);
            return "password set " + which + " -> 0x0461 result " + text;
        }

        string readHide(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_ReadHideReq)))
            {
                return shortLine("engineering read", data);
            }
            byte[] plain = PublicOpr.ByteNorOrPara(data, ConfigMessage.MSG_PARACFG_Run_ReadHideReq.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_ReadHideReq req = (ConfigMessage.MSG_PARACFG_Run_ReadHideReq)BytesConverter.BytesToStuct(plain, typeof(ConfigMessage.MSG_PARACFG_Run_ReadHideReq));
            bool ok = macOk(req.u8CalcMac, this.readPasswd);

            Type t = typeof(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp);
            byte[] rsp = new byte[Marshal.SizeOf(t)];
            setHeader(rsp, ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_RSP, ConfigMessage.MSG_PARACFG_Run_ReadHideRsp.NOHEADERLENGTH);
            rsp[offset(t, "u8ReadResult")] = (byte)(ok ? 0 : 1);
            if (ok)
            {
                this.hideBlock.CopyTo(rsp, offset(t, "u16TailToneTime"));
            }
            send(PublicOpr.ByteNorOrPara(rsp, ConfigMessage.MSG_PARACFG_Run_ReadHideRsp.NOHEADERLENGTH, 8), remote);
            return "engineering read -> 0x0469 result " + (ok ? "0" : "1 (read password check failed)");
        }

        string writeHide(byte[] data, IPEndPoint remote)
        {
            if (tooShort(data, typeof(ConfigMessage.MSG_PARACFG_Run_WriteHide)))
            {
                return shortLine("engineering write", data);
            }
            byte[] plain = PublicOpr.ByteNorOrPara(data, ConfigMessage.MSG_PARACFG_Run_WriteHide.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_WriteHide req = (ConfigMessage.MSG_PARACFG_Run_WriteHide)BytesConverter.BytesToStuct(plain, typeof(ConfigMessage.MSG_PARACFG_Run_WriteHide));
            bool ok = macOk(req.u8CalcMac, this.writePasswd);
            if (ok)
            {
                Array.Copy(plain, offset(typeof(ConfigMessage.MSG_PARACFG_Run_WriteHide), "u16TailToneTime"), this.hideBlock, 0, this.hideBlock.Length);
            }

            ConfigMessage.MSG_PARACFG_Run_WriteHideResult rsp = new ConfigMessage.MSG_PARACFG_Run_WriteHideResult();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE_RESULT, ConfigMessage.MSG_PARACFG_Run_WriteHideResult.NOHEADERLENGTH);
            rsp.u8Result = (byte)(ok ? 0 : 1);
            rsp.u8Rsv = new byte[3];
            send(PublicOpr.ByteNorOrPara(BytesConverter.StructToBytes(rsp), ConfigMessage.MSG_PARACFG_Run_WriteHideResult.NOHEADERLENGTH, 8), remote);
            return "engineering write -> 0x046B result " + (ok ? "0 (kept)" : "1 (write password check failed)");
        }

        #endregion

        #region Defaults

        ConfigMessage.MSG_PARACFG_Run_ConnRsp connRsp()
        {
            ConfigMessage.MSG_PARACFG_Run_ConnRsp rsp = new ConfigMessage.MSG_PARACFG_Run_ConnRsp();
            rsp.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_CONN_RSP, ConfigMessage.MSG_PARACFG_Run_ConnRsp.NOHEADERLENGTH);
            rsp.u8HwVersion = text(HwVersion, 8);
            rsp.u8SwVersion = text(SwVersion, 32);
            rsp.u8KernelVersion = text(KernelVersion, 48);
            rsp.u8FsVersion = text(FsVersion, 20);
            rsp.u8DpVersion = text(DpVersion, 32);
            rsp.u8DspAppVersion = text(DspAppVersion, 32);
            rsp.u8AgencyId = text(AgencyId, 16);
            rsp.u8AuthCfgTimeInfo = text(AuthCfgTimeInfo, 16);
            rsp.u8NoneReadPasswd = 1;
            rsp.u8NoneWritePasswd = 1;
            rsp.u8Rsv = new byte[2];
            return rsp;
        }

        /// <summary>
        /// One DMR channel 410.0125 / 400.0125 MHz, a board address, base times inside the ranges
        /// the program's panels accept, and the same version strings as the connect answer.
        /// </summary>
        byte[] DefaultReadRsp()
        {
            ConfigMessage.MSG_PARACFG_Run_ReadRsp p = new ConfigMessage.MSG_PARACFG_Run_ReadRsp();
            p.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP, ConfigMessage.MSG_PARACFG_Run_ReadRsp.NOHEADERLENGTH);
            p.u32DeviceId = 1001;
            p.u32BoardIp = Util.IPStringToUInt("192.168.1.100");
            p.u32BoardIpMask = Util.IPStringToUInt("255.255.255.0");
            p.u32GateWayIp = Util.IPStringToUInt("192.168.1.1");
            p.u16Port = 50000;
            p.u32MsInactiveTime = 1000;
            p.u16CallHangtime = 100;
            p.u16MaxCallTime = 5000;
            p.u16MaxTalkTime = 1000;
            p.u16ZeroToneTime = 5;
            p.u8VPNEnable = 0;
            p.u8SQLLevel = 0;
            p.u8ChannelCnt = 1;
            p.u8DefaultChannelIndex = 0;
            p.struChanInfos = new ConfigMessage.STRU_NET_CHANNEL_INFO[ConfigMessage.REPEATER_CHANNEL_NUM_MAX];
            for (int i = 0; i < p.struChanInfos.Length; i++)
            {
                p.struChanInfos[i].u8Rsv = new byte[2];
                p.struChanInfos[i].channelName = new byte[16];
            }
            p.struChanInfos[0].u32TxFreq = 410012500;
            p.struChanInfos[0].u32RxFreq = 400012500;
            p.struChanInfos[0].u8ColorCode = 1;
            p.struChanInfos[0].u8ChannelMode = 0;
            p.struChanInfos[0].u8NoiseFlag = 1;
            p.struChanInfos[0].u16AnaTxTailFreq = 550;
            p.struChanInfos[0].u8VocoderSlot0 = 1;
            p.struChanInfos[0].u8VocoderSlot1 = 1;
            p.struChanInfos[0].u16AnaTxCDCSSValue = 19;
            p.struChanInfos[0].u16AnaRxCDCSSValue = 19;
            p.struChanInfos[0].channelName = text("CH1", 16);
            p.struChanInfos[0].u32MeshAssRxFreq = 400012500;
            p.struChanInfos[0].u32MeshAssTxFreq = 400012500;
            p.u32AdjacentRepeaterIp = new uint[ConfigMessage.REPEATER_MAX_NUM - 1];
            p.struAllowMsSrcSegment = new ConfigMessage.STRU_NET_MS_SEGMENT[ConfigMessage.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX];
            p.u32DispatchCenterId = 16776907;

            byte[] bytes = BytesConverter.StructToBytes(p);
            byte[] versions = BytesConverter.StructToBytes(connRsp());
            int paraAt = offset(typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp), "u32DeviceId");
            Array.Copy(versions, 8, bytes, 8, paraAt - 8);
            return bytes;
        }

        /// <summary>
        /// One group contact, the front-panel records pointing at it, volumes inside 0..31,
        /// English, and mesh flag 0.
        /// </summary>
        byte[] DefaultReadRsp2()
        {
            ConfigMessage.MSG_PARACFG_Run_ReadRsp2 p = new ConfigMessage.MSG_PARACFG_Run_ReadRsp2();
            p.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP2, ConfigMessage.MSG_PARACFG_Run_ReadRsp2.NOHEADERLENGTH);
            p.u8ReadResult = 0;
            p.u8ContactCnt = 1;
            p.u8DpLanguageType = 1;
            p.u8MeshModeFlag = 0;
            p.struContacts = new ConfigMessage.STRU_NET_CONTACT_INFO[ConfigMessage.REPEATER_CONTACT_NUM_MAX];
            for (int i = 0; i < p.struContacts.Length; i++)
            {
                p.struContacts[i].u8Rsv = new byte[3];
                p.struContacts[i].contactName = new byte[16];
            }
            p.struContacts[0].u32Address = 1;
            p.struContacts[0].u8CallType = 1;
            p.struContacts[0].contactName = text("Group 1", 16);
            p.struDpCallInfo.s16TxContactIndex = 0;
            p.struDpCallInfo.s16RxContactIndex = -1;
            p.struDpCallInfo.u8Rsv = new byte[2];
            p.struDpMonitorInfo.s16ContactIndex = -1;
            p.struPocCallInfo.u32PocAddress = 330001;
            p.struPocCallInfo.s16TxContactIndex = 0;
            p.struPocCallInfo.s16RxContactIndex = -1;
            p.struPocCallInfo.u8Rsv = new byte[2];
            p.struPocCallInfo.userName = new byte[16];
            p.struPocCallInfo.password = new byte[16];
            p.struDpAnaCallVolumeInfo.u8DpPocVolume = 10;
            p.struDpAnaCallVolumeInfo.u8AnaVolume = 10;
            p.struDpAnaCallVolumeInfo.u8Rsv = new byte[2];
            p.u32LimitGrpNo = new uint[ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX];
            return BytesConverter.StructToBytes(p);
        }

        /// <summary>
        /// The engineering block (ReadHideRsp from u16TailToneTime on) with values the program's
        /// form accepts for both showing and writing back.
        /// </summary>
        byte[] DefaultHideBlock()
        {
            ConfigMessage.MSG_PARACFG_Run_ReadHideRsp p = new ConfigMessage.MSG_PARACFG_Run_ReadHideRsp();
            p.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_RSP, ConfigMessage.MSG_PARACFG_Run_ReadHideRsp.NOHEADERLENGTH);
            p.u8Rsv = new byte[3];
            p.u16TailToneTime = 5;
            p.s16SyncPeakMaxThre = 3000;
            p.s16SyncPeakMinThre = 1000;
            p.s16DemodSmoothFactor = 4;
            p.u16SyncValidThreshold = 22;
            p.u32AnaCtssPwThr = 0x200;
            p.u16AselpCheckSeq = new ushort[24];
            for (int i = 0; i < p.u16AselpCheckSeq.Length; i += 2)
            {
                p.u16AselpCheckSeq[i] = 0x0030;
                p.u16AselpCheckSeq[i + 1] = 0x0100;
            }
            p.fSwrCheckLevel = 3.0f;
            p.s32PeriodActiveTime = -1;
            p.u8DpMicAgcTarget = 3;
            p.u8DpMicAgcMaxGain = 30;
            p.u8MeshAirTransferPolicy = 1;
            p.u8MeshTerminatorSentCnt = 5;
            p.fRssiValue = -115.0f;
            p.u32SqlInLevel0 = 100;
            p.u32SqlOutLevel0 = 90;
            p.u32SqlInLevel1 = 200;
            p.u32SqlOutLevel1 = 180;
            p.u32SqlInLevel2 = 300;
            p.u32SqlOutLevel2 = 270;
            p.fSqlRefInLevel0 = 10.0f;
            p.fSqlRefOutLevel0 = 9.0f;
            p.fSqlRefInLevel1 = 12.0f;
            p.fSqlRefOutLevel1 = 11.0f;
            p.fSqlRefInLevel2 = 14.0f;
            p.fSqlRefOutLevel2 = 13.0f;
            p.u32DigitSqlInLevel = 400;
            p.fDigitSqlRefInLevel = 15.0f;

            byte[] bytes = BytesConverter.StructToBytes(p);
            int from = offset(typeof(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp), "u16TailToneTime");
            byte[] block = new byte[bytes.Length - from];
            Array.Copy(bytes, from, block, 0, block.Length);
            return block;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// With no password set any MAC passes (the program sends zeros); otherwise it must equal
        /// AuthCompute over the connect challenge and the stored content.
        /// </summary>
        bool macOk(byte[] mac, byte[] passwd)
        {
            if (passwd == null)
            {
                return true;
            }
            byte[] expected;
            SHA256.AuthCompute(this.challenge ?? string.Empty, passwd, out expected);
            if (mac == null || mac.Length < expected.Length)
            {
                return false;
            }
            for (int i = 0; i < expected.Length; i++)
            {
                if (mac[i] != expected[i])
                {
                    return false;
                }
            }
            return true;
        }

        byte[] logBlock(uint seqNo, int index, int sum, byte result, byte[] content, int at, int n)
        {
            ConfigMessage.MSG_PARACFG_Run_UploadLog blk = new ConfigMessage.MSG_PARACFG_Run_UploadLog();
            blk.struMsgHeader = header(ConfigMessage.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG, (ushort)(ConfigMessage.MSG_PARACFG_Run_UploadLog.NOHEADERLENGTH + n));
            blk.u8FileName = text(LogFileName, 32);
            blk.u32SeqNo = seqNo;
            blk.u16BlockIndex = (ushort)index;
            blk.u16BlockSumNum = (ushort)sum;
            blk.u16ByteCount = (ushort)n;
            blk.u8Result = result;
            byte[] head = BytesConverter.StructToBytes(blk);
            byte[] msg = new byte[head.Length + n];
            head.CopyTo(msg, 0);
            Array.Copy(content, at, msg, head.Length, n);
            return msg;
        }

        static ConfigMessage.STRU_NET_MSG_HEADER header(ConfigMessage.MessageType type, int len)
        {
            ConfigMessage.STRU_NET_MSG_HEADER h = new ConfigMessage.STRU_NET_MSG_HEADER();
            h.u16MsgType = (ushort)type;
            h.u16MsgLen = (ushort)len;
            h.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
            h.u8Rsv = new byte[3];
            return h;
        }

        /// <summary>
        /// Writes the 8-byte header of a message held as bytes, through the program's header struct.
        /// </summary>
        static void setHeader(byte[] msg, ConfigMessage.MessageType type, int len)
        {
            BytesConverter.StructToBytes(header(type, len)).CopyTo(msg, 0);
        }

        static int offset(Type t, string field)
        {
            return (int)Marshal.OffsetOf(t, field);
        }

        static byte[] text(string s, int size)
        {
            byte[] b = new byte[size];
            byte[] src = Encoding.ASCII.GetBytes(s);
            Array.Copy(src, b, Math.Min(src.Length, size));
            return b;
        }

        static string asciiText(byte[] b)
        {
            return Encoding.ASCII.GetString(b ?? new byte[0]).TrimEnd('\0');
        }

        static bool tooShort(byte[] data, Type t)
        {
            return data.Length < Marshal.SizeOf(t);
        }

        static string shortLine(string what, byte[] data)
        {
            return what + " request of only " + data.Length + " bytes, no answer";
        }

        static string pwText(byte[] passwd)
        {
            return passwd == null ? "none" : "set";
        }

        void send(byte[] msg, IPEndPoint remote)
        {
            this.udp.Send(msg, msg.Length, remote);
        }

        void Record(string line)
        {
            Console.WriteLine(line);
            lock (this.record)
            {
                this.record.Add(line);
                if (this.record.Count > RecordMaxLines)
                {
                    this.record.RemoveAt(0);
                }
            }
        }

        #endregion
    }
}
