/*
 * Owns the single serial link to the repeater. It writes text commands and binary frames,
 * reassembles incoming bytes, and passes each complete binary frame to the main form by request
 * id. Received bytes collect in recvBuffer and are scanned for binary frames framed AB CD … DC BA
 * and for text lines ending in CR LF, taking whichever marker comes first. Parser progress is
 * stored in per-kind arrays, so a record split across several DataReceived events resumes where it
 * stopped. SetMainForm must be called before any waited send or incoming frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace BRAVEBEX.Repeater.CPS
{
    public class COMProtal
    {
        FrmMain _main;
        public SerialPort serialPort;

        private static COMProtal _instance;
        public static COMProtal Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new COMProtal();
                }
                return _instance;
            }
        }

        private DateTime recvTime = DateTime.Now;

        private COMProtal()
        {
            serialPort = new SerialPort();
            serialPort.BaudRate = 115200;
            // Only the baud rate is set; other SerialPort settings keep their defaults. The
            // handler runs on a thread supplied by the port, not the UI thread, so procMsg and the
            // form callbacks it makes run there too.
            serialPort.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);
            
        }

        /// <summary>
        /// Needed before data arrives or a waited send is made, because procMsg and both send
        /// methods call through _main.
        /// </summary>
        public void SetMainForm(FrmMain main)
        {
            _main = main;
        }

        /// <summary>
        /// Holds received bytes not yet consumed; the positions stored in the arrays below are
        /// absolute indexes into this list, including any bytes that come before a marker.
        /// </summary>
        List<byte> recvBuffer = new List<byte>();

        ////////////////////////////////////////////////////////////
        //recv message block
        private int _recvMsgType = 0;

        /// <summary>
        /// Index 0 tracks binary frames and index 1 text lines: where the start marker was found,
        /// how many matching steps have passed, and the position of the last matched byte.
        /// _recvMsgType is 0 while no kind is chosen, 1 during a binary frame and 2 during a text
        /// line.
        /// </summary>
        int[] _indexFirstStep = new int[2];
        int[] _stepFlag = new int[2];
        int[] _indexInBuffer = new int[2];

        /// <summary>
        /// When the port is open, first writes "paracfgstop" without waiting if sendStop is 1, then
        /// pauses 50 ms before Close; it returns true in every case, including when the port was
        /// already closed.
        /// </summary>
        public bool TryCloseSerialPort(int sendStop)
        {
            if (serialPort.IsOpen)
            {
                if (sendStop == 1)
                {
                    SendIndicateEx("paracfgstop", false);
                }
                System.Threading.Thread.Sleep(50);
                serialPort.Close();
            }

            return true;
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.IsOpen == false)
            {
                return;
            }
            // A gap of more than 3 seconds since the previous event resets all parser state and
            // drops the buffer, so a half-received record cannot join onto unrelated later bytes.
            if (recvTime.AddSeconds(3) < DateTime.Now)
            {
                _recvMsgType = 0;
                for (int i = 0; i < _indexFirstStep.Length; i++)
                {
                    _indexFirstStep[i] = 0;
                    _stepFlag[i] = 0;
                    _indexInBuffer[i] = 0;
                }
                recvBuffer.Clear();
            }
            recvTime = DateTime.Now;

            int bufflen = serialPort.BytesToRead;
            byte[] buff = new byte[bufflen];
            int readLen = serialPort.Read(buff, 0, bufflen);
            byte[] data;
            bool have0xAB = false;
            bool have0x0D = false;
            int parseMsgResult = 0;
            data = new byte[readLen];
            System.Array.Copy(buff, 0, data, 0, data.Length);
            recvBuffer.AddRange(data);
            // Loops while a parse returns 3, meaning a record was consumed and more bytes remain;
            // any other result ends this event, and later bytes continue from the saved state.
            while (true)
            {
                if (_recvMsgType == 0)
                {
                    for (int i = 0; i < _indexFirstStep.Length; i++)
                    {
                        _indexFirstStep[i] = 0;
                        _stepFlag[i] = 0;
                        _indexInBuffer[i] = 0;
                    }

                    have0xAB = check0xAB(recvBuffer.ToArray());
                    have0x0D = check0x0D(recvBuffer.ToArray());
                    // The earlier marker decides the record kind. Example: for 41 0D 0A AB, CR is
                    // at 1 and 0xAB at 3, so the text line is consumed first and the AB is kept,
                    // waiting for more bytes. The two positions are never equal, because one byte
                    // cannot hold both values.
                    if ((have0x0D && !have0xAB) || (have0x0D && have0xAB && (_indexFirstStep[1] < _indexFirstStep[0])))
                    {
                        _recvMsgType = 2;
                        parseMsgResult = parseView();
                        if (parseMsgResult == 3)
                        {
                            continue;
                        }
                        break;
                    }
                    else if ((have0x0D == false && have0xAB == true) || (have0x0D == true && have0xAB == true && (_indexFirstStep[1] > _indexFirstStep[0])))
                    {
                        _recvMsgType = 1;
                        //The 0xAB is in stepFlag[0]
                        parseMsgResult = parseMsg();
                        if (parseMsgResult == 3)
                        {
                            continue;
                        }
                        break;
                    }
                }
                else if (_recvMsgType == 1)
                {
                    // A binary frame was cut short in an earlier event; parsing resumes from the
                    // saved step instead of scanning again for 0xAB.
                    parseMsgResult = parseMsg();
                    if (parseMsgResult == 3)
                    {
                        continue;
                    }
                    break;
                }
                else if (_recvMsgType == 2)
                {
                    parseMsgResult = parseView();
                    if (parseMsgResult == 3)
                    {
                        continue;
                    }
                    break;
                }
                // Reached when neither marker is in the buffer; the bytes stay buffered until a
                // marker arrives or the 3-second gap clears them.
                break;
            }
        }

        /// <summary>
        /// Turns tryParseToMsg's result into buffer changes. On 0 it passes on the payload and
        /// drops the frame, returning 3 if bytes follow it; on 1 it clears everything; on 2 it
        /// changes nothing, so the next event resumes.
        /// </summary>
        private int parseMsg()
        {
            int result = 0;

            result = tryParseToMsg(recvBuffer.ToArray());
            if (result == 0)
            {
                _recvMsgType = 0;
                _stepFlag[0] = 0;
                _indexInBuffer[0] = 0;

                // The length is the little-endian UInt16 two bytes after 0xAB. Example: with 0xAB
                // at 0 and length 6, the payload is bytes 4 to 9, bytes 10 and 11 come before 0xDC
                // at 12, 0xBA sits at 13, and the frame ends before 14; only the 6 payload bytes
                // reach procMsg.
                UInt16 datalen = BitConverter.ToUInt16(recvBuffer.ToArray(), _indexFirstStep[0] + 2);
                procMsg(recvBuffer.Skip(_indexFirstStep[0] + 4).Take(datalen).ToArray());
                // True only when bytes lie past the frame's end; those move to the front of the
                // buffer, so their indexes restart at 0.
                if (recvBuffer.Count > _indexFirstStep[0] + 4 + datalen + 4)    // 2 byte ending flag, 2 byte next AB CD
                {
                    byte[] buff = recvBuffer.Skip(_indexFirstStep[0] + 4 + datalen + 4).ToArray();
                    _indexFirstStep[0] = 0;
                    recvBuffer.Clear();
                    recvBuffer.AddRange(buff);
                    result = 3;
                }
                else
                {
                    _indexFirstStep[0] = 0;
                    recvBuffer.Clear();
                    result = 0;
                }
            }
            // A mismatch discards the whole buffer, including any bytes after the unmatched
            // marker.
            if (result == 1)
            {
                _recvMsgType = 0;
                _indexFirstStep[0] = 0;
                _stepFlag[0] = 0;
                _indexInBuffer[0] = 0;
                recvBuffer.Clear();
            }

            return result;
        }

        /// <summary>
        /// Follows the same contract as parseMsg for text lines. On 0, everything up to and
        /// including CR LF is consumed, and 3 is returned if bytes remain.
        /// </summary>
        private int parseView()
        {
            int result = 0;

            result = tryParseToView(recvBuffer.ToArray());
            if (result == 0)
            {
                _recvMsgType = 0;
                _stepFlag[1] = 0;
                _indexInBuffer[1] = 0;

                // Example: for 6F 6B 0D 0A AB, CR is at 2, so the first 4 bytes form the line and
                // AB moves to the front.
                if (recvBuffer.Count > _indexFirstStep[1] + 2)    // 2 byte ending flag, 2 byte next AB CD
                {
                    byte[] buff = recvBuffer.Skip(_indexFirstStep[1] + 2).ToArray();
                    _indexFirstStep[1] = 0;
                    recvBuffer.Clear();
                    recvBuffer.AddRange(buff);
                    result = 3;
                }
                else
                {
                    _indexFirstStep[1] = 0;
                    recvBuffer.Clear();
                    result = 0;
                }
            }
            if (result == 1)
            {
                _recvMsgType = 0;
                _indexFirstStep[1] = 0;
                _stepFlag[1] = 0;
                _indexInBuffer[1] = 0;
                recvBuffer.Clear();
            }

            return result;
        }

        /// <summary>
        /// Resumes from _stepFlag[0]: 1 means 0xAB matched, 2 means 0xCD, 3 the low length byte, 4
        /// both length bytes, 5 means 0xDC. Each check advances the step and calls the next, so one
        /// call gets as far as the buffer allows. It returns 0 for a whole frame, 1 for a wrong
        /// marker byte and 2 when the buffer ends early.
        /// </summary>
        private int tryParseToMsg(byte[] buff)
        {
            int dataLen = 0;
            if (_stepFlag[0] == 0)
            {
                return 1;
            }

            if (_stepFlag[0] == 1)
            {
                return check0xCD(buff, _indexInBuffer[0] + 1);
            }
            else if (_stepFlag[0] == 2)
            {
                return checkMsgLen1(buff, _indexInBuffer[0] + 1);
            }
            else if (_stepFlag[0] == 3)
            {
                return checkMsgLen2(buff, _indexInBuffer[0] + 1);
            }
            else if (_stepFlag[0] == 4)
            {
                // At step 4 _indexInBuffer[0] points at the high length byte, so the length is
                // read again from the byte before it and 0xDC is looked for where checkMsgLen2
                // looked.
                dataLen = BitConverter.ToUInt16(buff, _indexInBuffer[0] - 1);
                return check0xDC(buff, _indexInBuffer[0] + 1 + dataLen + 2);
            }
            else if (_stepFlag[0] == 5)
            {
                return check0xBA(buff, _indexInBuffer[0] + 1);
            }
            return 1;
        }

        private bool check0xAB(byte[] buff)
        {
            for (int i = 0; i < buff.Length; i++)
            {
                if (buff[i] == ConfigMessageEx.PARACFG_HEADER_FLAG1)
                {
                    _indexFirstStep[0] = i;
                    _stepFlag[0] = 1;
                    _indexInBuffer[0] = i;
                    return true;
                }
            }
            return false;
        }

        private int check0xCD(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                if (buff[index] == ConfigMessageEx.PARACFG_HEADER_FLAG2)
                {
                    _stepFlag[0] = 2;
                    _indexInBuffer[0] = index;
                    return checkMsgLen1(buff, index + 1);
                }
                else
                {
                    return 1;
                }
            }
            return 2;
        }

        private int checkMsgLen1(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                _stepFlag[0] = 3;
                _indexInBuffer[0] = index;
                return checkMsgLen2(buff, index + 1);
            }
            return 2;
        }

        private int checkMsgLen2(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                _stepFlag[0] = 4;
                _indexInBuffer[0] = index;
                UInt16 dataLen = BitConverter.ToUInt16(buff, index - 1);
                // 0xDC is expected after the high length byte, the dataLen payload bytes and 2
                // more bytes; a length near 65535 just leaves the frame waiting for that many
                // bytes.
                return check0xDC(buff, index + 1 + dataLen + 2);     // 2 byte action type
            }
            return 2;
        }

        private int check0xDC(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                if (buff[index] == ConfigMessageEx.PARACFG_ENDER_FLAG1)
                {
                    _stepFlag[0] = 5;
                    _indexInBuffer[0] = index;
                    return check0xBA(buff, index + 1);
                }
                else
                {
                    return 1;
                }
            }
            return 2;
        }

        private int check0xBA(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                if (buff[index] == ConfigMessageEx.PARACFG_ENDER_FLAG2)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            return 2;
        }

        /// <summary>
        /// Text lines have one step: after the CR at _indexInBuffer[1], the next byte must be LF,
        /// and a CR followed by anything else returns 1, which clears the buffer.
        /// </summary>
        private int tryParseToView(byte[] buff)
        {
            if (_stepFlag[1] == 0)
            {
                return 1;
            }

            if (_stepFlag[1] == 1)
            {
                return check0x0A(buff, _indexInBuffer[1] + 1);
            }
            return 1;
        }

        /// <summary>
        /// Records only the first CR, so a lone CR ahead of a later CR LF causes the whole buffer
        /// to be rejected.
        /// </summary>
        private bool check0x0D(byte[] buff)
        {
            for (int i = 0; i < buff.Length; i++)
            {
                if (buff[i] == 0x0D)
                {
                    _indexFirstStep[1] = i;
                    _stepFlag[1] = 1;
                    _indexInBuffer[1] = i;
                    return true;
                }
            }
            return false;
        }

        private int check0x0A(byte[] buff, int index)
        {
            if (index < buff.Length)
            {
                if (buff[index] == 0x0A)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            return 2;
        }

        /// <summary>
        /// Payload bytes 2–3 hold the request id and 4–5 the action id, both little-endian, and
        /// dispatch uses the request id. Each handled case acts only while DictateResponsed is
        /// false, so only the first matching response after a waited send is processed, and setting
        /// the flag marks it as handled.
        /// </summary>
        private void procMsg(byte[] msgData)
        {
            UInt16 reqId = 0;
            UInt16 actId = 0;

            string pdustr = string.Empty;
            actId = BitConverter.ToUInt16(msgData, 4);
            reqId = BitConverter.ToUInt16(msgData, 2);

            try
            {
                pdustr = BitConverter.ToString(msgData);
                if (PublicVar.PrintLevel > 0)
                {
                    PublicOpr.WriteRunning("ReceData", pdustr.Replace('-', ' '));
                }

                switch (reqId)
                {
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_CAL_START_RSP:       //收到的消息与发送的请求匹配
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_CONN_RSP:      //收到设备超级会话响应
                        if (!PublicVar.DictateResponsed)
                        {
                            // Most handled responses first write "paracfgstop" without waiting and
                            // then pass the whole payload to the form; 1002, 1103 and 1109 do not
                            // send it.
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcConnectRspEx(msgData);
                            PublicVar.DictateResponsed = true;
                            
                        }
                        break;
                    // 1103 does not set DictateResponsed here, so every 1103 frame that arrives
                    // while the flag is false is passed on.
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP:      //收到参数读取响应
                        if (!PublicVar.DictateResponsed)
                        {
                            _main.ProcParaReadRspEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_WRITE_RESULT:      //收到参数写入响应
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcParaWriteResultEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_FILE_UPDATE_RESULT:      // 收到固件更新响应
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcUpdateResultEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            _main.ProcUploadLogEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_REBOOT_RSP:      //收到重启控制请求
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcRebootRspEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP2:      //收到PC软件请求加密解密密钥响应
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcParaReadRspEx2(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_READWRITEPASSWD_RSP:      //收到超级管理员权限获取响应
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcPasswdSetRspEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_RSP:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcPremiumParaReadRspEx(msgData);
                        }
                        break;
                    case (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE_RESULT:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            SendIndicateEx("paracfgstop", false);
                            _main.ProcPremiumParaWriteResultEx(msgData);
                        }
                        break;
                    default:
                        PublicOpr.WriteRunning("RxNoProcessedData", pdustr.Replace('-', ' '));
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions thrown in the form handlers are caught and logged with the payload,
                // so they do not escape the serial event thread.
                PublicOpr.WriteRunning("RxProcessedExceptionData", pdustr.Replace('-', ' '));
            }
        }
        
        /// <summary>
        /// Writes a text command as UTF-8 followed by LF, e.g. "paracfgstop" becomes 11 bytes plus
        /// 0x0A. Returns false when the port is closed, the command is null or empty, or a waited
        /// send times out; with waitFlag false it returns true right after the write.
        /// </summary>
        public bool SendIndicateEx(string ind, bool waitFlag)
        {
            if (!(serialPort.IsOpen))
            {
                return false;
            }
            if (String.IsNullOrEmpty(ind))
            {
                return false;
            }
            byte[] data = System.Text.Encoding.UTF8.GetBytes(ind + "\n");
            if (PublicVar.PrintLevel > 0)
            {
                PublicOpr.WriteRunning("SendData", ind);
            }
            if (waitFlag)
            {
                // The flag is cleared before writing, so a quick reply that arrives during Write
                // still counts.
                PublicVar.DictateResponsed = false;
                PublicVar.IsWaiting = true;
                serialPort.Write(data, 0, data.Length);
                // A true result from waitDictateResponse is treated as a timeout and shown as a
                // warning box on the calling thread.
                bool timeout = _main.waitDictateResponse(2000);
                PublicVar.IsWaiting = false;
                if (timeout)
                {
                    System.Windows.Forms.MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_Timeout"), PublicVar.RM.GetString("DialogTitle_Warning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                serialPort.Write(data, 0, data.Length);
            }

            return true;
        }

        /// <summary>
        /// The binary counterpart of SendIndicateEx: writes the bytes unchanged with no terminator,
        /// logs them as hex, and takes the wait length from the caller instead of the fixed 2000.
        /// </summary>
        public bool sendIndicateEx(byte[] data, bool waitFlag, int waitTime)
        {
            if (!(serialPort.IsOpen))
            {
                return false;
            }
            string pdustr = BitConverter.ToString(data);
            if (PublicVar.PrintLevel > 0)
            {
                PublicOpr.WriteRunning("SendData", pdustr.Replace('-', ' '));
            }

            if (waitFlag)
            {
                PublicVar.DictateResponsed = false;
                PublicVar.IsWaiting = true;
                serialPort.Write(data, 0, data.Length);
                bool timeout = _main.waitDictateResponse(waitTime);
                PublicVar.IsWaiting = false;
                if (timeout)
                {
                    System.Windows.Forms.MessageBox.Show(PublicVar.RM.GetString("FrmLogGet_Timeout"), PublicVar.RM.GetString("DialogTitle_Warning"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                serialPort.Write(data, 0, data.Length);
            }

            return true;
        }
    }
}
