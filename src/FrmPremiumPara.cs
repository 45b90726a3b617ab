/*
 * Runs the engineering-mode window that reads and writes a repeater's hidden parameters, either
 * through the serial link (COMProtal) or the network link (RxTxProtal), as chosen by
 * PublicVar._connType. Before any request is sent, btnRead_Click and btnWrite_Click get a 32-byte
 * MAC from the shared PublicVar.currRWPasswd, either through a password dialog or as a fresh
 * array, and they replace it with a new array after sending. For writes, checkPremiumPara must
 * pass before any control text is parsed. The serial path builds ConfigMessageEx structures and
 * wraps them in a header and ender frame; the network path builds ConfigMessage structures and
 * sends them bare. Replies come back through the public Display* methods, which fill the controls
 * through ShowPremiumReadPara or ShowPremiumReadParaEx and then report the outcome in a message
 * box.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.IO.Ports;

namespace BRAVEBEX.Repeater.CPS
{
    public partial class FrmPremiumPara : System.Windows.Forms.Form
    {
        public FrmPremiumPara()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the default choices and then hides or repositions groups for the repeater type in
        /// PublicVar.RType. Every combo gets index 0 here, so a write made before any read still
        /// sends defined flag values.
        /// </summary>
        private void FrmPremiumPara_Load(object sender, EventArgs e)
        {
            this.cmbPocValid.SelectedIndex = 0;
            this.cmbBackside.SelectedIndex = 0;
            this.cmbPreambleActive.SelectedIndex = 0;
            // Moving from the designer's -1 to index 0 raises cmbLinkFlag_SelectedIndexChanged,
            // which disables the network and air forwarding combos. They start disabled for that
            // reason.
            this.cmbLinkFlag.SelectedIndex = 0;
            this.cmbNetTransferFlag.SelectedIndex = 0;
            this.cmbAirTransferFlag.SelectedIndex = 0;
			this.cmbAirTransferPolicy.SelectedIndex = 0;

            // The default RepeaterType value shows neither the link-type group nor the mesh group.
            // The preamble and auto-activation row stays visible, so grpOtherPara keeps its full
            // height.
            if (PublicVar.RType == RepeaterType.Normal)
            {
                this.grpLinkTypePara.Visible = false;
				this.grpMeshPara.Visible = false;
			}
            else if (PublicVar.RType == RepeaterType.SingleFreq)
            {
                // In single-frequency mode the link-type group stays visible, and the mesh group
                // and the last row of grpOtherPara (preamble, auto-active checkbox, period and its
                // unit) are hidden.
                this.grpMeshPara.Visible = false;
                this.lblPreambleActive.Visible = false;
                this.cmbPreambleActive.Visible = false;
                this.chkAutoActive.Visible = false;
                this.lblPeriodActiveTime.Visible = false;
                this.txtPeriodActiveTime.Visible = false;
                this.lblPeriodActiveTimeUnit.Visible = false;

                // A row in grpOtherPara is 28 pixels tall (the designer places rows at y 20, 48,
                // 76, 104). Removing the hidden row cuts the box from 136 to 108.
                this.grpOtherPara.Height -= 28;
            }
            else
            {
                // Any other type, including Mesh, hides the link-type group and the same last row,
                // and keeps the mesh group.
                this.grpLinkTypePara.Visible = false;
                this.lblPreambleActive.Visible = false;
                this.cmbPreambleActive.Visible = false;
                this.chkAutoActive.Visible = false;
                this.lblPeriodActiveTime.Visible = false;
                this.txtPeriodActiveTime.Visible = false;
                this.lblPeriodActiveTimeUnit.Visible = false;

                this.grpOtherPara.Height -= 28;

                // grpMeshPara sits just below grpOtherPara (y 387 against 245+136). After
                // grpOtherPara shrinks by 28, it moves up by the same amount to 359 so no gap
                // remains.
                this.grpMeshPara.Top -= 28;
            }               
        }


        /// <summary>
        /// Reads the hidden parameters. It sends only the request; the reply is shown later through
        /// DisplayPremiumReadPara or DisplayPremiumReadParaEx. If the password dialog is cancelled,
        /// nothing is sent and the stored MAC is left as it is.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // FrmPasswdInput(0) is the read variant; btnWrite_Click passes 1. The dialog is
            // expected to leave the computed MAC in PublicVar.currRWPasswd.ReadCalcMac, which is
            // read below.
            if (!PublicVar.currRWPasswd.NoneReadPasswd)
            {
                FrmPasswdInput opForm = new FrmPasswdInput(0);
                if (opForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                // With no read password set, a new 32-byte array goes in the MAC field instead of
                // a dialog result.
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }

            // A _connType of 1 takes the serial path, 2 takes the network path, and any other
            // value does nothing.
            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                // The "paracfgstart" indicator must succeed before the framed read request is
                // sent. If the request itself fails, "paracfgstop" is sent to close the session
                // that was opened.
                if (COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                {
                    if (!this.sendPremiumParaReadReq(PublicVar.currRWPasswd.ReadCalcMac))
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    }
                    // The MAC is replaced once the request has been sent, whatever the outcome, so
                    // the next read must produce a new one.
                    PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
                }
                else
                {
                    // "paracfgstop" is also sent when the start indicator fails, so the device
                    // never stays in a half-opened configuration state.
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                }
            }
            else if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                // Without a target IP, the method returns before anything is built, and
                // ReadCalcMac keeps its current contents.
                if (string.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP)) return;

                ConfigMessage.MSG_PARACFG_Run_ReadHideReq req = new ConfigMessage.MSG_PARACFG_Run_ReadHideReq();
                // These are the same message type and length that sendPremiumParaReadReq uses, but
                // this message goes out without the header and ender frame.
                req.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_REQ;
                req.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_ReadHideReq.NOHEADERLENGTH;
                req.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                req.u8CalcMac = new byte[32];
                // CopyTo into the 32-byte field requires ReadCalcMac to be no longer than 32
                // bytes, or it throws ArgumentException. A shorter source fills only the front of
                // the field.
                PublicVar.currRWPasswd.ReadCalcMac.CopyTo(req.u8CalcMac, 0);

                // The structure is serialized and then passed through PublicOpr.ByteNorOrPara with
                // the message length 32 and the value 8, the same steps the serial path performs
                // before framing.
                byte[] bReq = BytesConverter.StructToBytes(req);
                bReq = PublicOpr.ByteNorOrPara(bReq, req.struMsgHeader.u16MsgLen, 8);

                List<NERouter> listRoutes = new List<NERouter>();
                listRoutes.Add(PublicVar.RepeaterRouter);
                // The request goes to a single route, PublicVar.RepeaterRouter. The last argument
                // is 2000 for reads here and 5000 for writes.
                RxTxProtal.Instance.sendIndicate(listRoutes, bReq, true, 2000);
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }
        }

        /// <summary>
        /// Validates every field, gets the write MAC, and sends the full parameter set over the
        /// active link. As with reads, the outcome arrives later, here through
        /// DisplayPremiumWriteResult.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // 参数检查
            if (!this.checkPremiumPara())
            {
                return;
            }
            // Validation has already passed at this point. Every Parse below therefore sees text
            // that checkPremiumPara accepted and does not throw on the visible fields.
            if (!PublicVar.currRWPasswd.NoneWritePasswd)
            {
                FrmPasswdInput opForm = new FrmPasswdInput(1);
                if (opForm.ShowDialog() != DialogResult.OK)
                {                    
                    return;
                }
            }
            else
            {
                PublicVar.currRWPasswd.WriteCalcMac = new byte[32];
            }

            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                if (COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                {
                    if (!this.sendPremiumParaWriteReq(PublicVar.currRWPasswd.WriteCalcMac))
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    }
                    PublicVar.currRWPasswd.WriteCalcMac = new byte[32];

                }
                else
                {
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                }
            }
            else if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                if (string.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP)) return;

                ConfigMessage.MSG_PARACFG_Run_WriteHide req = new ConfigMessage.MSG_PARACFG_Run_WriteHide();
                // 0x46a with length 180 is the write counterpart of the read message.
                // sendPremiumParaWriteReq sets the same two values for the serial structure.
                req.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE;
                req.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_WriteHide.NOHEADERLENGTH;
                req.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                req.u8CalcMac = new byte[32];
                PublicVar.currRWPasswd.WriteCalcMac.CopyTo(req.u8CalcMac, 0);
                // The box holds milliseconds, and the field stores 60 ms units: 300 becomes 5.
                // checkPremiumPara limits input to multiples of 60 from 60 to 1200, so the value
                // is 1 to 20.
                req.u16TailToneTime = (ushort)(int.Parse(this.txtTailToneLen.Text.Trim()) / 60);
                req.s16SyncPeakMaxThre = short.Parse(this.txtSyncPeakMax.Text.Trim());
                req.s16SyncPeakMinThre = short.Parse(this.txtSyncPeakMin.Text.Trim());
                req.s16DemodSmoothFactor = short.Parse(this.txtSlickModulus.Text.Trim());
                // The NumericUpDown limits the value to 1 to 24 (default 22), so the cast to
                // ushort never overflows.
                req.u16SyncValidThreshold = (ushort)this.nudSyncNum.Value;
                // The tone threshold is parsed as hexadecimal. The designer caps the box at 8
                // characters, which matches the 8 hex digits that ShowPremiumReadPara displays.
                req.u32AnaCtssPwThr = Convert.ToUInt32(this.txtToneAdjudge.Text.Trim(), 16);

                // The 24 vocoder boxes txtVocode0 to txtVocode23 map by index into
                // u16AselpCheckSeq. Each box is capped at 4 hex digits, so each value fits a
                // ushort.
                req.u16AselpCheckSeq = new ushort[24];
                req.u16AselpCheckSeq[0] = Convert.ToUInt16(this.txtVocode0.Text.Trim(), 16);
                req.u16AselpCheckSeq[1] = Convert.ToUInt16(this.txtVocode1.Text.Trim(), 16);
                req.u16AselpCheckSeq[2] = Convert.ToUInt16(this.txtVocode2.Text.Trim(), 16);
                req.u16AselpCheckSeq[3] = Convert.ToUInt16(this.txtVocode3.Text.Trim(), 16);
                req.u16AselpCheckSeq[4] = Convert.ToUInt16(this.txtVocode4.Text.Trim(), 16);
                req.u16AselpCheckSeq[5] = Convert.ToUInt16(this.txtVocode5.Text.Trim(), 16);
                req.u16AselpCheckSeq[6] = Convert.ToUInt16(this.txtVocode6.Text.Trim(), 16);
                req.u16AselpCheckSeq[7] = Convert.ToUInt16(this.txtVocode7.Text.Trim(), 16);
                req.u16AselpCheckSeq[8] = Convert.ToUInt16(this.txtVocode8.Text.Trim(), 16);
                req.u16AselpCheckSeq[9] = Convert.ToUInt16(this.txtVocode9.Text.Trim(), 16);
                req.u16AselpCheckSeq[10] = Convert.ToUInt16(this.txtVocode10.Text.Trim(), 16);
                req.u16AselpCheckSeq[11] = Convert.ToUInt16(this.txtVocode11.Text.Trim(), 16);
                req.u16AselpCheckSeq[12] = Convert.ToUInt16(this.txtVocode12.Text.Trim(), 16);
                req.u16AselpCheckSeq[13] = Convert.ToUInt16(this.txtVocode13.Text.Trim(), 16);
                req.u16AselpCheckSeq[14] = Convert.ToUInt16(this.txtVocode14.Text.Trim(), 16);
                req.u16AselpCheckSeq[15] = Convert.ToUInt16(this.txtVocode15.Text.Trim(), 16);
                req.u16AselpCheckSeq[16] = Convert.ToUInt16(this.txtVocode16.Text.Trim(), 16);
                req.u16AselpCheckSeq[17] = Convert.ToUInt16(this.txtVocode17.Text.Trim(), 16);
                req.u16AselpCheckSeq[18] = Convert.ToUInt16(this.txtVocode18.Text.Trim(), 16);
                req.u16AselpCheckSeq[19] = Convert.ToUInt16(this.txtVocode19.Text.Trim(), 16);
                req.u16AselpCheckSeq[20] = Convert.ToUInt16(this.txtVocode20.Text.Trim(), 16);
                req.u16AselpCheckSeq[21] = Convert.ToUInt16(this.txtVocode21.Text.Trim(), 16);
                req.u16AselpCheckSeq[22] = Convert.ToUInt16(this.txtVocode22.Text.Trim(), 16);
                req.u16AselpCheckSeq[23] = Convert.ToUInt16(this.txtVocode23.Text.Trim(), 16);

                // The combo index is sent directly as the flag. Each of these combos has two
                // items, so the value is 0 or 1.
                req.u8PocValid = (byte)(this.cmbPocValid.SelectedIndex);
                req.u8BackpackFlag = (byte)(this.cmbBackside.SelectedIndex);
                req.u8PreambleActiveFlag = (byte)(this.cmbPreambleActive.SelectedIndex);
                req.fSwrCheckLevel = float.Parse(this.txtSwrCheckLevel.Text.Trim());
                // -1 means auto-activation is off. ShowPremiumReadPara reads -1 back as an
                // unchecked box, and any other value as a period in the range 1 to 86400 accepted
                // by checkPremiumPara.
                if (this.chkAutoActive.Checked == false)
                {
                    req.s32PeriodActiveTime = -1;
                }
                else
                {
                    req.s32PeriodActiveTime = int.Parse(this.txtPeriodActiveTime.Text.Trim());
                }
                // Sent even while the combo is disabled. In that case
                // cmbLinkFlag_SelectedIndexChanged has already forced it to index 0.
                req.u8DoubleFreqLinkFlag = (byte)(this.cmbNetTransferFlag.SelectedIndex);
                req.u8OnlyLinkFlag = (byte)(this.cmbLinkFlag.SelectedIndex);
                req.u8AirNoTransferFlag = (byte)(this.cmbAirTransferFlag.SelectedIndex);
				// The designer limits both speaker volumes to -127 to 48, so the sbyte cast keeps
				// the sign and never wraps.
				req.s8DpPocSpeakerVolume = (sbyte)this.nudDpPocSpeakerVolume.Value;
				req.s8DpAnaSpeakerVolume = (sbyte)this.nudDpAnaSpeakerVolume.Value;
				req.u8DpMicAgcTarget = (byte)this.nudDpMicAgcTarget.Value;
				req.u8DpMicAgcMaxGain = (byte)this.nudDpMicAgcMaxGain.Value;
				req.u8DpPocRxShift = (byte)this.nudDpPocRxShift.Value;
				req.u8DpPocTxShift = (byte)this.nudDpPocTxShift.Value;
				// The mesh policy is sent as index + 1, so the two items map to 1 and 2. The read
				// path converts 1 or 2 back to 0 or 1.
				req.u8MeshAirTransferPolicy = (byte)(this.cmbAirTransferPolicy.SelectedIndex + 1);
				req.u8MeshTerminatorSentCnt = (byte)this.nudTerminatorSentCnt.Value;
				// float.Parse and ToString both use the current culture, so text read back and
				// written again round-trips on the same machine. A decimal comma is accepted only
				// where the culture uses one.
				req.fRssiValue = float.Parse(txtRssiValue.Text.Trim());
                req.u32SqlInLevel0 = uint.Parse(this.txtSqlInLevel0.Text.Trim());
				req.u32SqlOutLevel0 = uint.Parse(this.txtSqlOutLevel0.Text.Trim());
				req.u32SqlInLevel1 = uint.Parse(this.txtSqlInLevel1.Text.Trim());
				req.u32SqlOutLevel1 = uint.Parse(this.txtSqlOutLevel1.Text.Trim());
				req.u32SqlInLevel2 = uint.Parse(this.txtSqlInLevel2.Text.Trim());
				req.u32SqlOutLevel2 = uint.Parse(this.txtSqlOutLevel2.Text.Trim());
				req.fSqlRefInLevel0 = float.Parse(txtSqlRefInLevel0.Text.Trim());
				req.fSqlRefOutLevel0 = float.Parse(txtSqlRefOutLevel0.Text.Trim());
				req.fSqlRefInLevel1 = float.Parse(txtSqlRefInLevel1.Text.Trim());
				req.fSqlRefOutLevel1 = float.Parse(txtSqlRefOutLevel1.Text.Trim());
				req.fSqlRefInLevel2 = float.Parse(txtSqlRefInLevel2.Text.Trim());
				req.fSqlRefOutLevel2 = float.Parse(txtSqlRefOutLevel2.Text.Trim());
				req.u32DigitSqlInLevel = uint.Parse(txtDigitSqlInLevel.Text.Trim());
				req.fDigitSqlRefInLevel = float.Parse(txtDigitSqlRefInLevel.Text.Trim());

				// The serialized structure goes through the same ByteNorOrPara step as the read
				// request, here with length 180. The result is sent without the serial frame.
				byte[] bReq = BytesConverter.StructToBytes(req);
                bReq = PublicOpr.ByteNorOrPara(bReq, req.struMsgHeader.u16MsgLen, 8);

                List<NERouter> listRoutes = new List<NERouter>();
                listRoutes.Add(PublicVar.RepeaterRouter);
                RxTxProtal.Instance.sendIndicate(listRoutes, bReq, true, 5000);

                // Cleared after sending, as on the serial path. The next write needs a new MAC
                // from the dialog or a new array.
                PublicVar.currRWPasswd.WriteCalcMac = new byte[32];
            }
        }

        /// <summary>
        /// Opens the password-setting dialog modally. Its result is ignored, and nothing on this
        /// form changes afterwards.
        /// </summary>
        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            FrmPremiumPasswdSet theForm = new FrmPremiumPasswdSet();
            theForm.ShowDialog();
        }

        /// <summary>
        /// Builds the serial read frame: a 4-byte header, the processed request in the following
        /// bytes, and a 4-byte ender. It returns whatever COMProtal.sendIndicateEx reports, which
        /// btnRead_Click uses to decide whether to send "paracfgstop".
        /// </summary>
        private bool sendPremiumParaReadReq(byte[] mac)
        {
            ConfigMessageEx.MSG_PARACFG_Run_ReadHideReq_Ex req = new ConfigMessageEx.MSG_PARACFG_Run_ReadHideReq_Ex();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_REQ;
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_ReadHideReq_Ex.NOHEADERLENGTH;
            req.u8CalcMac = new byte[32];
            mac.CopyTo(req.u8CalcMac, 0);

            ConfigMessageEx.STRU_PARACFG_HEADER header = new ConfigMessageEx.STRU_PARACFG_HEADER();
            // The two flag bytes and the ender flags below are fixed constants shared with
            // sendPremiumParaWriteReq. Only u16Length differs between the two frames.
            header.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            header.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            // 0x28 is 40: the byte count between the header and the ender, which is 8 more than
            // the 32 in u16MsgLen.
            header.u16Length = 0x28;
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            // The CRC field is set to the constant 0xFFFF and is not computed from the frame
            // contents.
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;

            byte[] bReq = BytesConverter.StructToBytes(req);
            bReq = PublicOpr.ByteNorOrPara(bReq, req.struMsgHeader.u16MsgLen, 8);

            // The frame is exactly 4 + u16Length + 4 bytes, here 4 + 40 + 4 = 48. Any part of the
            // body region that bReq does not fill stays zero.
            byte[] reqAll = new byte[4 + header.u16Length + 4];

            BytesConverter.StructToBytes(header).CopyTo(reqAll, 0);
            bReq.CopyTo(reqAll, 4);
            // The ender is written at 4 + u16Length rather than after bReq, so its position
            // depends only on the declared length.
            BytesConverter.StructToBytes(ender).CopyTo(reqAll, 4 + header.u16Length);

            // The timeout argument is 2000 here and 5000 in the write frame, matching the network
            // path.
            return COMProtal.Instance.sendIndicateEx(reqAll, true, 2000);
        }

        /// <summary>
        /// Fills the serial write structure field for field in the same way as the network branch
        /// of btnWrite_Click, then frames it like sendPremiumParaReadReq. It depends on
        /// checkPremiumPara having run first, because the Parse calls throw on text that validation
        /// would have rejected.
        /// </summary>
        private bool sendPremiumParaWriteReq(byte[] mac)
        {
            ConfigMessageEx.MSG_PARACFG_Run_WriteHide_Ex req = new ConfigMessageEx.MSG_PARACFG_Run_WriteHide_Ex();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE;
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_WriteHide_Ex.NOHEADERLENGTH;
            req.u8CalcMac = new byte[32];
            mac.CopyTo(req.u8CalcMac, 0);
            req.u16TailToneTime = (ushort)(int.Parse(this.txtTailToneLen.Text.Trim()) / 60);
            req.s16SyncPeakMaxThre = short.Parse(this.txtSyncPeakMax.Text.Trim());
            req.s16SyncPeakMinThre = short.Parse(this.txtSyncPeakMin.Text.Trim());
            req.s16DemodSmoothFactor = short.Parse(this.txtSlickModulus.Text.Trim());
            req.u16SyncValidThreshold = (ushort)this.nudSyncNum.Value;
            req.u32AnaCtssPwThr = Convert.ToUInt32(this.txtToneAdjudge.Text.Trim(), 16);

            req.u16AselpCheckSeq = new ushort[24];
            req.u16AselpCheckSeq[0] = Convert.ToUInt16(this.txtVocode0.Text.Trim(), 16);
            req.u16AselpCheckSeq[1] = Convert.ToUInt16(this.txtVocode1.Text.Trim(), 16);
            req.u16AselpCheckSeq[2] = Convert.ToUInt16(this.txtVocode2.Text.Trim(), 16);
            req.u16AselpCheckSeq[3] = Convert.ToUInt16(this.txtVocode3.Text.Trim(), 16);
            req.u16AselpCheckSeq[4] = Convert.ToUInt16(this.txtVocode4.Text.Trim(), 16);
            req.u16AselpCheckSeq[5] = Convert.ToUInt16(this.txtVocode5.Text.Trim(), 16);
            req.u16AselpCheckSeq[6] = Convert.ToUInt16(this.txtVocode6.Text.Trim(), 16);
            req.u16AselpCheckSeq[7] = Convert.ToUInt16(this.txtVocode7.Text.Trim(), 16);
            req.u16AselpCheckSeq[8] = Convert.ToUInt16(this.txtVocode8.Text.Trim(), 16);
            req.u16AselpCheckSeq[9] = Convert.ToUInt16(this.txtVocode9.Text.Trim(), 16);
            req.u16AselpCheckSeq[10] = Convert.ToUInt16(this.txtVocode10.Text.Trim(), 16);
            req.u16AselpCheckSeq[11] = Convert.ToUInt16(this.txtVocode11.Text.Trim(), 16);
            req.u16AselpCheckSeq[12] = Convert.ToUInt16(this.txtVocode12.Text.Trim(), 16);
            req.u16AselpCheckSeq[13] = Convert.ToUInt16(this.txtVocode13.Text.Trim(), 16);
            req.u16AselpCheckSeq[14] = Convert.ToUInt16(this.txtVocode14.Text.Trim(), 16);
            req.u16AselpCheckSeq[15] = Convert.ToUInt16(this.txtVocode15.Text.Trim(), 16);
            req.u16AselpCheckSeq[16] = Convert.ToUInt16(this.txtVocode16.Text.Trim(), 16);
            req.u16AselpCheckSeq[17] = Convert.ToUInt16(this.txtVocode17.Text.Trim(), 16);
            req.u16AselpCheckSeq[18] = Convert.ToUInt16(this.txtVocode18.Text.Trim(), 16);
            req.u16AselpCheckSeq[19] = Convert.ToUInt16(this.txtVocode19.Text.Trim(), 16);
            req.u16AselpCheckSeq[20] = Convert.ToUInt16(this.txtVocode20.Text.Trim(), 16);
            req.u16AselpCheckSeq[21] = Convert.ToUInt16(this.txtVocode21.Text.Trim(), 16);
            req.u16AselpCheckSeq[22] = Convert.ToUInt16(this.txtVocode22.Text.Trim(), 16);
            req.u16AselpCheckSeq[23] = Convert.ToUInt16(this.txtVocode23.Text.Trim(), 16);

            req.u8PocValid = (byte)(this.cmbPocValid.SelectedIndex);
            req.u8BackpackFlag = (byte)(this.cmbBackside.SelectedIndex);
            req.u8PreambleActiveFlag = (byte)(this.cmbPreambleActive.SelectedIndex);
            req.fSwrCheckLevel = float.Parse(this.txtSwrCheckLevel.Text.Trim());
            if (this.chkAutoActive.Checked == false)
            {
                req.s32PeriodActiveTime = -1;
            }
            else
            {
                req.s32PeriodActiveTime = int.Parse(this.txtPeriodActiveTime.Text.Trim());
            }
            req.u8DoubleFreqLinkFlag = (byte)(this.cmbNetTransferFlag.SelectedIndex);
            req.u8OnlyLinkFlag = (byte)(this.cmbLinkFlag.SelectedIndex);
            req.u8AirNoTransferFlag = (byte)(this.cmbAirTransferFlag.SelectedIndex);
			req.s8DpPocSpeakerVolume = (sbyte)this.nudDpPocSpeakerVolume.Value;
			req.s8DpAnaSpeakerVolume = (sbyte)this.nudDpAnaSpeakerVolume.Value;
			req.u8DpMicAgcTarget = (byte)this.nudDpMicAgcTarget.Value;
			req.u8DpMicAgcMaxGain = (byte)this.nudDpMicAgcMaxGain.Value;
			req.u8DpPocRxShift = (byte)this.nudDpPocRxShift.Value;
			req.u8DpPocTxShift = (byte)this.nudDpPocTxShift.Value;
			req.u8MeshAirTransferPolicy = (byte)(this.cmbAirTransferPolicy.SelectedIndex + 1);
			req.u8MeshTerminatorSentCnt = (byte)this.nudTerminatorSentCnt.Value;
			req.fRssiValue = float.Parse(txtRssiValue.Text.Trim());
            req.u32SqlInLevel0 = uint.Parse(this.txtSqlInLevel0.Text.Trim());
			req.u32SqlOutLevel0 = uint.Parse(this.txtSqlOutLevel0.Text.Trim());
			req.u32SqlInLevel1 = uint.Parse(this.txtSqlInLevel1.Text.Trim());
			req.u32SqlOutLevel1 = uint.Parse(this.txtSqlOutLevel1.Text.Trim());
			req.u32SqlInLevel2 = uint.Parse(this.txtSqlInLevel2.Text.Trim());
			req.u32SqlOutLevel2 = uint.Parse(this.txtSqlOutLevel2.Text.Trim());
			req.fSqlRefInLevel0 = float.Parse(txtSqlRefInLevel0.Text.Trim());
			req.fSqlRefOutLevel0 = float.Parse(txtSqlRefOutLevel0.Text.Trim());
			req.fSqlRefInLevel1 = float.Parse(txtSqlRefInLevel1.Text.Trim());
			req.fSqlRefOutLevel1 = float.Parse(txtSqlRefOutLevel1.Text.Trim());
			req.fSqlRefInLevel2 = float.Parse(txtSqlRefInLevel2.Text.Trim());
			req.fSqlRefOutLevel2 = float.Parse(txtSqlRefOutLevel2.Text.Trim());
			req.u32DigitSqlInLevel = uint.Parse(txtDigitSqlInLevel.Text.Trim());
			req.fDigitSqlRefInLevel = float.Parse(txtDigitSqlRefInLevel.Text.Trim());

			ConfigMessageEx.STRU_PARACFG_HEADER header = new ConfigMessageEx.STRU_PARACFG_HEADER();
            header.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            header.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            // 0xBC is 188, 8 more than the 180 in u16MsgLen, so the full frame is 4 + 188 + 4 =
            // 196 bytes, with the ender at offset 192.
            header.u16Length = 0xBC;
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;

            byte[] bReq = BytesConverter.StructToBytes(req);
            bReq = PublicOpr.ByteNorOrPara(bReq, req.struMsgHeader.u16MsgLen, 8);

            byte[] reqAll = new byte[4 + header.u16Length + 4];

            BytesConverter.StructToBytes(header).CopyTo(reqAll, 0);
            bReq.CopyTo(reqAll, 4);
            BytesConverter.StructToBytes(ender).CopyTo(reqAll, 4 + header.u16Length);

            // A false result makes btnWrite_Click send "paracfgstop". A true result only means the
            // frame was handed over, and the device's answer arrives later.
            return COMProtal.Instance.sendIndicateEx(reqAll, true, 5000);
        }

        /// <summary>
        /// Accepts only non-empty text that parses as a hexadecimal ushort. On failure it warns,
        /// moves focus to the box, and returns false, which stops checkPremiumPara at the first bad
        /// box.
        /// </summary>
        private bool checkVocodeInput(TextBox theTextBox)
        {
            string strErrMsg = "";
            if (string.IsNullOrEmpty(theTextBox.Text.Trim()))
            {
                strErrMsg = "声码器激活码不能为空，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                theTextBox.Focus();
                return false;
            }
            try
            {
                // With AllowHexSpecifier, "1a2b" or "FFFF" parse, but a "0x" prefix or a value
                // above FFFF throws, which the catch turns into a warning. The parsed value is
                // discarded; only whether parsing succeeds matters.
                ushort.Parse(theTextBox.Text.Trim(), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch (Exception ex)
            {
                strErrMsg = "声码器激活码必须为十六进制短整型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                theTextBox.Focus();
                return false;
            }
            return true;
        }

		/// <summary>
		/// Requires non-empty text that parses as an unsigned 32-bit decimal. Negative numbers and
		/// values above 4294967295 fail, matching the uint.Parse calls in the write paths.
		/// </summary>
		private bool checkSqlInput(TextBox theTextBox)
		{
			string strErrMsg = "";
			UInt32 u32Value = 0;
			if(string.IsNullOrEmpty(theTextBox.Text.Trim()))
			{
				strErrMsg = "静噪级别的Sql值不能为空，请重新输入！";
				MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				theTextBox.Focus();
				return false;
			}
			// TryParse uses the current culture and default integer styles, so surrounding
			// whitespace is allowed. The text is trimmed first in any case.
			if (false == UInt32.TryParse(theTextBox.Text.Trim(), out u32Value))
			{
				strErrMsg = "静噪级别的Sql值必须为整型数字，请重新输入！";
				MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				theTextBox.Focus();
				return false;
			}
			return true;
		}
		/// <summary>
		/// The floating-point counterpart of checkSqlInput, used for the relative squelch values
		/// and txtDigitSqlRefInLevel.
		/// </summary>
		private bool checkSqlRefInput(TextBox theTextBox)
		{
			string strErrMsg = "";
			float fValue = 0;
			if (string.IsNullOrEmpty(theTextBox.Text.Trim()))
			{
				strErrMsg = "静噪级别的相对Sql值不能为空，请重新输入！";
				MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				theTextBox.Focus();
				return false;
			}
			if (false == float.TryParse(theTextBox.Text.Trim(), out fValue))
			{
				strErrMsg = "静噪级别的相对Sql值必须为浮点型数字，请重新输入！";
				MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				theTextBox.Focus();
				return false;
			}
			return true;
		}
		/// <summary>
		/// Checks every text field in screen order and stops at the first failure, after showing a
		/// warning and focusing that box. NumericUpDown and combo values are not checked, because
		/// the designer's ranges and item lists already bound them.
		/// </summary>
		private bool checkPremiumPara()
        {
            string strErrMsg = "";
            // These out variables only receive TryParse results and are reused across fields. Only
            // u16Value and s32Value are read again, for the range checks.
            short s16Value = 0;
            ushort u16Value = 0;
            int s32Value = 0;
            float fValue = 0;

            if (string.IsNullOrEmpty(this.txtSyncPeakMax.Text.Trim()))
            {
                MessageBox.Show(this, "同步峰值最大值不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSyncPeakMax.Focus();
                return false;
            }
            else if (!short.TryParse(this.txtSyncPeakMax.Text.Trim(), out s16Value))
            {
                strErrMsg = "同步峰值最大值必须为短整型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSyncPeakMax.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtSyncPeakMin.Text.Trim()))
            {
                MessageBox.Show(this, "同步峰值最小值不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSyncPeakMin.Focus();
                return false;
            }
            else if (!short.TryParse(this.txtSyncPeakMin.Text.Trim(), out s16Value))
            {
                strErrMsg = "同步峰值最小值必须为短整型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSyncPeakMin.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtSlickModulus.Text.Trim()))
            {
                MessageBox.Show(this, "解调门限平滑系数不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSlickModulus.Focus();
                return false;
            }
            else if (!short.TryParse(this.txtSlickModulus.Text.Trim(), out s16Value))
            {
                strErrMsg = "解调门限平滑系数必须为短整型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSlickModulus.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(this.txtToneAdjudge.Text.Trim()))
            {
                MessageBox.Show(this, "亚音判决的阈值不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtToneAdjudge.Focus();
                return false;
            }
            else
            {
                try
                {
                    // Uses the same hexadecimal rule as checkVocodeInput but over 32 bits, so up
                    // to 8 hex digits and no "0x" prefix.
                    uint.Parse(this.txtToneAdjudge.Text.Trim(), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch (Exception ex)
                {
                    strErrMsg = "亚音判决的阈值必须为十六进制整型数字，请重新输入！";
                    MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtToneAdjudge.Focus();
                    return false;
                }
            }

            // The || chain evaluates boxes in order 0 to 23 and stops at the first failure, so
            // only one warning appears, for the lowest-numbered bad box.
            if (!this.checkVocodeInput(txtVocode0) || !this.checkVocodeInput(txtVocode1) || !this.checkVocodeInput(txtVocode2) || !this.checkVocodeInput(txtVocode3) || !this.checkVocodeInput(txtVocode4) || !this.checkVocodeInput(txtVocode5) || !this.checkVocodeInput(txtVocode6) || !this.checkVocodeInput(txtVocode7) || !this.checkVocodeInput(txtVocode8) || !this.checkVocodeInput(txtVocode9) || !this.checkVocodeInput(txtVocode10) || !this.checkVocodeInput(txtVocode11) || !this.checkVocodeInput(txtVocode12) || !this.checkVocodeInput(txtVocode13) || !this.checkVocodeInput(txtVocode14) || !this.checkVocodeInput(txtVocode15) || !this.checkVocodeInput(txtVocode16) || !this.checkVocodeInput(txtVocode17) || !this.checkVocodeInput(txtVocode18) || !this.checkVocodeInput(txtVocode19) || !this.checkVocodeInput(txtVocode20) || !this.checkVocodeInput(txtVocode21) || !this.checkVocodeInput(txtVocode22) || !this.checkVocodeInput(txtVocode23))
            {
                return false;
            }
            if (string.IsNullOrEmpty(this.txtTailToneLen.Text.Trim()))
            {
                strErrMsg = "尾音发送时长不能为空，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtTailToneLen.Focus();
                return false;
            }
            else if (!ushort.TryParse(this.txtTailToneLen.Text.Trim(), out u16Value))
            {
                strErrMsg = "尾音发送时长必须为短整型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtTailToneLen.Focus();
                return false;
            }
            else
            {
                // The range is 60 to 1200 ms. Because the field is parsed as ushort, negative text
                // has already failed the check above.
                if (u16Value < 60 || u16Value > 1200)
                {
                    MessageBox.Show(this, "尾音发送时长必须在60至1200之间！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtTailToneLen.Focus();
                    return false;
                }
                // Values must be whole multiples of 60 because the write divides by 60. For
                // example, 90 is rejected here instead of being truncated to 1 unit (60 ms).
                if (u16Value % 60 != 0)
                {
                    strErrMsg = "尾音发送时长必须是60毫秒的整数倍，请重新输入！";
                    MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtTailToneLen.Focus();
                    return false;
                }
            }
            if (string.IsNullOrEmpty(this.txtSwrCheckLevel.Text.Trim()))
            {
                MessageBox.Show(this, "驻波比检测门限不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSwrCheckLevel.Focus();
                return false;
            }
            else if (!float.TryParse(this.txtSwrCheckLevel.Text.Trim(), out fValue))
            {
                strErrMsg = "驻波比检测门限必须为浮点型数字，请重新输入！";
                MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtSwrCheckLevel.Focus();
                return false;
            }
            // The period is validated only when auto-activation is checked. When it is unchecked,
            // the write sends -1 and ignores the box.
            if (this.chkAutoActive.Checked == true)
            {
                if (string.IsNullOrEmpty(this.txtPeriodActiveTime.Text.Trim()))
                {
                    MessageBox.Show(this, "自动激活周期不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtPeriodActiveTime.Focus();
                    return false;
                }
                else if (!int.TryParse(this.txtPeriodActiveTime.Text.Trim(), out s32Value))
                {
                    strErrMsg = "自动激活周期必须为短整型数字，请重新输入！";
                    MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.txtPeriodActiveTime.Focus();
                    return false;
                }
                else
                {
                    // 3600 * 24 is 86400, so the period runs from 1 to one day's worth of the unit
                    // that lblPeriodActiveTimeUnit shows.
                    if (s32Value < 1 || s32Value > 3600 * 24)
                    {
                        MessageBox.Show(this, "自动激活周期必须在1至86400之间！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtPeriodActiveTime.Focus();
                        return false;
                    }
                }
            }
			if (string.IsNullOrEmpty(txtRssiValue.Text.Trim()))
			{
				MessageBox.Show(this, "-115dbm对应的RSSI值不能为空，请重新输入！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtRssiValue.Focus();
				return false;
			}
			else if (false == float.TryParse(txtRssiValue.Text.Trim(), out fValue))
			{
				strErrMsg = "-115dbm对应的RSSI值必须为浮点型数字，请重新输入！";
				MessageBox.Show(this, strErrMsg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtRssiValue.Focus();
				return false;
			}
			// Covers the three in/out squelch pairs plus txtDigitSqlInLevel, the same seven uint
			// fields the write paths parse.
			if(checkSqlInput(txtSqlInLevel0) ==false||checkSqlInput(txtSqlOutLevel0)== false
				||checkSqlInput(txtSqlInLevel1)== false||checkSqlInput(txtSqlOutLevel1)==false || checkSqlInput(txtSqlInLevel2) == false || checkSqlInput(txtSqlOutLevel2) == false||checkSqlInput(txtDigitSqlInLevel)==false)
			{
				return false; 
			}
			// Covers the six relative squelch values plus txtDigitSqlRefInLevel, the seven float
			// fields the write paths parse.
			if (checkSqlRefInput(txtSqlRefInLevel0) == false || checkSqlRefInput(txtSqlRefOutLevel0) == false
				|| checkSqlRefInput(txtSqlRefInLevel1) == false || checkSqlRefInput(txtSqlRefOutLevel1) == false || checkSqlRefInput(txtSqlRefInLevel2) == false || checkSqlRefInput(txtSqlRefOutLevel2) == false || checkSqlRefInput(txtDigitSqlRefInLevel) == false)
			{
				return false;
			}
			return true;
        }

        /// <summary>
        /// Maps the device's write result to a localized message from PublicVar.RM. 0 means
        /// success, 1 means the password check failed, and any other value gives the generic write
        /// failure. It is public and is not called from within this form.
        /// </summary>
        public void DisplayPremiumWriteResult(int rst)
        {
            if (rst == 0)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_WriteSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (rst == 1)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_WritePwdCheckFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaWriteFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handles a read reply in the ConfigMessage layout, the family the network path builds. A
        /// result of 0 fills the controls, 1 reports a failed password check, and anything else
        /// reports a read failure.
        /// </summary>
        public void DisplayPremiumReadPara(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp para)
        {
            try
            {
                if (para.u8ReadResult == 0)
                {
                    // A result of 0 can still produce an error message if ShowPremiumReadPara
                    // returns false, for example when a received value falls outside a control's
                    // range.
                    if (this.ShowPremiumReadPara(para))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (para.u8ReadResult == 1)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadPwdCheckFail"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadFail"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // An exception here, for instance from resource lookup or the message box itself,
                // is logged under "DataException" with its full text, and the user sees the
                // generic read error.
                PublicOpr.WriteRunning("DataException", PublicVar.RM.GetString("FrmMain_ReceiveDataErr") + ex.ToString());
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same decision tree as DisplayPremiumReadPara for the ConfigMessageEx reply, the family
        /// the serial path builds. It fills the controls through ShowPremiumReadParaEx.
        /// </summary>
        public void DisplayPremiumReadParaEx(ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex para)
        {
            try
            {
                if (para.u8ReadResult == 0)
                {
                    if (this.ShowPremiumReadParaEx(para))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (para.u8ReadResult == 1)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadPwdCheckFail"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadFail"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                PublicOpr.WriteRunning("DataException", PublicVar.RM.GetString("FrmMain_ReceiveDataErr") + ex.ToString());
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies each reply field into its control in a fixed order, applying the inverse of each
        /// conversion the write paths use. It returns false on the first exception and leaves the
        /// controls set before that point changed.
        /// </summary>
        private bool ShowPremiumReadPara(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp para)
        {
            try
            {
                this.txtSyncPeakMax.Text = para.s16SyncPeakMaxThre.ToString();
                this.txtSyncPeakMin.Text = para.s16SyncPeakMinThre.ToString();
                this.txtSlickModulus.Text = para.s16DemodSmoothFactor.ToString();
                // nudSyncNum accepts only 1 to 24, so a reply outside that range throws
                // ArgumentOutOfRangeException and ends the method with false.
                this.nudSyncNum.Value = para.u16SyncValidThreshold;
                // "x8" pads to 8 lowercase hex digits, so 255 shows as "000000ff", and the vocoder
                // values use "x4", so 0x1a shows as "001a". Both forms parse back under the hex
                // checks.
                this.txtToneAdjudge.Text = para.u32AnaCtssPwThr.ToString("x8");
                this.txtVocode0.Text = para.u16AselpCheckSeq[0].ToString("x4");
                this.txtVocode1.Text = para.u16AselpCheckSeq[1].ToString("x4");
                this.txtVocode2.Text = para.u16AselpCheckSeq[2].ToString("x4");
                this.txtVocode3.Text = para.u16AselpCheckSeq[3].ToString("x4");
                this.txtVocode4.Text = para.u16AselpCheckSeq[4].ToString("x4");
                this.txtVocode5.Text = para.u16AselpCheckSeq[5].ToString("x4");
                this.txtVocode6.Text = para.u16AselpCheckSeq[6].ToString("x4");
                this.txtVocode7.Text = para.u16AselpCheckSeq[7].ToString("x4");
                this.txtVocode8.Text = para.u16AselpCheckSeq[8].ToString("x4");
                this.txtVocode9.Text = para.u16AselpCheckSeq[9].ToString("x4");
                this.txtVocode10.Text = para.u16AselpCheckSeq[10].ToString("x4");
                this.txtVocode11.Text = para.u16AselpCheckSeq[11].ToString("x4");
                this.txtVocode12.Text = para.u16AselpCheckSeq[12].ToString("x4");
                this.txtVocode13.Text = para.u16AselpCheckSeq[13].ToString("x4");
                this.txtVocode14.Text = para.u16AselpCheckSeq[14].ToString("x4");
                this.txtVocode15.Text = para.u16AselpCheckSeq[15].ToString("x4");
                this.txtVocode16.Text = para.u16AselpCheckSeq[16].ToString("x4");
                this.txtVocode17.Text = para.u16AselpCheckSeq[17].ToString("x4");
                this.txtVocode18.Text = para.u16AselpCheckSeq[18].ToString("x4");
                this.txtVocode19.Text = para.u16AselpCheckSeq[19].ToString("x4");
                this.txtVocode20.Text = para.u16AselpCheckSeq[20].ToString("x4");
                this.txtVocode21.Text = para.u16AselpCheckSeq[21].ToString("x4");
                this.txtVocode22.Text = para.u16AselpCheckSeq[22].ToString("x4");
                this.txtVocode23.Text = para.u16AselpCheckSeq[23].ToString("x4");

                // Each of these combos has two items, so a flag above 1 throws
                // ArgumentOutOfRangeException and the remaining fields are left unchanged.
                this.cmbPocValid.SelectedIndex = para.u8PocValid;
                this.cmbBackside.SelectedIndex = para.u8BackpackFlag;
                this.cmbPreambleActive.SelectedIndex = para.u8PreambleActiveFlag;
                // Converts 60 ms units back to milliseconds, so 5 becomes "300". The result always
                // passes the multiple-of-60 check, though not necessarily the 1200 upper limit.
                this.txtTailToneLen.Text = (para.u16TailToneTime * 60).ToString();
                this.txtSwrCheckLevel.Text = para.fSwrCheckLevel.ToString("0.00");
                // Setting Checked raises chkAutoActive_CheckedChanged, which enables or disables
                // the period controls to match before the text is filled in.
                if (para.s32PeriodActiveTime == -1)
                {
                    this.chkAutoActive.Checked = false;
                }
                else
                {
                    this.chkAutoActive.Checked = true;
                }
                if (this.chkAutoActive.Checked == true)
                {
                    this.txtPeriodActiveTime.Text = para.s32PeriodActiveTime.ToString();
                }
                else
                {
                    this.txtPeriodActiveTime.Text = string.Empty;
                }
                this.cmbLinkFlag.SelectedIndex = para.u8OnlyLinkFlag;
                this.cmbNetTransferFlag.SelectedIndex = para.u8DoubleFreqLinkFlag;
                this.cmbAirTransferFlag.SelectedIndex = para.u8AirNoTransferFlag;
				this.nudDpPocSpeakerVolume.Value = para.s8DpPocSpeakerVolume;
				this.nudDpAnaSpeakerVolume.Value = para.s8DpAnaSpeakerVolume;
				this.nudDpMicAgcTarget.Value = para.u8DpMicAgcTarget;
				this.nudDpMicAgcMaxGain.Value = para.u8DpMicAgcMaxGain;
				this.nudDpPocRxShift.Value = para.u8DpPocRxShift;
				this.nudDpPocTxShift.Value = para.u8DpPocTxShift;
				// Mesh policy and terminator count are taken from the reply only for Mesh
				// repeaters. A stored policy other than 1 or 2 falls back to index 0.
				if (PublicVar.RType == RepeaterType.Mesh)
				{
					this.cmbAirTransferPolicy.SelectedIndex = (para.u8MeshAirTransferPolicy == 1 || para.u8MeshAirTransferPolicy == 2) ? para.u8MeshAirTransferPolicy - 1 : 0;
					this.nudTerminatorSentCnt.Value = para.u8MeshTerminatorSentCnt;
				}
				else
				{
					// For other types these controls are reset to their designer defaults, index 0
					// and 5, so a later write sends policy 1 and count 5.
					this.cmbAirTransferPolicy.SelectedIndex = 0;
					this.nudTerminatorSentCnt.Value = 5;
				}
				// Uses the default float ToString in the current culture, so the text parses back
				// with float.Parse in the write paths on the same machine.
				txtRssiValue.Text = para.fRssiValue.ToString();
				txtSqlInLevel0.Text = para.u32SqlInLevel0.ToString();
				txtSqlOutLevel0.Text = para.u32SqlOutLevel0.ToString();
				txtSqlInLevel1.Text = para.u32SqlInLevel1.ToString();
				txtSqlOutLevel1.Text = para.u32SqlOutLevel1.ToString();
				this.txtSqlInLevel2.Text = para.u32SqlInLevel2.ToString();
				this.txtSqlOutLevel2.Text = para.u32SqlOutLevel2.ToString();
				
				txtSqlRefInLevel0.Text = para.fSqlRefInLevel0.ToString();
				txtSqlRefOutLevel0.Text = para.fSqlRefOutLevel0.ToString();
				txtSqlRefInLevel1.Text = para.fSqlRefInLevel1.ToString();
				txtSqlRefOutLevel1.Text = para.fSqlRefOutLevel1.ToString();
				this.txtSqlRefInLevel2.Text = para.fSqlRefInLevel2.ToString();
				this.txtSqlRefOutLevel2.Text = para.fSqlRefOutLevel2.ToString();

				txtDigitSqlInLevel.Text = para.u32DigitSqlInLevel.ToString();
				txtDigitSqlRefInLevel.Text = para.fDigitSqlRefInLevel.ToString();
			}
			catch (Exception ex)
			{
				// By the time this returns false, the controls assigned before the failing
				// statement already show new values and the rest keep their old ones.
				return false;
			}
			return true;
        }

        /// <summary>
        /// Line-for-line mirror of ShowPremiumReadPara for the ConfigMessageEx reply, with the same
        /// ranges, conversions and partial-update behaviour on an exception.
        /// </summary>
        private bool ShowPremiumReadParaEx(ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex para)
        {
            try
            {
                this.txtSyncPeakMax.Text = para.s16SyncPeakMaxThre.ToString();
                this.txtSyncPeakMin.Text = para.s16SyncPeakMinThre.ToString();
                this.txtSlickModulus.Text = para.s16DemodSmoothFactor.ToString();
                this.nudSyncNum.Value = para.u16SyncValidThreshold;
                this.txtToneAdjudge.Text = para.u32AnaCtssPwThr.ToString("x8");
                this.txtVocode0.Text = para.u16AselpCheckSeq[0].ToString("x4");
                this.txtVocode1.Text = para.u16AselpCheckSeq[1].ToString("x4");
                this.txtVocode2.Text = para.u16AselpCheckSeq[2].ToString("x4");
                this.txtVocode3.Text = para.u16AselpCheckSeq[3].ToString("x4");
                this.txtVocode4.Text = para.u16AselpCheckSeq[4].ToString("x4");
                this.txtVocode5.Text = para.u16AselpCheckSeq[5].ToString("x4");
                this.txtVocode6.Text = para.u16AselpCheckSeq[6].ToString("x4");
                this.txtVocode7.Text = para.u16AselpCheckSeq[7].ToString("x4");
                this.txtVocode8.Text = para.u16AselpCheckSeq[8].ToString("x4");
                this.txtVocode9.Text = para.u16AselpCheckSeq[9].ToString("x4");
                this.txtVocode10.Text = para.u16AselpCheckSeq[10].ToString("x4");
                this.txtVocode11.Text = para.u16AselpCheckSeq[11].ToString("x4");
                this.txtVocode12.Text = para.u16AselpCheckSeq[12].ToString("x4");
                this.txtVocode13.Text = para.u16AselpCheckSeq[13].ToString("x4");
                this.txtVocode14.Text = para.u16AselpCheckSeq[14].ToString("x4");
                this.txtVocode15.Text = para.u16AselpCheckSeq[15].ToString("x4");
                this.txtVocode16.Text = para.u16AselpCheckSeq[16].ToString("x4");
                this.txtVocode17.Text = para.u16AselpCheckSeq[17].ToString("x4");
                this.txtVocode18.Text = para.u16AselpCheckSeq[18].ToString("x4");
                this.txtVocode19.Text = para.u16AselpCheckSeq[19].ToString("x4");
                this.txtVocode20.Text = para.u16AselpCheckSeq[20].ToString("x4");
                this.txtVocode21.Text = para.u16AselpCheckSeq[21].ToString("x4");
                this.txtVocode22.Text = para.u16AselpCheckSeq[22].ToString("x4");
                this.txtVocode23.Text = para.u16AselpCheckSeq[23].ToString("x4");

                this.cmbPocValid.SelectedIndex = para.u8PocValid;
                this.cmbBackside.SelectedIndex = para.u8BackpackFlag;
                this.cmbPreambleActive.SelectedIndex = para.u8PreambleActiveFlag;
                this.txtTailToneLen.Text = (para.u16TailToneTime * 60).ToString();
                this.txtSwrCheckLevel.Text = para.fSwrCheckLevel.ToString("0.00");
                if (para.s32PeriodActiveTime == -1)
                {
                    this.chkAutoActive.Checked = false;
                }
                else
                {
                    this.chkAutoActive.Checked = true;
                }
                if (this.chkAutoActive.Checked == true)
                {
                    this.txtPeriodActiveTime.Text = para.s32PeriodActiveTime.ToString();
                }
                else
                {
                    this.txtPeriodActiveTime.Text = string.Empty;
                }
                this.cmbLinkFlag.SelectedIndex = para.u8OnlyLinkFlag;
                this.cmbNetTransferFlag.SelectedIndex = para.u8DoubleFreqLinkFlag;
                this.cmbAirTransferFlag.SelectedIndex = para.u8AirNoTransferFlag;
				this.nudDpPocSpeakerVolume.Value = para.s8DpPocSpeakerVolume;
				this.nudDpAnaSpeakerVolume.Value = para.s8DpAnaSpeakerVolume;
				this.nudDpMicAgcTarget.Value = para.u8DpMicAgcTarget;
				this.nudDpMicAgcMaxGain.Value = para.u8DpMicAgcMaxGain;
				this.nudDpPocRxShift.Value = para.u8DpPocRxShift;
				this.nudDpPocTxShift.Value = para.u8DpPocTxShift;
				if (PublicVar.RType == RepeaterType.Mesh)
				{
					// The same 1/2-to-index mapping as the non-Ex version. Any other stored policy
					// shows as the first item.
					this.cmbAirTransferPolicy.SelectedIndex = (para.u8MeshAirTransferPolicy == 1 || para.u8MeshAirTransferPolicy == 2) ? para.u8MeshAirTransferPolicy - 1 : 0;
					this.nudTerminatorSentCnt.Value = para.u8MeshTerminatorSentCnt;
				}
				else
                {
					this.cmbAirTransferPolicy.SelectedIndex = 0;
					this.nudTerminatorSentCnt.Value = 5;
				}
				this.txtRssiValue.Text = para.fRssiValue.ToString();
				this.txtSqlInLevel0.Text = para.u32SqlInLevel0.ToString();
				this.txtSqlOutLevel0.Text = para.u32SqlOutLevel0.ToString();
				this.txtSqlInLevel1.Text = para.u32SqlInLevel1.ToString();
				this.txtSqlOutLevel1.Text = para.u32SqlOutLevel1.ToString();
				this.txtSqlInLevel2.Text = para.u32SqlInLevel2.ToString();
				this.txtSqlOutLevel2.Text = para.u32SqlOutLevel2.ToString();

				this.txtSqlRefInLevel0.Text = para.fSqlRefInLevel0.ToString();
				this.txtSqlRefOutLevel0.Text = para.fSqlRefOutLevel0.ToString();
				this.txtSqlRefInLevel1.Text = para.fSqlRefInLevel1.ToString();
				this.txtSqlRefOutLevel1.Text = para.fSqlRefOutLevel1.ToString();
				this.txtSqlRefInLevel2.Text = para.fSqlRefInLevel2.ToString();
				this.txtSqlRefOutLevel2.Text = para.fSqlRefOutLevel2.ToString();

				this.txtDigitSqlInLevel.Text = para.u32DigitSqlInLevel.ToString();
				this.txtDigitSqlRefInLevel.Text = para.fDigitSqlRefInLevel.ToString();
			}
			catch (Exception ex)
			{
				return false;
			}
			return true;
        }

        /// <summary>
        /// Enables the period label, box and unit only while auto-activation is checked. The box
        /// text is kept when it is disabled, and the write paths ignore it by sending -1.
        /// </summary>
        private void chkAutoActive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAutoActive.Checked)
            {
                this.lblPeriodActiveTime.Enabled = true;
                this.txtPeriodActiveTime.Enabled = true;
                this.lblPeriodActiveTimeUnit.Enabled = true;
            }
            else
            {
                this.lblPeriodActiveTime.Enabled = false;
                this.txtPeriodActiveTime.Enabled = false;
                this.lblPeriodActiveTimeUnit.Enabled = false;
            }
        }

        /// <summary>
        /// Index 0 in cmbLinkFlag disables both forwarding combos and forces them to index 0, so
        /// writes send 0 for both flags. Index 1 re-enables them and keeps whatever is selected.
        /// </summary>
        private void cmbLinkFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbLinkFlag.SelectedIndex == 0)
            {
                this.lblNetTransferFlag.Enabled = false;
                this.cmbNetTransferFlag.Enabled = false;
                this.lblAirTransferFlag.Enabled = false;
                this.cmbAirTransferFlag.Enabled = false;
                this.cmbNetTransferFlag.SelectedIndex = 0;
                this.cmbAirTransferFlag.SelectedIndex = 0;
            }
            else
            {
                this.lblNetTransferFlag.Enabled = true;
                this.cmbNetTransferFlag.Enabled = true;
                this.lblAirTransferFlag.Enabled = true;
                this.cmbAirTransferFlag.Enabled = true; ;
            }
        }
    }
}
