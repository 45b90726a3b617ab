/*
 * Shows one ChannelPara record as text boxes, combo boxes and a spin box, and writes each edit
 * straight back into that record. On Load the lists are filled and a default record is built and
 * displayed. ShowPara can later replace it with a record from the caller. Name and frequency boxes
 * are checked when focus leaves them, while combo and spin box changes are copied at once by their
 * change handlers. When the whole control loses focus, the record and the key given at
 * construction are passed to the main form's UpdateGridChannel.
 */
using System;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCChannelDMRAna : UserControl
    {
        /// <summary>
        /// Key passed to UpdateGridChannel when the control loses focus; the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        private int _chanlKey;
        /// <summary>
        /// The record that every change handler writes into; Load resets it to a default and
        /// ShowPara replaces it.
        /// </summary>
        private ChannelPara _configPara;

        public ChannelPara ConfigPara
        {
            get { return _configPara; }
            set { _configPara = value; }
        }

        public UCChannelDMRAna()
        {
            InitializeComponent();
        }

        public UCChannelDMRAna(int chanlKey)
        {
            InitializeComponent();
            this._chanlKey = chanlKey;
        }

        /// <summary>
        /// Load copies this heading into the default record's Name, so a title set before Load
        /// becomes the default channel name; after Load it renames the record, the name box and the
        /// zone grid row.
        /// </summary>
        public void SetTitle(string title)
        {
            this.lblTitle.Text = title;
            this.txtChanName.Text = title;
            this._configPara.Name = title;
            UCChannelDMRAna_Leave(this, EventArgs.Empty);
        }

        private void UCChannelDMRAna_Load(object sender, EventArgs e)
        {
            // The lists are rebuilt from the resource manager in a fixed order, and that order is
            // the index the handlers store, such as 0 for the first tone type.
            cmbTxPower.Items.Clear();
            cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerLow"));
            cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerHigh"));

            cmbTxToneType.Items.Clear();
            cmbTxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeNone"));
            cmbTxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeAudio"));
            cmbTxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeAudioDigit"));

            cmbRxToneType.Items.Clear();
            cmbRxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeNone"));
            cmbRxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeAudio"));
            cmbRxToneType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneTypeAudioDigit"));

            cmbTxTailType.Items.Clear();
            cmbTxTailType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneDigitPhase"));
            cmbTxTailType.Items.Add(PublicVar.RM.GetString("UCChannel_ToneDigitFreq"));

            // Both tone lists start disabled; the tone type handlers enable one of them only when
            // a non-zero tone type is chosen.
            cmbTxPower.SelectedIndex = 0;
            cmbTxToneType.SelectedIndex = 0;
            cmbRxToneType.SelectedIndex = 0;
            cmbTxTone.Enabled = false;
            cmbRxTone.Enabled = false;
            cmbTxToneDigit.Enabled = false;
            cmbRxToneDigit.Enabled = false;

            // Transmit and receive share one list of tone entries, so the same stored index means
            // the same entry in both directions.
            foreach (string str in PublicVar.TONEFREQ)
            {
                this.cmbTxTone.Items.Add(str);
                this.cmbRxTone.Items.Add(str);
            }
            cmbTxTone.SelectedIndex = 0;
            cmbRxTone.SelectedIndex = 0;

            foreach (string str in PublicVar.TONEFREQ_DIGIT)
            {
                this.cmbTxToneDigit.Items.Add(str);
                this.cmbRxToneDigit.Items.Add(str);
            }
            cmbTxToneDigit.SelectedIndex = 0;
            cmbRxToneDigit.SelectedIndex = 0;

            cmbTxTailType.SelectedIndex = 0;

            // The default record gets ChannelMode 2 and the current heading as its name, then goes
            // through ShowPara so every control matches it.
            this._configPara = PublicOpr.GetDefaultChannelPara();
            this._configPara.ChannelMode = (int)ChannelType.DMRAnalog;
            this._configPara.Name = lblTitle.Text;
            ShowPara(this._configPara);
        }

        public void ShowPara(ChannelPara chanl)
        {
            try
            {
                // Assigned before any control is touched, so the change handlers fired by each
                // assignment below write into this record; the values they write back equal the
                // ones being shown.
                this._configPara = chanl;
                this.lblTitle.Text = this._configPara.Name;
                txtChanName.Text = this._configPara.Name;
                txtTxFreq.Text = this._configPara.TxFreq.ToString();
                txtRxFreq.Text = this._configPara.RxFreq.ToString();
                cmbTxPower.SelectedIndex = this._configPara.TxPowerLevel;
                nudCC.Value = this._configPara.ColorCode;
                // Each tone type is set before its tone list so the type handler has already
                // chosen which list is enabled; the digit lists are matched by Text, not by index.
                cmbRxToneType.SelectedIndex = this._configPara.AnaRxCTCFlag;
                cmbRxTone.SelectedIndex = this._configPara.AnaRxCtcssIndex;
                cmbRxToneDigit.Text = this._configPara.AnaRxCDCSSValue;
                cmbTxToneType.SelectedIndex = this._configPara.AnaTxCTCFlag;
                cmbTxTone.SelectedIndex = this._configPara.AnaTxCtcssIndex;
                cmbTxToneDigit.Text = this._configPara.AnaTxCDCSSValue;
                cmbTxTailType.SelectedIndex = this._configPara.AnaTxTailType;
            }
            catch (Exception)
            {
                // An index outside a list or a colour code above 15 throws. Controls set before
                // the failing line show the new record, and the rest keep their old values.
                return;
            }
        }

        /// <summary>
        /// Parses the text as a double, converts it with FreqConverter and accepts it only if the
        /// result is from 100000000 to 999999999 inclusive; the record stores the parsed double,
        /// not the converted value.
        /// </summary>
        private void txtRxFreq_Leave(object sender, EventArgs e)
        {
            uint rxFreq = 0;
            double rxFreqD = 0;
            try
            {
                // Blank or whitespace input is not an error: the stored frequency is written back
                // into the box.
                if (string.IsNullOrEmpty(txtRxFreq.Text.Trim()))
                {
                    txtRxFreq.Text = _configPara.RxFreq.ToString();
                    return;
                }
                if (!double.TryParse(txtRxFreq.Text.Trim(), out rxFreqD))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // If PublicVar.bLeaveByWrite is false focus goes back to the box, otherwise
                    // PublicVar.bUnallowWrite is set. Either way the rejected text stays and the
                    // record keeps its old frequency.
                    if (!PublicVar.bLeaveByWrite)
                        txtRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                rxFreq = PublicOpr.FreqConverter(rxFreqD);
                // For example, a converted value of 99999999 or 1000000000 is rejected, while
                // 100000000 and 999999999 are kept.
                if (rxFreq < 100000000 || rxFreq > 999999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtRxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }
                this._configPara.RxFreq = rxFreqD;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Same steps as txtRxFreq_Leave, applied to the transmit box and TxFreq.
        /// </summary>
        private void txtTxFreq_Leave(object sender, EventArgs e)
        {
            uint txFreq = 0;
            double txFreqD = 0;
            try
            {
                if (string.IsNullOrEmpty(txtTxFreq.Text.Trim()))
                {
                    txtTxFreq.Text = _configPara.TxFreq.ToString();
                    return;
                }
                if (!double.TryParse(txtTxFreq.Text.Trim(), out txFreqD))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtTxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }

                txFreq = PublicOpr.FreqConverter(txFreqD);
                if (txFreq < 100000000 || txFreq > 999999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                        txtTxFreq.Focus();
                    else
                        PublicVar.bUnallowWrite = true;
                    return;
                }
                this._configPara.TxFreq = txFreqD;
            }
            catch (Exception)
            {
                return;
            }
        }

        private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.TxPowerLevel = this.cmbTxPower.SelectedIndex;
        }

        /// <summary>
        /// The spin box has the default minimum of 0 and a designer Maximum of 15, so ColorCode
        /// stays from 0 to 15.
        /// </summary>
        private void nudCC_ValueChanged(object sender, EventArgs e)
        {
            this._configPara.ColorCode = (int)nudCC.Value;
        }

        /// <summary>
        /// Index 0 disables both receive lists, 1 enables only cmbRxTone, and any other index
        /// enables only cmbRxToneDigit.
        /// </summary>
        private void cmbRxToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbRxToneType.SelectedIndex == 0)
            {
                this.cmbRxTone.Enabled = false;
                this.cmbRxToneDigit.Enabled = false;
            }
            else
                if (this.cmbRxToneType.SelectedIndex == 1)
                {
                    this.cmbRxTone.Enabled = true;
                    this.cmbRxToneDigit.Enabled = false;
                }
                else
                {
                    this.cmbRxTone.Enabled = false;
                    this.cmbRxToneDigit.Enabled = true;
                }
            _configPara.AnaRxCTCFlag = this.cmbRxToneType.SelectedIndex;
        }

        /// <summary>
        /// Disabling a list does not clear its stored value, so the record keeps both the tone
        /// index and the digit text whatever the tone type.
        /// </summary>
        private void cmbRxTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.AnaRxCtcssIndex = this.cmbRxTone.SelectedIndex;
        }

        /// <summary>
        /// Stores the entry's trimmed text rather than its index; ShowPara finds it again by Text.
        /// </summary>
        private void cmbRxToneDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.AnaRxCDCSSValue = this.cmbRxToneDigit.Text.Trim();
        }

        /// <summary>
        /// Works like the receive handler, but the tail type list is also enabled, and only for a
        /// tone type other than 0.
        /// </summary>
        private void cmbTxToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbTxToneType.SelectedIndex == 0)
            {
                this.cmbTxTone.Enabled = false;
                this.cmbTxToneDigit.Enabled = false;
                this.cmbTxTailType.Enabled = false;
            }
            else
                if (this.cmbTxToneType.SelectedIndex == 1)
                {
                    this.cmbTxTone.Enabled = true;
                    this.cmbTxToneDigit.Enabled = false;
                    this.cmbTxTailType.Enabled = true;
                }
                else
                {
                    this.cmbTxTone.Enabled = false;
                    this.cmbTxToneDigit.Enabled = true;
                    this.cmbTxTailType.Enabled = true;
                }
            this._configPara.AnaTxCTCFlag = this.cmbTxToneType.SelectedIndex;
        }

        private void cmbTxTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.AnaTxCtcssIndex = this.cmbTxTone.SelectedIndex;
        }

        private void cmbTxToneDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.AnaTxCDCSSValue = this.cmbTxToneDigit.Text.Trim();
        }

        private void cmbTxTailType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.AnaTxTailType = this.cmbTxTailType.SelectedIndex;
        }

        /// <summary>
        /// If there is no parent form or it is not a FrmMain, the cast or the call throws and is
        /// caught, so no update is made.
        /// </summary>
        private void UCChannelDMRAna_Leave(object sender, EventArgs e)
        {
            try
            {
                FrmMain frmMain = (FrmMain)(this.ParentForm);
                frmMain.UpdateGridChannel(this._chanlKey, this._configPara);
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Re-applies the designer resource values to every descendant control by its Name, walking
        /// nested containers through loadResource; the user control's own "$this" entries are not
        /// re-applied.
        /// </summary>
        public void ApplyLanguange()
        {
            System.ComponentModel.ComponentResourceManager crm = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelDMRAna));
            foreach (Control cControl in Controls)
            {
                crm.ApplyResources(cControl, cControl.Name);
                loadResource(crm, cControl);
            }
        }

        /// <summary>
        /// Depth-first walk over control.Controls; a control with no children has an empty
        /// collection, which ends that branch.
        /// </summary>
        private void loadResource(System.ComponentModel.ComponentResourceManager crm, Control control)
        {
            foreach (Control cControl in control.Controls)
            {
                crm.ApplyResources(cControl, cControl.Name);
                loadResource(crm, cControl);
            }
        }

        /// <summary>
        /// Blank input puts the stored name back, otherwise the trimmed text is stored; the heading
        /// label is not changed here.
        /// </summary>
        private void txtChanName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtChanName.Text.Trim()))
                {
                    txtChanName.Text = this._configPara.Name;
                    return;
                }
                this._configPara.Name = txtChanName.Text.Trim();
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
