/*
 * Declares the fixed binary layouts of the configuration messages exchanged with a repeater, as
 * sequential Pack = 1 structs that marshal straight to and from byte buffers. Every message begins
 * with the 8-byte STRU_NET_MSG_HEADER: u16MsgType holds a MessageType code, and u16MsgLen counts
 * only the bytes after the header, which is the figure each message struct gives as
 * NOHEADERLENGTH. Run configuration travels in two blocks, ReadRsp/Write and ReadRsp2/Write2, and
 * hidden tuning parameters in a pair of their own. Requests that fetch or change data end in a
 * 32-byte u8CalcMac. The channel, contact, dispatch and interconnect tables are fixed-size arrays
 * of helper structs whose LENGTH constants feed the message totals, so a field change must keep
 * those constants and the layouts in step.
 */
using System;
using System.Runtime.InteropServices;


namespace BRAVEBEX.Repeater.CPS
{
    /// <summary>
    /// Holds the protocol constants, the MessageType codes and every message and helper struct as
    /// nested members, so callers name them as ConfigMessage.X. It keeps no state of its own.
    /// </summary>
    public class ConfigMessage
    {
        #region 定义常量
        /// <summary>
        /// 各下属结构体长度定义
        /// </summary>
        //定义外层
        public const int NET_MSG_CLASS_OM = 0; //OM 类
        public const int NET_MSG_CLASS_SIGNAL = 1; //信令面类
        public const int NET_MSG_CLASS_VOICE = 2; //语音面类
        
        //定义内层
        public const int REPEATER_MAX_NUM = 16;
        public const int REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX = 16;
        public const int REPEATER_WHITELIST_MS_DST_RANGE_NUM_MAX = 16;
        public const int REPEATER_WHITELIST_GRP_RANGE_NUM_MAX = 16;
        public const int REPEATER_CHANNEL_NUM_MAX = 16;

        /// <summary>
        /// REPEATER_CONTACT_NUM_MAX sizes the contact table in both ReadRsp2 and Write2, at 16 × 24
        /// = 384 bytes. REPEATER_LIMIT_GRP_NUM_MAX sizes the limited-group list in both ReadRsp2
        /// and Write2, at 16 × 4 = 64 bytes.
        /// </summary>
        public const int REPEATER_CONTACT_NUM_MAX = 16;
        public const int REPEATER_LIMIT_GRP_NUM_MAX = 16;
        #endregion        

        #region 枚举
        //消息类型(小端模式)
        public enum MessageType
        {
            /// <summary>
            /// Each code puts 0x04 in the high byte and the message number in the low byte, e.g.
            /// (0x04 &lt;&lt; 8) | 0x4C = 0x044C = 1100. Most REQ/RSP names pair on consecutive low
            /// bytes, such as 0x4C with 0x4D. Every value lies between 0x044C and 0x046B, so
            /// casting to ushort for u16MsgType loses nothing.
            /// </summary>
            O_OMPARACFG_RUN_CONN_REQ = (0x04 << 8) | 0X4C,
            O_OMPARACFG_RUN_CONN_RSP = (0x04 << 8) | 0X4D,

            O_OMPARACFG_RUN_PARA_READ_REQ = (0x04 << 8) | 0X4E,
            O_OMPARACFG_RUN_PARA_READ_RSP = (0x04 << 8) | 0X4F,

            O_OMPARACFG_RUN_PARA_WRITE = (0x04 << 8) | 0X50,
            O_OMPARACFG_RUN_PARA_WRITE_RESULT = (0x04 << 8) | 0X51,

            O_OMPARACFG_RUN_FILE_UPDATE = (0x04 << 8) | 0X52,
            O_OMPARACFG_RUN_FILE_UPDATE_RESULT = (0x04 << 8) | 0X53,

            O_OMPARACFG_RUN_UPLOAD_LOG_REQ = (0x04 << 8) | 0X54,
            O_OMPARACFG_RUN_UPLOAD_LOG = (0x04 << 8) | 0X55,

            O_OMPARACFG_RUN_REBOOT = (0x04 << 8) | 0X56,
            O_OMPARACFG_RUN_REBOOT_RSP = (0x04 << 8) | 0X57,

            O_OMPARACFG_READWRITEPASSWD_SET = (0x04 << 8) | 0X60,
            O_OMPARACFG_READWRITEPASSWD_RSP = (0x04 << 8) | 0X61,

            /// <summary>
            /// These two codes stand apart from the 0x4C–0x57 run and go with
            /// MSG_PARACFG_Run_ReadRsp2 and MSG_PARACFG_Run_Write2. The enum has no separate REQ or
            /// RESULT code for them.
            /// </summary>
            O_OMPARACFG_RUN_PARA_READ_RSP2 = (0x04 << 8) | 0X65,
            O_OMPARACFG_RUN_PARA_WRITE2    = (0x04 << 8) | 0X66,

            /// <summary>
            /// Hidden-parameter exchange, laid out by MSG_PARACFG_Run_ReadHideReq, ReadHideRsp,
            /// WriteHide and WriteHideResult.
            /// </summary>
            O_OMPARACFG_RUN_HIDE_PARA_READ_REQ    = (0x04 << 8) | 0X68,
            O_OMPARACFG_RUN_HIDE_PARA_READ_RSP    = (0x04 << 8) | 0X69,
            O_OMPARACFG_RUN_HIDE_PARA_WRITE       = (0x04 << 8) | 0X6A,
            O_OMPARACFG_RUN_HIDE_PARA_WRITE_RESULT    = (0x04 << 8) | 0X6B

        }
        #endregion

        #region 外层结构体

        /// <summary>
        /// 消息头(大端模式)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_MSG_HEADER
        {
            /// <summary>
            /// Pack = 1 leaves no padding, so the size is just the field sizes, 2 + 2 + 1 + 3 = 8,
            /// and every message's marshaled size is 8 plus its NOHEADERLENGTH.
            /// </summary>
            public const int LENGTH = 8;
            public ushort u16MsgType;                                  //B0~B1 ：消息类型
            /// <summary>
            /// Matches the NOHEADERLENGTH of the message being framed. For example, it is 208 for
            /// MSG_PARACFG_Run_ConnRsp, whose marshaled size is 8 + 208 = 216.
            /// </summary>
            public ushort u16MsgLen;                                   //B2~B3 ：消息长度, 不包括Message Header
            /// <summary>
            /// Takes one of the NET_MSG_CLASS_ constants.
            /// </summary>
            public Byte u8MsgClass;                                   //消息类 OM类
            /// <summary>
            /// This and every other ByValArray field must be allocated at its SizeConst length
            /// before marshaling; here that means three bytes, completing the eight-byte header.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
            
        };
        #endregion

        #region OM

        /// <summary>
        /// Connect request whose entire payload is u8ChallengeRand, 32 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnReq
        {
            public const int NOHEADERLENGTH = 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8ChallengeRand;
            
        }

        /// <summary>
        /// Connect reply. Eight version and identity arrays total 8 + 32 + 48 + 20 + 32 + 32 + 16 +
        /// 16 = 204 bytes; u8NoneReadPasswd, u8NoneWritePasswd and 2 reserved bytes bring it to
        /// 208.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnRsp
        {
            public const int NOHEADERLENGTH = 208;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;

            public byte u8NoneReadPasswd;
            public byte u8NoneWritePasswd;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
        }

        /// <summary>
        /// Identical to the first 204 bytes of MSG_PARACFG_Run_ConnRsp, without its last four
        /// bytes. The payload length, 204 against 208, is what separates the two, and the longer
        /// struct needs all 208 bytes present after the header.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ConnRsp_old
        {
            public const int NOHEADERLENGTH = 204;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;
        }


        /// <summary>
        /// Password-setting request, with u8ReadOrWrite selecting which password. The payload is 1
        /// + 1 + 2 + 32 + 32 = 68, with the 32-byte u8CalcMac placed ahead of the 32-byte
        /// u8PasswdContent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_ReadWritePasswd_Set
        {
            public const int NOHEADERLENGTH = 68;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8ReadOrWrite;
            public byte u8NonePasswd;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8PasswdContent;
        }

        /// <summary>
        /// Reply carrying the same two selector bytes as the request, then u8Result and one
        /// reserved byte, 4 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_ReadWritePasswd_Rsp
        {
            public const int NOHEADERLENGTH = 4;
            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8ReadOrWrite;
            public byte u8NonePasswd;
            public byte u8Result;
            public byte u8Rsv;

        }

        /// <summary>
        /// Request for the first configuration block; the payload is nothing but the 32-byte
        /// u8CalcMac.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadReq
        {
            public const int NOHEADERLENGTH = 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        }

        /// <summary>
        /// First configuration block as read. It starts with the same 204 version bytes as the
        /// connect reply, followed by 1084 bytes of settings, for 204 + 1084 = 1288. The settings
        /// part matches MSG_PARACFG_Run_Write field for field, so values read here can be copied
        /// across by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadRsp    
        {
            public const int NOHEADERLENGTH = 1288;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
            public byte[] u8HwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8SwVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 48)]
            public byte[] u8KernelVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] u8FsVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DpVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8DspAppVersion;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AgencyId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] u8AuthCfgTimeInfo;

            //配置信息
            public UInt32 u32DeviceId;    //中继器唯一编号BS_ID
            /// <summary>
            /// Marshaling copies these UInt32 values exactly as they sit in memory. Any fields the
            /// comments mark as network byte order must therefore be put into that order before the
            /// struct is filled, and converted back after reading.
            /// </summary>
            public UInt32 u32BoardIp;	  //板卡IP   网络字节序
            public UInt32 u32BoardIpMask;	//子网掩码  网络字节序
            public UInt32 u32GateWayIp;	    //网关  网络字节序
            public UInt32 u32VPNServerIp;	   //VPN服务器IP 网络字节序
            public UInt32 u32VPNIp;                                    //VPN(邻居)中继IP

            public UInt16 u16Port;                                    //本中继的BS服务端口（收）
            public UInt16 u16VPNPort;                                 //VPN服务器端口，暂时没用

            public UInt32 u32MsInactiveTime;                          //移动台失效时间, 单位秒；
            /*该时间作用：当远端遥毙中继，本中继的OCU将会发认证失效指示消息给所有MS,
                     用户如果不按一下对讲开关，MS是收不到认证失效指示消息的，只有等
                     MS一段时间内若没有收到OCU的注册续约应答消息之后，MS就认为自己
                     同OCU的注册已经失效，此时MS才会闪插讲灯，以提示已无线注册失效；
                     该时间为0表示保持软关机时间不会闪插讲灯
            */

            public UInt16 u16CallHangtime;	                   //多慢呼叫挂起时间 单位:s
            public UInt16  u16MaxCallTime;                      //最大插入时间, 单位s

            /// <summary>
            /// Tenths of a second, so 300 means 30 s; u16ZeroToneTime uses the same unit.
            /// </summary>
            public UInt16 u16MaxTalkTime;                                 //说话时间, 以0.1秒为单位
            public UInt16 u16ZeroToneTime;                                //零音时间; 以0.1秒为单位

            public Byte u8VPNEnable; //设备是否VPN使能， 0：表示不使用VPN；1：表示使用VPN
            public Byte u8SQLLevel;	 //中继SQL门限  1 OPEN    2 MID    3 CLOSE    4 MID+

            /// <summary>
            /// The array below is always marshaled with all 16 slots, whatever u8ChannelCnt says.
            /// u8DefaultChannelIndex has to stay below u8ChannelCnt.
            /// </summary>
            public Byte u8ChannelCnt;	  //中继信道个数 
            public Byte u8DefaultChannelIndex;    //中继默认信道索引 0~n-1
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CHANNEL_NUM_MAX)]
            public STRU_NET_CHANNEL_INFO[] struChanInfos;

            /// <summary>
            /// REPEATER_MAX_NUM - 1 = 15 entries, 60 bytes, since this station is left out of the
            /// list.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (REPEATER_MAX_NUM - 1))]
            public UInt32[] u32AdjacentRepeaterIp;            //异站邻居IP列表,不包含本站IP

            /// <summary>
            /// 16 source ranges of 8 bytes each, 128 bytes. Each is an u32AddrStart/u32AddrEnd
            /// pair.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)]
            public STRU_NET_MS_SEGMENT[] struAllowMsSrcSegment;

            /// <summary>
            /// u8ServerIpFlag decides whether u16ServerPort and u32ServerIp are valid. u8Rsv1 fills
            /// the byte between the flag and the port, so these four fields take 8 bytes.
            /// </summary>
            public byte u8ServerIpFlag;     // 0:服务器中继IP无效          1: 服务器中继IP有效
            public byte u8Rsv1;
            public UInt16 u16ServerPort;         // 服务器端口
            public UInt32 u32ServerIp;                          //  33 字节  服务器IP，网络字节序

            public UInt32 u32DispatchCenterIp;                         //  调度中心IP
            public UInt16 u16DispatchCenterPort;                      // 34	  调度中心BS端口
            public Byte u8DispatchCenterFlag;	       // 校验调度中心IP,公网1;专网2
            public Byte u8Rsv2;

            public UInt32 u32DispatchCenterId;   /* 调度中心ID */
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadRsp2
        {
            /// <summary>
            /// Built from the helper LENGTH constants: 4 + 24 × 16 + 8 + 4 + 44 + 4 + 4 + 4 × 16 =
            /// 516. This total stays correct only while each LENGTH matches its struct.
            /// </summary>
            public const int NOHEADERLENGTH = (4 + 
                                                STRU_NET_CONTACT_INFO.LENGTH * ConfigMessage.REPEATER_CONTACT_NUM_MAX  +
                                                STRU_NET_DP_CALL.LENGTH +
                                                STRU_NET_DP_MONITOR.LENGTH +
                                                STRU_NET_POC_CALL_INFO.LENGTH +
                                                STRU_NET_DP_ANA_CALL_VOLUME_INFO.LENGTH +
                                                4 +
                                                4 * ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX);

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            /// <summary>
            /// u8ReadResult comes first here, but MSG_PARACFG_Run_Write2 has no such byte: it
            /// starts with u8ContactCnt and puts a reserved byte fourth. The first four bytes
            /// therefore sit at different offsets in the two structs and must be copied by field,
            /// not by position.
            /// </summary>
            public byte u8ReadResult;//读取中继器配置结果，0：读取失败；1：读取成功；
            public byte u8ContactCnt;
            /// <summary>
            /// Example: 0x11 gives language code 1 from the low nibble (value &amp; 0x0F) and has
            /// bit 4 set, so digital encryption is on. 0x02 gives code 2 with encryption off.
            /// </summary>
            public byte u8DpLanguageType;// bit0~3: 0: 阿语；1：英语；2:波斯语语言类型; bit4: 1: 数字加密使能；0: 数字加密禁止
            public byte u8MeshModeFlag;
            /// <summary>
            /// Always 16 entries of 24 bytes on the wire; u8ContactCnt gives how many are filled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CONTACT_NUM_MAX)]
            public STRU_NET_CONTACT_INFO[] struContacts;
            /// <summary>
            /// The contact-index fields in these helpers are signed 16-bit values, so that -1 can
            /// mark an absent contact.
            /// </summary>
            public STRU_NET_DP_CALL struDpCallInfo;
            public STRU_NET_DP_MONITOR struDpMonitorInfo;
            public STRU_NET_POC_CALL_INFO struPocCallInfo;
            public STRU_NET_DP_ANA_CALL_VOLUME_INFO struDpAnaCallVolumeInfo;
            public byte u8LimitGrpFlag;      //0 ~ 1, 0:关闭限制通话功能， 1:开启
            /// <summary>
            /// Example: 3 limits slot 3 alone and 16 covers all slots. Values of 17 and above fall
            /// outside the stated range.
            /// </summary>
            public byte u8LimitGrpDbSlotTx;// 0~15: 默认限制通话中继slot; 16: all slot
            public byte u8ChannelShowFlag;   // 0~1, 0: 信道索引显示 1: 信道名称显示
            public byte u8Rsv2;
            /// <summary>
            /// 16 group numbers of 4 bytes each, 64 bytes, the last field of the 516-byte payload.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX)]
            public UInt32[] u32LimitGrpNo; //道默认通话限制组

        }

        /// <summary>
        /// First configuration block as written. It holds the ReadRsp settings without the version
        /// arrays, 1288 - 204 = 1084 bytes, followed by the 32-byte u8CalcMac, hence 1084 + 32.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Write
        {
            public const int NOHEADERLENGTH = 1084 + 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            public UInt32 u32DeviceId;    //中继器唯一编号BS_ID
            public UInt32 u32BoardIp;	  //板卡IP   网络字节序
            public UInt32 u32BoardIpMask;	//子网掩码  网络字节序
            public UInt32 u32GateWayIp;	    //网关  网络字节序
            public UInt32 u32VPNServerIp;	   //VPN服务器IP 网络字节序
            public UInt32 u32VPNIp;                                    //VPN(邻居)中继IP

            public UInt16 u16Port;                                    //本中继的BS服务端口（收）
            public UInt16 u16VPNPort;                                 //VPN服务器端口，暂时没用

            public UInt32 u32MsInactiveTime;                          //移动台失效时间, 单位秒；
            /*该时间作用：当远端遥毙中继，本中继的OCU将会发认证失效指示消息给所有MS,
                     用户如果不按一下对讲开关，MS是收不到认证失效指示消息的，只有等
                     MS一段时间内若没有收到OCU的注册续约应答消息之后，MS就认为自己
                     同OCU的注册已经失效，此时MS才会闪插讲灯，以提示已无线注册失效；
                     该时间为0表示保持软关机时间不会闪插讲灯
            */
            public UInt16 u16CallHangtime;	                   //多慢呼叫挂起时间 单位:s
            public UInt16  u16MaxCallTime;                      //最大插入时间, 单位s

            public UInt16 u16MaxTalkTime;                                 //说话时间, 以0.1秒为单位
            public UInt16 u16ZeroToneTime;                                //零音时间; 以0.1秒为单位

            public Byte u8VPNEnable; //设备是否VPN使能， 0：表示不使用VPN；1：表示使用VPN
            public Byte u8SQLLevel;	 //中继SQL门限  1 OPEN    2 MID    3 CLOSE    4 MID+

            public Byte u8ChannelCnt;	  //中继信道个数 
            public Byte u8DefaultChannelIndex;    //中继默认信道索引 0~n-1
            /// <summary>
            /// The same 16-slot, 832-byte table as in the read reply, so entries read there can be
            /// written back unchanged.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CHANNEL_NUM_MAX)]
            public STRU_NET_CHANNEL_INFO[] struChanInfos;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = (REPEATER_MAX_NUM - 1))]
            public UInt32[] u32AdjacentRepeaterIp;            //异站邻居IP列表,不包含本站IP

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX)]
            public STRU_NET_MS_SEGMENT[] struAllowMsSrcSegment;

            public byte u8ServerIpFlag;     // 0:服务器中继IP无效          1: 服务器中继IP有效
            public byte u8Rsv1;
            public UInt16 u16ServerPort;         // 服务器端口
            public UInt32 u32ServerIp;                          //  33 字节  服务器IP，网络字节序

            public UInt32 u32DispatchCenterIp;                         //  调度中心IP
            public UInt16 u16DispatchCenterPort;                      // 34	  调度中心BS端口
            public Byte u8DispatchCenterFlag;	       // 校验调度中心IP,公网1;专网2
            public Byte u8Rsv2;

            public UInt32 u32DispatchCenterId;   /* 调度中心ID */


            /// <summary>
            /// The MAC is the final 32 bytes of the payload, right after u32DispatchCenterId.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        }

        /// <summary>
        /// Second configuration block as written. It is the 516-byte ReadRsp2 body with
        /// u8ReadResult dropped from the front and a reserved byte added as the fourth byte,
        /// followed by the 32-byte u8CalcMac, hence 516 + 32 = 548.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Write2
        {
            public const int NOHEADERLENGTH = 516 + 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8ContactCnt;
            public byte u8DpLanguageType;// bit0~3: 0: 阿语；1：英语；2:波斯语语言类型; bit4: 1: 数字加密使能；0: 数字加密禁止
            public byte u8MeshModeFlag;
            public byte u8Rsv;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_CONTACT_NUM_MAX)]
            public STRU_NET_CONTACT_INFO[] struContacts;

            public STRU_NET_DP_CALL struDpCallInfo;
            public STRU_NET_DP_MONITOR struDpMonitorInfo;
            public STRU_NET_POC_CALL_INFO struPocCallInfo;
            public STRU_NET_DP_ANA_CALL_VOLUME_INFO      struDpAnaCallVolumeInfo;
            public byte u8LimitGrpFlag;      //0 ~ 1, 0:关闭限制通话功能， 1:开启
            public byte u8LimitGrpDbSlotTx;  // 0~15: 默认限制通话中继slot; 16: all slot
            public byte u8ChannelShowFlag;   // 0~1, 0: 信道索引显示 1: 信道名称显示
            public byte u8Rsv2;

            /// <summary>
            /// Sized by REPEATER_LIMIT_GRP_NUM_MAX, as in the read reply, so the 64 bytes here
            /// match the 64 there.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = REPEATER_LIMIT_GRP_NUM_MAX)]
            public UInt32[] u32LimitGrpNo; //道默认通话限制组

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;

        }


        /// <summary>
        /// Write outcome: u8Result plus 3 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteResult
        {
            public const int NOHEADERLENGTH = 4;
            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8Result;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;

        }

       
        /// <summary>
        /// One file-upload block. It carries the 32-byte u8FileName, u32SeqNo, the block index, the
        /// total block count, the byte count and 2 reserved bytes, 32 + 4 + 2 + 2 + 2 + 2 = 44.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Update
        {
            public const int NOHEADERLENGTH = 44;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8FileName;
            public UInt32 u32SeqNo;
            public UInt16 u16BlockIndex;
            public UInt16 u16BlockSumNum;
            /// <summary>
            /// Example: a final block of 1024 bytes is sent as 1024 | 0x8000 = 0x8400. A reader
            /// recovers the count with value &amp; 0x7FFF and the done flag with value &amp;
            /// 0x8000.
            /// </summary>
            public UInt16 u16ByteCount;                       //bit 0-14:用来表示现在总字节数 
                                                              //bit 15 = 1:传输完成标志   
                                                              //这样bit15 = 0时，还是可以和原来的兼容
                                                              //最大1024，不需要15个bit
            public UInt16 u16Rsv;
        }

        /// <summary>
        /// Outcome of a file-update block: u8Result plus 3 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UpdateResult
        {
            public const int NOHEADERLENGTH = 4;
            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8Result;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;

        }

        /// <summary>
        /// Log request; its payload is just the 32-byte u8CalcMac.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UploadLogReq
        {
            public const int NOHEADERLENGTH = 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        }            

        /// <summary>
        /// One log block, in the same 44-byte shape as MSG_PARACFG_Run_Update. The only difference
        /// is that its last two bytes are u8Result and a reserved byte instead of u16Rsv.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_UploadLog
        {
            public const int NOHEADERLENGTH = 44;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8FileName;
            public UInt32 u32SeqNo;
            public UInt16 u16BlockIndex;
            public UInt16 u16BlockSumNum;
            public UInt16 u16ByteCount;
            public Byte   u8Result;
            public Byte   u8Rsv;
        }

        /// <summary>
        /// Header-only message: NOHEADERLENGTH is 0, so the marshaled size is the 8 header bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_Reboot
        {
            public const int NOHEADERLENGTH = 0;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
        }




        /// <summary>
        /// Reboot outcome: u8Result plus 3 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_RebootRsp
        {
            public const int NOHEADERLENGTH = 4;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8Result;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
        }




        #endregion

        

        #region 辅助结构体

        /// <summary>
        /// 8 bytes: the start and end address of one range.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_MS_SEGMENT
        {   //一组起始地址目的地址
            public UInt32 u32AddrStart;          // 网络字节序

            public UInt32 u32AddrEnd;              // 网络字节序
        };

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_MSGRP_SEGMENT
        {   //一组起始地址目的地址
            public UInt32 u32AddrStart;          // 网络字节序

            public UInt32 u32AddrEnd;              // 网络字节序
        };

        #region POC信道使用 见 POC开发设计文档 2.2.2章节
        /// <summary>
        /// 52 bytes per channel: two 4-byte frequencies, ten one-byte settings, 2 reserved bytes,
        /// the tail frequency, two vocoder bytes, two CDCSS codes, a 16-byte name and the two mesh
        /// link frequencies. The reserved pair places u16AnaTxTailFreq at offset 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_CHANNEL_INFO
        {
            public const int LENGTH = 52;
            public UInt32 u32TxFreq;                          //95  发射频率
            public UInt32 u32RxFreq;                          //95  接收频率
            public Byte u8ColorCode;                           //95  色码
            public Byte u8TxPowerLevel;                    //95  发射功率等级  0低功率   1高功率

            public Byte u8ChannelMode;             //MixMode                 //95       模拟：0    ：POC：1bit0     ：CPTC：2bit1
            public Byte u8NoiseFlag;                                 //95    噪声抑制模式  0关闭   1开启

            //如果是模拟信道
            public Byte u8AnaTxCTCFlag;            //95      模拟发射CTC  0:关闭   1打开Carrier      2CDCSS       3CTCSS
            public Byte u8AnaRxCTCFlag;                //95  模拟接收CTC 0:关闭    1打开Carrier    2CDCSS       3 CTCSS
            /// <summary>
            /// The CTCSS indexes run from 0 to 49 and pair with a CTC flag of 3; the CDCSS values
            /// further down pair with a flag of 2.
            /// </summary>
            public Byte u8AnaTxCtcssIndex;                    //95   模拟发射CTCSS具体频点索引  0~49
            public Byte u8AnaRxCtcssIndex;                 //95   模拟接收CTCSS具体频点索引  0~49
            public Byte u8AnaTxTailType;                         //95  模拟发射tail消除模式  0关闭 1打开使用具体频点   2打开按照接收CTC情况判断
            public Byte u8ProtocolSlot0;                       //   95  对内面协议类型  0：POC协议      1：TDMA协议
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] u8Rsv;
           
            public UInt16 u16AnaTxTailFreq;			//95 模拟发射tail消除频率  1~4000赫兹
            public Byte u8VocoderSlot0;                      //对内面语音编码类型 
            public Byte u8VocoderSlot1;                      //对外面语音编码类型
            public UInt16 u16AnaTxCDCSSValue;                 //95 模拟发射CDCSS编码
            public UInt16 u16AnaRxCDCSSValue;                 //95 模拟接收CDCSS编码

            /// <summary>
            /// Fixed at 16 bytes; the array must be allocated at that length even for a short name.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] channelName;                            /* 96 信道名称 Uncode格式，汉字两字节，英文一字节；低位存放到开始存放，高位存放到后面*/

            public UInt32 u32MeshAssRxFreq; /*专用接收链接频率*/
            public UInt32 u32MeshAssTxFreq; /*专用发送链接频率*/
        };
        #endregion

        #region POC联系人相关

        /// <summary>
        /// 24 bytes: the 4-byte address, the call type, 3 reserved bytes and the 16-byte name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_CONTACT_INFO
        {
            public const int LENGTH = 24;
            public UInt32 u32Address;  //联系人号码(网络序)

            public Byte u8CallType; //联系人类型, 0 个呼 1 组呼 2 模拟

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public Byte[] u8Rsv; /* 保留 必须为0*/

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] contactName;/* 联系人名称 Uncode格式，汉字两字节，英文一字节；低位存放到开始存放，高位存放到后面*/
        };


        #endregion

        #region POC 调度台信息 见POC开发设计文档 4.1.9章节

        /// <summary>
        /// 8 bytes: two signed contact indexes, the slot, the call flag and 2 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_CALL
        {
            public const int LENGTH = 8;

            public Int16 s16TxContactIndex;           //  调度台通信发射联系人索引 -1:表示不存在
            public Int16 s16RxContactIndex;			  // 调度台通信接收联系人索引 -1:表示不存在
            public Byte u8SlotId;                     // 调度台对应中继slotid号      0/1 
            public Byte u8CallFlag;                   // 呼叫指示  表示呼叫或者结束呼叫   0 表示发起调度呼叫  1 表示结束调度呼叫
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] u8Rsv;                      // 保留 必须为0
        };

        /// <summary>
        /// 4 bytes: one signed index, the slot and the monitor flag, with no reserved filler
        /// needed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_MONITOR
        {
            public const int LENGTH = 4;

            public Int16 s16ContactIndex;                    //  调度台通信发射联系人索引 -1:表示不存在
            public Byte u8SlotId;                            // 调度台对应中继slotid号      0/1 
            public Byte u8MonitorFlag;                       // 监听指示  表示开启监听或关闭监听   0 表示发起监听  1 表示结束监听
        };
        #endregion

        #region POC 互联信息 见POC开发设计文档 4.1.3章节

        /// <summary>
        /// 44 bytes, summed as 4 + 2 + 2 + 1 + 1 + 2 + 16 + 16.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_POC_CALL_INFO
        {
            public const int LENGTH = 44;

            /// <summary>
            /// Needs 32 bits, because 399999 exceeds the 65535 that a UInt16 can hold.
            /// </summary>
            public UInt32 u32PocAddress;                           // poc 临时组地址 ,范围为330001-399999
            public Int16 s16TxContactIndex;			   // POC通信发射联系人索引 -1:表示不存在
            public Int16 s16RxContactIndex;			   // POC通信接收联系人索引 -1:表示不存在
            public Byte u8SlotId;                          // POC发起方对应中继的SLOTID  0/1
            public Byte u8InterConnectFlag;                // 互连指示  表示是否互连有效  0 无效  1 有效
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] u8Rsv;                           // 保留 必须为0

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] userName;                                  // 用户名称 Uncode格式，汉字两字节，英文一字节；低位存放到开始存放，高位存放到后面
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public Byte[] password;                                  //密码量
        };

        /// <summary>
        /// 4 bytes: two volume bytes plus 2 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct STRU_NET_DP_ANA_CALL_VOLUME_INFO
        {
            public const int LENGTH = 4;

            public Byte u8DpPocVolume;                // 调度台对讲音量
            public Byte u8AnaVolume;                  // 模拟对讲音量
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public Byte[] u8Rsv;                      // 保留 必须为0
        };


        
        #endregion


        #region POC 网优 单独设置结构体

        /// <summary>
        /// Request for the hidden tuning parameters. As with the other read requests, the payload
        /// is only the 32-byte u8CalcMac.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadHideReq
        {
            public const int NOHEADERLENGTH = 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        }

        /// <summary>
        /// Hidden-parameter reply. u8ReadResult and 3 reserved bytes come first, then the 148-byte
        /// block shared with MSG_PARACFG_Run_WriteHide, for 4 + 148 = 152.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_ReadHideRsp
        {
            public const int   NOHEADERLENGTH = 152;
            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public Byte u8ReadResult;//读取中继器配置结果，0：读取失败；1：读取成功；
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
            /// <summary>
            /// Example: a panel Tail_Time of 100 is stored as 100 × 1.92 / 2 = 96, and reading
            /// back, 96 × 2 / 1.92 returns 100.
            /// </summary>
            public UInt16 u16TailToneTime;    //面板输入的 Tail_Time * 1.92/2 = 该值

            public Int16 s16SyncPeakMaxThre;
            public Int16 s16SyncPeakMinThre;
            public Int16 s16DemodSmoothFactor;
            public UInt16 u16SyncValidThreshold;
            public UInt16 u16Rsv;
            public UInt32 u32AnaCtssPwThr;    // 模拟CTCSS检测门限

            /// <summary>
            /// 24 values read as 12 pairs: element 2k is a frame length and element 2k + 1 its
            /// threshold, 48 bytes in all.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public UInt16[] u16AselpCheckSeq; //前一个为帧长，后一个为静音门限，门限是静音门限转换为数字门限

            public byte u8PocValid;
            public byte u8BackpackFlag;
            public byte u8PreambleActiveFlag;
            public byte u8Rsv2;
            public float fSwrCheckLevel; //单位为dB
            public Int32 s32PeriodActiveTime; //单位为分钟
            public byte u8DoubleFreqLinkFlag;  //是否使用双频点生成即时通话链路
            public byte u8OnlyLinkFlag;        //仅使用连接链路连接MS，true / false
            public byte u8AirNoTransferFlag;   //Air口noTransfer 开关，true / false
            /// <summary>
            /// Signed bytes, so these two volumes range from -128 to 127.
            /// </summary>
            public SByte s8DpPocSpeakerVolume;    //调度台对讲扬声器音量
            public SByte s8DpAnaSpeakerVolume;    //调度台模拟扬声器音量
            public byte u8DpMicAgcTarget;      //调度台麦克风目标值，单位为dB
            public byte u8DpMicAgcMaxGain;     //调度台麦克风增益最大值，单位为dB
            public byte u8DpPocRxShift;        //模拟音频宽窄带偏移，影响模拟音频数据传输 
            public byte u8DpPocTxShift;        //POC音频宽窄带偏移，影响POC音频数据传输 
            public byte u8MeshAirTransferPolicy;    //MESH Air TransferPolicy
            public byte u8MeshTerminatorSentCnt;    //MESH 终结者次数
            /// <summary>
            /// u8Rsv3 completes a run of twelve single bytes. fRssiValue therefore starts at
            /// payload offset 88 in WriteHide and 92 in ReadHideRsp.
            /// </summary>
            public byte u8Rsv3;
            public float fRssiValue;           //RssiValue值，单位为dBm
            /// <summary>
            /// Three entry/exit pairs, indexes 0 to 2. They are held as six UInt32 levels here and
            /// six float dB references below, 24 bytes each.
            /// </summary>
            public UInt32 u32SqlInLevel0;      //sql进入门限门限0
            public UInt32 u32SqlOutLevel0;     //sql退出门限门限0
            public UInt32 u32SqlInLevel1;      //sql进入门限门限1
            public UInt32 u32SqlOutLevel1;     //sql退出门限门限1
            public UInt32 u32SqlInLevel2;      //sql进入门限门限2
            public UInt32 u32SqlOutLevel2;     //sql退出门限门限2
            public float fSqlRefInLevel0;      //Sql参考值进入门限0，单位为dB
            public float fSqlRefOutLevel0;     //Sql参考值退出门限0，单位为dB
            public float fSqlRefInLevel1;      //Sql参考值进入门限1，单位为dB
            public float fSqlRefOutLevel1;     //Sql参考值退出门限1，单位为dB
            public float fSqlRefInLevel2;      //Sql参考值进入门限2，单位为dB
            public float fSqlRefOutLevel2;     //Sql参考值退出门限2，单位为dB
            /// <summary>
            /// The block closes with a UInt32 and a float, reaching 148 bytes.
            /// </summary>
            public UInt32 u32DigitSqlInLevel;     // rssi门限
            public float fDigitSqlRefInLevel;  //Rssi参考值进入门限0，单位为dB
        }

        /// <summary>
        /// Write form of the hidden parameters: the same 148-byte block without the leading result
        /// and reserved bytes, then the 32-byte u8CalcMac, for 148 + 32 = 180. Fields read from
        /// ReadHideRsp can be copied across by name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteHide
        {
            public const int   NOHEADERLENGTH = 148 + 32;

            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;
            public UInt16 u16TailToneTime;    //面板输入的 Tail_Time * 1.92/2 = 该值

            public Int16 s16SyncPeakMaxThre;
            public Int16 s16SyncPeakMinThre;
            public Int16 s16DemodSmoothFactor;
            public UInt16 u16SyncValidThreshold;
            public UInt16 u16Rsv;
            public UInt32 u32AnaCtssPwThr;    // 模拟CTCSS检测门限

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public UInt16[] u16AselpCheckSeq; //前一个为帧长，后一个为静音门限，门限是静音门限转换为数字门限

            public byte u8PocValid;
            public byte u8BackpackFlag;
            public byte u8PreambleActiveFlag;
            public byte u8Rsv2;
            public float fSwrCheckLevel; //单位为dB
            public Int32 s32PeriodActiveTime; //单位为分钟
            public byte u8DoubleFreqLinkFlag;  //是否使用双频点生成即时通话链路
            public byte u8OnlyLinkFlag;        //仅使用连接链路连接MS，true / false
            public byte u8AirNoTransferFlag;   //Air口noTransfer 开关，true / false
            public SByte s8DpPocSpeakerVolume;    //调度台对讲扬声器音量
            public SByte s8DpAnaSpeakerVolume;    //调度台模拟扬声器音量
            public byte u8DpMicAgcTarget;      //调度台麦克风目标值，单位为dB
            public byte u8DpMicAgcMaxGain;     //调度台麦克风增益最大值，单位为dB
            public byte u8DpPocRxShift;        //模拟音频宽窄带偏移，影响模拟音频数据传输 
            public byte u8DpPocTxShift;        //POC音频宽窄带偏移，影响POC音频数据传输 
            public byte u8MeshAirTransferPolicy;    //MESH Air TransferPolicy
            public byte u8MeshTerminatorSentCnt;    //MESH 终结者次数
            public byte u8Rsv3;
            public float fRssiValue;           //RssiValue值，单位为dBm
            public UInt32 u32SqlInLevel0;      //sql进入门限门限0
            public UInt32 u32SqlOutLevel0;     //sql退出门限门限0
            public UInt32 u32SqlInLevel1;      //sql进入门限门限1
            public UInt32 u32SqlOutLevel1;     //sql退出门限门限1
            public UInt32 u32SqlInLevel2;      //sql进入门限门限2
            public UInt32 u32SqlOutLevel2;     //sql退出门限门限2
            public float fSqlRefInLevel0;      //Sql参考值进入门限0，单位为dB
            public float fSqlRefOutLevel0;     //Sql参考值退出门限0，单位为dB
            public float fSqlRefInLevel1;      //Sql参考值进入门限1，单位为dB
            public float fSqlRefOutLevel1;     //Sql参考值退出门限1，单位为dB
            public float fSqlRefInLevel2;      //Sql参考值进入门限2，单位为dB
            public float fSqlRefOutLevel2;     //Sql参考值退出门限2，单位为dB
            public UInt32 u32DigitSqlInLevel;     // rssi门限
            public float fDigitSqlRefInLevel;  //Rssi参考值进入门限0，单位为dB

            /// <summary>
            /// The MAC follows fDigitSqlRefInLevel as the last 32 bytes of the payload.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] u8CalcMac;
        }

        /// <summary>
        /// Hidden-write outcome: u8Result plus 3 reserved bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct MSG_PARACFG_Run_WriteHideResult
        {
            public const int NOHEADERLENGTH = 4;
            public ConfigMessage.STRU_NET_MSG_HEADER struMsgHeader;

            public byte u8Result;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
            public byte[] u8Rsv;
        }
        #endregion

        #endregion
    }
}
