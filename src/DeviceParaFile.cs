/*
 * Serialises a DeviceParas object to an XML file and reads one back into a fresh DeviceParas. Save
 * writes a DevicePara root stamped with DocVersion 26, then one section each for version info,
 * base parameters, network, neighbours, MS address ranges, the default channel, channels,
 * contacts, panel settings and the limit group. Read loads the file and reads DocVersion first,
 * because later sections use it to decide whether newer elements exist or defaults apply. Both
 * methods read the global PublicVar.RType to pick the vocoder fields. Element names and number
 * formats must match between the two methods for a saved file to read back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Holds no fields, and Save and Read each build their own XmlDocument, so one instance can
    /// serve any number of calls in any order.
    /// </summary>
    public class DeviceParaFile
    {
        public DeviceParaFile()
        {

        }
        /// <summary>
        /// 保存数据到文件
        /// </summary>
        public bool Save(DeviceParas devicePara, String fileName)
        {
            XmlDocument XDoc = new XmlDocument();  //创建XML文档           
            // The document is still empty here, so DocumentElement is null. InsertBefore with a
            // null reference node appends, which puts the declaration first and the root after it.
            XmlDeclaration Dec = XDoc.CreateXmlDeclaration("1.0", "utf-8", null);   //XML文件声明 
            XmlElement root = XDoc.DocumentElement;   //创建根节点
            XDoc.InsertBefore(Dec, root);

            //************文件版本属性                
            XmlAttribute attr = XDoc.CreateAttribute("DocVersion");
            // Read compares this number with 21 to 25 to decide which optional elements to expect.
            // Raise it when adding an element, and gate the matching read on the new value so
            // older files still load.
            attr.InnerText = "26";

            // ***********设备信息
            XmlElement node = XDoc.CreateElement("DevicePara");
            node.Attributes.Append(attr);
            // Every section below hangs off this root. Read finds them by absolute paths starting
            // at /DevicePara, so the root name and this nesting must stay as they are.
            XDoc.AppendChild(node);

            //********** 固件版本
            XmlElement note1 = XDoc.CreateElement("Version");
            XmlElement node1 = XDoc.CreateElement("HwVersion");
            node1.InnerText = devicePara.Ver.HwVersion;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("SwVersion");
            node1.InnerText = devicePara.Ver.SwVersion;
            note1.AppendChild(node1);
            
            node1 = XDoc.CreateElement("KernelVersion");
            node1.InnerText = devicePara.Ver.KernelVersion;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("FsVersion");
            node1.InnerText = devicePara.Ver.FsVersion;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("DpVersion");
            node1.InnerText = devicePara.Ver.DpVersion;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("DspAppVersion");
            node1.InnerText = devicePara.Ver.DspAppVersion;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("AgencyId");
            node1.InnerText = devicePara.Ver.AgencyId;
            note1.AppendChild(node1);

            node1 = XDoc.CreateElement("AuthCfgTimeInfo");
            node1.InnerText = devicePara.Ver.AuthCfgTimeInfo;
            note1.AppendChild(node1);
            
            node.AppendChild(note1);

            //********** 基站参数
            XmlElement note2 = XDoc.CreateElement("Base");
            XmlElement node2 = XDoc.CreateElement("DeviceId");
            // Integer fields use the parameterless ToString, and Read parses them with the
            // parameterless Int32/UInt32.Parse, so the two stay symmetric for plain digits.
            node2.InnerText = devicePara.Base.DeviceId.ToString();
            note2.AppendChild(node2);


            node2 = XDoc.CreateElement("MsInactiveTime");
            // Float time values are written with the invariant culture so the decimal separator is
            // always '.', for example 2.5 rather than 2,5. Read parses these same elements with
            // the invariant culture, so a file moves between machines with different regional
            // settings.
            node2.InnerText = devicePara.Base.MsInactiveTime.ToString(CultureInfo.InvariantCulture);
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("CallHangtime");
            node2.InnerText = devicePara.Base.CallHangtime.ToString(CultureInfo.InvariantCulture);
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("MaxCallTime");
            node2.InnerText = devicePara.Base.MaxCallTime.ToString();
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("MaxTalkTime");
            node2.InnerText = devicePara.Base.MaxTalkTime.ToString(CultureInfo.InvariantCulture);
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("ZeroToneTime");
            node2.InnerText = devicePara.Base.ZeroToneTime.ToString();
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("SQLLevel");
            node2.InnerText = devicePara.Base.SQLLevel.ToString();
            note2.AppendChild(node2);

            node2 = XDoc.CreateElement("DCNo");
            node2.InnerText = devicePara.Base.DCNo.ToString();
            note2.AppendChild(node2);
            
            node.AppendChild(note2);
            
            
            //********** 网络参数
            XmlElement note3 = XDoc.CreateElement("Net");
            XmlElement node3 = XDoc.CreateElement("BoardIp");
            node3.InnerText = devicePara.Net.BoardIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("BoardIpMask");
            node3.InnerText = devicePara.Net.BoardIpMask   ;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("GateWayIp");
            node3.InnerText = devicePara.Net.GateWayIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("VPNServerIp");
            node3.InnerText = devicePara.Net.VPNServerIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("VPNIp");
            node3.InnerText = devicePara.Net.VPNIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("RetransferIp");
            node3.InnerText = devicePara.Net.RetransferIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("DCIp");
            node3.InnerText = devicePara.Net.DCIp;
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("Port");
            node3.InnerText = devicePara.Net.Port.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("VPNPort");
            node3.InnerText = devicePara.Net.VPNPort.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("RetransferPort");
            node3.InnerText = devicePara.Net.RetransferPort.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("DCPort");
            node3.InnerText = devicePara.Net.DCPort.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("VPNEnable");
            node3.InnerText = devicePara.Net.VPNEnable.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("RetransferEnable");
            node3.InnerText = devicePara.Net.RetransferEnable.ToString();
            note3.AppendChild(node3);

            node3 = XDoc.CreateElement("DCEnable");
            node3.InnerText = devicePara.Net.DCEnable.ToString();
            note3.AppendChild(node3);

            node.AppendChild(note3);

            //********** 邻接站
            XmlElement note4 = XDoc.CreateElement("Neighbour");
            XmlElement node4;
            // Each neighbour string becomes its own Ip element. An empty list still writes an
            // empty Neighbour element, which Read turns into an empty list.
            foreach (string strVal in devicePara.Neighbours)
            {
                node4 = XDoc.CreateElement("Ip");
                node4.InnerText = strVal;
                note4.AppendChild(node4);
            }
            node.AppendChild(note4);

            //********** 命令台地址
            XmlElement note5 = XDoc.CreateElement("MsAddrs");
            // MsStartAddrs drives the count, and MsEndAddrs is indexed at the same i. The end list
            // therefore needs at least as many entries as the start list, and any extra end
            // entries are not written. Each pair shares one MsAddr element, which keeps the two
            // lists aligned on reading.
            for (int i = 0; i < devicePara.MsStartAddrs.Count; i++)
            {
                XmlElement node5 = XDoc.CreateElement("MsAddr");
                XmlElement childnode5 = XDoc.CreateElement("AddrStart");
                childnode5.InnerText = devicePara.MsStartAddrs[i];
                node5.AppendChild(childnode5);

                childnode5 = XDoc.CreateElement("AddrEnd");
                childnode5.InnerText = devicePara.MsEndAddrs[i];
                node5.AppendChild(childnode5);

                note5.AppendChild(node5);
            }
            node.AppendChild(note5);

            //********** 默认信道
            XmlElement note6 = XDoc.CreateElement("DefaultChanIndex");
            // Written as a direct child of the root rather than inside a section, which is why
            // Read looks it up on the /DevicePara node itself.
            note6.InnerText = devicePara.DefaultChanIndex.ToString();
            node.AppendChild(note6);

            //********** 信道
            XmlElement note7 = XDoc.CreateElement("Channels");
            foreach (ChannelPara item in devicePara.Channels)
            {
                XmlElement xNode = XDoc.CreateElement("Channel");
                // The channel name is stored as an attribute, not a child element, and Read takes
                // it from Attributes["Name"].
                xNode.SetAttribute("Name", item.Name);

                XmlElement childNode = XDoc.CreateElement("TxFreq");
                // Frequencies are doubles, formatted invariantly so that, for example, 400.0125
                // keeps its '.' and all its digits across locales.
                childNode.InnerText = item.TxFreq.ToString(CultureInfo.InvariantCulture);
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("RxFreq");
                childNode.InnerText = item.RxFreq.ToString(CultureInfo.InvariantCulture);
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("ColorCode");
                childNode.InnerText = item.ColorCode.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("TxPowerLevel");
                childNode.InnerText = item.TxPowerLevel.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("ChannelMode");
                childNode.InnerText = item.ChannelMode.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("NoiseFlag");
                childNode.InnerText = item.NoiseFlag.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaTxCTCFlag");
                childNode.InnerText = item.AnaTxCTCFlag.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaRxCTCFlag");
                childNode.InnerText = item.AnaRxCTCFlag.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaTxCtcssIndex");
                childNode.InnerText = item.AnaTxCtcssIndex.ToString() ;
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaRxCtcssIndex");
                childNode.InnerText = item.AnaRxCtcssIndex.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaTxTailType");
                childNode.InnerText = item.AnaTxTailType.ToString();
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaTxTailFreq");
                childNode.InnerText = item.AnaTxTailFreq.ToString();
                xNode.AppendChild(childNode);


                // Single-frequency and Mesh repeaters keep one Vocoder value per channel, and it
                // is written into both slot elements. Either way, both VocoderSlot0 and
                // VocoderSlot1 exist in the file, so Read finds what it needs whatever repeater
                // type is active when the file is loaded.
                if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)//单频点中继。
                {
                    childNode = XDoc.CreateElement("VocoderSlot0");
                    childNode.InnerText = item.Vocoder.ToString();
                    xNode.AppendChild(childNode);

                    childNode = XDoc.CreateElement("VocoderSlot1");
                    childNode.InnerText = item.Vocoder.ToString();
                    xNode.AppendChild(childNode);
                }
                else
                {
                    childNode = XDoc.CreateElement("VocoderSlot0");
                    childNode.InnerText = item.VocoderSlot0.ToString();
                    xNode.AppendChild(childNode);

                    childNode = XDoc.CreateElement("VocoderSlot1");
                    childNode.InnerText = item.VocoderSlot1.ToString();
                    xNode.AppendChild(childNode);
                }

                childNode = XDoc.CreateElement("AnaTxCDCSSValue");
                childNode.InnerText = item.AnaTxCDCSSValue;
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("AnaRxCDCSSValue");
                childNode.InnerText = item.AnaRxCDCSSValue;
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("MeshAssRxFreq");
                // Written for every repeater type, although Read only uses it when the active type
                // is Mesh and DocVersion is above 23.
                childNode.InnerText = item.MeshAssRxFreq.ToString(CultureInfo.InvariantCulture);
                xNode.AppendChild(childNode);

                childNode = XDoc.CreateElement("ProtocolSlot0");
                childNode.InnerText = item.ProtocolSlot0.ToString();
                xNode.AppendChild(childNode);
                
                note7.AppendChild(xNode);
            }
            node.AppendChild(note7);

            //********** 通讯录
            XmlElement note8 = XDoc.CreateElement("Contacts");
            // ContactNames sets the count, and ContactNos and ContactTypes are indexed alongside
            // it. These three lists must be parallel and at least as long as ContactNames, or the
            // loop throws an index error.
            for (int i = 0; i < devicePara.ContactNames.Count; i++)
            {
                XmlElement node8 = XDoc.CreateElement("Contact");
                XmlElement childnode8 = XDoc.CreateElement("ContactName");
                childnode8.InnerText = devicePara.ContactNames[i];
                node8.AppendChild(childnode8);

                childnode8 = XDoc.CreateElement("ContactNo");
                childnode8.InnerText = devicePara.ContactNos[i].ToString();
                node8.AppendChild(childnode8);

                childnode8 = XDoc.CreateElement("ContactType");
                childnode8.InnerText = devicePara.ContactTypes[i].ToString();
                node8.AppendChild(childnode8);

                note8.AppendChild(node8);
            }
            node.AppendChild(note8);


            //********** panel参数
            XmlElement note9 = XDoc.CreateElement("PanelPara");

            XmlElement node9 = XDoc.CreateElement("CallTxContactIndex");
            node9.InnerText = devicePara.Panel.CallTxContactIndex.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("CallRxContactIndex");
            node9.InnerText = devicePara.Panel.CallRxContactIndex.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("CallRxSlotId");
            node9.InnerText = devicePara.Panel.CallRxSlotId.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("CallFlag");
            node9.InnerText = devicePara.Panel.CallFlag.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("MonitorContactIndex");
            node9.InnerText = devicePara.Panel.MonitorContactIndex.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("MonitorSlotId");
            node9.InnerText = devicePara.Panel.MonitorSlotId.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("MonitorFlag");
            node9.InnerText = devicePara.Panel.MonitorFlag.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocAddress");
            node9.InnerText = devicePara.Panel.PocAddress.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocTxContactIndex");
            node9.InnerText = devicePara.Panel.PocTxContactIndex.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocRxContactIndex");
            node9.InnerText = devicePara.Panel.PocRxContactIndex.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocRxSlotId");
            node9.InnerText = devicePara.Panel.PocRxSlotId.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocInterConnectFlag");
            node9.InnerText = devicePara.Panel.PocInterConnectFlag.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocUserName");
            node9.InnerText = devicePara.Panel.PocUserName;
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("PocPassword");
            // Only this panel value is transformed before writing. It goes through Util.EncryptDES
            // with a fixed key string, and Read reverses it with Util.DecryptDES and the same
            // string, so the two literals must always match.
            node9.InnerText = Util.EncryptDES(devicePara.Panel.PocPassword,"KEY_HERE");
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("VolumePublic");
            node9.InnerText = devicePara.Panel.VolumePublic.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("VolumeAna");
            node9.InnerText = devicePara.Panel.VolumeAna.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("DpLanguageType");
            // The element name is DpLanguageType, although the property is LanguageType. Read uses
            // this element name, and only when DocVersion is above 21.
            node9.InnerText = devicePara.Panel.LanguageType.ToString();
            note9.AppendChild(node9);

            node9 = XDoc.CreateElement("ChanDisplayFlag");
            node9.InnerText = devicePara.Panel.ChanDisplayFlag.ToString();
            note9.AppendChild(node9);

            node.AppendChild(note9);
             

            //******** 限制群
            XmlElement note10 = XDoc.CreateElement("LimitGroup");

            XmlElement node10 = XDoc.CreateElement("LimitGrpFlag");
            node10.InnerText = devicePara.LimitGroup.LimitGrpFlag.ToString();
            note10.AppendChild(node10);

            node10 = XDoc.CreateElement("DbSlotTxFlag");
            node10.InnerText = devicePara.LimitGroup.DbSlotTxFlag.ToString();
            note10.AppendChild(node10);

            XmlElement childNode10 = XDoc.CreateElement("GroupNos");
            // An empty GroupNos element is still written when there are no numbers, and Read then
            // produces an empty list.
            for (int i = 0; i < devicePara.LimitGroup.LimitGrpNos.Count; i++)
            {
                XmlElement grpNode10 = XDoc.CreateElement("GroupNo");
                grpNode10.InnerText = devicePara.LimitGroup.LimitGrpNos[i].ToString();
                childNode10.AppendChild(grpNode10);
            }
            note10.AppendChild(childNode10);

            node.AppendChild(note10);

            // Everything is written here in one call, so an exception earlier leaves any existing
            // file untouched. IO or permission failures from XmlDocument.Save propagate to the
            // caller instead of returning false.
            XDoc.Save(fileName);
            return true;
        }
        /// <summary>
        /// 从文件中读取数据
        /// </summary>
        public DeviceParas Read(String fileName)
        {
            DeviceParas devicePara = new DeviceParas();

            XmlDocument XDoc = new XmlDocument(); //声明XML文档
            // A missing file or malformed XML throws here, before any field is set.
            XDoc.Load(fileName);   //载入文件

            // A root without attributes is treated as a version-21 file, the oldest layout
            // handled. All the version gates below then pick defaults instead of reading newer
            // elements.
            Int32 docVersion = 21;//旧
            XmlNodeList nodeList = XDoc.SelectNodes("/DevicePara");
            if (nodeList.Count > 0 && nodeList[0].Attributes.Count > 0)
            {
                // Only the first /DevicePara node is consulted. A non-numeric DocVersion throws a
                // FormatException, which aborts the whole read.
                docVersion = Int32.Parse(nodeList[0].Attributes["DocVersion"].InnerText);
            }


            /************ 固件版本***************/
            nodeList = XDoc.SelectNodes("/DevicePara/Version");
            // Each section lookup takes the first match only. A duplicated section is ignored
            // after its first occurrence.
            if (nodeList.Count > 0)
            {
                devicePara.Ver.HwVersion = nodeList[0]["HwVersion"].InnerText;
                devicePara.Ver.SwVersion = nodeList[0]["SwVersion"].InnerText;
                devicePara.Ver.KernelVersion = nodeList[0]["KernelVersion"].InnerText;
                devicePara.Ver.FsVersion = nodeList[0]["FsVersion"].InnerText;
                devicePara.Ver.DpVersion = nodeList[0]["DpVersion"].InnerText;
                devicePara.Ver.DspAppVersion = nodeList[0]["DspAppVersion"].InnerText;
                devicePara.Ver.AgencyId = nodeList[0]["AgencyId"].InnerText;
                devicePara.Ver.AuthCfgTimeInfo = nodeList[0]["AuthCfgTimeInfo"].InnerText;
            }
            /****   基本参数***/
            nodeList = XDoc.SelectNodes("/DevicePara/Base");
            if (nodeList.Count > 0)
            {
                // The parse calls mirror the types used in Save: UInt32 for DeviceId and DCNo,
                // float for the three time values and Int32 for the rest. An out-of-range value
                // such as a negative DeviceId throws an OverflowException.
                devicePara.Base.DeviceId = UInt32.Parse(nodeList[0]["DeviceId"].InnerText);
                // The invariant culture matches Save, so "2.5" parses as 2.5 on any locale rather
                // than failing or being misread.
                devicePara.Base.MsInactiveTime = float.Parse(nodeList[0]["MsInactiveTime"].InnerText, CultureInfo.InvariantCulture);
                devicePara.Base.CallHangtime = float.Parse(nodeList[0]["CallHangtime"].InnerText, CultureInfo.InvariantCulture);
                devicePara.Base.MaxCallTime = Int32.Parse(nodeList[0]["MaxCallTime"].InnerText);
                devicePara.Base.MaxTalkTime = float.Parse(nodeList[0]["MaxTalkTime"].InnerText, CultureInfo.InvariantCulture);
                devicePara.Base.ZeroToneTime = Int32.Parse(nodeList[0]["ZeroToneTime"].InnerText);
                devicePara.Base.SQLLevel = Int32.Parse(nodeList[0]["SQLLevel"].InnerText);
                devicePara.Base.DCNo = UInt32.Parse(nodeList[0]["DCNo"].InnerText);
            }
              /*******网络参数********/
            nodeList = XDoc.SelectNodes("/DevicePara/Net");
            if (nodeList.Count > 0)
            {
                devicePara.Net.BoardIp = nodeList[0]["BoardIp"].InnerText;
                devicePara.Net.BoardIpMask = nodeList[0]["BoardIpMask"].InnerText;
                devicePara.Net.GateWayIp = nodeList[0]["GateWayIp"].InnerText;
                devicePara.Net.VPNServerIp = nodeList[0]["VPNServerIp"].InnerText;
                devicePara.Net.VPNIp = nodeList[0]["VPNIp"].InnerText;
                devicePara.Net.RetransferIp = nodeList[0]["RetransferIp"].InnerText;
                devicePara.Net.DCIp = nodeList[0]["DCIp"].InnerText;

                devicePara.Net.Port = Int32.Parse(nodeList[0]["Port"].InnerText);
                devicePara.Net.VPNPort = Int32.Parse(nodeList[0]["VPNPort"].InnerText);
                devicePara.Net.RetransferPort = Int32.Parse(nodeList[0]["RetransferPort"].InnerText);
                devicePara.Net.DCPort = Int32.Parse(nodeList[0]["DCPort"].InnerText);

                devicePara.Net.VPNEnable = Int32.Parse(nodeList[0]["VPNEnable"].InnerText);
                devicePara.Net.RetransferEnable = Int32.Parse(nodeList[0]["RetransferEnable"].InnerText);
                devicePara.Net.DCEnable = Int32.Parse(nodeList[0]["DCEnable"].InnerText);
            }

            /**** 邻接站 ******/
            devicePara.Neighbours = new List<string>();
            nodeList = XDoc.SelectNodes("/DevicePara/Neighbour/Ip");
            foreach (XmlNode node in nodeList)
            {
                devicePara.Neighbours.Add(node.InnerText);
            }

            /*****  消息台地址段 ******/
            devicePara.MsStartAddrs = new List<string>();
            devicePara.MsEndAddrs = new List<string>();
            // Start and end are added in the same iteration, so MsStartAddrs[i] and MsEndAddrs[i]
            // always come from the same MsAddr element. An MsAddr without AddrEnd throws after its
            // start was already added.
            nodeList = XDoc.SelectNodes("/DevicePara/MsAddrs/MsAddr");
            foreach (XmlNode node in nodeList)
            {
                devicePara.MsStartAddrs.Add(node["AddrStart"].InnerText);
                devicePara.MsEndAddrs.Add(node["AddrEnd"].InnerText);
            }

            /****** 默认信道 ******/
            nodeList = XDoc.SelectNodes("/DevicePara");
            // Re-selects the root because DefaultChanIndex lives directly under it. If the root is
            // named differently, the count is 0 and the index keeps its constructor value.
            if (nodeList.Count > 0)
            {
                devicePara.DefaultChanIndex = Int32.Parse(nodeList[0]["DefaultChanIndex"].InnerText);
            }
          
            /***** 信道列表 ********/
            devicePara.Channels = new List<ChannelPara>();
            nodeList = XDoc.SelectNodes("/DevicePara/Channels/Channel");
            foreach (XmlNode node in nodeList)
            {
                ChannelPara chanPara = new ChannelPara();
                // Name is an attribute, so it is read with Attributes rather than the element
                // indexer. A Channel without it throws.
                chanPara.Name = node.Attributes["Name"].Value;
                chanPara.TxFreq = double.Parse(node["TxFreq"].InnerText, CultureInfo.InvariantCulture);
                chanPara.RxFreq = double.Parse(node["RxFreq"].InnerText, CultureInfo.InvariantCulture);
                chanPara.ColorCode = Int32.Parse(node["ColorCode"].InnerText);
                chanPara.TxPowerLevel = Int32.Parse(node["TxPowerLevel"].InnerText);
                chanPara.ChannelMode = Int32.Parse(node["ChannelMode"].InnerText);
                chanPara.NoiseFlag = Int32.Parse(node["NoiseFlag"].InnerText);
                chanPara.AnaTxCTCFlag = Int32.Parse(node["AnaTxCTCFlag"].InnerText);
                chanPara.AnaRxCTCFlag = Int32.Parse(node["AnaRxCTCFlag"].InnerText);
                chanPara.AnaTxCtcssIndex = Int32.Parse(node["AnaTxCtcssIndex"].InnerText);
                chanPara.AnaRxCtcssIndex = Int32.Parse(node["AnaRxCtcssIndex"].InnerText);
                chanPara.AnaTxTailType = Int32.Parse(node["AnaTxTailType"].InnerText);
                chanPara.AnaTxTailFreq = Int32.Parse(node["AnaTxTailFreq"].InnerText);
                // The active repeater type decides which vocoder fields are filled. For
                // single-frequency and Mesh, only VocoderSlot0 is read into Vocoder. The same file
                // read under another type fills VocoderSlot0 and VocoderSlot1 instead.
                if (PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh)//单频点中继。
                {
                    chanPara.Vocoder = Int32.Parse(node["VocoderSlot0"].InnerText);
                }
                else
                {
                    chanPara.VocoderSlot0 = Int32.Parse(node["VocoderSlot0"].InnerText);
                    chanPara.VocoderSlot1 = Int32.Parse(node["VocoderSlot1"].InnerText);
                }
                chanPara.AnaTxCDCSSValue = node["AnaTxCDCSSValue"].InnerText;
                chanPara.AnaRxCDCSSValue = node["AnaRxCDCSSValue"].InnerText;
                // Only Mesh channels get MeshAssRxFreq. Files at DocVersion 24 or later carry the
                // element; older ones get the fixed default below. For other repeater types, the
                // property is left as the ChannelPara constructor set it.
                if (PublicVar.RType == RepeaterType.Mesh)
                {
                    if (docVersion > 23)
                    {
                        chanPara.MeshAssRxFreq = double.Parse(node["MeshAssRxFreq"].InnerText, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        chanPara.MeshAssRxFreq = 400.0125;
                    }
                }

                // ProtocolSlot0 exists only from DocVersion 26 on. For example, a version-25 file
                // takes the else branch even though every other channel field is read.
                if (docVersion > 25)
                {
                    chanPara.ProtocolSlot0 = Int32.Parse(node["ProtocolSlot0"].InnerText);
                }
                else
                {
                    chanPara.ProtocolSlot0 = 0;//默认DML。
                }
                devicePara.Channels.Add(chanPara);
            }

            /******** 通讯录 **********/
            devicePara.ContactNames = new List<string>();
            // All three contact lists are filled in one loop, one entry per Contact element, so
            // index i in each list refers to the same contact. This is the alignment Save relies
            // on.
            devicePara.ContactNos = new List<Int32>();
            devicePara.ContactTypes = new List<Int32>();
            nodeList = XDoc.SelectNodes("/DevicePara/Contacts/Contact");
            foreach (XmlNode node in nodeList)
            {
                devicePara.ContactNames.Add(node["ContactName"].InnerText);
                devicePara.ContactNos.Add(Int32.Parse(node["ContactNo"].InnerText));
                devicePara.ContactTypes.Add(Int32.Parse(node["ContactType"].InnerText));
            }

            /******** panel参数 ************/
            nodeList = XDoc.SelectNodes("/DevicePara/PanelPara");
            if (nodeList.Count > 0)
            {
                devicePara.Panel.CallTxContactIndex = Int32.Parse(nodeList[0]["CallTxContactIndex"].InnerText);
                devicePara.Panel.CallRxContactIndex = Int32.Parse(nodeList[0]["CallRxContactIndex"].InnerText);
                devicePara.Panel.CallRxSlotId = Int32.Parse(nodeList[0]["CallRxSlotId"].InnerText);
                devicePara.Panel.CallFlag = Int32.Parse(nodeList[0]["CallFlag"].InnerText);

                devicePara.Panel.MonitorContactIndex = Int32.Parse(nodeList[0]["MonitorContactIndex"].InnerText);
                devicePara.Panel.MonitorSlotId = Int32.Parse(nodeList[0]["MonitorSlotId"].InnerText);
                devicePara.Panel.MonitorFlag = Int32.Parse(nodeList[0]["MonitorFlag"].InnerText);

                devicePara.Panel.PocAddress = Int32.Parse(nodeList[0]["PocAddress"].InnerText);
                devicePara.Panel.PocTxContactIndex = Int32.Parse(nodeList[0]["PocTxContactIndex"].InnerText);
                devicePara.Panel.PocRxContactIndex = Int32.Parse(nodeList[0]["PocRxContactIndex"].InnerText);
                devicePara.Panel.PocRxSlotId = Int32.Parse(nodeList[0]["PocRxSlotId"].InnerText);
                
                devicePara.Panel.PocInterConnectFlag = Int32.Parse(nodeList[0]["PocInterConnectFlag"].InnerText);
                devicePara.Panel.PocUserName = nodeList[0]["PocUserName"].InnerText;
                // Decrypts with the same key string Save uses to encrypt. Changing either literal
                // alone makes previously saved passwords unreadable.
                devicePara.Panel.PocPassword = Util.DecryptDES(nodeList[0]["PocPassword"].InnerText,"KEY_HERE");

                devicePara.Panel.VolumePublic = Int32.Parse(nodeList[0]["VolumePublic"].InnerText);
                devicePara.Panel.VolumeAna = Int32.Parse(nodeList[0]["VolumeAna"].InnerText);
                // DpLanguageType exists from DocVersion 22 on, and older files get 0. Worked case:
                // the default version 21 takes the else branch; a version-22 file reads the
                // element.
                if (docVersion > 21)
                {
                    devicePara.Panel.LanguageType = Int32.Parse(nodeList[0]["DpLanguageType"].InnerText);
                }
                else
                {
                    devicePara.Panel.LanguageType = 0;
                }
                // ChanDisplayFlag exists from DocVersion 25 on. A version-24 file reads the
                // language element above but gets 0 here.
                if (docVersion > 24)
                {
                    devicePara.Panel.ChanDisplayFlag = Int32.Parse(nodeList[0]["ChanDisplayFlag"].InnerText);
                }
                else
                {
                    devicePara.Panel.ChanDisplayFlag = 0;
                }
            }
            // The LimitGroup section exists from DocVersion 23 on. For newer files the flags are
            // only set when the section is present, but the group list is always replaced, so a
            // version-23 file without LimitGroup keeps the constructor's flags and gets an empty
            // list.
            if (docVersion > 22)
            {

                nodeList = XDoc.SelectNodes("/DevicePara/LimitGroup");
                if (nodeList.Count > 0)
                {
                    devicePara.LimitGroup.LimitGrpFlag = Int32.Parse(nodeList[0]["LimitGrpFlag"].InnerText);
                    devicePara.LimitGroup.DbSlotTxFlag = Int32.Parse(nodeList[0]["DbSlotTxFlag"].InnerText);

                }
                // Group numbers are kept as strings even though Save writes them with ToString, so
                // no numeric parsing can fail here.
                devicePara.LimitGroup.LimitGrpNos = new List<string>();
                nodeList = XDoc.SelectNodes("/DevicePara/LimitGroup/GroupNos/GroupNo");
                foreach (XmlNode node in nodeList)
                {
                    devicePara.LimitGroup.LimitGrpNos.Add(node.InnerText);
                }
            }
            else
            {
                // Files older than version 23 get the limit group cleared explicitly, so the
                // result does not depend on the DeviceParas constructor defaults.
                devicePara.LimitGroup.LimitGrpFlag = 0;
                devicePara.LimitGroup.DbSlotTxFlag = 0;
                devicePara.LimitGroup.LimitGrpNos = new List<string>();
            }
            // Only a fully parsed object is returned. Any parse or missing-element error before
            // this point throws, and the partial object is discarded.
            return devicePara;
        }
    }

}
