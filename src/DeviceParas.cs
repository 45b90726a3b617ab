/*
 * Groups every parameter set that is read from or written to a repeater into one object.
 */
using System.Collections.Generic;

namespace BRAVEBEX.Repeater.CPS
{
    public class DeviceParas
    {
        public VersionPara Ver;
        /// <summary>
        /// Base, Net, Panel and LimitGroup are struct fields, so their members can be assigned in
        /// place, e.g. paras.Base.DeviceId = 5; changing a local copy of Base leaves this object
        /// unchanged.
        /// </summary>
        public BasePara Base;
        public NetPara Net;
        public List<string> Neighbours;
        public List<string> MsStartAddrs;
        public List<string> MsEndAddrs;
        public List<ChannelPara> Channels;
        public List<string> ContactNames;
        public List<int> ContactNos;
        public List<int> ContactTypes;
        public FrontPanelParas Panel;
        public int DefaultChanIndex;
        public LimitGrpPara LimitGroup;
    }
}
