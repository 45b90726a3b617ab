/*
 * Shared static helpers that turn a repeater's two read-back messages into one DeviceParas object,
 * supply default channel values, and convert between the values shown in the UI and the integers
 * the device uses. Frequencies go out through FreqConverter as the MHz value times 10^6 and come
 * back divided by 1,000,000; times go out through SencondConverter as milliseconds. WriteRunning
 * appends to the activity log held in PublicVar.swRunning, and ByteNorOrPara reworks the body of a
 * raw message while keeping its header bytes as they are. Default channels and channel conversion
 * both branch on PublicVar.RType, so it must be set before either is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS
{
    public static class PublicOpr
    {

        /// <summary>
        /// Appends one tab-separated line (timestamp to the millisecond, dataType, data) to the
        /// shared log writer and returns at once when no writer is open.
        /// </summary>
        public static void WriteRunning(string dataType, string data)
        {
            if (PublicVar.swRunning == null)
            {
                return;
            }
            // Any write or flush failure is swallowed, so logging can never break the operation
            // that called it.
            try
            {
                PublicVar.swRunning.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + dataType + "\t" + data);
                // Flushes after every line so each entry reaches the file even if the program ends
                // abruptly.
                PublicVar.swRunning.Flush();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Turns a frequency such as 400.0125 into a whole number scaled by 10^6. It uses the text
        /// form of the value to count its decimals, so that most of the scaling is done with an
        /// exact integer power of ten.
        /// </summary>
        public static uint FreqConverter(double freqVal)
        {
            string sFreq = string.Empty;
            int iIndex = 0;
            int iCount = 0;
            long iFreq = 0;

            // The text comes from the current culture. Where that culture's decimal separator is
            // not '.', IndexOf finds nothing and the direct ×10^6 branch is taken.
            sFreq = freqVal.ToString();
            iIndex = sFreq.IndexOf('.');
            if (iIndex == -1)
            {
                iFreq = (long)Math.Round(freqVal * Math.Pow(10, 6));
            }
            else
            {
                // iCount is the number of digits after the point. For 400.0125 it is 4, so the
                // value is scaled by 10^4 to 4000125 and then by the integer 10^2 to 400012500.
                // The scaled value is rounded, since 136.45 × 10^2 comes out as 13644.999….
                iCount = sFreq.Length - iIndex - 1;
                // With more than six decimals, the value is scaled directly by 10^6 and rounded
                // to a whole unit.
                if (iCount > 6)
                {
                    iFreq = (long)Math.Round(freqVal * Math.Pow(10, 6));
                }
                else
                {
                    iFreq = (long)Math.Round(freqVal * Math.Pow(10, iCount));
                    iFreq *= (long)Math.Pow(10, 6 - iCount);
                }
            }
            // The cast keeps only the low 32 bits, so results above 4294967295 (inputs above
            // 4294.967295) do not survive.
            return (uint)iFreq;
        }

        /// <summary>
        /// Converts seconds to whole milliseconds, rounding half up.
        /// </summary>
        public static uint SencondConverter(float secondVal)
        {
            ulong uiSec = 0;
            secondVal *= 1000;
            // Adding 5 tenths before the integer division rounds the product. A product of 1234.5
            // gives 12350 / 10 = 1235, while 1234.4 gives 12349 / 10 = 1234.
            uiSec = (ulong)(secondVal * 10 + 5) / 10;
            return (uint)uiSec;
        }

        /// <summary>
        /// Builds the channel used when a new channel is added. The frequencies are in the same MHz
        /// form that ConvertToDevicePara produces.
        /// </summary>
        public static ChannelPara GetDefaultChannelPara()
        {
            ChannelPara chInfo = new ChannelPara();

            chInfo.Name = string.Empty;
            chInfo.RxFreq = 400.0125;
            // Single-frequency and mesh repeaters transmit on their receive frequency. Every other
            // type gets a separate transmit frequency 10 MHz higher.
            if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)
            {
                chInfo.TxFreq = chInfo.RxFreq;
            }
            else
            {
                chInfo.TxFreq = 410.0125;
            }
            chInfo.ColorCode = 0;
            chInfo.TxPowerLevel = 0;
            chInfo.ChannelMode = 0;
            chInfo.NoiseFlag = 1;
            chInfo.AnaTxCTCFlag = 0;
            chInfo.AnaRxCTCFlag = 0;
            chInfo.AnaTxCtcssIndex = 0;
            chInfo.AnaRxCtcssIndex = 0;
            chInfo.AnaTxTailType = 0;
            chInfo.AnaTxTailFreq = 550;
            chInfo.Vocoder = 1;
            chInfo.VocoderSlot0 = 1;
            chInfo.VocoderSlot1 = 1;
            // CDCSS codes are kept as three octal digits, matching the text ConvertToDevicePara
            // builds from the raw codes.
            chInfo.AnaTxCDCSSValue = "023";
            chInfo.AnaRxCDCSSValue = "023";
            chInfo.MeshAssRxFreq = 400.0125;
            chInfo.ProtocolSlot0 = 0;
            return chInfo;
        }

        /// <summary>
        /// Copies the two read responses into one DeviceParas. Versions, base times, network and
        /// channels come from para. Mesh flag, contacts, front-panel and limit-group settings come
        /// from para2.
        /// </summary>
        public static DeviceParas ConvertToDevicePara(ConfigMessage.MSG_PARACFG_Run_ReadRsp para, ConfigMessage.MSG_PARACFG_Run_ReadRsp2 para2)
        {
            DeviceParas parameters = new DeviceParas();


            parameters.Ver.HwVersion = Encoding.Default.GetString(para.u8HwVersion);
            parameters.Ver.SwVersion = Encoding.Default.GetString(para.u8SwVersion);
            parameters.Ver.FsVersion = Encoding.Default.GetString(para.u8FsVersion);
            parameters.Ver.KernelVersion = Encoding.Default.GetString(para.u8KernelVersion);
            parameters.Ver.DpVersion = Encoding.Default.GetString(para.u8DpVersion);
            parameters.Ver.DspAppVersion = Encoding.Default.GetString(para.u8DspAppVersion);
            parameters.Ver.AgencyId = Encoding.Default.GetString(para.u8AgencyId);
            parameters.Ver.AuthCfgTimeInfo = Encoding.Default.GetString(para.u8AuthCfgTimeInfo);

            parameters.Base.DeviceId = para.u32DeviceId;
            // Base times are raw × 60 / 1000 as float, so a raw 1000 becomes 60. The ushort fields
            // are multiplied in int, so 65535 × 60 cannot overflow. MaxCallTime instead uses
            // integer division (5500 → 5), and ZeroToneTime is raw × 60 with no division.
            parameters.Base.MsInactiveTime = para.u32MsInactiveTime * 60f / 1000f;
            parameters.Base.CallHangtime = para.u16CallHangtime * 60 / 1000f;
            parameters.Base.MaxCallTime = (ushort)(para.u16MaxCallTime / 1000);
            parameters.Base.MaxTalkTime = para.u16MaxTalkTime * 60 / 1000f;
            parameters.Base.ZeroToneTime = para.u16ZeroToneTime * 60;
            parameters.Base.SQLLevel = para.u8SQLLevel;
            parameters.Base.DCNo = para.u32DispatchCenterId;
            parameters.Base.MeshFlag = para2.u8MeshModeFlag;

            parameters.Net.BoardIp = Util.UIntToIPString(para.u32BoardIp);
            parameters.Net.BoardIpMask = Util.UIntToIPString(para.u32BoardIpMask);
            parameters.Net.GateWayIp = Util.UIntToIPString(para.u32GateWayIp);
            parameters.Net.VPNServerIp = Util.UIntToIPString(para.u32VPNServerIp);
            parameters.Net.VPNIp = Util.UIntToIPString(para.u32VPNIp);
            parameters.Net.RetransferIp = Util.UIntToIPString(para.u32ServerIp);
            parameters.Net.DCIp = Util.UIntToIPString(para.u32DispatchCenterIp);
            parameters.Net.Port = para.u16Port;
            parameters.Net.VPNPort = para.u16VPNPort;
            parameters.Net.RetransferPort = para.u16ServerPort;
            parameters.Net.DCPort = para.u16DispatchCenterPort;
            parameters.Net.VPNEnable = para.u8VPNEnable;
            parameters.Net.RetransferEnable = para.u8ServerIpFlag;
            parameters.Net.DCEnable = para.u8DispatchCenterFlag;

            parameters.DefaultChanIndex = para.u8DefaultChannelIndex;

            parameters.Channels = new List<ChannelPara>();
            // Reads exactly u8ChannelCnt entries. struChanInfos must hold at least that many, or
            // the indexing throws.
            for (int i = 0; i < para.u8ChannelCnt; i++)
            {
                ChannelPara chPara = new ChannelPara();
                // Names are decoded with the system's default ANSI code page, and the NUL padding
                // of the fixed-size field is trimmed.
                chPara.Name = Encoding.Default.GetString(para.struChanInfos[i].channelName).Trim('\0');
                // Reverses FreqConverter: 400012500 / 1000000.0 gives 400.0125.
                chPara.TxFreq = para.struChanInfos[i].u32TxFreq / 1000000.0;
                chPara.RxFreq = para.struChanInfos[i].u32RxFreq / 1000000.0;
                chPara.ColorCode = para.struChanInfos[i].u8ColorCode;
                chPara.TxPowerLevel = para.struChanInfos[i].u8TxPowerLevel;
                chPara.ChannelMode = para.struChanInfos[i].u8ChannelMode;
                chPara.NoiseFlag = para.struChanInfos[i].u8NoiseFlag;
                chPara.AnaTxCTCFlag = para.struChanInfos[i].u8AnaTxCTCFlag;
                chPara.AnaRxCTCFlag = para.struChanInfos[i].u8AnaRxCTCFlag;
                chPara.AnaTxCtcssIndex = para.struChanInfos[i].u8AnaTxCtcssIndex;
                chPara.AnaRxCtcssIndex = para.struChanInfos[i].u8AnaRxCtcssIndex;
                chPara.AnaTxTailType = para.struChanInfos[i].u8AnaTxTailType;
                chPara.AnaTxTailFreq = para.struChanInfos[i].u16AnaTxTailFreq;
                // Single-frequency and mesh types use one Vocoder value taken from slot 0. Other
                // types fill both slot fields, and the field not written keeps whatever
                // ChannelPara was constructed with.
                if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)
                {
                    chPara.Vocoder = para.struChanInfos[i].u8VocoderSlot0;
                }
                else
                {
                    chPara.VocoderSlot0 = para.struChanInfos[i].u8VocoderSlot0;
                    chPara.VocoderSlot1 = para.struChanInfos[i].u8VocoderSlot1;
                }
                // The raw code is shown in octal and padded to three digits. A raw 19 becomes "23"
                // and then "023".
                chPara.AnaTxCDCSSValue = Convert.ToString(para.struChanInfos[i].u16AnaTxCDCSSValue, 8).PadLeft(3, '0');
                chPara.AnaRxCDCSSValue = Convert.ToString(para.struChanInfos[i].u16AnaRxCDCSSValue, 8).PadLeft(3, '0');
                chPara.MeshAssRxFreq = para.struChanInfos[i].u32MeshAssRxFreq / 1000000.0;
                chPara.ProtocolSlot0 = para.struChanInfos[i].u8ProtocolSlot0;
                parameters.Channels.Add(chPara);
            }

            parameters.Neighbours = new List<string>();
            // At most 15 neighbour addresses. The first zero ends the list, and entries after it
            // are ignored.
            for (int i = 0; i < ConfigMessage.REPEATER_MAX_NUM - 1; i++)
            {
                if (para.u32AdjacentRepeaterIp[i] == 0)
                {
                    break;
                }
                parameters.Neighbours.Add(Util.UIntToIPString(para.u32AdjacentRepeaterIp[i]));
            }

            //Limit MsAddress
            parameters.MsStartAddrs = new List<string>();
            parameters.MsEndAddrs = new List<string>();
            for (int i = 0; i < ConfigMessage.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX; i++)
            {
                // At most 16 segments. A zero start or end ends the list, and MsStartAddrs and
                // MsEndAddrs stay the same length, pairing entry by entry.
                if (para.struAllowMsSrcSegment[i].u32AddrStart == 0 || para.struAllowMsSrcSegment[i].u32AddrEnd == 0)
                {
                    break;
                }
                parameters.MsStartAddrs.Add(para.struAllowMsSrcSegment[i].u32AddrStart.ToString());
                parameters.MsEndAddrs.Add(para.struAllowMsSrcSegment[i].u32AddrEnd.ToString());
            }

            parameters.ContactNames = new List<string>();
            parameters.ContactNos = new List<int>();
            parameters.ContactTypes = new List<int>();
            // Reads u8ContactCnt contacts. Because the uint address is parsed as Int32, an address
            // above 2147483647 makes Int32.Parse throw OverflowException.
            for (int i = 0; i < para2.u8ContactCnt; i++)
            {
                parameters.ContactNames.Add(Encoding.Default.GetString(para2.struContacts[i].contactName).Trim('\0'));
                parameters.ContactNos.Add(Int32.Parse(para2.struContacts[i].u32Address.ToString()));
                parameters.ContactTypes.Add(para2.struContacts[i].u8CallType);
            }

            parameters.Panel.CallTxContactIndex = para2.struDpCallInfo.s16TxContactIndex;
            parameters.Panel.CallRxContactIndex = para2.struDpCallInfo.s16RxContactIndex;
            parameters.Panel.CallRxSlotId = para2.struDpCallInfo.u8SlotId;
            parameters.Panel.CallFlag = para2.struDpCallInfo.u8CallFlag;
            parameters.Panel.MonitorContactIndex = para2.struDpMonitorInfo.s16ContactIndex;
            parameters.Panel.MonitorSlotId = para2.struDpMonitorInfo.u8SlotId;
            parameters.Panel.MonitorFlag = para2.struDpMonitorInfo.u8MonitorFlag;
            parameters.Panel.PocAddress = (int)para2.struPocCallInfo.u32PocAddress;
            parameters.Panel.PocTxContactIndex = para2.struPocCallInfo.s16TxContactIndex;
            parameters.Panel.PocRxContactIndex = para2.struPocCallInfo.s16RxContactIndex;
            parameters.Panel.PocRxSlotId = para2.struPocCallInfo.u8SlotId;
            parameters.Panel.PocInterConnectFlag = para2.struPocCallInfo.u8InterConnectFlag;
            parameters.Panel.PocUserName = Encoding.Default.GetString(para2.struPocCallInfo.userName).Trim('\0');
            parameters.Panel.PocPassword = Encoding.Default.GetString(para2.struPocCallInfo.password).Trim('\0');
            parameters.Panel.VolumePublic = para2.struDpAnaCallVolumeInfo.u8DpPocVolume;
            parameters.Panel.VolumeAna = para2.struDpAnaCallVolumeInfo.u8AnaVolume;
            parameters.Panel.LanguageType = para2.u8DpLanguageType;
            parameters.Panel.ChanDisplayFlag = para2.u8ChannelShowFlag;


            parameters.LimitGroup.LimitGrpFlag = para2.u8LimitGrpFlag;
            parameters.LimitGroup.DbSlotTxFlag = para2.u8LimitGrpDbSlotTx;
            parameters.LimitGroup.LimitGrpNos = new List<string>();
            // At most 16 group numbers. The first zero ends the list.
            for (int i = 0; i < ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX; i++)
            {
                if (para2.u32LimitGrpNo[i] == 0)
                {
                    break;
                }
                parameters.LimitGroup.LimitGrpNos.Add(para2.u32LimitGrpNo[i].ToString());
            }

            return parameters;
        }

        /// <summary>
        /// Same field-by-field mapping as the overload above, applied to the ConfigMessageEx
        /// layouts of the two responses. A change to one mapping must be repeated in the other.
        /// </summary>
        public static DeviceParas ConvertToDevicePara(ConfigMessageEx.MSG_PARACFG_Run_ReadRsp para, ConfigMessageEx.MSG_PARACFG_Run_ReadRsp2 para2)
        {
            DeviceParas parameters = new DeviceParas();


            parameters.Ver.HwVersion = Encoding.Default.GetString(para.u8HwVersion);
            parameters.Ver.SwVersion = Encoding.Default.GetString(para.u8SwVersion);
            parameters.Ver.FsVersion = Encoding.Default.GetString(para.u8FsVersion);
            parameters.Ver.KernelVersion = Encoding.Default.GetString(para.u8KernelVersion);
            parameters.Ver.DpVersion = Encoding.Default.GetString(para.u8DpVersion);
            parameters.Ver.DspAppVersion = Encoding.Default.GetString(para.u8DspAppVersion);
            parameters.Ver.AgencyId = Encoding.Default.GetString(para.u8AgencyId);
            parameters.Ver.AuthCfgTimeInfo = Encoding.Default.GetString(para.u8AuthCfgTimeInfo);

            parameters.Base.DeviceId = para.u32DeviceId;
            parameters.Base.MsInactiveTime = para.u32MsInactiveTime * 60f / 1000f;
            parameters.Base.CallHangtime = para.u16CallHangtime * 60 / 1000f;
            parameters.Base.MaxCallTime = (ushort)(para.u16MaxCallTime / 1000);
            parameters.Base.MaxTalkTime = para.u16MaxTalkTime * 60 / 1000f;
            parameters.Base.ZeroToneTime = para.u16ZeroToneTime * 60;
            parameters.Base.SQLLevel = para.u8SQLLevel;
            parameters.Base.DCNo = para.u32DispatchCenterId;
            parameters.Base.MeshFlag = para2.u8MeshModeFlag;

            parameters.Net.BoardIp = Util.UIntToIPString(para.u32BoardIp);
            parameters.Net.BoardIpMask = Util.UIntToIPString(para.u32BoardIpMask);
            parameters.Net.GateWayIp = Util.UIntToIPString(para.u32GateWayIp);
            parameters.Net.VPNServerIp = Util.UIntToIPString(para.u32VPNServerIp);
            parameters.Net.VPNIp = Util.UIntToIPString(para.u32VPNIp);
            parameters.Net.RetransferIp = Util.UIntToIPString(para.u32ServerIp);
            parameters.Net.DCIp = Util.UIntToIPString(para.u32DispatchCenterIp);
            parameters.Net.Port = para.u16Port;
            parameters.Net.VPNPort = para.u16VPNPort;
            parameters.Net.RetransferPort = para.u16ServerPort;
            parameters.Net.DCPort = para.u16DispatchCenterPort;
            parameters.Net.VPNEnable = para.u8VPNEnable;
            parameters.Net.RetransferEnable = para.u8ServerIpFlag;
            parameters.Net.DCEnable = para.u8DispatchCenterFlag;

            parameters.DefaultChanIndex = para.u8DefaultChannelIndex;

            parameters.Channels = new List<ChannelPara>();
            for (int i = 0; i < para.u8ChannelCnt; i++)
            {
                ChannelPara chPara = new ChannelPara();
                chPara.Name = Encoding.Default.GetString(para.struChanInfos[i].channelName).Trim('\0');
                chPara.TxFreq = para.struChanInfos[i].u32TxFreq / 1000000.0;
                chPara.RxFreq = para.struChanInfos[i].u32RxFreq / 1000000.0;
                chPara.ColorCode = para.struChanInfos[i].u8ColorCode;
                chPara.TxPowerLevel = para.struChanInfos[i].u8TxPowerLevel;
                chPara.ChannelMode = para.struChanInfos[i].u8ChannelMode;
                chPara.NoiseFlag = para.struChanInfos[i].u8NoiseFlag;
                chPara.AnaTxCTCFlag = para.struChanInfos[i].u8AnaTxCTCFlag;
                chPara.AnaRxCTCFlag = para.struChanInfos[i].u8AnaRxCTCFlag;
                chPara.AnaTxCtcssIndex = para.struChanInfos[i].u8AnaTxCtcssIndex;
                chPara.AnaRxCtcssIndex = para.struChanInfos[i].u8AnaRxCtcssIndex;
                chPara.AnaTxTailType = para.struChanInfos[i].u8AnaTxTailType;
                chPara.AnaTxTailFreq = para.struChanInfos[i].u16AnaTxTailFreq;
                if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)
                {
                    chPara.Vocoder = para.struChanInfos[i].u8VocoderSlot0;
                }
                else
                {
                    chPara.VocoderSlot0 = para.struChanInfos[i].u8VocoderSlot0;
                    chPara.VocoderSlot1 = para.struChanInfos[i].u8VocoderSlot1;
                }
                chPara.AnaTxCDCSSValue = Convert.ToString(para.struChanInfos[i].u16AnaTxCDCSSValue, 8).PadLeft(3, '0');
                chPara.AnaRxCDCSSValue = Convert.ToString(para.struChanInfos[i].u16AnaRxCDCSSValue, 8).PadLeft(3, '0');
                chPara.MeshAssRxFreq = para.struChanInfos[i].u32MeshAssRxFreq / 1000000.0;
                chPara.ProtocolSlot0 = para.struChanInfos[i].u8ProtocolSlot0;
                parameters.Channels.Add(chPara);
            }

            parameters.Neighbours = new List<string>();
            for (int i = 0; i < ConfigMessageEx.REPEATER_MAX_NUM - 1; i++)
            {
                if (para.u32AdjacentRepeaterIp[i] == 0)
                {
                    break;
                }
                parameters.Neighbours.Add(Util.UIntToIPString(para.u32AdjacentRepeaterIp[i]));
            }

            //Limit MsAddress
            parameters.MsStartAddrs = new List<string>();
            parameters.MsEndAddrs = new List<string>();
            for (int i = 0; i < ConfigMessageEx.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX; i++)
            {
                if (para.struAllowMsSrcSegment[i].u32AddrStart == 0 || para.struAllowMsSrcSegment[i].u32AddrEnd == 0)
                {
                    break;
                }
                parameters.MsStartAddrs.Add(para.struAllowMsSrcSegment[i].u32AddrStart.ToString());
                parameters.MsEndAddrs.Add(para.struAllowMsSrcSegment[i].u32AddrEnd.ToString());
            }

            parameters.ContactNames = new List<string>();
            parameters.ContactNos = new List<int>();
            parameters.ContactTypes = new List<int>();
            for (int i = 0; i < para2.u8ContactCnt; i++)
            {
                parameters.ContactNames.Add(Encoding.Default.GetString(para2.struContacts[i].contactName).Trim('\0'));
                parameters.ContactNos.Add(Int32.Parse(para2.struContacts[i].u32Address.ToString()));
                parameters.ContactTypes.Add(para2.struContacts[i].u8CallType);
            }

            parameters.Panel.CallTxContactIndex = para2.struDpCallInfo.s16TxContactIndex;
            parameters.Panel.CallRxContactIndex = para2.struDpCallInfo.s16RxContactIndex;
            parameters.Panel.CallRxSlotId = para2.struDpCallInfo.u8SlotId;
            parameters.Panel.CallFlag = para2.struDpCallInfo.u8CallFlag;
            parameters.Panel.MonitorContactIndex = para2.struDpMonitorInfo.s16ContactIndex;
            parameters.Panel.MonitorSlotId = para2.struDpMonitorInfo.u8SlotId;
            parameters.Panel.MonitorFlag = para2.struDpMonitorInfo.u8MonitorFlag;
            parameters.Panel.PocAddress = (int)para2.struPocCallInfo.u32PocAddress;
            parameters.Panel.PocTxContactIndex = para2.struPocCallInfo.s16TxContactIndex;
            parameters.Panel.PocRxContactIndex = para2.struPocCallInfo.s16RxContactIndex;
            parameters.Panel.PocRxSlotId = para2.struPocCallInfo.u8SlotId;
            parameters.Panel.PocInterConnectFlag = para2.struPocCallInfo.u8InterConnectFlag;
            parameters.Panel.PocUserName = Encoding.Default.GetString(para2.struPocCallInfo.userName).Trim('\0');
            parameters.Panel.PocPassword = Encoding.Default.GetString(para2.struPocCallInfo.password).Trim('\0');
            parameters.Panel.VolumePublic = para2.struDpAnaCallVolumeInfo.u8DpPocVolume;
            parameters.Panel.VolumeAna = para2.struDpAnaCallVolumeInfo.u8AnaVolume;
            parameters.Panel.LanguageType = para2.u8DpLanguageType;
            parameters.Panel.ChanDisplayFlag = para2.u8ChannelShowFlag;


            parameters.LimitGroup.LimitGrpFlag = para2.u8LimitGrpFlag;
            parameters.LimitGroup.DbSlotTxFlag = para2.u8LimitGrpDbSlotTx;
            parameters.LimitGroup.LimitGrpNos = new List<string>();
            for (int i = 0; i < ConfigMessageEx.REPEATER_LIMIT_GRP_NUM_MAX; i++)
            {
                if (para2.u32LimitGrpNo[i] == 0)
                {
                    break;
                }
                parameters.LimitGroup.LimitGrpNos.Add(para2.u32LimitGrpNo[i].ToString());
            }

            return parameters;
        }
        /// <summary>
        /// 大端字节序转小端字节序
        /// 或 小端字节序转大端字节序
        /// </summary>
        /// <param name="para">大小端字节序需转换字节序列</param>
        /// <param name="contentLen">指定转换contentLen长度的字节</param>
        /// <param name="headerLen">字节序列前面无需转换位数。一般为消息头长度</param>
        /// <returns></returns>
        public static byte[] ByteNorOrPara(byte[] para,int contentLen,int headerLen)
        {
            // para must hold at least headerLen + contentLen bytes, or Array.Copy throws
            // ArgumentException.
            byte[] content = new byte[contentLen];
            Array.Copy(para, headerLen, content, 0, contentLen);
            // Only the copied body goes to ContentNorOr, so the caller's array is never changed by
            // this method.
            Util.ContentNorOr(ref content);

            //merge
            byte[] result = new byte[headerLen + contentLen];
            // The header is copied back unchanged. Bytes of para beyond headerLen + contentLen are
            // not carried into the result.
            Array.Copy(para, 0, result, 0, headerLen);
            Array.Copy(content, 0, result, headerLen, contentLen);

            return result;
        }
    }
}
