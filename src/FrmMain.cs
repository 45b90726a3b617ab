using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;

using BRAVEBEX.Repeater.CPS.CUI;

namespace BRAVEBEX.Repeater.CPS
{
    public partial class FrmMain : Form
    {
        private FrmProgramUpdate frmProgramUpdate = null;

        private FrmLogGet frmLogGet = null;

        private FrmPremiumPara theFrmPremiumPara = null;

        private Dictionary<int, ChannelRelated> dicChannel = null;

        private TreeNode theNodeZone1 = null;

        private UserControl currUserControl = null;

        private int ucChannelCount = 1;

        private string openFileName = string.Empty;

        private int defaultChannelKey = -1;

        private bool bVersionMatch = false;

        private byte[] readParaBytes = null;

        public FrmMain()
        {
            InitializeComponent();
        }

        #region "业务处理方法块"

        private void fileOpen()
        {
            try
            {
                openFileDialog1.AddExtension = false;
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;
                openFileDialog1.DereferenceLinks = true;
                openFileDialog1.Filter = PublicVar.RM.GetString("FrmMain_ConfigFile") + "(*)|*.cxf|" + PublicVar.RM.GetString("FrmMain_File") + "(*.*)|*.*";
                openFileDialog1.InitialDirectory = Application.StartupPath;
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.ValidateNames = true;
                openFileDialog1.Multiselect = false;
                if (this.openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(openFileDialog1.FileName))
                {
                    openFileName = openFileDialog1.FileName;
                    tllCurrSaveFileName.Text = PublicVar.RM.GetString("FrmMain_CurrentFile") + openFileName;
                    DeviceParaFile para = new DeviceParaFile();
                    DeviceParas paras = para.Read(openFileName);
                    if (paras != null)
                    {
                        this.showReadPara(paras);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void fileSave(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }

            try
            {
                DeviceParas paras = new DeviceParas();
                paras.Ver = this.ucDeviceInfo1.ConfigPara;
                paras.Base = this.ucBasePara1.ConfigPara;
                paras.Net = this.ucNet1.ConfigPara;
                paras.Neighbours = new List<string>();
                paras.Neighbours.AddRange(this.ucNeighbour1.Ips);
                paras.MsStartAddrs = new List<string>();
                paras.MsStartAddrs.AddRange(this.ucWhiteList1.StartAddrs);
                paras.MsEndAddrs = new List<string>();
                paras.MsEndAddrs.AddRange(this.ucWhiteList1.EndAddrs);
                paras.ContactNames = new List<string>();
                paras.ContactNames.AddRange(this.ucContact1.ContactNames);
                paras.ContactNos = new List<int>();
                paras.ContactNos.AddRange(this.ucContact1.ContactNos);
                paras.ContactTypes = new List<int>();
                paras.ContactTypes.AddRange(this.ucContact1.ContactTypes);
                paras.Panel = this.ucFrontPanel1.ConfigPara;
                paras.LimitGroup = this.ucLimitGroup1.ConfigPara;
                paras.DefaultChanIndex = getDefaultChanIndex();
                paras.Channels = new List<ChannelPara>();
                foreach (TreeNode theNode in theNodeZone1.Nodes)
                {
                    if (theNode.Tag != null)
                    {
                        int key = int.Parse(theNode.Tag.ToString());
                        if (dicChannel.Keys.Contains(key))
                        {
                            ChannelPara chanl;
                            if (dicChannel[key].ChanlType == (int)ChannelType.DMR)
                            {
                                chanl = ((UCChannelDMR)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.ANALOG)
                            {
                                chanl = ((UCChannelAnalog)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.DMRAnalog)
                            {
                                chanl = ((UCChannelDMRAna)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.PDT)
                            {
                                chanl = ((UCChannelPDT)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.DMRPDT)
                            {
                                chanl = ((UCChannelDMRPDT)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.PDTAnalog)
                            {
                                chanl = ((UCChannelPDTAna)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else
                            {
                                continue;
                            }

                            paras.Channels.Add(chanl);
                        }
                    }
                }

                DeviceParaFile para = new DeviceParaFile();
                para.Save(paras, fileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SaveParaFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void fileSaveAs()
        {
            try
            {
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.CheckFileExists = false;
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.DereferenceLinks = true;
                saveFileDialog1.Filter = PublicVar.RM.GetString("FrmMain_ConfigFile") + "(*)|*.cxf|" + PublicVar.RM.GetString("FrmMain_File") + "(*.*)|*.*";
                saveFileDialog1.InitialDirectory = Application.StartupPath;
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.ValidateNames = true;
                saveFileDialog1.RestoreDirectory = true;
                if (this.saveFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(saveFileDialog1.FileName))
                {
                    openFileName = saveFileDialog1.FileName;
                    tllCurrSaveFileName.Text = PublicVar.RM.GetString("FrmMain_CurrentFile") + openFileName;
                    fileSave(openFileName);
                }
            }
            catch (Exception)
            {
            }
        }

        private void deviceRead()
        {
            if (!PublicVar.currRWPasswd.NoneReadPasswd)
            {
                FrmPasswdInput frmPwdInput = new FrmPasswdInput(0);
                if (frmPwdInput.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            else
            {
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }

            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                if (COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                {
                    if (!this.sendParaReadReq(PublicVar.currRWPasswd.ReadCalcMac))
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    }
                    PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
                }
                else
                {
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                }
            }
            else if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                if (string.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP))
                {
                    return;
                }

                ConfigMessage.MSG_PARACFG_Run_ReadReq req = new ConfigMessage.MSG_PARACFG_Run_ReadReq();
                req.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_REQ;
                req.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_ReadReq.NOHEADERLENGTH;
                req.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                req.u8CalcMac = new byte[32];
                PublicVar.currRWPasswd.ReadCalcMac.CopyTo(req.u8CalcMac, 0);
                byte[] sendbuffer = BytesConverter.StructToBytes(req);
                sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, req.struMsgHeader.u16MsgLen, 8);

                RxTxProtal protal = RxTxProtal.Instance;
                List<NERouter> routers = new List<NERouter>();
                routers.Add(PublicVar.RepeaterRouter);
                protal.sendIndicate(routers, sendbuffer, true, 2000);
                PublicVar.currRWPasswd.ReadCalcMac = new byte[32];
            }
        }

        private void deviceWrite()
        {
            if (!PublicVar.currRWPasswd.NoneWritePasswd)
            {
                FrmPasswdInput frmPwdInput = new FrmPasswdInput(1);
                if (frmPwdInput.ShowDialog() != DialogResult.OK)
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
                    if (!this.sendParaWriteReq(PublicVar.currRWPasswd.WriteCalcMac))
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
                if (string.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP))
                {
                    return;
                }

                ConfigMessage.MSG_PARACFG_Run_Write paraWrite = new ConfigMessage.MSG_PARACFG_Run_Write();
                paraWrite.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE;
                paraWrite.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_Write.NOHEADERLENGTH;
                paraWrite.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                paraWrite.u8CalcMac = new byte[32];
                PublicVar.currRWPasswd.WriteCalcMac.CopyTo(paraWrite.u8CalcMac, 0);
                paraWrite.u32DeviceId = ucBasePara1.ConfigPara.DeviceId;
                paraWrite.u16MaxTalkTime = (ushort)Math.Round(ucBasePara1.ConfigPara.MaxTalkTime * 1000 / 60);
                paraWrite.u32MsInactiveTime = (uint)Math.Round(ucBasePara1.ConfigPara.MsInactiveTime * 1000 / 60);
                paraWrite.u16CallHangtime = (ushort)Math.Round(ucBasePara1.ConfigPara.CallHangtime * 1000 / 60);
                paraWrite.u16MaxCallTime = (ushort)(ucBasePara1.ConfigPara.MaxCallTime * 1000);
                paraWrite.u16ZeroToneTime = (ushort)(ucBasePara1.ConfigPara.ZeroToneTime / 60);
                paraWrite.u8SQLLevel = (byte)(ucBasePara1.ConfigPara.SQLLevel);
                paraWrite.u32DispatchCenterId = ucBasePara1.ConfigPara.DCNo;
                paraWrite.u16Port = (ushort)(ucNet1.ConfigPara.Port);
                paraWrite.u32BoardIp = Util.IPStringToUInt(ucNet1.ConfigPara.BoardIp);
                paraWrite.u32BoardIpMask = Util.IPStringToUInt(ucNet1.ConfigPara.BoardIpMask);
                paraWrite.u32GateWayIp = Util.IPStringToUInt(ucNet1.ConfigPara.GateWayIp);
                if (ucNet1.ConfigPara.VPNEnable == 1)
                {
                    paraWrite.u32VPNServerIp = Util.IPStringToUInt(ucNet1.ConfigPara.VPNServerIp);
                    paraWrite.u32VPNIp = Util.IPStringToUInt(ucNet1.ConfigPara.VPNIp);
                    paraWrite.u16VPNPort = (ushort)(ucNet1.ConfigPara.VPNPort);
                }
                else
                {
                    paraWrite.u32VPNServerIp = 0;
                    paraWrite.u32VPNIp = 0;
                    paraWrite.u16VPNPort = 0;
                }
                if (ucNet1.ConfigPara.RetransferEnable == 1)
                {
                    paraWrite.u32ServerIp = Util.IPStringToUInt(ucNet1.ConfigPara.RetransferIp);
                    paraWrite.u16ServerPort = (ushort)(ucNet1.ConfigPara.RetransferPort);
                }
                else
                {
                    paraWrite.u32ServerIp = 0;
                    paraWrite.u16ServerPort = 0;
                }
                if (ucNet1.ConfigPara.DCEnable == 1)
                {
                    paraWrite.u32DispatchCenterIp = Util.IPStringToUInt(ucNet1.ConfigPara.DCIp);
                    paraWrite.u16DispatchCenterPort = (ushort)(ucNet1.ConfigPara.DCPort);
                }
                else
                {
                    paraWrite.u32DispatchCenterIp = 0;
                    paraWrite.u16DispatchCenterPort = 0;
                }
                paraWrite.u8VPNEnable = (byte)(ucNet1.ConfigPara.VPNEnable);
                paraWrite.u8ServerIpFlag = (byte)(ucNet1.ConfigPara.RetransferEnable);
                paraWrite.u8DispatchCenterFlag = (byte)(ucNet1.ConfigPara.DCEnable);
                paraWrite.u32AdjacentRepeaterIp = new uint[ConfigMessage.REPEATER_MAX_NUM - 1];
                int n = 0;
                foreach (string ip in ucNeighbour1.Ips)
                {
                    if (n >= 8)
                    {
                        break;
                    }
                    paraWrite.u32AdjacentRepeaterIp[n] = Util.IPStringToUInt(ip);
                    n++;
                }
                paraWrite.struAllowMsSrcSegment = new ConfigMessage.STRU_NET_MS_SEGMENT[ConfigMessage.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX];
                n = 0;
                for (n = 0; n < ucWhiteList1.StartAddrs.Count; n++)
                {
                    if (n >= ConfigMessage.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)
                    {
                        break;
                    }

                    paraWrite.struAllowMsSrcSegment[n].u32AddrStart = Convert.ToUInt32(ucWhiteList1.StartAddrs[n]);
                    paraWrite.struAllowMsSrcSegment[n].u32AddrEnd = Convert.ToUInt32(ucWhiteList1.EndAddrs[n]);
                }
                paraWrite.struChanInfos = new ConfigMessage.STRU_NET_CHANNEL_INFO[ConfigMessage.REPEATER_CHANNEL_NUM_MAX];
                n = 0;
                foreach (TreeNode theNode in theNodeZone1.Nodes)
                {
                    if (theNode.Tag != null)
                    {
                        int key = int.Parse(theNode.Tag.ToString());
                        if (dicChannel.Keys.Contains(key))
                        {
                            if (key == defaultChannelKey)
                            {
                                paraWrite.u8DefaultChannelIndex = (byte)n;
                            }

                            ChannelPara chanl;
                            if (dicChannel[key].ChanlType == (int)ChannelType.DMR)
                            {
                                chanl = ((UCChannelDMR)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.ANALOG)
                            {
                                chanl = ((UCChannelAnalog)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.DMRAnalog)
                            {
                                chanl = ((UCChannelDMRAna)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.PDT)
                            {
                                chanl = ((UCChannelPDT)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.DMRPDT)
                            {
                                chanl = ((UCChannelDMRPDT)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else if (dicChannel[key].ChanlType == (int)ChannelType.PDTAnalog)
                            {
                                chanl = ((UCChannelPDTAna)dicChannel[key].RelatedUC).ConfigPara;
                            }
                            else
                            {
                                continue;
                            }

                            paraWrite.struChanInfos[n].channelName = new byte[16];
                            byte[] bytes = Encoding.Default.GetBytes(chanl.Name);
                            Array.Copy(bytes, paraWrite.struChanInfos[n].channelName, bytes.Length >= 16 ? 16 : bytes.Length);
                            paraWrite.struChanInfos[n].u32RxFreq = PublicOpr.FreqConverter(chanl.RxFreq);
                            paraWrite.struChanInfos[n].u32TxFreq = PublicOpr.FreqConverter(chanl.TxFreq);
                            paraWrite.struChanInfos[n].u8ColorCode = (byte)(chanl.ColorCode);
                            paraWrite.struChanInfos[n].u8TxPowerLevel = (byte)(chanl.TxPowerLevel);
                            paraWrite.struChanInfos[n].u8ChannelMode = (byte)(chanl.ChannelMode);
                            paraWrite.struChanInfos[n].u8NoiseFlag = (byte)(chanl.NoiseFlag);
                            paraWrite.struChanInfos[n].u8AnaTxCTCFlag = (byte)(chanl.AnaTxCTCFlag);
                            paraWrite.struChanInfos[n].u8AnaRxCTCFlag = (byte)(chanl.AnaRxCTCFlag);
                            paraWrite.struChanInfos[n].u8AnaTxCtcssIndex = (byte)(chanl.AnaTxCtcssIndex);
                            paraWrite.struChanInfos[n].u8AnaRxCtcssIndex = (byte)(chanl.AnaRxCtcssIndex);
                            paraWrite.struChanInfos[n].u8AnaTxTailType = (byte)(chanl.AnaTxTailType);
                            paraWrite.struChanInfos[n].u16AnaTxTailFreq = (ushort)(chanl.AnaTxTailFreq);
                            if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)
                            {
                                paraWrite.struChanInfos[n].u8VocoderSlot0 = (byte)(chanl.Vocoder);
                                paraWrite.struChanInfos[n].u8VocoderSlot1 = (byte)(chanl.Vocoder);
                            }
                            else
                            {
                                paraWrite.struChanInfos[n].u8VocoderSlot0 = (byte)(chanl.VocoderSlot0);
                                paraWrite.struChanInfos[n].u8VocoderSlot1 = (byte)(chanl.VocoderSlot1);
                            }
                            paraWrite.struChanInfos[n].u16AnaTxCDCSSValue = Convert.ToUInt16(chanl.AnaTxCDCSSValue, 8);
                            paraWrite.struChanInfos[n].u16AnaRxCDCSSValue = Convert.ToUInt16(chanl.AnaRxCDCSSValue, 8);
                            paraWrite.struChanInfos[n].u32MeshAssRxFreq = PublicOpr.FreqConverter(chanl.MeshAssRxFreq);
                            paraWrite.struChanInfos[n].u32MeshAssTxFreq = paraWrite.struChanInfos[n].u32MeshAssRxFreq;
                            paraWrite.struChanInfos[n].u8ProtocolSlot0 = (byte)(chanl.ProtocolSlot0);
                            n++;
                        }
                    }
                }
                paraWrite.u8ChannelCnt = (byte)n;
                PublicVar.newRepeaterIP = ucNet1.ConfigPara.BoardIp;
                PublicVar.newRepeaterPort = paraWrite.u16Port;
                byte[] sendbuffer;
                List<NERouter> routers = new List<NERouter>();
                RxTxProtal protal;
                sendbuffer = BytesConverter.StructToBytes(paraWrite);
                sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, paraWrite.struMsgHeader.u16MsgLen, 8);
                protal = RxTxProtal.Instance;
                routers.Add(PublicVar.RepeaterRouter);
                protal.sendIndicate(routers, sendbuffer, false, 0);
                System.Threading.Thread.Sleep(100);

                ConfigMessage.MSG_PARACFG_Run_Write2 paraWrite2 = new ConfigMessage.MSG_PARACFG_Run_Write2();
                paraWrite2.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE2;
                paraWrite2.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_Write2.NOHEADERLENGTH;
                paraWrite2.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                paraWrite2.u8CalcMac = new byte[32];
                PublicVar.currRWPasswd.WriteCalcMac.CopyTo(paraWrite2.u8CalcMac, 0);
                paraWrite2.struContacts = new ConfigMessage.STRU_NET_CONTACT_INFO[ConfigMessage.REPEATER_CONTACT_NUM_MAX];
                n = 0;
                for (n = 0; n < ucContact1.ContactNames.Count; n++)
                {
                    if (n >= ConfigMessage.REPEATER_CONTACT_NUM_MAX)
                    {
                        break;
                    }

                    paraWrite2.struContacts[n].contactName = new byte[16];
                    byte[] bytes = Encoding.Default.GetBytes(this.ucContact1.ContactNames[n]);
                    Array.Copy(bytes, paraWrite2.struContacts[n].contactName, bytes.Length >= 16 ? 16 : bytes.Length);
                    paraWrite2.struContacts[n].u32Address = (uint)(this.ucContact1.ContactNos[n]);
                    paraWrite2.struContacts[n].u8CallType = (byte)(this.ucContact1.ContactTypes[n]);
                }
                paraWrite2.u8ContactCnt = (byte)n;
                paraWrite2.struDpCallInfo.s16TxContactIndex = (short)(ucFrontPanel1.ConfigPara.CallTxContactIndex);
                paraWrite2.struDpCallInfo.s16RxContactIndex = (short)(ucFrontPanel1.ConfigPara.CallRxContactIndex);
                paraWrite2.struDpCallInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.CallRxSlotId);
                paraWrite2.struDpCallInfo.u8CallFlag = (byte)(ucFrontPanel1.ConfigPara.CallFlag);
                paraWrite2.struDpMonitorInfo.s16ContactIndex = (short)(ucFrontPanel1.ConfigPara.MonitorContactIndex);
                paraWrite2.struDpMonitorInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.MonitorSlotId);
                paraWrite2.struDpMonitorInfo.u8MonitorFlag = (byte)(ucFrontPanel1.ConfigPara.MonitorFlag);
                paraWrite2.struPocCallInfo.u32PocAddress = (uint)ucFrontPanel1.ConfigPara.PocAddress;
                paraWrite2.struPocCallInfo.s16TxContactIndex = (short)(ucFrontPanel1.ConfigPara.PocTxContactIndex);
                paraWrite2.struPocCallInfo.s16RxContactIndex = (short)(ucFrontPanel1.ConfigPara.PocRxContactIndex);
                paraWrite2.struPocCallInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.PocRxSlotId);
                paraWrite2.struPocCallInfo.u8InterConnectFlag = (byte)(ucFrontPanel1.ConfigPara.PocInterConnectFlag);
                paraWrite2.struDpAnaCallVolumeInfo.u8DpPocVolume = (byte)(ucFrontPanel1.ConfigPara.VolumePublic);
                paraWrite2.struDpAnaCallVolumeInfo.u8AnaVolume = (byte)(ucFrontPanel1.ConfigPara.VolumeAna);
                paraWrite2.u8DpLanguageType = (byte)(ucFrontPanel1.ConfigPara.LanguageType);
                paraWrite2.u8MeshModeFlag = PublicVar.RType == RepeaterType.Mesh ? (byte)1 : (byte)0;
                paraWrite2.struPocCallInfo.userName = new byte[16];
                byte[] tmpBytes = Encoding.Default.GetBytes(ucFrontPanel1.ConfigPara.PocUserName);
                Array.Copy(tmpBytes, paraWrite2.struPocCallInfo.userName, tmpBytes.Length >= 16 ? 16 : tmpBytes.Length);
                paraWrite2.struPocCallInfo.password = new byte[16];
                tmpBytes = Encoding.Default.GetBytes(ucFrontPanel1.ConfigPara.PocPassword);
                Array.Copy(tmpBytes, paraWrite2.struPocCallInfo.password, tmpBytes.Length >= 16 ? 16 : tmpBytes.Length);
                paraWrite2.u8LimitGrpFlag = (byte)(ucLimitGroup1.ConfigPara.LimitGrpFlag);
                paraWrite2.u8LimitGrpDbSlotTx = (byte)(ucLimitGroup1.ConfigPara.DbSlotTxFlag);
                paraWrite2.u8ChannelShowFlag = (byte)(ucFrontPanel1.ConfigPara.ChanDisplayFlag);
                paraWrite2.u32LimitGrpNo = new uint[ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX];
                n = 0;
                for (n = 0; n < ucLimitGroup1.ConfigPara.LimitGrpNos.Count; n++)
                {
                    if (n >= ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX)
                    {
                        break;
                    }
                    paraWrite2.u32LimitGrpNo[n] = uint.Parse(ucLimitGroup1.ConfigPara.LimitGrpNos[n]);
                }
                PublicVar.newRepeaterIP = ucNet1.ConfigPara.BoardIp;
                PublicVar.newRepeaterPort = paraWrite.u16Port;
                sendbuffer = BytesConverter.StructToBytes(paraWrite2);
                sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, paraWrite2.struMsgHeader.u16MsgLen, 8);
                protal = RxTxProtal.Instance;
                routers = new List<NERouter>();
                routers.Add(PublicVar.RepeaterRouter);
                protal.sendIndicate(routers, sendbuffer, true, 5000);
                PublicVar.currRWPasswd.WriteCalcMac = new byte[32];
            }
        }

        private void deviceUpdate()
        {
            this.frmProgramUpdate = new FrmProgramUpdate();
            this.frmProgramUpdate.ShowDialog();
        }

        private void deviceLog()
        {
            this.frmLogGet = new FrmLogGet();
            this.frmLogGet.ShowDialog();
        }
        #endregion

        #region "菜单响应方法块"

        private void mitFileOpen_Click(object sender, EventArgs e)
        {
            fileOpen();
        }

        private void mitFileClose_Click(object sender, EventArgs e)
        {
        }

        private void mitFileSave_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            mnuMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                if (!string.IsNullOrEmpty(openFileName))
                {
                    fileSave(openFileName);
                }
                else
                {
                    fileSaveAs();
                }
            }
        }

        private void mitSaveAs_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            mnuMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                fileSaveAs();
            }
        }

        private void mitFileExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void mitDeviceRead_Click(object sender, EventArgs e)
        {
            this.deviceRead();
        }

        private void mitDeviceWrite_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            this.mnuMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                this.deviceWrite();
            }
        }

        private void mitDeviceUpdate_Click(object sender, EventArgs e)
        {
            this.deviceUpdate();
        }

        private void mitDeviceLog_Click(object sender, EventArgs e)
        {
            this.deviceLog();
        }

        private void mitDeviceReboot_Click(object sender, EventArgs e)
        {
            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                if (System.Windows.Forms.MessageBox.Show(PublicVar.RM.GetString("FrmMain_Reboot"), PublicVar.RM.GetString("DialogTitle_Ask"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                if (COMProtal.Instance.SendIndicateEx("paracfgstart", true))
                {
                    if (!this.sendRebootReq())
                    {
                        COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                    }
                }
                else
                {
                    COMProtal.Instance.SendIndicateEx("paracfgstop", false);
                }
            }
            else if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                if (string.IsNullOrEmpty(PublicVar.RepeaterRouter.TargetIP))
                {
                    return;
                }
                if (System.Windows.Forms.MessageBox.Show(PublicVar.RM.GetString("FrmMain_Reboot"), PublicVar.RM.GetString("DialogTitle_Ask"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }

                ConfigMessage.MSG_PARACFG_Run_Reboot req = new ConfigMessage.MSG_PARACFG_Run_Reboot();
                req.struMsgHeader.u16MsgType = (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_REBOOT;
                req.struMsgHeader.u16MsgLen = ConfigMessage.MSG_PARACFG_Run_Reboot.NOHEADERLENGTH;
                req.struMsgHeader.u8MsgClass = ConfigMessage.NET_MSG_CLASS_OM;
                RxTxProtal protal = RxTxProtal.Instance;
                List<NERouter> routers = new List<NERouter>();
                routers.Add(PublicVar.RepeaterRouter);
                protal.sendIndicate(routers, BytesConverter.StructToBytes(req), true, 2000);
            }
        }

        private void mitSettingCOM_Click(object sender, EventArgs e)
        {
            if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                PublicVar._connType = PublicVar.ConnectionType.None;
                PublicVar.RepeaterRouter.TargetIP = string.Empty;
                this.mitSettingNet.Checked = false;
                this.enableDeviceFunc(false);
            }
            FrmConnectionCOM frm = new FrmConnectionCOM();
            frm.ShowDialog();
            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                this.mitSettingCOM.Checked = true;
                this.enableDeviceFunc(true);
                if (!this.bVersionMatch)//判断软件版本
                {
                    this.mitDeviceRead.Enabled = false;
                    this.mitDeviceWrite.Enabled = false;
                    this.mitDeviceLog.Enabled = false;

                    this.tbnDeviceRead.Enabled = false;
                    this.tbnDeviceWrite.Enabled = false;
                    this.tbnDeviceLog.Enabled = false;
                }
            }
            else if (PublicVar._connType == PublicVar.ConnectionType.None)
            {
                this.mitSettingCOM.Checked = false;
                this.enableDeviceFunc(false);
            }
        }

        private void mitSettingNet_Click(object sender, EventArgs e)
        {
            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                PublicVar._connType = PublicVar.ConnectionType.None;
                COMProtal.Instance.TryCloseSerialPort(1);
                this.mitSettingCOM.Checked = false;
                this.enableDeviceFunc(false);
            }
            FrmConnectionNet frm = new FrmConnectionNet();
            frm.ShowDialog();
            if (PublicVar._connType == PublicVar.ConnectionType.Network)
            {
                this.mitSettingNet.Checked = true;
                this.enableDeviceFunc(true);
                if (!this.bVersionMatch)//判断软件版本
                {
                    this.mitDeviceRead.Enabled = false;
                    this.mitDeviceWrite.Enabled = false;
                    this.mitDeviceLog.Enabled = false;

                    this.tbnDeviceRead.Enabled = false;
                    this.tbnDeviceWrite.Enabled = false;
                    this.tbnDeviceLog.Enabled = false;
                }
            }
            else
            {
                this.mitSettingNet.Checked = false;
                this.enableDeviceFunc(false);
            }
        }

        private void mitSettingPasswdRead_Click(object sender, EventArgs e)
        {
            FrmPasswdSet frm = new FrmPasswdSet(0);
            frm.ShowDialog();
        }

        private void mitSettingPasswdWrite_Click(object sender, EventArgs e)
        {
            FrmPasswdSet frm = new FrmPasswdSet(1);
            frm.ShowDialog();
        }

        private void mitSettingLanguage_Click(object sender, EventArgs e)
        {
            int languageType = PublicVar.LanguageType;
            FrmLanguageSelect frm = new FrmLanguageSelect(PublicVar.LanguageType);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (PublicVar.LanguageType != languageType)
                {
                    if (PublicVar.LanguageType == 0)
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
                    }
                    else if (PublicVar.LanguageType == 1)
                    {
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
                    }
                }
            }
        }

        private void mitWindowCascade_Click(object sender, EventArgs e)
        {
        }

        private void mitWindowTile_Click(object sender, EventArgs e)
        {
        }

        private void mitHelpAbout_Click(object sender, EventArgs e)
        {
            FrmAbout frm = new FrmAbout();
            DialogResult dialogRes = frm.ShowDialog();
            if (dialogRes == DialogResult.Ignore && PublicVar._connType != PublicVar.ConnectionType.None)
            {
                FrmPremiumPasswdInput passwdIpt = new FrmPremiumPasswdInput();
                passwdIpt.ShowDialog(this);
            }
        }
        #endregion

        #region "按钮响应方法块"

        private void tbnFileOpen_Click(object sender, EventArgs e)
        {
            fileOpen();
        }

        private void tbnFileSave_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            tolMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                if (!string.IsNullOrEmpty(openFileName))
                {
                    fileSave(openFileName);
                }
                else
                {
                    fileSaveAs();
                }
            }
        }

        private void tbnFileSaveAs_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            tolMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                fileSaveAs();
            }
        }

        private void tbnDeviceRead_Click(object sender, EventArgs e)
        {
            this.deviceRead();
        }

        private void tbnDeviceWrite_Click(object sender, EventArgs e)
        {
            PublicVar.bUnallowWrite = false;
            PublicVar.bLeaveByWrite = true;
            this.tolMain.Focus();
            PublicVar.bLeaveByWrite = false;

            if (!PublicVar.bUnallowWrite)
            {
                this.deviceWrite();
            }
        }

        private void tbnDeviceUpdate_Click(object sender, EventArgs e)
        {
            this.deviceUpdate();
        }

        private void tbnDeviceLog_Click(object sender, EventArgs e)
        {
            this.deviceLog();
        }
        #endregion

        #region "窗体方法块"

        private void FrmMain_Load(object sender, EventArgs e)
        {
            startLogFile();
            loadConfig();
            initControls();

            RxTxProtal.Instance.SetMainForm(this);
            COMProtal.Instance.SetMainForm(this);
        }

        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (PublicVar._connType == PublicVar.ConnectionType.Serial)
            {
                COMProtal.Instance.TryCloseSerialPort(1);
            }

            RxTxProtal.Instance.CloseUDPSendReceiveChannel();
            stopLogFile();
        }

        private void FrmMain_Resize(object sender, EventArgs e)
        {
        }

        private void loadConfig()
        {
            try
            {
                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["LocalPort"]))
                {
                    PublicVar.LocalPort = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["LocalPort"].ToString());
                }
                else
                {
                    PublicVar.LocalPort = 5018;
                }

                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["RepeaterPort"]))
                {
                    PublicVar.RepeaterPort = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["RepeaterPort"].ToString());
                }
                else
                {
                    PublicVar.RepeaterPort = 10520;
                }
                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["RepeaterIP"]))
                {
                    PublicVar.RepeaterIP = System.Configuration.ConfigurationManager.AppSettings["RepeaterIP"].ToString();
                }

                if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["PrintLevel"]))
                {
                    PublicVar.PrintLevel = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["PrintLevel"].ToString());
                }
                else
                {
                    PublicVar.PrintLevel = 0;
                }
            }
            catch (Exception) 
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_LoadParaFail"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void initControls()
        {
            enableDeviceFunc(false);
            statusStrip1.Visible = false;
            mitSettingLanguage.Visible = false;
            theNodeZone1 = findNode("nodZone1");
            theNodeZone1.ContextMenuStrip = cnuZone;
            TreeNode nodechanl1 = findNode("nodChnl1");
            nodechanl1.ContextMenuStrip = cnuChannel;
            dicChannel = new Dictionary<int, ChannelRelated>();
            ChannelRelated related = new ChannelRelated();
            related.RelatedNode = nodechanl1;
            related.RelatedUC = this.ucChannelDMR1;
            related.ChanlType = (int)ChannelType.DMR;
            dicChannel.Add(ucChannelCount, related);
            ChannelPara para = PublicOpr.GetDefaultChannelPara();
            para.ChannelMode = (int)ChannelType.DMR;
            para.Name = PublicVar.RM.GetString("FrmMain_DefaultChannelName");
            this.ucZone1.AddChannel(ucChannelCount, para);
            this.tvwParaList.ExpandAll();
            this.ucZone1.SetTitle(PublicVar.RM.GetString("FrmMain_DefaultZoneName"));
            this.ucChannelDMR1.ShowPara(para);
            ucDeviceInfo1.BringToFront();
            ucDeviceInfo1.Dock = DockStyle.Fill;
            currUserControl = ucDeviceInfo1;
            this.applyLanguage();
            this.ucContact1.CountContacts();

            if (PublicVar.RType == RepeaterType.SingleFreq)
            {
                this.Text = PublicVar.RM.GetString("FrmMain_Text_SFR");
            }
            else if (PublicVar.RType == RepeaterType.Mesh)
            {
                this.Text = PublicVar.RM.GetString("FrmMain_Text_Mesh");
            }
            else
            {
                this.Text = PublicVar.RM.GetString("FrmMain_Text");
            }
            this.splitContainer1.SplitterDistance = this.splitContainer1.Width / 6;
        }

        private TreeNode findNode(string nodeName)
        {
            TreeNode node = null;
            foreach (TreeNode theNode in tvwParaList.Nodes)
            {
                if (theNode.Name.Equals(nodeName))
                {
                    node = theNode;
                    break;
                }
                else
                {
                    node = findNodeEx(theNode, nodeName);
                }

                if (node != null)
                {
                    break;
                }
            }
            return node;
        }

        private TreeNode findNodeEx(TreeNode parent, string nodeName)
        {
            TreeNode node = null;
            foreach (TreeNode theNode in parent.Nodes)
            {
                if (theNode.Name.Equals(nodeName))
                {
                    node = theNode;
                    break;
                }
                else
                {
                    node = findNodeEx(theNode, nodeName);
                }

                if (node != null)
                {
                    break;
                }
            }
            return node;
        }

        private void enableDeviceFunc(bool enabled)
        {
            this.mitDeviceRead.Enabled = enabled;
            this.mitDeviceWrite.Enabled = enabled;
            this.mitDeviceUpdate.Enabled = enabled;
            this.mitDeviceLog.Enabled = enabled;
            this.mitDeviceReboot.Enabled = enabled;

            this.tbnDeviceRead.Enabled = enabled;
            this.tbnDeviceWrite.Enabled = enabled;
            this.tbnDeviceUpdate.Enabled = enabled;
            this.tbnDeviceLog.Enabled = enabled;

            this.mitSettingPasswdRead.Enabled = enabled;
            this.mitSettingPasswdWrite.Enabled = enabled;
        }

        public bool waitDictateResponse(int timeOut)
        {
            int timecount = 0;
            this.Cursor = Cursors.WaitCursor;
            while (!PublicVar.DictateResponsed)
            {
                if (timecount >= timeOut)
                {
                    this.Cursor = Cursors.Default;
                    PublicVar.DictateResponsed = true;
                    return true;
                }

                Thread.Sleep(5);
                timecount += 5;
            }
            this.Cursor = Cursors.Default;
            return false;
        }

        public void ProcessMessage(ushort recMsgType, ushort recMsgLen, byte[] recMsg, string ipport)
        {
            string hex = string.Empty;
            if (recMsgType != (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG)
            {
                hex = BitConverter.ToString(recMsg);
            }
            else
            {
                hex = BitConverter.ToString(recMsg.Take(52).ToArray());
            }

            if (PublicVar.PrintLevel > 0)
            {
                PublicOpr.WriteRunning("ReceData", hex.Replace('-', ' ') + "\tReceFrom\t" + ipport);
            }

            try
            {
                switch (recMsgType)
                {
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_CONN_RSP:
                        if (!PublicVar.DictateResponsed)
                        {
                            this.ProcConnectRsp(recMsg);
                            PublicVar.DictateResponsed = true;
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_READ_RSP:
                        if (PublicVar.DictateResponsed == false)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcPremiumParaReadRsp(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP:
                        if (!PublicVar.DictateResponsed)
                        {
                            this.ProcParaReadRsp(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_READ_RSP2:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcParaReadRsp2(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_PARA_WRITE_RESULT:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcParaWriteResult(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_HIDE_PARA_WRITE_RESULT:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcPremiumParaWriteResult(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_FILE_UPDATE_RESULT:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcUpdateResult(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_UPLOAD_LOG:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcUploadLog(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_RUN_REBOOT_RSP:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcRebootRsp(recMsg);
                        }
                        break;
                    case (ushort)ConfigMessage.MessageType.O_OMPARACFG_READWRITEPASSWD_RSP:
                        if (!PublicVar.DictateResponsed)
                        {
                            PublicVar.DictateResponsed = true;
                            this.ProcPasswdSetRsp(recMsg);
                        }
                        break;
                    default:
                        PublicOpr.WriteRunning("RxNoProcessedData", hex.Replace('-', ' ') + "\tReceFrom\t" + ipport);
                        break;
                }
            }
            catch (Exception)
            {
                PublicOpr.WriteRunning("RxProcessedExceptionData", hex.Replace('-', ' '));
            }
        }

        #region 旧协议支持

        private void ProcPremiumParaWriteResult(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessage.MSG_PARACFG_Run_WriteHideResult.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_WriteHideResult para = (ConfigMessage.MSG_PARACFG_Run_WriteHideResult)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_WriteHideResult));
            WriteResultEventHandler e = new WriteResultEventHandler(this.displayPremiumWriteResult);
            object[] pl = new object[1] { (int)para.u8Result };
            this.BeginInvoke(e, pl);
        }

        private void ProcPremiumParaReadRsp(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessage.MSG_PARACFG_Run_ReadHideRsp.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_ReadHideRsp para = (ConfigMessage.MSG_PARACFG_Run_ReadHideRsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp));
            RepeaterPremiumParaEventHandler e = new RepeaterPremiumParaEventHandler(this.displayPremiumRepeaterPara);
            object[] pl = new object[1] { para };
            this.BeginInvoke(e, pl);
        }

        private void ProcPasswdSetRsp(byte[] recMsg)
        {
            ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp para = (ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_ReadWritePasswd_Rsp));
            PasswdSetRspEventHandler e = new PasswdSetRspEventHandler(this.passwdSetResult);
            object[] pl = new object[3] { (int)para.u8Result, (int)para.u8ReadOrWrite, para.u8NonePasswd == 1 };
            this.BeginInvoke(e, pl);
        }

        private void ProcRebootRsp(byte[] recMsg)
        {
            ConfigMessage.MSG_PARACFG_Run_RebootRsp para = (ConfigMessage.MSG_PARACFG_Run_RebootRsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_RebootRsp));
            bool succeed = para.u8Result == 0;
            RebootRspEventHandler e = new RebootRspEventHandler(rebootResult);
            object[] pl = new object[1] { succeed };
            this.BeginInvoke(e, pl);
        }

        private void ProcUploadLog(byte[] recMsg)
        {
            if (this.frmLogGet != null)
            {
                this.frmLogGet.ProcUploadLog(recMsg);
            }
        }

        private void ProcUpdateResult(byte[] recMsg)
        {
            if (this.frmProgramUpdate != null)
            {
                this.frmProgramUpdate.ProcUpdateResult(recMsg);
            }
        }

        private void ProcParaWriteResult(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessage.MSG_PARACFG_Run_WriteResult.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_WriteResult para = (ConfigMessage.MSG_PARACFG_Run_WriteResult)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_WriteResult));
            WriteResultEventHandler e = new WriteResultEventHandler(displayWriteResult);
            object[] pl = new object[1] { (int)para.u8Result };
            this.BeginInvoke(e, pl);
        }

        private void ProcParaReadRsp(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessage.MSG_PARACFG_Run_ReadRsp.NOHEADERLENGTH, 8);
            this.readParaBytes = new byte[recMsg.Length];
            Array.Copy(recMsg, this.readParaBytes, recMsg.Length);
        }

        private void ProcParaReadRsp2(byte[] recMsg)
        {
            ConfigMessage.MSG_PARACFG_Run_ReadRsp para = (ConfigMessage.MSG_PARACFG_Run_ReadRsp)BytesConverter.BytesToStuct(readParaBytes, typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp));
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessage.MSG_PARACFG_Run_ReadRsp2.NOHEADERLENGTH, 8);
            ConfigMessage.MSG_PARACFG_Run_ReadRsp2 para2 = (ConfigMessage.MSG_PARACFG_Run_ReadRsp2)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_ReadRsp2));
            RepeaterParaEventHandler e = new RepeaterParaEventHandler(this.displayRepeaterPara);
            object[] pl = new object[2] { para, para2 };
            this.BeginInvoke(e, pl);
        }

        private void ProcConnectRsp(byte[] recMsg)
        {
            ConfigMessage.MSG_PARACFG_Run_ConnRsp_old para = (ConfigMessage.MSG_PARACFG_Run_ConnRsp_old)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_ConnRsp_old));
            bool match = this.checkVersionMatch(Encoding.Default.GetString(para.u8SwVersion), Encoding.Default.GetString(para.u8DspAppVersion));
            this.bVersionMatch = match;
            if (match)
            {
                ConfigMessage.MSG_PARACFG_Run_ConnRsp para1 = (ConfigMessage.MSG_PARACFG_Run_ConnRsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessage.MSG_PARACFG_Run_ConnRsp));
                string hwVer = Encoding.Default.GetString(para1.u8HwVersion);
                string swVer = Encoding.Default.GetString(para1.u8SwVersion);
                string fsVer = Encoding.Default.GetString(para1.u8FsVersion);
                string kernelVer = Encoding.Default.GetString(para1.u8KernelVersion);
                string dpVer = Encoding.Default.GetString(para1.u8DpVersion);
                string dspVer = Encoding.Default.GetString(para1.u8DspAppVersion);
                string agencyId = Encoding.Default.GetString(para1.u8AgencyId);
                string authCfgTime = Encoding.Default.GetString(para1.u8AuthCfgTimeInfo);
                VersionEventHandler e = new VersionEventHandler(this.displayVersion);
                object[] pl = new object[3] { match, para1.u8NoneReadPasswd == 1, para1.u8NoneWritePasswd == 1 };
                this.BeginInvoke(e, pl);
            }
            else
            {
                VersionEventHandler e = new VersionEventHandler(this.displayVersion);
                object[] pl = new object[3] { match, false, false };
                this.BeginInvoke(e, pl);
            }
        }

        private void displayPremiumRepeaterPara(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp para)
        {
            if (theFrmPremiumPara != null)
            {
                this.theFrmPremiumPara.DisplayPremiumReadPara(para);
            }
        }

        private void displayPremiumWriteResult(int rst)
        {
            if (theFrmPremiumPara != null)
            {
                theFrmPremiumPara.DisplayPremiumWriteResult(rst);
            }
        }
        #endregion

        #region 新协议支持

        private void displayPremiumRepeaterParaEx(ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex para)
        {
            if (theFrmPremiumPara != null)
            {
                this.theFrmPremiumPara.DisplayPremiumReadParaEx(para);
            }
        }

        public void ProcPremiumParaWriteResultEx(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessageEx.MSG_PARACFG_Run_WriteHideResult_Ex.NOHEADERLENGTH, 8);
            ConfigMessageEx.MSG_PARACFG_Run_WriteHideResult_Ex para = (ConfigMessageEx.MSG_PARACFG_Run_WriteHideResult_Ex)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_WriteHideResult_Ex));
            WriteResultEventHandler e = new WriteResultEventHandler(this.displayPremiumWriteResult);
            object[] pl = new object[1] { (int)para.u8Result };
            this.BeginInvoke(e, pl);
        }

        public void ProcPremiumParaReadRspEx(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex.NOHEADERLENGTH, 8);
            ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex para = (ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex));
            RepeaterPremiumParaEventHandlerEx e = new RepeaterPremiumParaEventHandlerEx(this.displayPremiumRepeaterParaEx);
            object[] pl = new object[1] { para };
            this.BeginInvoke(e, pl);
        }

        public void ProcPasswdSetRspEx(byte[] recMsg)
        {
            ConfigMessageEx.MSG_PARACFG_ReadWritePasswd_Rsp para = (ConfigMessageEx.MSG_PARACFG_ReadWritePasswd_Rsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_ReadWritePasswd_Rsp));
            PasswdSetRspEventHandler e = new PasswdSetRspEventHandler(this.passwdSetResult);
            object[] pl = new object[3] { (int)para.u8Result, (int)para.u8ReadOrWrite, para.u8NonePasswd == 1 };
            this.BeginInvoke(e, pl);
        }

        public void ProcRebootRspEx(byte[] recMsg)
        {
            ConfigMessageEx.MSG_PARACFG_Run_RebootRsp para = (ConfigMessageEx.MSG_PARACFG_Run_RebootRsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_RebootRsp));
            bool succeed = para.u8Result == 0;
            RebootRspEventHandler e = new RebootRspEventHandler(rebootResult);
            object[] pl = new object[1] { succeed };
            this.BeginInvoke(e, pl);
        }

        public void ProcUploadLogEx(byte[] recMsg)
        {
            if (this.frmLogGet != null)
            {
                this.frmLogGet.ProcUploadLogEx(recMsg);
            }
        }

        public void ProcUpdateResultEx(byte[] recMsg)
        {
            if (this.frmProgramUpdate != null)
            {
                this.frmProgramUpdate.ProcUpdateResultEx(recMsg);
            }
        }

        public void ProcParaWriteResultEx(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessageEx.MSG_PARACFG_Run_WriteResult.NOHEADERLENGTH, 8);
            ConfigMessageEx.MSG_PARACFG_Run_WriteResult para = (ConfigMessageEx.MSG_PARACFG_Run_WriteResult)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_WriteResult));
            WriteResultEventHandler e = new WriteResultEventHandler(displayWriteResult);
            object[] pl = new object[1] { (int)para.u8Result };
            this.BeginInvoke(e, pl);
        }

        public void ProcParaReadRspEx(byte[] recMsg)
        {
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessageEx.MSG_PARACFG_Run_ReadRsp.NOHEADERLENGTH, 8);
            this.readParaBytes = new byte[recMsg.Length];
            Array.Copy(recMsg, this.readParaBytes, recMsg.Length);
        }

        public void ProcParaReadRspEx2(byte[] recMsg)
        {
            ConfigMessageEx.MSG_PARACFG_Run_ReadRsp para = (ConfigMessageEx.MSG_PARACFG_Run_ReadRsp)BytesConverter.BytesToStuct(readParaBytes, typeof(ConfigMessageEx.MSG_PARACFG_Run_ReadRsp));
            recMsg = PublicOpr.ByteNorOrPara(recMsg, ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2.NOHEADERLENGTH, 8);
            ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2 para2 = (ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2));
            RepeaterParaEventHandlerEx e = new RepeaterParaEventHandlerEx(this.displayRepeaterParaEx);
            object[] pl = new object[2] { para, para2 };
            this.BeginInvoke(e, pl);
        }

        public void ProcConnectRspEx(byte[] recMsg)
        {
            ConfigMessageEx.MSG_PARACFG_Run_ConnRsp_old para = (ConfigMessageEx.MSG_PARACFG_Run_ConnRsp_old)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_ConnRsp_old));
            bool match = this.checkVersionMatch(Encoding.Default.GetString(para.u8SwVersion), Encoding.Default.GetString(para.u8DspAppVersion));
            this.bVersionMatch = match;
            if (match)
            {
                ConfigMessageEx.MSG_PARACFG_Run_ConnRsp para1 = (ConfigMessageEx.MSG_PARACFG_Run_ConnRsp)BytesConverter.BytesToStuct(recMsg, typeof(ConfigMessageEx.MSG_PARACFG_Run_ConnRsp));
                string hwVer = Encoding.Default.GetString(para1.u8HwVersion);
                string swVer = Encoding.Default.GetString(para1.u8SwVersion);
                string fsVer = Encoding.Default.GetString(para1.u8FsVersion);
                string kernelVer = Encoding.Default.GetString(para1.u8KernelVersion);
                string dpVer = Encoding.Default.GetString(para1.u8DpVersion);
                string dspVer = Encoding.Default.GetString(para1.u8DspAppVersion);
                string agencyId = Encoding.Default.GetString(para1.u8AgencyId);
                string authCfgTime = Encoding.Default.GetString(para1.u8AuthCfgTimeInfo);
                VersionEventHandler e = new VersionEventHandler(this.displayVersion);
                object[] pl = new object[3] { match, para1.u8NoneReadPasswd == 1, para1.u8NoneWritePasswd == 1 };
                this.BeginInvoke(e, pl);
            }
            else
            {
                VersionEventHandler e = new VersionEventHandler(this.displayVersion);
                object[] pl = new object[3] { match, false, false };
                this.BeginInvoke(e, pl);
            }
        }

        private void displayRepeaterParaEx(ConfigMessageEx.MSG_PARACFG_Run_ReadRsp para, ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2 para2)
        {
            PublicVar.NoReadable = true;
            try
            {
                if (para2.u8ReadResult == 0)
                {
                    if ((PublicVar.RType != RepeaterType.Mesh && para2.u8MeshModeFlag == 0) || (PublicVar.RType == RepeaterType.Mesh && para2.u8MeshModeFlag == 1))
                    {
                        DeviceParas devicePara = PublicOpr.ConvertToDevicePara(para, para2);
                        this.showReadPara(devicePara);
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (para2.u8ReadResult == 1)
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
        #endregion

        #region 通用显示代码

        private void passwdSetResult(int rst, int readOrWrite, bool nonePw)
        {
            if (rst == 0)
            {
                if (readOrWrite == 0)
                {
                    PublicVar.currRWPasswd.NoneReadPasswd = nonePw;
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SetReadPwdSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    PublicVar.currRWPasswd.NoneWritePasswd = nonePw;
                    MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SetWritePwdSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else if (rst == 1)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_OldPwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (readOrWrite == 0)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SetReadPwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SetWritePwdFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void rebootResult(bool succeed)
        {
            if (succeed)
            {
                if (PublicVar._connType == PublicVar.ConnectionType.Serial)
                {
                    PublicVar._connType = PublicVar.ConnectionType.None;
                    COMProtal.Instance.TryCloseSerialPort(0);
                }
                else if (PublicVar._connType == PublicVar.ConnectionType.Network)
                {
                    PublicVar._connType = PublicVar.ConnectionType.None;
                    PublicVar.RepeaterRouter.TargetIP = string.Empty;
                }
                this.mitSettingCOM.Checked = false;
                this.mitSettingNet.Checked = false;
                this.enableDeviceFunc(false);
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_RebootSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_RebootFail"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void displayWriteResult(int rst)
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

        private void displayRepeaterPara(ConfigMessage.MSG_PARACFG_Run_ReadRsp para, ConfigMessage.MSG_PARACFG_Run_ReadRsp2 para2)
        {
            PublicVar.NoReadable = true;
            try
            {
                if (para2.u8ReadResult == 0)
                {
                    if ((PublicVar.RType != RepeaterType.Mesh && para2.u8MeshModeFlag == 0) || (PublicVar.RType == RepeaterType.Mesh && para2.u8MeshModeFlag == 1))
                    {
                        DeviceParas devicePara = PublicOpr.ConvertToDevicePara(para, para2);
                        this.showReadPara(devicePara);
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ParaReadSuccess"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ReadParaErr"), PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (para2.u8ReadResult == 1)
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

        private bool checkVersionMatch(string swVer, string dspVer)
        {
            bool nReVal = false;
            DateTime swCompareTime;

            DateTime swCurrTime = new DateTime(2021, 2, 1);

            if (DateTime.TryParse(swVer, out swCompareTime))
            {
                if (swCompareTime.CompareTo(swCurrTime) > 0)
                {
                    nReVal = true;
                }
            }

            return nReVal;
        }

        private void displayVersion(bool match, bool noneRPw, bool noneWPw)
        {
            if (!match)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_VerNoMatch"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            PublicVar.currRWPasswd.NoneReadPasswd = noneRPw;
            PublicVar.currRWPasswd.NoneWritePasswd = noneWPw;
        }

        private void showReadPara(DeviceParas devicePara)
        {
            ucDeviceInfo1.ShowPara(devicePara.Ver);
            ucBasePara1.ShowPara(devicePara.Base);
            ucNet1.ShowPara(devicePara.Net);
            ucNeighbour1.ShowPara(devicePara.Neighbours);
            ucWhiteList1.ShowPara(devicePara.MsStartAddrs, devicePara.MsEndAddrs);
            ucChannelList1.ShowPara();
            ucContact1.ShowPara(devicePara.ContactNames, devicePara.ContactNos, devicePara.ContactTypes);
            ucFrontPanel1.ShowPara(devicePara.Panel);
            ucLimitGroup1.ShowPara(devicePara.LimitGroup);

            foreach (ChannelRelated related in dicChannel.Values)
            {
                this.splitContainer1.Panel2.Controls.Remove(related.RelatedUC);
                related.RelatedUC.Dispose();
                related.RelatedNode.Remove();
            }
            dicChannel.Clear();

            if (theNodeZone1 != null)
            {
                this.ucZone1.ClearChannels();
                int n = 0;

                foreach (ChannelPara chanl in devicePara.Channels)
                {
                    if (PublicVar.RType == RepeaterType.SingleFreq && (chanl.ChannelMode == (int)ChannelType.ANALOG || chanl.ChannelMode == (int)ChannelType.DMRAnalog || chanl.ChannelMode == (int)ChannelType.DOUBLEVOCODER
                        || chanl.ChannelMode == (int)ChannelType.PDT || chanl.ChannelMode == (int)ChannelType.DMRPDT || chanl.ChannelMode == (int)ChannelType.PDTAnalog))
                    {
                        continue;
                    }

                    if (PublicVar.RType == RepeaterType.Mesh && (chanl.ChannelMode == (int)ChannelType.ANALOG || chanl.ChannelMode == (int)ChannelType.DMRAnalog || chanl.ChannelMode == (int)ChannelType.DOUBLEVOCODER || chanl.ChannelMode == (int)ChannelType.DMRPDT || chanl.ChannelMode == (int)ChannelType.PDTAnalog))
                    {
                        continue;
                    }

                    ucChannelCount += 1;
                    if (n == devicePara.DefaultChanIndex)
                    {
                        defaultChannelKey = ucChannelCount;
                    }
                    TreeNode newNode = createChanNode(theNodeZone1, ucChannelCount, chanl.Name, n == devicePara.DefaultChanIndex);
                    UserControl newChanl = createChanUC((ChannelType)chanl.ChannelMode, ucChannelCount, chanl.Name);
                    createChanRelated((ChannelType)chanl.ChannelMode, ucChannelCount, newNode, newChanl);

                    if (chanl.ChannelMode == (int)ChannelType.DMR || chanl.ChannelMode == (int)ChannelType.DOUBLEVOCODER)
                    {
                        ((UCChannelDMR)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    else if (chanl.ChannelMode == (int)ChannelType.ANALOG)
                    {
                        ((UCChannelAnalog)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    else if (chanl.ChannelMode == (int)ChannelType.DMRAnalog)
                    {
                        ((UCChannelDMRAna)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    else if (chanl.ChannelMode == (int)ChannelType.PDT)
                    {
                        ((UCChannelPDT)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    else if (chanl.ChannelMode == (int)ChannelType.DMRPDT)
                    {
                        ((UCChannelDMRPDT)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    else if (chanl.ChannelMode == (int)ChannelType.PDTAnalog)
                    {
                        ((UCChannelPDTAna)dicChannel[ucChannelCount].RelatedUC).ShowPara(chanl);
                    }
                    this.ucZone1.AddChannel(ucChannelCount, chanl);
                    n += 1;
                }
            }

        }

        private void startLogFile()
        {
            try
            {
                PublicVar.swRunning = new StreamWriter(Application.StartupPath + "\\configrun.log", true, Encoding.Unicode);
            }
            catch (Exception) { }
        }

        private void stopLogFile()
        {
            try
            {
                if (PublicVar.swRunning != null)
                {
                    PublicVar.swRunning.Flush();
                    PublicVar.swRunning.Close();
                }
            }
            catch (Exception) { }
        }

        private bool sendParaReadReq(byte[] mac)
        {
            ConfigMessageEx.MSG_PARACFG_Run_ReadReq req = new ConfigMessageEx.MSG_PARACFG_Run_ReadReq();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_READ_REQ;
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_ReadReq.NOHEADERLENGTH;
            req.u8CalcMac = new byte[32];
            mac.CopyTo(req.u8CalcMac, 0);
            byte[] sendbuffer = BytesConverter.StructToBytes(req);
            sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, req.struMsgHeader.u16MsgLen, 8);

            ConfigMessageEx.STRU_PARACFG_HEADER sendHeader = new ConfigMessageEx.STRU_PARACFG_HEADER();
            sendHeader.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            sendHeader.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            sendHeader.u16Length = (ushort)(8 + 32);
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;
            byte[] sendBytes = new byte[4 + sendHeader.u16Length + 4];
            BytesConverter.StructToBytes(sendHeader).CopyTo(sendBytes, 0);
            sendbuffer.CopyTo(sendBytes, 4);
            BytesConverter.StructToBytes(ender).CopyTo(sendBytes, 4 + sendHeader.u16Length);

            return COMProtal.Instance.sendIndicateEx(sendBytes, true, 2000);
        }

        private bool sendParaWriteReq(byte[] mac)
        {
            ConfigMessageEx.MSG_PARACFG_Run_Write paraWrite = new ConfigMessageEx.MSG_PARACFG_Run_Write();
            paraWrite.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_WRITE;
            paraWrite.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_Write.NOHEADERLENGTH;
            paraWrite.u8CalcMac = new byte[32];
            mac.CopyTo(paraWrite.u8CalcMac, 0);
            paraWrite.u32DeviceId = ucBasePara1.ConfigPara.DeviceId;
            paraWrite.u16MaxTalkTime = (ushort)Math.Round(ucBasePara1.ConfigPara.MaxTalkTime * 1000 / 60);
            paraWrite.u32MsInactiveTime = (uint)Math.Round(ucBasePara1.ConfigPara.MsInactiveTime * 1000 / 60);
            paraWrite.u16CallHangtime = (ushort)Math.Round(ucBasePara1.ConfigPara.CallHangtime * 1000 / 60);
            paraWrite.u16MaxCallTime = (ushort)(ucBasePara1.ConfigPara.MaxCallTime * 1000);
            paraWrite.u16ZeroToneTime = (ushort)(ucBasePara1.ConfigPara.ZeroToneTime / 60);
            paraWrite.u8SQLLevel = (byte)(ucBasePara1.ConfigPara.SQLLevel);
            paraWrite.u32DispatchCenterId = ucBasePara1.ConfigPara.DCNo;
            paraWrite.u16Port = (ushort)(ucNet1.ConfigPara.Port);
            paraWrite.u32BoardIp = Util.IPStringToUInt(ucNet1.ConfigPara.BoardIp);
            paraWrite.u32BoardIpMask = Util.IPStringToUInt(ucNet1.ConfigPara.BoardIpMask);
            paraWrite.u32GateWayIp = Util.IPStringToUInt(ucNet1.ConfigPara.GateWayIp);
            if (ucNet1.ConfigPara.VPNEnable == 1)
            {
                paraWrite.u32VPNServerIp = Util.IPStringToUInt(ucNet1.ConfigPara.VPNServerIp);
                paraWrite.u32VPNIp = Util.IPStringToUInt(ucNet1.ConfigPara.VPNIp);
                paraWrite.u16VPNPort = (ushort)(ucNet1.ConfigPara.VPNPort);
            }
            else
            {
                paraWrite.u32VPNServerIp = 0;
                paraWrite.u32VPNIp = 0;
                paraWrite.u16VPNPort = 0;
            }
            if (ucNet1.ConfigPara.RetransferEnable == 1)
            {
                paraWrite.u32ServerIp = Util.IPStringToUInt(ucNet1.ConfigPara.RetransferIp);
                paraWrite.u16ServerPort = (ushort)(ucNet1.ConfigPara.RetransferPort);
            }
            else
            {
                paraWrite.u32ServerIp = 0;
                paraWrite.u16ServerPort = 0;
            }
            if (ucNet1.ConfigPara.DCEnable == 1)
            {
                paraWrite.u32DispatchCenterIp = Util.IPStringToUInt(ucNet1.ConfigPara.DCIp);
                paraWrite.u16DispatchCenterPort = (ushort)(ucNet1.ConfigPara.DCPort);
            }
            else
            {
                paraWrite.u32DispatchCenterIp = 0;
                paraWrite.u16DispatchCenterPort = 0;
            }
            paraWrite.u8VPNEnable = (byte)(ucNet1.ConfigPara.VPNEnable);
            paraWrite.u8ServerIpFlag = (byte)(ucNet1.ConfigPara.RetransferEnable);
            paraWrite.u8DispatchCenterFlag = (byte)(ucNet1.ConfigPara.DCEnable);
            paraWrite.u32AdjacentRepeaterIp = new uint[ConfigMessageEx.REPEATER_MAX_NUM - 1];
            int n = 0;
            foreach (string ip in ucNeighbour1.Ips)
            {
                if (n >= 8)
                {
                    break;
                }
                paraWrite.u32AdjacentRepeaterIp[n] = Util.IPStringToUInt(ip);
                n++;
            }
            paraWrite.struAllowMsSrcSegment = new ConfigMessageEx.STRU_NET_MS_SEGMENT[ConfigMessageEx.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX];
            n = 0;
            for (n = 0; n < ucWhiteList1.StartAddrs.Count; n++)
            {
                if (n >= ConfigMessageEx.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)
                {
                    break;
                }

                paraWrite.struAllowMsSrcSegment[n].u32AddrStart = Convert.ToUInt32(ucWhiteList1.StartAddrs[n]);
                paraWrite.struAllowMsSrcSegment[n].u32AddrEnd = Convert.ToUInt32(ucWhiteList1.EndAddrs[n]);
            }
            paraWrite.struChanInfos = new ConfigMessageEx.STRU_NET_CHANNEL_INFO[ConfigMessageEx.REPEATER_CHANNEL_NUM_MAX];
            n = 0;
            foreach (TreeNode theNode in theNodeZone1.Nodes)
            {
                if (theNode.Tag != null)
                {
                    int key = int.Parse(theNode.Tag.ToString());
                    if (dicChannel.Keys.Contains(key))
                    {
                        if (key == defaultChannelKey)
                        {
                            paraWrite.u8DefaultChannelIndex = (byte)n;
                        }

                        ChannelPara chanl;
                        if (dicChannel[key].ChanlType == (int)ChannelType.DMR)
                        {
                            chanl = ((UCChannelDMR)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else if (dicChannel[key].ChanlType == (int)ChannelType.ANALOG)
                        {
                            chanl = ((UCChannelAnalog)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else if (dicChannel[key].ChanlType == (int)ChannelType.DMRAnalog)
                        {
                            chanl = ((UCChannelDMRAna)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else if (dicChannel[key].ChanlType == (int)ChannelType.PDT)
                        {
                            chanl = ((UCChannelPDT)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else if (dicChannel[key].ChanlType == (int)ChannelType.DMRPDT)
                        {
                            chanl = ((UCChannelDMRPDT)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else if (dicChannel[key].ChanlType == (int)ChannelType.PDTAnalog)
                        {
                            chanl = ((UCChannelPDTAna)dicChannel[key].RelatedUC).ConfigPara;
                        }
                        else
                        {
                            continue;
                        }

                        paraWrite.struChanInfos[n].channelName = new byte[16];
                        byte[] bytes = Encoding.Default.GetBytes(chanl.Name);
                        Array.Copy(bytes, paraWrite.struChanInfos[n].channelName, bytes.Length >= 16 ? 16 : bytes.Length);
                        paraWrite.struChanInfos[n].u32RxFreq = PublicOpr.FreqConverter(chanl.RxFreq);
                        paraWrite.struChanInfos[n].u32TxFreq = PublicOpr.FreqConverter(chanl.TxFreq);
                        paraWrite.struChanInfos[n].u8ColorCode = (byte)(chanl.ColorCode);
                        paraWrite.struChanInfos[n].u8TxPowerLevel = (byte)(chanl.TxPowerLevel);
                        paraWrite.struChanInfos[n].u8ChannelMode = (byte)(chanl.ChannelMode);
                        paraWrite.struChanInfos[n].u8NoiseFlag = (byte)(chanl.NoiseFlag);
                        paraWrite.struChanInfos[n].u8AnaTxCTCFlag = (byte)(chanl.AnaTxCTCFlag);
                        paraWrite.struChanInfos[n].u8AnaRxCTCFlag = (byte)(chanl.AnaRxCTCFlag);
                        paraWrite.struChanInfos[n].u8AnaTxCtcssIndex = (byte)(chanl.AnaTxCtcssIndex);
                        paraWrite.struChanInfos[n].u8AnaRxCtcssIndex = (byte)(chanl.AnaRxCtcssIndex);
                        paraWrite.struChanInfos[n].u8AnaTxTailType = (byte)(chanl.AnaTxTailType);
                        paraWrite.struChanInfos[n].u16AnaTxTailFreq = (ushort)(chanl.AnaTxTailFreq);
                        if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)
                        {
                            paraWrite.struChanInfos[n].u8VocoderSlot0 = (byte)(chanl.Vocoder);
                            paraWrite.struChanInfos[n].u8VocoderSlot1 = (byte)(chanl.Vocoder);
                        }
                        else
                        {
                            paraWrite.struChanInfos[n].u8VocoderSlot0 = (byte)(chanl.VocoderSlot0);
                            paraWrite.struChanInfos[n].u8VocoderSlot1 = (byte)(chanl.VocoderSlot1);
                        }
                        paraWrite.struChanInfos[n].u16AnaTxCDCSSValue = Convert.ToUInt16(chanl.AnaTxCDCSSValue, 8);
                        paraWrite.struChanInfos[n].u16AnaRxCDCSSValue = Convert.ToUInt16(chanl.AnaRxCDCSSValue, 8);
                        paraWrite.struChanInfos[n].u32MeshAssRxFreq = PublicOpr.FreqConverter(chanl.MeshAssRxFreq);
                        paraWrite.struChanInfos[n].u32MeshAssTxFreq = paraWrite.struChanInfos[n].u32MeshAssRxFreq;
                        paraWrite.struChanInfos[n].u8ProtocolSlot0 = (byte)(chanl.ProtocolSlot0);
                        n++;
                    }
                }
            }
            paraWrite.u8ChannelCnt = (byte)n;
            byte[] sendbuffer = BytesConverter.StructToBytes(paraWrite);
            sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, paraWrite.struMsgHeader.u16MsgLen, 8);

            ConfigMessageEx.STRU_PARACFG_HEADER sendHeader = new ConfigMessageEx.STRU_PARACFG_HEADER();
            sendHeader.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            sendHeader.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            sendHeader.u16Length = 0x45C + 8;
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;
            byte[] sendBytes = new byte[4 + sendHeader.u16Length + 4];
            BytesConverter.StructToBytes(sendHeader).CopyTo(sendBytes, 0);
            sendbuffer.CopyTo(sendBytes, 4);
            BytesConverter.StructToBytes(ender).CopyTo(sendBytes, 4 + sendHeader.u16Length);
            COMProtal.Instance.sendIndicateEx(sendBytes, false, 0);
            System.Threading.Thread.Sleep(100);

            ConfigMessageEx.MSG_PARACFG_Run_Write2 paraWrite2 = new ConfigMessageEx.MSG_PARACFG_Run_Write2();
            paraWrite2.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_PARA_WRITE2;
            paraWrite2.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_Write2.NOHEADERLENGTH;
            paraWrite2.u8CalcMac = new byte[32];
            mac.CopyTo(paraWrite2.u8CalcMac, 0);
            paraWrite2.struContacts = new ConfigMessageEx.STRU_NET_CONTACT_INFO[ConfigMessageEx.REPEATER_CONTACT_NUM_MAX];
            n = 0;
            for (n = 0; n < ucContact1.ContactNames.Count; n++)
            {
                if (n >= ConfigMessageEx.REPEATER_CONTACT_NUM_MAX)
                {
                    break;
                }

                paraWrite2.struContacts[n].contactName = new byte[16];
                byte[] bytes = Encoding.Default.GetBytes(this.ucContact1.ContactNames[n]);
                Array.Copy(bytes, paraWrite2.struContacts[n].contactName, bytes.Length >= 16 ? 16 : bytes.Length);
                paraWrite2.struContacts[n].u32Address = (uint)(this.ucContact1.ContactNos[n]);
                paraWrite2.struContacts[n].u8CallType = (byte)(this.ucContact1.ContactTypes[n]);
            }
            paraWrite2.u8ContactCnt = (byte)n;
            paraWrite2.struDpCallInfo.s16TxContactIndex = (short)(ucFrontPanel1.ConfigPara.CallTxContactIndex);
            paraWrite2.struDpCallInfo.s16RxContactIndex = (short)(ucFrontPanel1.ConfigPara.CallRxContactIndex);
            paraWrite2.struDpCallInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.CallRxSlotId);
            paraWrite2.struDpCallInfo.u8CallFlag = (byte)(ucFrontPanel1.ConfigPara.CallFlag);
            paraWrite2.struDpMonitorInfo.s16ContactIndex = (short)(ucFrontPanel1.ConfigPara.MonitorContactIndex);
            paraWrite2.struDpMonitorInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.MonitorSlotId);
            paraWrite2.struDpMonitorInfo.u8MonitorFlag = (byte)(ucFrontPanel1.ConfigPara.MonitorFlag);
            paraWrite2.struPocCallInfo.u32PocAddress = (uint)ucFrontPanel1.ConfigPara.PocAddress;
            paraWrite2.struPocCallInfo.s16TxContactIndex = (short)(ucFrontPanel1.ConfigPara.PocTxContactIndex);
            paraWrite2.struPocCallInfo.s16RxContactIndex = (short)(ucFrontPanel1.ConfigPara.PocRxContactIndex);
            paraWrite2.struPocCallInfo.u8SlotId = (byte)(ucFrontPanel1.ConfigPara.PocRxSlotId);
            paraWrite2.struPocCallInfo.u8InterConnectFlag = (byte)(ucFrontPanel1.ConfigPara.PocInterConnectFlag);
            paraWrite2.struDpAnaCallVolumeInfo.u8DpPocVolume = (byte)(ucFrontPanel1.ConfigPara.VolumePublic);
            paraWrite2.struDpAnaCallVolumeInfo.u8AnaVolume = (byte)(ucFrontPanel1.ConfigPara.VolumeAna);
            paraWrite2.u8DpLanguageType = (byte)(ucFrontPanel1.ConfigPara.LanguageType);
            paraWrite2.u8MeshModeFlag = PublicVar.RType == RepeaterType.Mesh ? (byte)1 : (byte)0;
            paraWrite2.struPocCallInfo.userName = new byte[16];
            byte[] tmpBytes = Encoding.Default.GetBytes(ucFrontPanel1.ConfigPara.PocUserName);
            Array.Copy(tmpBytes, paraWrite2.struPocCallInfo.userName, tmpBytes.Length >= 16 ? 16 : tmpBytes.Length);
            paraWrite2.struPocCallInfo.password = new byte[16];
            tmpBytes = Encoding.Default.GetBytes(ucFrontPanel1.ConfigPara.PocPassword);
            Array.Copy(tmpBytes, paraWrite2.struPocCallInfo.password, tmpBytes.Length >= 16 ? 16 : tmpBytes.Length);
            paraWrite2.u8LimitGrpFlag = (byte)(ucLimitGroup1.ConfigPara.LimitGrpFlag);
            paraWrite2.u8LimitGrpDbSlotTx = (byte)(ucLimitGroup1.ConfigPara.DbSlotTxFlag);
            paraWrite2.u8ChannelShowFlag = (byte)(ucFrontPanel1.ConfigPara.ChanDisplayFlag);
            paraWrite2.u32LimitGrpNo = new uint[ConfigMessageEx.REPEATER_LIMIT_GRP_NUM_MAX];
            n = 0;
            for (n = 0; n < ucLimitGroup1.ConfigPara.LimitGrpNos.Count; n++)
            {
                if (n >= ConfigMessageEx.REPEATER_LIMIT_GRP_NUM_MAX)
                {
                    break;
                }

                paraWrite2.u32LimitGrpNo[n] = uint.Parse(ucLimitGroup1.ConfigPara.LimitGrpNos[n]);
            }
            sendbuffer = BytesConverter.StructToBytes(paraWrite2);
            sendbuffer = PublicOpr.ByteNorOrPara(sendbuffer, paraWrite2.struMsgHeader.u16MsgLen, 8);

            ConfigMessageEx.STRU_PARACFG_HEADER sendHeader2 = new ConfigMessageEx.STRU_PARACFG_HEADER();
            sendHeader2.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            sendHeader2.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            sendHeader2.u16Length = 0x224 + 8;
            ConfigMessageEx.STRU_PARACFG_ENDER ender2 = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender2.u16CRC = 0xFFFF;
            ender2.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender2.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;
            byte[] sendBytes2 = new byte[4 + sendHeader2.u16Length + 4];
            BytesConverter.StructToBytes(sendHeader2).CopyTo(sendBytes2, 0);
            sendbuffer.CopyTo(sendBytes2, 4);
            BytesConverter.StructToBytes(ender2).CopyTo(sendBytes2, 4 + sendHeader2.u16Length);

            return COMProtal.Instance.sendIndicateEx(sendBytes2, true, 5000);
        }

        private bool sendRebootReq()
        {
            ConfigMessageEx.MSG_PARACFG_Run_Reboot req = new ConfigMessageEx.MSG_PARACFG_Run_Reboot();
            req.struMsgHeader.u16MsgType = (ushort)ConfigMessageEx.MessageType.O_OMPARACFG_RUN_REBOOT;
            req.struMsgHeader.u16MsgLen = ConfigMessageEx.MSG_PARACFG_Run_Reboot.NOHEADERLENGTH;

            ConfigMessageEx.STRU_PARACFG_HEADER sendHeader = new ConfigMessageEx.STRU_PARACFG_HEADER();
            sendHeader.u8HeaderFlag1 = ConfigMessageEx.PARACFG_HEADER_FLAG1;
            sendHeader.u8HeaderFlag2 = ConfigMessageEx.PARACFG_HEADER_FLAG2;
            sendHeader.u16Length = (ushort)(0x00 + 8);
            ConfigMessageEx.STRU_PARACFG_ENDER ender = new ConfigMessageEx.STRU_PARACFG_ENDER();
            ender.u16CRC = 0xFFFF;
            ender.u8EnderFlag1 = ConfigMessageEx.PARACFG_ENDER_FLAG1;
            ender.u8EnderFlag2 = ConfigMessageEx.PARACFG_ENDER_FLAG2;
            byte[] sendBytes = new byte[4 + sendHeader.u16Length + 4];
            BytesConverter.StructToBytes(sendHeader).CopyTo(sendBytes, 0);
            BytesConverter.StructToBytes(req).CopyTo(sendBytes, 4);
            BytesConverter.StructToBytes(ender).CopyTo(sendBytes, 4 + sendHeader.u16Length);

            return COMProtal.Instance.sendIndicateEx(sendBytes, true, 2000);
        }
        #endregion
        #endregion

        #region "treeView响应方法块"

        private void tvwParaList_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name.Length >= 8 && e.Node.Name.Substring(0, 7).Equals("nodChnl"))
            {
                if (e.Node.Tag != null)
                {
                    int key = int.Parse(e.Node.Tag.ToString());
                    if (dicChannel.Keys.Contains(key))
                    {
                        dicChannel[key].RelatedUC.BringToFront();
                        dicChannel[key].RelatedUC.Dock = DockStyle.Fill;
                        currUserControl = dicChannel[key].RelatedUC;
                    }
                }
            }
            else
            {
                switch (e.Node.Name)
                {
                    case "nodRoot":
                        break;
                    case "nodDeviceInfo":
                        ucDeviceInfo1.BringToFront();
                        ucDeviceInfo1.Dock = DockStyle.Fill;
                        currUserControl = ucDeviceInfo1;
                        break;
                    case "nodBasePara":
                        ucBasePara1.BringToFront();
                        ucBasePara1.Dock = DockStyle.Fill;
                        currUserControl = ucBasePara1;
                        break;
                    case "nodNet":
                        ucNet1.BringToFront();
                        ucNet1.Dock = DockStyle.Fill;
                        currUserControl = ucNet1;
                        break;
                    case "nodNeighbour":
                        ucNeighbour1.BringToFront();
                        ucNeighbour1.Dock = DockStyle.Fill;
                        currUserControl = ucNeighbour1;
                        break;
                    case "nodWhiteList":
                        ucWhiteList1.BringToFront();
                        ucWhiteList1.Dock = DockStyle.Fill;
                        currUserControl = ucWhiteList1;
                        break;
                    case "nodChannelList":
                        ucChannelList1.BringToFront();
                        ucChannelList1.Dock = DockStyle.Fill;
                        currUserControl = ucChannelList1;
                        break;
                    case "nodZone1":
                        ucZone1.BringToFront();
                        ucZone1.Dock = DockStyle.Fill;
                        currUserControl = ucZone1;
                        break;
                    case "nodContact":
                        ucContact1.BringToFront();
                        ucContact1.Dock = DockStyle.Fill;
                        currUserControl = ucContact1;
                        break;
                    case "nodFrontPanel":
                        ucFrontPanel1.RefreshCombox();
                        ucFrontPanel1.BringToFront();
                        ucFrontPanel1.Dock = DockStyle.Fill;
                        currUserControl = ucFrontPanel1;
                        break;
                    case "nodLimitGrp":
                        ucLimitGroup1.BringToFront();
                        ucLimitGroup1.Dock = DockStyle.Fill;
                        currUserControl = ucLimitGroup1;
                        break;
                }
            }
            if (e.Button == MouseButtons.Right)
            {
                tvwParaList.SelectedNode = e.Node;
            }
        }

        private void createChanRelated(ChannelType type, int chanlKey, TreeNode newNode, UserControl newChanl)
        {
            ChannelRelated related = new ChannelRelated();
            related.RelatedNode = newNode;
            related.RelatedUC = newChanl;
            related.ChanlType = (int)(type == ChannelType.DOUBLEVOCODER ? ChannelType.DMR : type);
            dicChannel.Add(chanlKey, related);
        }

        private UserControl createChanUC(ChannelType type, int chanlKey, string nodeName)
        {
            UserControl ucChanl = null;
            if (type == ChannelType.DMR || type == ChannelType.DOUBLEVOCODER)
            {
                ucChanl = new UCChannelDMR(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelDMR)ucChanl).SetTitle(nodeName);
            }
            else if (type == ChannelType.ANALOG)
            {
                ucChanl = new UCChannelAnalog(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelAnalog)ucChanl).SetTitle(nodeName);
            }
            else if (type == ChannelType.DMRAnalog)
            {
                ucChanl = new UCChannelDMRAna(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelDMRAna)ucChanl).SetTitle(nodeName);
            }
            else if (type == ChannelType.PDT)
            {
                ucChanl = new UCChannelPDT(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelPDT)ucChanl).SetTitle(nodeName);
            }
            else if (type == ChannelType.DMRPDT)
            {
                ucChanl = new UCChannelDMRPDT(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelDMRPDT)ucChanl).SetTitle(nodeName);
            }
            else if (type == ChannelType.PDTAnalog)
            {
                ucChanl = new UCChannelPDTAna(chanlKey);
                ucChanl.Name = "ucChannel" + chanlKey.ToString();
                ((UCChannelPDTAna)ucChanl).SetTitle(nodeName);
            }

            this.splitContainer1.Panel2.Controls.Add(ucChanl);
            return ucChanl;
        }

        private TreeNode createChanNode(TreeNode parentNode, int chanlKey, string nodeName, bool isDefault)
        {
            TreeNode newNode = new TreeNode();
            newNode.Name = "nodChnl" + chanlKey.ToString();
            newNode.Text = nodeName;
            newNode.Tag = chanlKey;
            if (isDefault)
            {
                newNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Underline);
            }
            newNode.ContextMenuStrip = cnuChannel;
            parentNode.Nodes.Add(newNode);
            return newNode;
        }
        #endregion

        #region "菜单响应方法块"

        /// <summary>
        /// 添加DMR通道
        /// </summary>
        private void mitChannelAddDMR_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypeDMR") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.DMR, ucChannelCount, name);
            createChanRelated(ChannelType.DMR, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.DMR;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitChannelAddAnalog_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypeAna") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.ANALOG, ucChannelCount, name);
            createChanRelated(ChannelType.ANALOG, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.ANALOG;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitChannelAddDMRAna_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypeDMRAna") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.DMRAnalog, ucChannelCount, name);
            createChanRelated(ChannelType.DMRAnalog, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.DMRAnalog;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitChannelAddPDT_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypePDT") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.PDT, ucChannelCount, name);
            createChanRelated(ChannelType.PDT, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.PDT;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitChannelAddDMRPDT_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypeDMRPDT") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.DMRPDT, ucChannelCount, name);
            createChanRelated(ChannelType.DMRPDT, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.DMRPDT;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitChannelAddPDTAna_Click(object sender, EventArgs e)
        {
            if (tvwParaList.SelectedNode.Nodes.Count >= ConfigMessage.REPEATER_CHANNEL_NUM_MAX)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_ChannelNumMuch"), PublicVar.RM.GetString("DialogTitle_Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ucChannelCount += 1;
            string name = PublicVar.RM.GetString("UCZone_ChannelTypePDTAna") + ucChannelCount.ToString();
            TreeNode newNode = createChanNode(tvwParaList.SelectedNode, ucChannelCount, name, false);
            UserControl newChanl = createChanUC(ChannelType.PDTAnalog, ucChannelCount, name);
            createChanRelated(ChannelType.PDTAnalog, ucChannelCount, newNode, newChanl);
            ChannelPara paraTmp = PublicOpr.GetDefaultChannelPara();
            paraTmp.ChannelMode = (int)ChannelType.PDTAnalog;
            paraTmp.Name = name;
            ucZone1.AddChannel(ucChannelCount, paraTmp);
        }

        private void mitZoneDelete_Click(object sender, EventArgs e)
        {
        }

        private void mitZoneRename_Click(object sender, EventArgs e)
        {
        }

        private void mitChannelDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(PublicVar.RM.GetString("FrmMain_DeleteChannel"), PublicVar.RM.GetString("DialogTitle_Ask"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                int key = int.Parse(tvwParaList.SelectedNode.Tag.ToString());
                if (dicChannel.Keys.Contains(key))
                {
                    this.splitContainer1.Panel2.Controls.Remove(dicChannel[key].RelatedUC);
                    dicChannel[key].RelatedUC.Dispose();
                    dicChannel.Remove(key);
                }
                if (key == defaultChannelKey)
                {
                    TreeNode tmpNode = tvwParaList.SelectedNode.PrevNode;
                    if (tmpNode != null)
                    {
                        defaultChannelKey = int.Parse(tmpNode.Tag.ToString());
                        tmpNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Underline);
                    }
                    else
                    {
                        defaultChannelKey = 0;
                    }
                }
                TreeNode parentNode = tvwParaList.SelectedNode.Parent;
                tvwParaList.SelectedNode.Remove();
                this.ucZone1.DelChannel(key);
                if (parentNode.Name.Equals("nodZone1"))
                {
                    ucZone1.BringToFront();
                    ucZone1.Dock = DockStyle.Fill;
                    currUserControl = ucZone1;
                }
            }
            catch (Exception)
            {
            }
        }

        private void mitChannelRename_Click(object sender, EventArgs e)
        {
            tvwParaList.LabelEdit = true;
            tvwParaList.SelectedNode.BeginEdit();
        }

        private void mitChannelSetDefault_Click(object sender, EventArgs e)
        {
            defaultChannelKey = int.Parse(tvwParaList.SelectedNode.Tag.ToString());
            foreach (TreeNode theNode in theNodeZone1.Nodes)
            {
                if (theNode.Tag != null)
                {
                    int chanKey = int.Parse(theNode.Tag.ToString());
                    if (dicChannel.Keys.Contains(chanKey))
                    {
                        if (chanKey == defaultChannelKey)
                        {
                            theNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Underline);
                        }
                        else
                        {
                            theNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Regular);
                        }
                    }
                }
            }
        }

        private void tvwParaList_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            tvwParaList.LabelEdit = false;

            if (string.IsNullOrEmpty(e.Label))
            {
                e.CancelEdit = true;
                return;
            }

            try
            {
                int key = int.Parse(tvwParaList.SelectedNode.Tag.ToString());
                if (dicChannel.Keys.Contains(key))
                {
                    if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.DMR)
                    {
                        ((UCChannelDMR)currUserControl).SetTitle(e.Label);
                    }
                    else if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.ANALOG)
                    {
                        ((UCChannelAnalog)currUserControl).SetTitle(e.Label);
                    }
                    else if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.DMRAnalog)
                    {
                        ((UCChannelDMRAna)currUserControl).SetTitle(e.Label);
                    }
                    else if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.PDT)
                    {
                        ((UCChannelPDT)currUserControl).SetTitle(e.Label);
                    }
                    else if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.DMRPDT)
                    {
                        ((UCChannelDMRPDT)currUserControl).SetTitle(e.Label);
                    }
                    else if ((ChannelType)(dicChannel[key].ChanlType) == ChannelType.PDTAnalog)
                    {
                        ((UCChannelPDTAna)currUserControl).SetTitle(e.Label);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private class ChannelRelated
        {
            public TreeNode RelatedNode = null;
            public UserControl RelatedUC = null;
            public int ChanlType = (int)ChannelType.DMR;
        }

        private delegate void PasswdSetRspEventHandler(int rst, int readOrWrite, bool nonePw);

        private delegate void RebootRspEventHandler(bool succeed);

        private delegate void RepeaterParaEventHandler(ConfigMessage.MSG_PARACFG_Run_ReadRsp para, ConfigMessage.MSG_PARACFG_Run_ReadRsp2 para2);

        private delegate void RepeaterParaEventHandlerEx(ConfigMessageEx.MSG_PARACFG_Run_ReadRsp para, ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2 para2);

        private delegate void RepeaterPremiumParaEventHandler(ConfigMessage.MSG_PARACFG_Run_ReadHideRsp para);

        private delegate void RepeaterPremiumParaEventHandlerEx(ConfigMessageEx.MSG_PARACFG_Run_ReadHideRsp_Ex para);

        private delegate void VersionEventHandler(bool match, bool noneRPw, bool noneWPw);

        private delegate void WriteResultEventHandler(int rst);

        public void RemoveTreeViewNode(int key)
        {
            try
            {
                if (dicChannel.Keys.Contains(key))
                {
                    this.splitContainer1.Panel2.Controls.Remove(dicChannel[key].RelatedUC);
                    dicChannel[key].RelatedUC.Dispose();
                    if (key == defaultChannelKey)
                    {
                        TreeNode tmpNode = dicChannel[key].RelatedNode.PrevNode;
                        if (tmpNode != null)
                        {
                            defaultChannelKey = int.Parse(tmpNode.Tag.ToString());
                            tmpNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Underline);
                        }
                        else
                        {
                            defaultChannelKey = 0;
                        }
                    }
                    dicChannel[key].RelatedNode.Remove();
                    dicChannel.Remove(key);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_DeleteChannelNodeFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void SetDefaultChanNode(int key)
        {
            try
            {
                if (dicChannel.Keys.Contains(key))
                {
                    defaultChannelKey = int.Parse(dicChannel[key].RelatedNode.Tag.ToString());
                    foreach (TreeNode theNode in theNodeZone1.Nodes)
                    {
                        if (theNode.Tag != null)
                        {
                            int tmpKey = int.Parse(theNode.Tag.ToString());
                            if (dicChannel.Keys.Contains(tmpKey))
                            {
                                if (tmpKey == defaultChannelKey)
                                {
                                    theNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Underline);
                                }
                                else
                                {
                                    theNode.NodeFont = new Font(tvwParaList.Font, FontStyle.Regular);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void SelectTreeViewNode(int key)
        {
            try
            {
                if (dicChannel.Keys.Contains(key))
                {
                    dicChannel[key].RelatedUC.BringToFront();
                    dicChannel[key].RelatedUC.Dock = DockStyle.Fill;
                    currUserControl = dicChannel[key].RelatedUC;
                    tvwParaList.SelectedNode = dicChannel[key].RelatedNode;
                    tvwParaList.Select();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_SelectChannelNodeFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void UpTreeViewNode(int key)
        {
            try
            {
                if (dicChannel.Keys.Contains(key))
                {
                    TreeNode currNode = dicChannel[key].RelatedNode;
                    TreeNode prevNode = currNode.PrevNode;
                    if (prevNode == null)
                    {
                        return;
                    }
                    TreeNode newNode = (TreeNode)currNode.Clone();
                    dicChannel[key].RelatedNode = newNode;
                    currNode.Parent.Nodes.Insert(prevNode.Index, newNode);
                    currNode.Remove();
                    tvwParaList.SelectedNode = newNode;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_UpChannelNodeFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void DownTreeViewNode(int key)
        {
            try
            {
                if (dicChannel.Keys.Contains(key))
                {
                    TreeNode currNode = dicChannel[key].RelatedNode;
                    TreeNode nextNode = currNode.NextNode;
                    if (nextNode == null)
                    {
                        return;
                    }
                    TreeNode newNode = (TreeNode)currNode.Clone();
                    dicChannel[key].RelatedNode = newNode;
                    currNode.Parent.Nodes.Insert(nextNode.Index + 1, newNode);
                    currNode.Remove();
                    tvwParaList.SelectedNode = newNode;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, PublicVar.RM.GetString("FrmMain_DownloadChannelNodeFail") + ex.Message, PublicVar.RM.GetString("DialogTitle_Error"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void UpdateGridChannel(int chanlKey, ChannelPara chanl)
        {
            try
            {
                ucZone1.UpdateChannel(chanlKey, chanl);
            }
            catch (Exception)
            {
            }
        }

        private void applyLanguage()
        {
            ComponentResourceManager crm = new ComponentResourceManager(typeof(FrmMain));
            this.applyLanguage(crm);
            ucDeviceInfo1.ApplyLanguange();
            ucBasePara1.ApplyLanguange();
            ucNet1.ApplyLanguange();
            ucNeighbour1.ApplyLanguange();
            ucWhiteList1.ApplyLanguange();
            ucContact1.ApplyLanguange();
            ucFrontPanel1.ApplyLanguange();
            ucLimitGroup1.ApplyLanguange();
            ucChannelList1.ApplyLanguange();
            ucZone1.ApplyLanguange();
            foreach (ChannelRelated related in dicChannel.Values)
            {
                if (related.RelatedUC is UCChannelDMR)
                {
                    ((UCChannelDMR)related.RelatedUC).ApplyLanguange();
                }
                else if (related.RelatedUC is UCChannelAnalog)
                {
                    ((UCChannelAnalog)related.RelatedUC).ApplyLanguange();
                }
                else if (related.RelatedUC is UCChannelDMRAna)
                {
                    ((UCChannelDMRAna)related.RelatedUC).ApplyLanguange();
                }
                else if (related.RelatedUC is UCChannelPDT)
                {
                    ((UCChannelPDT)related.RelatedUC).ApplyLanguange();
                }
                else if (related.RelatedUC is UCChannelDMRPDT)
                {
                    ((UCChannelDMRPDT)related.RelatedUC).ApplyLanguange();
                }
                else if (related.RelatedUC is UCChannelPDTAna)
                {
                    ((UCChannelPDTAna)related.RelatedUC).ApplyLanguange();
                }
            }
        }

        private void applyLanguage(ComponentResourceManager ctp)
        {
            this.Text = PublicVar.RM.GetString("FrmMain_Text");
            foreach (Control ctl in this.Controls)
            {
                ctp.ApplyResources(ctl, ctl.Name);
                loadResource(ctp, ctl);
            }
        }

        private void loadResource(ComponentResourceManager ctp, Control control)
        {
            if (control is MenuStrip)
            {
                ctp.ApplyResources(control, control.Name);
                MenuStrip mnu = (MenuStrip)control;
                if (mnu.Items.Count > 0)
                {
                    foreach (ToolStripItem item in mnu.Items)
                    {
                        loadResource(ctp, item);
                    }
                }
            }
            else if (control is ToolStrip)
            {
                ctp.ApplyResources(control, control.Name);
                ToolStrip toolStrip = (ToolStrip)control;
                if (toolStrip.Items.Count > 0)
                {
                    foreach (ToolStripItem item in toolStrip.Items)
                    {
                        loadResource(ctp, item);
                    }
                }
            }
            else if (control is TreeView)
            {
                ctp.ApplyResources(control, control.Name);
                TreeView treeView = (TreeView)control;
                loadResource(treeView);
            }

            foreach (Control ctl in control.Controls)
            {
                ctp.ApplyResources(ctl, ctl.Name);
                loadResource(ctp, ctl);
            }
        }

        private void loadResource(ComponentResourceManager ctp, ToolStripItem item)
        {
            if (item is ToolStripMenuItem)
            {
                ctp.ApplyResources(item, item.Name);
                ToolStripMenuItem mnuItem = (ToolStripMenuItem)item;
                if (mnuItem.DropDownItems.Count > 0)
                {
                    foreach (ToolStripItem childItem in mnuItem.DropDownItems)
                    {
                        loadResource(ctp, childItem);
                    }
                }
            }
            else if (item is ToolStripButton)
            {
                ctp.ApplyResources(item, item.Name);
            }
        }

        private void loadResource(ComponentResourceManager ctp, TreeNode item)
        {
            ctp.ApplyResources(item, item.Name);
            if (item.Nodes.Count > 0)
            {
                foreach (TreeNode childNode in item.Nodes)
                {
                    loadResource(ctp, childNode);
                }
            }
        }

        private void loadResource(TreeView tv)
        {
            tv.Nodes["nodRoot"].Text = PublicVar.RM.GetString("TreeView_nodRoot");
            tv.Nodes["nodRoot"].Nodes["nodDeviceInfo"].Text = PublicVar.RM.GetString("TreeView_nodDeviceInfo");
            tv.Nodes["nodRoot"].Nodes["nodBasePara"].Text = PublicVar.RM.GetString("TreeView_nodBasePara");
            tv.Nodes["nodRoot"].Nodes["nodNet"].Text = PublicVar.RM.GetString("TreeView_nodNet");
            tv.Nodes["nodRoot"].Nodes["nodNeighbour"].Text = PublicVar.RM.GetString("TreeView_nodNeighbour");
            tv.Nodes["nodRoot"].Nodes["nodWhiteList"].Text = PublicVar.RM.GetString("TreeView_nodWhiteList");
            tv.Nodes["nodRoot"].Nodes["nodChannelList"].Text = PublicVar.RM.GetString("TreeView_nodChannelList");
            tv.Nodes["nodRoot"].Nodes["nodChannelList"].Nodes["nodZone1"].Text = PublicVar.RM.GetString("TreeView_nodZone1");
        }

        private void cnuZone_Opening(object sender, CancelEventArgs e)
        {
            if (PublicVar.RType == RepeaterType.SingleFreq)
            {
                mitChannelAddAnalog.Visible = false;
                mitChannelAddDMRAna.Visible = false;
                mitChannelAddPDT.Visible = false;
                mitChannelAddDMRPDT.Visible = false;
                mitChannelAddPDTAna.Visible = false;
            }
            else if (PublicVar.RType == RepeaterType.Mesh)
            {
                mitChannelAddAnalog.Visible = false;
                mitChannelAddDMRAna.Visible = false;
                mitChannelAddDMRPDT.Visible = false;
                mitChannelAddPDTAna.Visible = false;
            }
            else
            {
                mitChannelAddPDT.Visible = false;
                mitChannelAddPDTAna.Visible = false;
            }
        }

        public void GetContacts(out List<string> contactNames)
        {
            contactNames = this.ucContact1.ContactNames;
        }

        private int getDefaultChanIndex()
        {
            int index = 0;
            foreach (TreeNode theNode in theNodeZone1.Nodes)
            {
                if (theNode.Tag != null)
                {
                    int key = int.Parse(theNode.Tag.ToString());
                    if (dicChannel.Keys.Contains(key))
                    {
                        if (key == defaultChannelKey)
                        {
                            break;
                        }

                        index++;
                    }
                }
            }
            return index;
        }

        public void PopPremiumPwdForm()
        {
            theFrmPremiumPara = new FrmPremiumPara();
            theFrmPremiumPara.ShowDialog();
        }
    }
}
