/*
 * Declares the enums and value types that carry repeater parameters between serial messages and
 * the user interface: version strings, base, network, channel, front-panel and authorization-limit
 * settings, plus the read/write password state. The structs are plain public fields and do no
 * validation of their own.
 */
using System;
using System.Collections.Generic;

namespace BRAVEBEX.Repeater.CPS
{
    public enum ChannelType
      : int
    {
      
        DMR = 0,
       
        ANALOG = 1,
       
        DMRAnalog = 2,
        
        DOUBLEVOCODER = 3,
       
        PDT = 4,
       
        DMRPDT = 5,

        PDTAnalog = 6,
        
        /// <summary>
        /// INVAILD is 0xFF, outside the consecutive 0 to 6 range used by the other members.
        /// </summary>
        INVAILD = 0xFF,
    };
    
    /// <summary>
    /// The only serializable struct here; the start and end addresses are strings, so nothing at
    /// this level checks their order or format.
    /// </summary>
    [System.Serializable]
    public struct AddrStartEndPara
    {
        public string AddrStart;
        public string AddrEnd;
    }

    public struct VersionPara
    {
        //版本信息
        public string HwVersion;
        public string SwVersion;
        public string KernelVersion;
        public string FsVersion;
        public string DpVersion;
        public string DspAppVersion;
        public string AgencyId;
        public string AuthCfgTimeInfo;
    }

    /// <summary>
    /// 基本参数结构体
    /// </summary>
    public struct BasePara
    {
        public UInt32 DeviceId;
        public float MsInactiveTime;
        public float CallHangtime;
        public Int32 MaxCallTime;
        public float MaxTalkTime;
        public Int32 ZeroToneTime;
        public Int32 SQLLevel;
        public UInt32 DCNo;
        public Int32 MeshFlag;
    }

    /// <summary>
    /// 网络参数结构体
    /// </summary>
    public struct NetPara
    {
        /// <summary>
        /// Addresses are kept as strings rather than IPAddress, so no format check happens at this
        /// level.
        /// </summary>
        public string BoardIp;
        public string BoardIpMask;
        public string GateWayIp;   
        public int Port;

        public string VPNServerIp;
        public string VPNIp;
        public int VPNPort;
        /// <summary>
        /// Each remote link (VPN, retransfer, DC) pairs an address and port with an int enable
        /// flag.
        /// </summary>
        public int VPNEnable;

        public string RetransferIp;
        public int RetransferPort;
        public int RetransferEnable;

        public string DCIp;
        public int DCPort;
        public int DCEnable;
    }

    /// <summary>
    /// 信道参数结构体
    /// </summary>
    public struct ChannelPara
    {
        public string Name;
        /// <summary>
        /// Transmit and receive frequencies are stored separately as doubles, so a channel can use
        /// a different frequency for each.
        /// </summary>
        public double TxFreq;
        public double RxFreq;
        public Int32 ColorCode;
        public Int32 TxPowerLevel;
        public Int32 ChannelMode;
        public Int32 NoiseFlag;
        public Int32 AnaTxCTCFlag;
        public Int32 AnaRxCTCFlag;
        public Int32 AnaTxCtcssIndex;
        public Int32 AnaRxCtcssIndex;
        public Int32 AnaTxTailType;
        public Int32 AnaTxTailFreq;
        public Int32 Vocoder;
        public Int32 VocoderSlot0;
        public Int32 VocoderSlot1;
        /// <summary>
        /// CDCSS values are stored as strings, while the CTCSS settings are indexes.
        /// </summary>
        public string AnaTxCDCSSValue;
        public string AnaRxCDCSSValue;
        public double MeshAssRxFreq;            //Mesh模式关联接收频率
        public Int32 ProtocolSlot0;             //数据协议
    }
    
    /// <summary>
    /// 前面板参数结构体
    /// </summary>
    public struct FrontPanelParas
    {
        public Int32 CallTxContactIndex;
        public Int32 CallRxContactIndex;
        public Int32 CallRxSlotId;
        public Int32 CallFlag;

        public Int32 MonitorContactIndex;
        public Int32 MonitorSlotId;
        public Int32 MonitorFlag;

        public Int32 PocAddress;
        public Int32 PocTxContactIndex;
        public Int32 PocRxContactIndex;
        public Int32 PocRxSlotId;
        public Int32 PocInterConnectFlag;
        public string PocUserName;
        public string PocPassword;

        public Int32 VolumePublic;
        public Int32 VolumeAna;
        public Int32 LanguageType;      //0: 中文 1: 英文

        public Int32 ChanDisplayFlag;   //0: 监视 1:  信道 
    }

    /// <summary>
    /// 授权限制参数结构体
    /// </summary>
    public struct LimitGrpPara
    {
        public Int32 LimitGrpFlag;
        public Int32 DbSlotTxFlag;
        /// <summary>
        /// A list inside a value type: copying the struct copies only the reference, so both copies
        /// share one list, and a default struct holds null here.
        /// </summary>
        public List<string> LimitGrpNos;
    }

    

    public enum ParaConfigType
    {
        TYPE_PARACFG_ReadWritePasswd = 1120,
    }

    public enum HEADERFLAG
    {
        HEADERFLAG1 = 0xAB,
        HEADERFLAG2 = 0xCD,
    }

    public enum ENDERFLAG
    {
        ENDERFLAG1 = 0xDC,
        ENDERFLAG2 = 0xBA,
    }

    public enum MessageClass
    {
        NORMAL = 0,
    }

    /// <summary>
    /// The link a password request goes over: COM is the serial port, USB the network link.
    /// </summary>
    public enum ConnType
    {
        COM = 1,
        USB = 2,
    }

    public enum RepeaterType
      : int
    {
        Normal = 0,
        SingleFreq = 1,
        Mesh = 2,
    }

    public struct RWPasswd
    {
        public string ChallengeRand;
        public bool NoneReadPasswd;
        public bool NoneWritePasswd;
        /// <summary>
        /// Like LimitGrpNos, these arrays are shared between copies of the struct and are null
        /// until assigned.
        /// </summary>
        public Byte[] ReadCalcMac;
        public Byte[] WriteCalcMac;
    }

    /// <summary>
    /// Takes no arguments, so subscribers are not told which contact changed.
    /// </summary>
    public delegate void ContactChangedEventHandler();

}
