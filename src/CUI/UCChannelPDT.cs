/*
 * Edits one PDT channel (ChannelMode 4): name, receive and transmit frequency, transmit power and
 * colour code, plus the Mesh assist receive frequency when the repeater is a Mesh type. The values
 * live in the single ChannelPara held in _configPara. ShowPara fills the controls from a record,
 * and the change and Leave handlers write each edited field back into that same record; the
 * frequency boxes are parsed and range-checked before anything is stored. When focus leaves the
 * whole control, the record and the channel key go to the main window's channel grid. Load resets
 * the record to defaults, so a record shown before Load is replaced.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCChannelPDT : UserControl
    {
        /// <summary>
        /// The record every handler reads and writes; ShowPara replaces it, and the control-level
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

        public UCChannelPDT()
        {
            InitializeComponent();
        }

        public UCChannelPDT(int chanlKey)
        {
            InitializeComponent();

            _chanlKey = chanlKey;
        }

        /// <summary>
        /// Load copies this title into the default channel name, so a title set before Load names
        /// the channel.
        /// </summary>
        public void SetTitle(string title)
        {
            this.lblTitle.Text = title;
        }

        private void UCChannelPDT_Load(object sender, EventArgs e)
        {
            // The power choices are rebuilt from PublicVar.RM strings, so index 0 is low and 1 is
            // high, the values TxPowerLevel holds.
            this.cmbTxPower.Items.Clear();
            this.cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerLow"));
            this.cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerHigh"));
            this.cmbTxPower.SelectedIndex = 0;

            // Only Mesh shows the assist receive frequency; there TX entry is disabled and the RX
            // Leave handler copies every accepted RX frequency into TX.
            if (PublicVar.RType == RepeaterType.Mesh)
            {
                this.txtTxFreq.Enabled = false;
            }
            else
            {
                this.label5.Visible = false;
                this.txtMeshAssRxFreq.Visible = false;
            }

            // Replaces any record set earlier with defaults, mode 4 and the title as name, then
            // shows it.
            _configPara = PublicOpr.GetDefaultChannelPara();
            _configPara.ChannelMode = 4;
            _configPara.Name = this.lblTitle.Text;
            this.ShowPara(_configPara);
        }

        public void ShowPara(ChannelPara chanl)
        {
            // Any exception, such as a power index outside the combo's items or a colour code
            // outside nudCC's range of 0 to 15, silently ends the assignments and leaves the later
            // controls unchanged.
            try
            {
                // Assigned first because setting SelectedIndex and Value below raises the change
                // handlers, which write back into _configPara.
                _configPara = chanl;
                this.lblTitle.Text             = _configPara.Name;
                this.txtChanName.Text          = _configPara.Name;
                this.txtTxFreq.Text            = _configPara.TxFreq.ToString();
                this.txtRxFreq.Text            = _configPara.RxFreq.ToString();
                this.cmbTxPower.SelectedIndex  = _configPara.TxPowerLevel;
                this.nudCC.Value               = _configPara.ColorCode;
                this.txtMeshAssRxFreq.Text     = _configPara.MeshAssRxFreq.ToString();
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
                    if (!PublicVar.bLeaveByWrite)
                        txtRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                iFreq = PublicOpr.FreqConverter(dFreq);

                // The converted value must lie from 100000000 to 999999999 inclusive.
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
                    if (!PublicVar.bLeaveByWrite)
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
        /// Validated like the RX box and with its warning strings, but writes only MeshAssRxFreq.
        /// </summary>
        private void txtMeshAssRxFreq_Leave(object sender, EventArgs e)
        {
            uint iFreq = 0;
            double dFreq = 0;
            try
            {
                if (string.IsNullOrEmpty(txtMeshAssRxFreq.Text.Trim()))
                {
                    txtMeshAssRxFreq.Text = _configPara.MeshAssRxFreq.ToString();
                    return;
                }
                if (!double.TryParse(txtMeshAssRxFreq.Text.Trim(), out dFreq))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtMeshAssRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                iFreq = PublicOpr.FreqConverter(dFreq);

                if (iFreq < 100000000 || iFreq > 999999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtMeshAssRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }
                _configPara.MeshAssRxFreq = dFreq;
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

        /// <summary>
        /// Sends the edited record under _chanlKey to the main window; if the parent form is not
        /// FrmMain, the cast fails and nothing is sent.
        /// </summary>
        private void UCChannelPDT_Leave(object sender, EventArgs e)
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
            ComponentResourceManager res = new ComponentResourceManager(typeof(UCChannelPDT));

            foreach (Control ctr in this.Controls)
            {
                res.ApplyResources(ctr, ctr.Name);
                this.loadResource(res, ctr);
            }
        }

        private void loadResource(ComponentResourceManager crm, Control control)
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
