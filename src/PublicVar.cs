/*
 * Holds the program's shared state: the connection kind and target, the wait flags of the link in
 * use, the settings read at start, the read/write password state and the tone tables.
 *
 * Relays contact-list changes through a static event, so a call on any ContactChangeNotify
 * instance reaches every subscriber; with no subscribers, nothing happens.
 */
using System.IO;
using System.Resources;

namespace BRAVEBEX.Repeater.CPS
{
    public static class PublicVar
    {
        /// <summary>
        /// The kinds of link kept in _connType.
        /// </summary>
        public static class ConnectionType
        {
            public const int None = 0;
            public const int Serial = 1;
            public const int Network = 2;
        }

        public static int _connType = ConnectionType.None;
        public static ResourceManager RM;
        public static RepeaterType RType = RepeaterType.Normal;

        public static bool DictateResponsed = true;
        public static bool IsWaiting = false;
        public static bool NoReadable = false;
        public static bool bLeaveByWrite = false;
        public static bool bUnallowWrite = false;

        public static int LanguageType;
        public static int LocalPort;
        public static int RepeaterPort;
        public static int PrintLevel;
        public static string RepeaterIP;
        public static string logSavePath;
        public static string newRepeaterIP;
        public static int newRepeaterPort;
        public static StreamWriter swRunning;

        public static NERouter RepeaterRouter = new NERouter();
        public static RWPasswd currRWPasswd;

        /// <summary>
        /// CTCSS tones in Hz, indexed by a channel's AnaTx/RxCtcssIndex.
        /// </summary>
        public static string[] TONEFREQ = {
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1" };

        /// <summary>
        /// DCS codes as three octal digits.
        /// </summary>
        public static string[] TONEFREQ_DIGIT = {
            "023", "025", "026", "031", "032", "036", "043", "047", "051", "053", "054", "065", "071",
            "072", "073", "074", "114", "115", "116", "122", "125", "131", "132", "134", "143", "145",
            "152", "155", "156", "162", "165", "172", "174", "205", "212", "223", "225", "226", "243",
            "244", "245", "246", "251", "252", "255", "261", "263", "265", "266", "271", "274", "306",
            "311", "315", "325", "331", "332", "343", "346", "351", "356", "364", "365", "371", "411",
            "412", "413", "423", "431", "432", "445", "446", "452", "454", "455", "462", "464", "465",
            "466", "503", "506", "516", "523", "526", "532", "546", "565", "606", "612", "624", "627",
            "631", "632", "654", "662", "664", "703", "712", "723", "731", "732", "734", "743", "754" };
    }

    public class ContactChangeNotify
    {
        public static event ContactChangedEventHandler ContactChanged;

        /// <summary>
        /// 通讯录改变事件
        /// </summary>
        public void SendContactChangedNotify()
        {
            if (ContactChanged != null)
                ContactChanged();
        }
    }
}
