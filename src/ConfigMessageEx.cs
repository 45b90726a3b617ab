/*
 * Defines the fixed binary layouts of the messages exchanged with a repeater. Each one is a
 * sequential struct with Pack = 1, so every field sits at exactly the byte offset that the fields
 * before it imply, with no padding. Every message begins with the 8-byte OSP_MSG_HEADER, whose
 * u16MsgType holds a MessageType code, and each message struct gives NOHEADERLENGTH, the byte
 * count of its fields after that header. Nested records such as channels and contacts are embedded
 * as fixed-count arrays sized by the REPEATER_* constants, so a message's size never depends on
 * how many entries are in use. Write messages end in a 32-byte u8CalcMac, and the read,
 * hidden-read and log requests consist of that field alone.
 */
using System;
using System.Runtime.InteropServices;

namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Holds no state, only constants and nested struct and enum types, so it is never instantiated
    /// for its own sake. Every struct here is marshaled whole: with ByValArray fields,
    /// Marshal.StructureToPtr and SizeOf need each embedded array to exist with exactly its
    /// SizeConst length, so a short or resized array makes marshaling fail.
    /// </summary>
    public class ConfigMessageEx
    {
        #region 消息协议头

        /// <summary>
        /// Common prefix of every message: 1 + 1 + 2 + 2 + 2 = 8 bytes, matching LENGTH. Multi-byte
        /// fields are marshaled in host byte order, which is little-endian on the x86 Windows
        /// machines that .NET Framework 4.0 runs on.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct OSP_MSG_HEADER // 8 Bytes
        {
            public const int LENGTH = 8;

            public byte u8SrcModId;
            public byte u8DstModId;
            /// <summary>
            /// Holds a MessageType value. The enum is int-based, so it must be cast, and every
            /// defined code (at most 1131) fits in 16 bits.
            /// </summary>
            public UInt16 u16MsgType;
            public UInt16 u16MsgLen;
            /// <summary>
            /// Must be a 2-element array before marshaling, even though it carries no data.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
        };

        /// <summary>
        /// Most request and reply codes come in consecutive pairs, with the reply being the request
        /// plus one: 1100/1101 through 1110/1111, then 1120/1121, 1128/1129 and 1130/1131. By
        /// contrast, 1125 and 1126 stand alone.
        /// </summary>
        public enum MessageType : int
        {
            O_OMPARACFG_CAL_START_RSP = 1002,

            O_OMPARACFG_RUN_CONN_REQ = 1100,
            O_OMPARACFG_RUN_CONN_RSP = 1101,
            O_OMPARACFG_RUN_PARA_READ_REQ = 1102,
            O_OMPARACFG_RUN_PARA_READ_RSP = 1103,
            O_OMPARACFG_RUN_PARA_WRITE = 1104,
            O_OMPARACFG_RUN_PARA_WRITE_RESULT = 1105,
            O_OMPARACFG_RUN_FILE_UPDATE = 1106,
            O_OMPARACFG_RUN_FILE_UPDATE_RESULT = 1107,
            O_OMPARACFG_RUN_UPLOAD_LOG_REQ = 1108,
            O_OMPARACFG_RUN_UPLOAD_LOG = 1109,
            O_OMPARACFG_RUN_REBOOT = 1110,
            O_OMPARACFG_RUN_REBOOT_RSP = 1111,
            O_OMPARACFG_READWRITEPASSWD_SET = 1120,       
            O_OMPARACFG_READWRITEPASSWD_RSP = 1121,
            O_OMPARACFG_RUN_PARA_READ_RSP2 = 1125,//双slot_增加的读参数响应
            O_OMPARACFG_RUN_PARA_WRITE2 = 1126,//双slot_增加的写参数请求
            O_OMPARACFG_RUN_HIDE_PARA_READ_REQ = 1128,//读隐藏参数请求
            O_OMPARACFG_RUN_HIDE_PARA_READ_RSP = 1129,//读隐藏参数响应
            O_OMPARACFG_RUN_HIDE_PARA_WRITE = 1130,//写隐藏参数
            O_OMPARACFG_RUN_HIDE_PARA_WRITE_RESULT = 1131,//写隐藏参数结果
        }

        /* 网络消息类型 */
        public const Int32 NET_MSG_CLASS_OM = 0;       /* OM信令 */
        public const Int32 NET_MSG_CLASS_SIGNAL = 1;   /* 数字手台间信令 */
        public const Int32 NET_MSG_CLASS_VOICE = 2;    /* 语音 */

        /* 中继器最大个数(含本端) */
        public const Int32 REPEATER_MAX_NUM = 16;
        /* 允许组呼源ID数量最大值 */
        public const Int32 REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX = 16;
        /* 允许组呼目的ID数量最大值 */
        public const Int32 REPEATER_WHITELIST_MS_DST_RANGE_NUM_MAX = 16;
        /* 允许组ID数量最大值 */
        public const Int32 REPEATER_WHITELIST_GRP_RANGE_NUM_MAX = 16;
        /* 信道数 */
        public const Int32 REPEATER_CHANNEL_NUM_MAX = 16;
        /// <summary>
        /// Sizes the 16-entry contact array in the contact-list write and read messages.
        /// </summary>
        public const Int32 REPEATER_CONTACT_NUM_MAX = 16;
        /// <summary>
        /// Sizes the 16 u32LimitGrpNo entries in those same two messages.
        /// </summary>
        public const Int32 REPEATER_LIMIT_GRP_NUM_MAX = 16;
        /// <summary>
        /// One ID range given as a start and an end address. Sixteen of these form the 128-byte
        /// allowed-source block in the parameter write and read messages.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_MS_SEGMENT //共8字节
        {
            public UInt32 u32AddrStart;
            public UInt32 u32AddrEnd;
        };
        /// <summary>
        /// Size trace for LENGTH = 52: two 4-byte frequencies (8), eight one-byte flag and index
        /// fields (16), tail type and protocol (18), 2 reserved bytes (20), tail frequency (22),
        /// two vocoder flags (24), two DCS values (28), the 16-byte name (44) and two mesh
        /// frequencies (52). Sixteen of these fill 832 bytes of each parameter write and read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_CHANNEL_INFO //共52字节
        {
            public const int LENGTH = 52;

            /// <summary>
            /// A UInt32 in Hz reaches about 4.29 GHz, so a value such as 400000000 (400 MHz) fits
            /// with room to spare.
            /// </summary>
            public UInt32 u32TxFreq;	      /* Tx信道频点(例如:400000000,单位Hz) */
            public UInt32 u32RxFreq;	      /* Rx信道频点(例如:400000000,单位Hz) */

            /// <summary>
            /// Range [0..15] needs only the low 4 bits of the byte.
            /// </summary>
            public byte u8ColorCode;        /* 信道ColorCode，范围[0..15] */
            public byte u8TxPowerLevel;     /* 发射功率 */
            public byte u8ChannelMode;      /* 信道模式: MODE_UNKNOW――不支持,MODE_ANALOG――模拟,MODE_DIGITAL――数字,MODE_PROPRIETARY――私有协议 */
            public byte u8NoiseFlag;        /* 噪声抑制开关 */

            public byte u8AnaTxCTCFlag;     /* 模拟发射通道亚音信号或Ctrl-Bit;  bit7~bit4保留：置0,bit1(0:关闭，1:打开,信令信道固定为0)，bit0 (0: ON,   1:Off) */
            public byte u8AnaRxCTCFlag;     /* 模拟接收通道亚音信号或Ctrl-Bit;  bit7~bit4保留：置0,bit1(0:关闭，1:打开,信令信道固定为0)，bit0 (0: SQ,   1:Ctrl-Bit,信令信道固定为0) */
            /// <summary>
            /// The range [0-39] gives 40 selectable index values, and the receive index below
            /// follows the same rule.
            /// </summary>
            public byte u8AnaTxCtcssIndex;  /* Ctcss数组索引，范围[0-39]，0--默认亚音，1--标准亚音；其他：保留 */
            public byte u8AnaRxCtcssIndex;  /* Ctcss数组索引，范围[0-39]，0--默认亚音，1--标准亚音，其他：保留 */

            public byte u8AnaTxTailType;    /* 模拟发送时尾音类型，0：清尾音，1：有尾音 */
            public byte u8ProtocolSlot0;    /* 数字协议:0-DMR，1-PDT */
            /// <summary>
            /// Two reserved bytes at offsets 18 and 19; the array must still have exactly 2
            /// elements.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;

            /// <summary>
            /// Worked example: 1500 means 150.0 Hz, and the allowed range 1000–3000 is 100.0 to
            /// 300.0 Hz.
            /// </summary>
            public UInt16 u16AnaTxTailFreq; /* 模拟发射尾音频率A(单位=0.1Hz），1000-3000， 无效时填0 */

            public byte u8VocoderSlot0;     /* VOC Flag:0--AMBE3600,1--AMBE2400 */
            public byte u8VocoderSlot1;     /* VOC Flag:0--AMBE3600,1--AMBE2400 */

            public UInt16 u16AnaTxCDCSSValue;   //新DCS,取值范围： 0x16f-0b100000000
            public UInt16 u16AnaRxCDCSSValue;   //新DCS,取值范围： 0x16f-0b100000000
            /// <summary>
            /// Always exactly 16 bytes on the wire. A shorter name still has to be held in a
            /// 16-element array, because the array may not simply be shortened.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] channelName;//信道名称最大长度16字节
            /// <summary>
            /// These mesh frequencies sit at offsets 44 and 48, last in the record, and are in Hz
            /// like the main frequencies.
            /// </summary>
            public UInt32 u32MeshAssRxFreq;     /* [Mesh] 辅助接收频点，Hz */
            public UInt32 u32MeshAssTxFreq;     /* [Mesh] 辅助发射频点，Hz */
        };

        /// <summary>
        /// Same 8-byte start/end layout as STRU_NET_MS_SEGMENT.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_MSGRP_SEGMENT //共8字节
        {
            public UInt32 u32AddrStart;
            public UInt32 u32AddrEnd;
        };
        #endregion
        #region 手台参数设置消息定义
        /* 协议头 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_PARACFG_HEADER
        {
            /// <summary>
            /// Four-byte frame header: two marker bytes followed by a 16-bit length. The
            /// PARACFG_HEADER_FLAG constants below give the values named for u8HeaderFlag1 and
            /// u8HeaderFlag2.
            /// </summary>
            public const int LENGTH = 4;

            public byte u8HeaderFlag1;
            public byte u8HeaderFlag2;
            public UInt16 u16Length;
        };
        /* 协议尾 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_PARACFG_ENDER
        {
            /// <summary>
            /// Four-byte frame trailer. Unlike the header, the 16-bit CRC comes first and the two
            /// marker bytes follow it.
            /// </summary>
            public const int LENGTH = 4;

            public UInt16 u16CRC;
            public byte u8EnderFlag1;
            public byte u8EnderFlag2;
        };

        // 0xab 0xcd
        public const byte PARACFG_HEADER_FLAG1 = 0xab;
        public const byte PARACFG_HEADER_FLAG2 = 0xcd;
        // 0xdc 0xba
        public const byte PARACFG_ENDER_FLAG1 = 0xdc;
        /// <summary>
        /// The trailer markers are the header markers' hex digits in reverse order (ab cd versus dc
        /// ba), so the two ends of a frame have distinct values.
        /// </summary>
        public const byte PARACFG_ENDER_FLAG2 = 0xba;

        #region 获取中继器信息

        /* 连接请求 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnReq // 40 bytes = 8 + 32
        {
            /// <summary>
            /// The body is only the 32-byte challenge, so the whole request is 8 + 32 = 40 bytes.
            /// </summary>
            public const int NOHEADERLENGTH = 32;

            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8ChallengeRand;      // 挑战随机数
        };

        /* 连接响应 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnRsp
        {
            /// <summary>
            /// Size trace for 208: six version fields of 8 + 32 + 48 + 20 + 32 + 32 = 172 bytes,
            /// agency ID and authorization time (204), the two password-presence flags (206) and 2
            /// reserved bytes (208).
            /// </summary>
            public const int NOHEADERLENGTH = 208;

            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;      // 硬件版本号: "Q30H03#"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;        // 中继:"Q1X0V0R3C5"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;    // Kernel版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;        // 文件系统版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;        // 上报数字解码器版本信息: "Q30XJ"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;    // 上报数字DSP故障信息: " Q30XJE"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;         // 代理商ID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;  // 授权许可时间(????-??-??)
            public byte u8NoneReadPasswd;     // 设备是否设置读密码
            public byte u8NoneWritePasswd;     // 设备是否设置写密码

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
        };

        /* 中继器参数读请求 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadReq
        {
            /// <summary>
            /// The body is only u8CalcMac, 8 + 32 = 40 bytes in all. The hidden-parameter read
            /// request and the log upload request use this same shape.
            /// </summary>
            public const int NOHEADERLENGTH = 32;
            public OSP_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        };

        /* 管理联系人信息 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_CONTACT_INFO
        {
            /// <summary>
            /// Size trace: 4-byte address, 1-byte call type and 3 reserved bytes (8), then the
            /// 16-byte name (24).
            /// </summary>
            public const int LENGTH = 24;

            /// <summary>
            /// Only the low 24 bits count, so the largest address is 0xFFFFFF = 16777215 and the
            /// top byte of the UInt32 is not part of it.
            /// </summary>
            public UInt32 u32Address;                       /* 联系人地址(呼叫标识)，24bit有效 */
            public byte u8CallType;                         /* 联系人地址属性，用于保存属性[群呼，私呼，全呼] */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
            /// <summary>
            /// In UTF-8 a CJK character takes 3 bytes, so five such characters use 15 of the 16
            /// bytes and a sixth would need 18.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] contactName;                      /* 联系人地址名称标识，16字节，utf8编码 */
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_CALL
        {
            public const int LENGTH = 8;

            /// <summary>
            /// Since 0 is reserved as invalid, a usable transmit or receive contact index is at
            /// least 1.
            /// </summary>
            public Int16 s16TxContactIndex;     /* 发射联系人索引(0--非法) */
            public Int16 s16RxContactIndex;     /* 接收联系人索引(0--非法) */
            /// <summary>
            /// Worked example: slot 0 acting as master is 0x20 | 0x40 = 0x60.
            /// </summary>
            public byte u8SlotId;              /* slot donot use bit0-bit4,bit5-master,bit6-slot0,bit7-slot1 */
            public byte u8CallFlag;            /* 数字设置呼叫标记 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
        };
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_MONITOR
        {
            public const int LENGTH = 4;

            /// <summary>
            /// Setting bit 15 makes this signed Int16 read as negative. For example, receive index
            /// 3 becomes 0x8003, which is -32765 as an Int16, while 0 still means all contacts.
            /// </summary>
            public Int16 s16ContactIndex;       /* 发射联系人索引(0--所有,bit15为1,保存接收联系人索引) */
            public byte u8SlotId;              /* slot donot use bit0-bit4,bit5-master,bit6-slot0,bit7-slot1 */
            public byte u8MonitorFlag;         /* 数字设置呼叫标记 */
        };

        /* POC信息 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_POC_CALL_INFO
        {
            /// <summary>
            /// Size trace for 44: POC address 4, two contact indices 4 (8), slot and interconnect
            /// flag (10), 2 reserved (12), user name 16 (28) and password 16 (44).
            /// </summary>
            public const int LENGTH = 44;

            public UInt32 u32PocAddress;       /* 附加的POC地址 */
            public Int16 s16TxContactIndex;    /* 发射联系人索引(0--非法) */
            public Int16 s16RxContactIndex;    /* 接收联系人索引(0--非法) */
            /// <summary>
            /// Unlike the call and monitor records, this slot byte uses bits 0–4 as well.
            /// </summary>
            public byte u8SlotId;             /* slot use bit0-bit4,bit5-master,bit6-slot0,bit7-slot1 */
            public byte u8InterConnectFlag;   /* POC互联时间,0--不允许，1--允许 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] userName;           /* 用户名 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] password;           /* 密码BASE64编码后的值 */
        };
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_ANA_CALL_VOLUME_INFO
        {
            /// <summary>
            /// Two one-byte volumes plus 2 reserved bytes, 4 bytes in total.
            /// </summary>
            public const int LENGTH = 4;

            public byte u8DpPocVolume;		   /* poc 音量 */
            public byte u8AnaVolume;     	   /* 模拟音量 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
        };

        /// <summary>
        /// Size trace for 1116: six IP fields 24, two ports 28, inactive time 32, four timers 40,
        /// four one-byte settings 44, channels 16 × 52 = 832 (876), adjacent IPs 15 × 4 = 60 (936),
        /// source segments 16 × 8 = 128 (1064), server and dispatch fields 20 (1084) and the MAC 32
        /// (1116). The full message is 1124 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Write // 1124 bytes = 8 + 1116bytes
        {
            public const int NOHEADERLENGTH = 1116;

            public OSP_MSG_HEADER struMsgHeader;


            /* 基本属性 */
            public UInt32 u32DeviceId;			/* 中继器编ID */
            public UInt32 u32BoardIp;			    /* 中继器IP地址,小端bit31-bit24保存IP前8位，bit23-bit16保存IP9-16位，bit15-bit8保存IP17-24，bit7-bit0保存IP25-32 */
            public UInt32 u32BoardIpMask;		    /* 子网掩码地址 */
            public UInt32 u32GateWayIp;		    /* 网关IP地址 */
            public UInt32 u32VPNServerIp;		    /* VPN Server IP地址 */
            public UInt32 u32VPNIp;		        /* 中继器VPN IP地址 */
            public UInt16 u16Port;			    /* 中继器端口,单个中继器时，有效,多个中继器时，忽略 */
            public UInt16 u16VPNPort;		        /* 中继器VPN 端口,单个中继器时，有效,多个中继器时，忽略 */
            public UInt32 u32MsInactiveTime;	    /* 手台不活动时长(通过网络)s，超过该值则会删除正忙的手台,0表示不限制,最小值为30s，手台侧发起多长时间连接设置一次*/
            public UInt16 u16CallHangtime;        /* 发射态结束到发射机停发下行的时间(呼叫间隔时间:从松开PTT调高为开始计时) */
            public UInt16 u16MaxCallTime;         /* 最大通话时间:0--不限制,单位s */
            public UInt16 u16MaxTalkTime;		    /* 允许插话时间:0--关闭插话功能,单位s */
            public UInt16 u16ZeroToneTime;		   /* 强制0解码:0--关闭强制0解码功能, 单位：s */
            public byte u8VPNEnable;              /* VPN功能：1--启用，0--禁用 */
            public byte u8SQLLevel;			    /* 模拟接入门限:[0-9],单位db,0: 关闭静噪功能 */
            /// <summary>
            /// struChanInfos always carries 16 entries, so entries from this count up to 15 are
            /// still sent and must exist. With a count of 4, the default index must be 0 to 3.
            /// </summary>
            public byte u8ChannelCnt;		        /* 信道个数,也是信道数组有效个数,最大不超过 REPEATER_CHANNEL_NUM_MAX*/
            public byte u8DefaultChannelIndex;    /* 信道默认下标:取值[0,u8ChannelCnt-1] */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CHANNEL_NUM_MAX)]
            public STRU_NET_CHANNEL_INFO[] struChanInfos;		/* 信道参数集合 */
            /// <summary>
            /// 15 = REPEATER_MAX_NUM - 1, because the 16 repeaters that constant counts include
            /// this one.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_MAX_NUM - 1)]
            public UInt32[] u32AdjacentRepeaterIp;  /* 相邻中继器IP地址, 最多15个IP,按从小到大的顺序排列 IP地址源于上位机的串口配置和硬件对频*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)]
            public STRU_NET_MS_SEGMENT[] struAllowMsSrcSegment;     /*允许组呼源ID号范围 数组个数等于u8AllowMsSrcRangeCnt取值[1,16] */
            public byte u8ServerIpFlag;                               //是否使用预置的服务器地址，0-不使用，1-使用
            public byte u8Rsv1;                                   //保留
            public UInt16 u16ServerPort;                              //服务器端口
            public UInt32 u32ServerIp;                                //服务器地址
            public UInt32 u32DispatchCenterIp;                        //调度服务器
            public UInt16 u16DispatchCenterPort;                      //调度端口
            public byte u8DispatchCenterFlag;                         //调度服务器使能控制，0-不使能，1-使能
            public byte u8Rsv2;                                   //保留
            public UInt32 u32DispatchCenterId;                        //调度中心id

            /* 传输消息使用 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;    /*参数摘要*/

        };

        /* 联系人列表写入 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Write2 // 556 bytes = 8 + 548bytes
        {
            /// <summary>
            /// Size trace for 548: four one-byte fields 4, contacts 16 × 24 = 384 (388), call
            /// record 8 (396), monitor 4 (400), POC 44 (444), volume 4 (448), four one-byte flags
            /// (452), limit groups 16 × 4 = 64 (516) and the MAC 32 (548).
            /// </summary>
            public const int NOHEADERLENGTH = 548;

            public OSP_MSG_HEADER struMsgHeader;

            /* 联系人个数 */
            public byte u8ContactCnt;

            /* 支持国际化翻译 */
            public byte u8DpLanguageType;

            /* Mesh模式启动 */
            public byte u8MeshModeFlag;
            public byte u8Rsv;

            /* 联系人数组 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CONTACT_NUM_MAX)]
            public STRU_NET_CONTACT_INFO[] struContacts;

            /* 数字呼叫信息 */
            public STRU_NET_DP_CALL struDpCallInfo;

            /* 监听 */
            public STRU_NET_DP_MONITOR struDpMonitorInfo;

            /* POC-MASTER */
            public STRU_NET_POC_CALL_INFO struPocCallInfo;

            /* 内置，模拟音量 */
            public STRU_NET_DP_ANA_CALL_VOLUME_INFO struDpAnaCallVolumeInfo;
            public byte u8LimitGrpFlag;
            public byte u8LimitGrpDbSlotTx;
            public byte u8ChannelShowFlag;	/* 组信道是否显示 */
            public byte u8Rsv2;
            /// <summary>
            /// Always 16 UInt32 entries whatever the limit-group flag says, taking 64 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_LIMIT_GRP_NUM_MAX)]
            public UInt32[] u32LimitGrpNo;/*限制组号*/

            /* 传输消息使用 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;    /*参数摘要*/
        };
        /* 设置读写功能 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_ReadWritePasswd_Set // 8 + 36 + 32
        {
            /// <summary>
            /// Size trace for 68: selector, empty flag and 2 reserved (4), then MAC 32 (36) and
            /// password 32 (68). Unlike the parameter writes, the MAC comes before the payload
            /// rather than at the end.
            /// </summary>
            public const int NOHEADERLENGTH = 68;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8ReadOrWrite;//read-0,write-1
            public byte u8NonePasswd;//空-0，非空-1

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;    /*参数摘要*/
            /// <summary>
            /// Always 32 bytes on the wire, whatever the password's length.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8PasswdContent;    /*密码内容*/
        };
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_ReadWritePasswd_Rsp // 8 + 4
        {
            /// <summary>
            /// Echoes the selector and the empty flag of the set request next to the result. Here 0
            /// means success, the opposite of MSG_PARACFG_Run_WriteResult.
            /// </summary>
            public const int NOHEADERLENGTH = 4;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8ReadOrWrite;//read-0,write-1
            public byte u8NonePasswd;//空-0，非空-1
            public byte u8Result;//0-成功，非0-失败
            public byte u8Rsv;
        };

        /* 中继器参数读响应 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadRsp // 
        {
            /// <summary>
            /// Size trace for 1288: 204 bytes of version, agency and authorization fields, the same
            /// as the start of MSG_PARACFG_Run_ConnRsp, followed by 1084 bytes that match
            /// MSG_PARACFG_Run_Write from u32DeviceId through u32DispatchCenterId. There is no MAC,
            /// so read settings can be copied field by field into a write request.
            /// </summary>
            public const int NOHEADERLENGTH = 1288;

            public OSP_MSG_HEADER struMsgHeader;

            /* 软硬件信息(兼容uMC413版) */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;      // 硬件版本号: "Q30H03#"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;        // 中继:"Q1X0V0R3C5"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;    // Kernel版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;        // 文件系统版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;        // 上报数字解码器版本信息: "Q30XJ"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;    // 上报数字DSP故障信息: " Q30XJE"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;         // 代理商ID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;  // 授权许可时间(????-??-??)

            /* 基本属性 */
            public UInt32 u32DeviceId;			/* 中继器编ID */
            public UInt32 u32BoardIp;			    /* 中继器IP地址 */
            public UInt32 u32BoardIpMask;		    /* 子网掩码地址 */
            public UInt32 u32GateWayIp;		    /* 网关IP地址 */
            public UInt32 u32VPNServerIp;		    /* VPN Server IP地址 */
            public UInt32 u32VPNIp;		        /* 中继器VPN IP地址 */
            public UInt16 u16Port;			    /* 中继器端口,单个中继器时，有效,多个中继器时，忽略 */
            public UInt16 u16VPNPort;		        /* 中继器VPN端口,单个中继器时，有效,多个中继器时，忽略 */
            public UInt32 u32MsInactiveTime;	    /* 手台不活动时长(通过网络)s，超过该值则会删除正忙的手台,0表示不限制 */
            public UInt16 u16CallHangtime;        /* 发射态结束到发射机停发下行的时间(呼叫间隔时间:从松开PTT调高为开始计时) */
            public UInt16 u16MaxCallTime;         /* 最大通话时间:0--不限制,单位s */
            public UInt16 u16MaxTalkTime;		    /* 允许插话时间:0--关闭插话功能,单位s */
            public UInt16 u16ZeroToneTime;		    /* 强制0解码:0--关闭强制0解码功能, 单位：s */
            public byte u8VPNEnable;              /* VPN功能：1--启用，0--禁用 */
            public byte u8SQLLevel;			    /* 模拟接入门限:[0-9],单位db,0: 关闭静噪功能 */

            /// <summary>
            /// As in the write message, the channel array that follows always holds 16 entries
            /// whatever this count is.
            /// </summary>
            public byte u8ChannelCnt;		        /* 信道个数,也是信道数组有效个数 */
            public byte u8DefaultChannelIndex; // 信道默认下标:取值[0,u8ChannelCnt-1]

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CHANNEL_NUM_MAX)]
            public STRU_NET_CHANNEL_INFO[] struChanInfos;		/* 信道参数集合 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_MAX_NUM - 1)]
            public UInt32[] u32AdjacentRepeaterIp;  /* 相邻中继器IP地址,按从小到大的顺序排列 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)]
            public STRU_NET_MS_SEGMENT[] struAllowMsSrcSegment;

            public byte u8ServerIpFlag;                //是否使用预置的服务器地址，0-不使用，1-使用
            public byte u8Rsv1;                       //保留
            public UInt16 u16ServerPort;              //服务器端口
            public UInt32 u32ServerIp;                //服务器地址
            public UInt32 u32DispatchCenterIp;        //调度服务器
            public UInt16 u16DispatchCenterPort;      //调度端口
            public byte u8DispatchCenterFlag;         //调度服务器使能控制，0-不使能，1-使能
            public byte u8Rsv2;                       //保留
            public UInt32 u32DispatchCenterId;        //调度中心id
        };

        /* 中继器参数写 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteResult // 
        {
            /// <summary>
            /// A one-byte result and 3 reserved bytes. Success is 0x01, whereas the password reply
            /// uses 0 for success.
            /// </summary>
            public const int NOHEADERLENGTH = 4;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8Result;			    /* 写入结果:0x01--成功，0x00--失败（或者7200等设备的部分参数被设置为非法值） */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
        };
        #endregion
        #region 获取终端信息
        /* 终端连接响应 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnRsp_old
        {
            /// <summary>
            /// Same fields in the same order as MSG_PARACFG_Run_ConnRsp through u8AuthCfgTimeInfo,
            /// without the password flags and reserved bytes that follow them there, so its body
            /// is 204 bytes.
            /// </summary>
            public const int NOHEADERLENGTH = 204;

            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;      // 硬件版本号: "Q30H03#"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;        // 中继:"Q1X0V0R3C5"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;    // Kernel版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;        // 文件系统版本号
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;        // 上报数字解码器版本信息: "Q30XJ"
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;    // 上报数字DSP故障信息: " Q30XJE"

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;         // 代理商ID
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;  // 授权许可时间(????-??-??)
        };
        /* 中继器隐藏参数读请求 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadHideReq_Ex
        {
            /// <summary>
            /// Like the normal read request, the body is only the 32-byte u8CalcMac.
            /// </summary>
            public const int NOHEADERLENGTH = 32;
            public OSP_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        };
        /* 联系人列表 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadRsp2 // 
        {
            /// <summary>
            /// Size trace for 516: four one-byte fields, then the same records as
            /// MSG_PARACFG_Run_Write2 from struContacts through u32LimitGrpNo (512 bytes), with no
            /// MAC. The leading read result shifts the count, language and mesh bytes one place
            /// later than in Write2, so copy by field name, not by raw offset.
            /// </summary>
            public const int NOHEADERLENGTH = 516;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8ReadResult;

            /* 联系人个数 */
            public byte u8ContactCnt;

            /* 支持国际化翻译 */
            public byte u8DpLanguageType;


            /* Mesh模式启动 */
            public byte u8MeshModeFlag;

            /* 联系人数组 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CONTACT_NUM_MAX)]
            public STRU_NET_CONTACT_INFO[] struContacts;

            /* 数字呼叫信息 */
            public STRU_NET_DP_CALL struDpCallInfo;

            /* 监听*/
            public STRU_NET_DP_MONITOR struDpMonitorInfo;

            /* POC-MASTER */
            public STRU_NET_POC_CALL_INFO struPocCallInfo;

            /* 内置，模拟音量 */
            public STRU_NET_DP_ANA_CALL_VOLUME_INFO struDpAnaCallVolumeInfo;
            public byte u8LimitGrpFlag;
            public byte u8LimitGrpDbSlotTx;
            public byte u8ChannelShowFlag;	/* 组信道是否显示 */
            public byte u8Rsv2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_LIMIT_GRP_NUM_MAX)]
            public UInt32[] u32LimitGrpNo;/*限制组号*/


        };

        #endregion
        #region 管理员权限操作
        /*管理员读取隐藏参数*/
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadHideRsp_Ex // 152
        {
            /// <summary>
            /// Size trace for 152: result and reserved 4, five 16-bit tuning values plus reserved
            /// 16, power threshold 20, check sequence 24 × 2 = 48 (68), four flag bytes 72, SWR
            /// float 76, period 80, nine one-byte values 89, two mesh bytes and reserved 92, RSSI
            /// 96, six UInt32 squelch levels 120, six float references 144 and the digital pair
            /// 152.
            /// </summary>
            public const int NOHEADERLENGTH = 152;

            public OSP_MSG_HEADER struMsgHeader;
            /// <summary>
            /// Worked example: a value of 0x05 has bits 0 and 2 set, meaning a shared antenna and
            /// no frequency change after calibration, with bit 1 clear.
            /// </summary>
            public byte u8ReadResult;				/* 读取结果 bit0--RXTXShareAntenna,bit1--DirRxTxAntennaEnableFlag,bit2--FreqNoChgAfterCalibration*/
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
            public UInt16 u16TailToneTime;			/* 下一路插话，上一路发射机持续发射超过该时间(s), 强制下行静音 */
            public Int16 s16SyncPeakMaxThre;		/* 对频峰值检出门限上限*/
            public Int16 s16SyncPeakMinThre;	/* 对频峰值检出门限下限 */
            public Int16 s16DemodSmoothFactor;	/*FM解调平滑因子,模式2固定为45 */
            public UInt16 u16SyncValidThreshold;	/* 对频有效检清零判门限 */
            public UInt16 u16Rsv;

            public UInt32 u32AnaCtssPwThr;			/* 频偏功率门限 */

            /* 网络扩展检测静音 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public UInt16[] u16AselpCheckSeq;      /* 序列 */
            public byte u8PocValid;               /* POC 是否启用 */
            public byte u8BackpackFlag;           /* 0--背板, 1--外接线 */
            public byte u8PreambleActiveFlag;
            public byte u8Rsv2;
            /// <summary>
            /// A 4-byte IEEE single, marshaled as-is with no scaling.
            /// </summary>
            public float fSwrCheckLevel;            /* 驻波门限 */

            /// <summary>
            /// Worked example in eighths of a second: 16 means 2 s and 8 means 1 s.
            /// </summary>
            public Int32 s32PeriodActiveTime;		/* n/8s,大于这个时间则,可以判断为对频成功与否 */
            public byte u8DoubleFreqLinkFlag;
            public byte u8OnlyLinkFlag;
            public byte u8AirNoTransferFlag;
            /// <summary>
            /// Signed bytes hold -128 to 127, which covers the ±10 POC range and the -32 analog
            /// value.
            /// </summary>
            public SByte s8DpPocSpeakerVolume;  /* 当担广播 poc对讲+-10 [-10--10]*/
            public SByte s8DpAnaSpeakerVolume;  /* 当担广播 模拟-32 */
            public byte u8DpMicAgcTarget;      /* mic主讲模式下AGC门限 */
            public byte u8DpMicAgcMaxGain;     /* mic_agc_max_gain	:主讲模式下AGC门限 */
            public byte u8DpPocRxShift;
            public byte u8DpPocTxShift;

            public byte u8MeshAirTransferPolicy;	/* mesh空发上下行业务区分:1--不转发,2--分发,3--发转收不转 */
            public byte u8MeshTerminatorSentCnt;	/* mesh终结帧发送次数 */
            public byte u8Rsv3;
            /// <summary>
            /// Stored as a float, so fractional values within the stated range are sent as-is.
            /// </summary>
            public float fRssiValue;                 /* rssi:[-0.1--0.2]*/

            /* 新静噪 */
            public UInt32 u32SqlInLevel0;
            public UInt32 u32SqlOutLevel0;
            public UInt32 u32SqlInLevel1;
            public UInt32 u32SqlOutLevel1;
            public UInt32 u32SqlInLevel2;
            public UInt32 u32SqlOutLevel2;
            public float fSqlRefInLevel0;
            public float fSqlRefOutLevel0;
            public float fSqlRefInLevel1;
            public float fSqlRefOutLevel1;
            public float fSqlRefInLevel2;
            public float fSqlRefOutLevel2;
            /* 数字无线互联 */
            public UInt32 u32DigitSqlInLevel;
            public float fDigitSqlRefInLevel;


        };
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteHideResult_Ex // 4
        {
            public const int NOHEADERLENGTH = 4;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8Result;			    /* 写入结果:bit0--成功，0x00--失败（或者7200等设备的部分参数被设置为非法值） */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
        };
        /*中继器参数隐含写入*/
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteHide_Ex // 
        {
            /// <summary>
            /// Size trace for 180: the 152-byte hidden read layout minus its 4 leading result and
            /// reserved bytes (148), plus the 32-byte MAC. Every field from u16TailToneTime to
            /// fDigitSqlRefInLevel keeps the same type and order as in
            /// MSG_PARACFG_Run_ReadHideRsp_Ex, 4 bytes earlier.
            /// </summary>
            public const int NOHEADERLENGTH = 180;

            public OSP_MSG_HEADER struMsgHeader;

            /* 音质调试专用参数 */
            public UInt16 u16TailToneTime;			/* 下一路插话，上一路发射机持续发射超过该时间(s), 强制下行静音 */
            public Int16 s16SyncPeakMaxThre;		/* 对频峰值检出门限上限*/
            public Int16 s16SyncPeakMinThre;	/* 对频峰值检出门限下限 */
            public Int16 s16DemodSmoothFactor;	/*FM解调平滑因子,模式2固定为45 */
            public UInt16 u16SyncValidThreshold;	/* 对频有效检清零判门限 */
            public UInt16 u16Rsv;

            public UInt32 u32AnaCtssPwThr;			/* 频偏功率门限 */

            /* 网络扩展检测静音 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public UInt16[] u16AselpCheckSeq;      /* 序列 */
            public byte u8PocValid;               /* POC 是否启用 */
            public byte u8BackpackFlag;           /* 0--背板, 1--外接线 */
            public byte u8PreambleActiveFlag;
            public byte u8Rsv2;
            public float fSwrCheckLevel;            /* 驻波门限 */
            public Int32 s32PeriodActiveTime;		/* n/8s,大于这个时间则,可以判断为对频成功与否 */
            public byte u8DoubleFreqLinkFlag;
            public byte u8OnlyLinkFlag;
            public byte u8AirNoTransferFlag;
            public SByte s8DpPocSpeakerVolume;  /* 当担广播 poc对讲+-10 [-10--10]*/
            public SByte s8DpAnaSpeakerVolume;  /* 当担广播 模拟-32 */
            public byte u8DpMicAgcTarget;      /* mic主讲模式下AGC门限 */
            public byte u8DpMicAgcMaxGain;     /* mic_agc_max_gain	:主讲模式下AGC门限 */
            public byte u8DpPocRxShift;
            public byte u8DpPocTxShift;

            public byte u8MeshAirTransferPolicy;	/* mesh空发上下行业务区分:1--不转发,2--分发,3--发转收不转 */
            public byte u8MeshTerminatorSentCnt;	/* mesh终结帧发送次数 */
            public byte u8Rsv3;
            public float fRssiValue;                 /* rssi:[-0.1--0.2]*/
            /* 新静噪 */
            public UInt32 u32SqlInLevel0;
            public UInt32 u32SqlOutLevel0;
            public UInt32 u32SqlInLevel1;
            public UInt32 u32SqlOutLevel1;
            public UInt32 u32SqlInLevel2;
            public UInt32 u32SqlOutLevel2;
            public float fSqlRefInLevel0;
            public float fSqlRefOutLevel0;
            public float fSqlRefInLevel1;
            public float fSqlRefOutLevel1;
            public float fSqlRefInLevel2;
            public float fSqlRefOutLevel2;
            /* 数字无线互联 */
            public UInt32 u32DigitSqlInLevel;
            public float fDigitSqlRefInLevel;

            /// <summary>
            /// The last 32 bytes of the body, at body offsets 148 to 179.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        };
        #endregion
        #region 其它操作
        /* 启动响应 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_StartRsp // 0
        {
            /// <summary>
            /// Header only, so the whole message is 8 bytes.
            /// </summary>
            public const int NOHEADERLENGTH = 0;

            public OSP_MSG_HEADER struMsgHeader;
        };

        /* 中继器重启 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Reboot // 0
        {
            /// <summary>
            /// Header only, 8 bytes. Its code 1110 pairs with 1111, which uses
            /// MSG_PARACFG_Run_RebootRsp below.
            /// </summary>
            public const int NOHEADERLENGTH = 0;

            public OSP_MSG_HEADER struMsgHeader;
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_RebootRsp // 4
        {
            public const int NOHEADERLENGTH = 4;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8Result;			/* 重启结果 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
        };

        /* 中继器文件升级 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Update //52 bytes = 8 + 32 + 4 + 2 + 2 + 2 + 2
        {
            /// <summary>
            /// Size trace for 44: file name 32, sequence number 4 (36), then four UInt16 fields
            /// (44). The struct has no field for file content.
            /// </summary>
            public const int NOHEADERLENGTH = 44;
            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8FileName;		/* 文件名 */

            /// <summary>
            /// Blocks that share a sequence number belong to one upgrade run.
            /// </summary>
            public UInt32 u32SeqNo;			/* 升级序列号，每次升级此序列号发生变化 */
            public UInt16 u16BlockIndex;			/* 块序号 */
            /// <summary>
            /// As UInt16 fields, the block index and the block total are each limited to 65535.
            /// </summary>
            public UInt16 u16BlockSumNum;			/* 块总数 */
            public UInt16 u16ByteCount;			/* 有效字段个数 */
            public UInt16 u16Rsv;					/* 无效字段 */


        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UpdateResult // 4
        {
            /// <summary>
            /// A one-byte result and 3 reserved bytes, 4 bytes in the body.
            /// </summary>
            public const int NOHEADERLENGTH = 4;

            public OSP_MSG_HEADER struMsgHeader;

            public byte u8Result;			/* 升级结果 */
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;                  /* 保留字段,需置零 */
        };

        /* 中继器下载日志 */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UploadLog // 
        {
            /// <summary>
            /// Also 44 bytes. The first 42 line up with MSG_PARACFG_Run_Update field for field, and
            /// the last two hold a result byte and a reserved byte instead of u16Rsv.
            /// </summary>
            public const int NOHEADERLENGTH = 44;

            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8FileName;		/* 文件名 */

            /// <summary>
            /// A changed value marks a newly generated log file.
            /// </summary>
            public UInt32 u32SeqNo;			/* 是否是新文件，每次生成此序列号发生变化 */
            public UInt16 u16BlockIndex;			/* 块偏移 */
            public UInt16 u16BlockSumNum;			/* 块总数 */
            public UInt16 u16ByteCount;			/* 文件内容个数 */
            public byte u8Result;			    /* 结果 */
            public byte u8Rsv;					/* 保留位,需置零 */



        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UploadLogReq // 
        {
            /// <summary>
            /// The body is only the 32-byte u8CalcMac, the same shape as the read requests.
            /// </summary>
            public const int NOHEADERLENGTH = 32;

            public OSP_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        };
        #endregion
        #endregion
    }
}
