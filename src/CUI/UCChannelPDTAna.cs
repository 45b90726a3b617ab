/*
 * Edits one PDT/analog channel (ChannelMode 6). Its fields are exactly those of a DMR/analog
 * channel, so the class reuses UCChannelDMRAna whole: the same controls, the same resources
 * (UCChannelDMRAna.resx, looked up through typeof(UCChannelDMRAna)), the same checks, ShowPara,
 * SetTitle, ApplyLanguange and the Leave hand-over to FrmMain.UpdateGridChannel. The only change is
 * the mode of the default record built on Load: the base Load handler sets 2, and this class's
 * handler, subscribed after it, changes it to 6. Records given to ShowPara keep their own mode.
 */
using System;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public class UCChannelPDTAna : UCChannelDMRAna
    {
        public UCChannelPDTAna()
            : base()
        {
            this.Load += new EventHandler(this.UCChannelPDTAna_Load);
        }

        public UCChannelPDTAna(int chanlKey)
            : base(chanlKey)
        {
            this.Load += new EventHandler(this.UCChannelPDTAna_Load);
        }

        private void UCChannelPDTAna_Load(object sender, EventArgs e)
        {
            // ChannelPara is a struct, so the record is copied out, changed and put back.
            ChannelPara para = this.ConfigPara;
            para.ChannelMode = (int)ChannelType.PDTAnalog;
            this.ConfigPara = para;
        }
    }
}
