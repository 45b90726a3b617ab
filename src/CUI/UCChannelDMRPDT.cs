/*
 * Edits one channel's parameters through a panel of text boxes and drop-downs, keeping them in the
 * single ChannelPara held in _configPara. ShowPara fills the controls from a record, and the
 * change and Leave handlers write each edited field back into that same record. The frequency
 * boxes are parsed and range-checked before anything is stored. When focus leaves the whole panel,
 * the record and the channel key go to the main window's channel grid. Load resets the record to
 * defaults, so a record shown before Load is replaced.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCChannelDMRPDT : UserControl
    {
        /// <summary>
        /// The record every handler reads and writes; ShowPara replaces it, and the panel-level
        /// Leave hands it to the main window.
        /// </summary>
        private ChannelPara _configPara;

        /// <summary>
        /// Key passed to UpdateGridChannel; it stays 1 when the parameterless constructor is used.
        /// </summary>
        private int _chanlKey = 1;

        public ChannelPara ConfigPara
        {
            get { return this._configPara; }
            set { this._configPara = value; }
        }

        public UCChannelDMRPDT()
        {
            InitializeComponent();
        }

        public UCChannelDMRPDT(int chanlKey)
        {
            InitializeComponent();

            _chanlKey = chanlKey;
        }

        public void SetTitle(string title)
        {
            this.lblTitle.Text = title;
            this.txtChanName.Text = title;
            _configPara.Name = title;
            UCChannelDMRPDT_Leave(this, EventArgs.Empty);
        }

        private void UCChannelDMRPDT_Load(object sender, EventArgs e)
        {
            // The power choices are rebuilt from PublicVar.RM strings, so index 0 is low and 1 is
            // high, the values TxPowerLevel holds.
            this.cmbTxPower.Items.Clear();
            this.cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerLow"));
            this.cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerHigh"));
            this.cmbTxPower.SelectedIndex = 0;

            switch (PublicVar.RType)
            {
                case RepeaterType.SingleFreq:
                    break;
                // With TX entry disabled, the RX Leave handler copies every accepted RX frequency
                // into TX.
                case RepeaterType.Mesh:
                    this.txtTxFreq.Enabled = false;
                    break;
                default:
                    break;
            }

            // Replaces any record set earlier with defaults, mode 5 and the title as name, then
            // shows it.
            _configPara = PublicOpr.GetDefaultChannelPara();
            _configPara.ChannelMode = (int)ChannelType.DMRPDT;
            _configPara.Name = this.lblTitle.Text;
            this.ShowPara(_configPara);
        }
    

        public void ShowPara(ChannelPara chanl)
        {
            // Any exception, such as a power or protocol index outside the combo's items or a
            // color code outside nudCC's range of 0 to 15, silently ends the assignments and
            // leaves the later controls unchanged.
            try
            {
                // Assigned first because setting SelectedIndex and Value below raises the change
                // handlers, which write back into _configPara; they then store the same values
                // into the record just shown.
                _configPara = chanl;
                this.lblTitle.Text             = _configPara.Name;
                this.txtChanName.Text          = _configPara.Name;
                this.txtTxFreq.Text            = _configPara.TxFreq.ToString();
                this.txtRxFreq.Text            = _configPara.RxFreq.ToString();
                this.cmbTxPower.SelectedIndex  = _configPara.TxPowerLevel;
                this.nudCC.Value               = _configPara.ColorCode;
                this.cmbSlot1Protocol.SelectedIndex = _configPara.ProtocolSlot0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the RX box when focus leaves it; only text that parses as a double and converts
        /// into range reaches _configPara, otherwise the stored frequency is kept.
        /// </summary>
        private void txtRxFreq_Leave(object sender, EventArgs e)
        {
            uint iFreq = 0;
            double dFreq = 0;
            try
            {

                // A blank box is not an error: the stored frequency is shown again.
                if (string.IsNullOrEmpty(txtRxFreq.Text.Trim()))
                {
                    txtRxFreq.Text = _configPara.RxFreq.ToString();
                    return;
                }
                if (!double.TryParse(txtRxFreq.Text.Trim(), out dFreq))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Normally focus returns to the box; when PublicVar.bLeaveByWrite is set, the
                    // shared flag PublicVar.bUnallowWrite is raised instead.
                    if(!PublicVar.bLeaveByWrite)
                        txtRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                iFreq = PublicOpr.FreqConverter(dFreq);

                // The converted value must lie from 100000000 to 999999999 inclusive, so 99999999
                // or 1000000000 is refused.
                if (iFreq < 100000000 || iFreq > 999999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }
                // The typed double is stored, not the converted value.
                _configPara.RxFreq = dFreq;
                if (!this.txtTxFreq.Enabled)
                {
                    _configPara.TxFreq = dFreq;
                    this.txtTxFreq.Text = _configPara.TxFreq.ToString();
                }    
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Same checks as the RX handler, but a TX value is never copied to RX.
        /// </summary>
        private void txtTxFreq_Leave(object sender, EventArgs e)
        {
            uint iFreq = 0;
            double dFreq = 0;
            try
            {
                if (string.IsNullOrEmpty(txtTxFreq.Text.Trim()))
                {
                    txtTxFreq.Text = _configPara.TxFreq.ToString();
                    return;
                }
                if (!double.TryParse(txtTxFreq.Text.Trim(), out dFreq))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtTxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                iFreq = PublicOpr.FreqConverter(dFreq);

                if (iFreq < 100000000 || iFreq > 999999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if(!PublicVar.bLeaveByWrite)
                        txtTxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }
                _configPara.TxFreq = dFreq;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The selection and value handlers store indexes and values directly, with no range check
        /// of their own.
        /// </summary>
        private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.TxPowerLevel = cmbTxPower.SelectedIndex;
        }

        private void nudCC_ValueChanged(object sender, EventArgs e)
        {
            _configPara.ColorCode = (int)nudCC.Value;
        }


        private void cmbSlot1Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.ProtocolSlot0 = cmbSlot1Protocol.SelectedIndex;
        }

        /// <summary>
        /// Sends the edited record under _chanlKey to the main window; if the parent form is not
        /// FrmMain, the cast fails and nothing is sent.
        /// </summary>
        private void UCChannelDMRPDT_Leave(object sender, EventArgs e)
        {
            try
            {
                FrmMain mainFrm = (FrmMain)this.ParentForm;
                mainFrm.UpdateGridChannel(this._chanlKey, this._configPara);
             
            }
            catch (Exception)
            { }
        }

        public void ApplyLanguange()
        {
            // Reapplies localized resources to every child control by name; the control's own
            // "$this" entry is not reapplied.
            System.ComponentModel.ComponentResourceManager res = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelDMRPDT));

            foreach (Control ctr in this.Controls)
            {
                res.ApplyResources(ctr, ctr.Name);
                this.loadResource(res, ctr);
            }
        }

        private void loadResource(System.ComponentModel.ComponentResourceManager crm, Control control)
        {
            // Depth-first walk, so that controls nested in panels, such as those in panel2, are
            // reached.
            foreach (Control ctr in control.Controls)
            {
                crm.ApplyResources(ctr, ctr.Name);
                this.loadResource(crm, ctr);
            }
        }

        private void txtChanName_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank name restores the stored one; otherwise the trimmed text is stored,
                // while lblTitle keeps its old text.
                if (string.IsNullOrEmpty(txtChanName.Text.Trim()))
                {
                    txtChanName.Text = _configPara.Name;
                    return;
                }
                _configPara.Name = txtChanName.Text.Trim();
            }
            catch (Exception)
            { }
        }
    }
}
