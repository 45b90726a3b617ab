/*
 * Edits one PDT channel (ChannelMode 4): name, receive and transmit frequency, transmit power and
 * colour code, plus the Mesh assist receive frequency on a Mesh repeater. These are a DMR channel's
 * fields without the vocoders, so the class reuses UCChannelDMR whole: the same controls, resources
 * (looked up through typeof(UCChannelDMR)), checks, ShowPara, SetTitle, ApplyLanguange and the
 * Leave hand-over to FrmMain.UpdateGridChannel. Its Load handler, subscribed after the base one,
 * hides the vocoder controls and gives the default record mode 4. Records given to ShowPara keep
 * their own mode.
 */
using System;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public class UCChannelPDT : UCChannelDMR
    {
        public UCChannelPDT()
            : base()
        {
            this.Load += new EventHandler(this.UCChannelPDT_Load);
        }

        public UCChannelPDT(int chanlKey)
            : base(chanlKey)
        {
            this.Load += new EventHandler(this.UCChannelPDT_Load);
        }

        private void UCChannelPDT_Load(object sender, EventArgs e)
        {
            foreach (string name in new string[] { "chkVocoder", "grpVocoder", "label3", "cmbVocoder" })
            {
                this.Controls.Find(name, true)[0].Visible = false;
            }
            // ChannelPara is a struct, so the record is copied out, changed and put back.
            ChannelPara para = this.ConfigPara;
            para.ChannelMode = (int)ChannelType.PDT;
            this.ConfigPara = para;
        }
    }
}
