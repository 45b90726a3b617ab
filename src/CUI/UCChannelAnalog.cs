/*
 * Edits one analog channel record held in _configPara. Load fills the combo boxes from resource
 * strings and the PublicVar tone tables, starts from PublicOpr.GetDefaultChannelPara with
 * ChannelMode 1, and calls ShowPara, which copies a record into the controls. Each combo box's
 * change handler writes its index or text straight back into the record, while the text boxes
 * commit only on Leave and only after validation. When focus leaves the whole control, the record
 * and _chanlKey go to FrmMain.UpdateGridChannel.
 */
using System;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCChannelAnalog : UserControl
    {
        /// <summary>
        /// Exposes the record the handlers write into; the setter only swaps the field and does not
        /// refresh the controls, so use ShowPara when the display must follow.
        /// </summary>
        public ChannelPara ConfigPara
        {
            get { return _configPara; }
            set { _configPara = value; }
        }

        /// <summary>
        /// Stays 0 when the parameterless constructor is used; it is passed unchanged to
        /// FrmMain.UpdateGridChannel together with the record.
        /// </summary>
        private int _chanlKey;
        private ChannelPara _configPara;

        public UCChannelAnalog()
        {
            InitializeComponent();
        }

        public UCChannelAnalog(int chanlKey)
        {
            InitializeComponent();

            _chanlKey = chanlKey;
        }

        public void SetTitle(string title)
        {
            lblTitle.Text = title;
            txtChanName.Text = title;
            _configPara.Name = title;
            UCChannelAnalog_Leave(this, EventArgs.Empty);
        }

        /// <summary>
        /// The item order added here defines the stored numbers: power 0 is low and 1 is high, tone
        /// type 0 is none, 1 is audio and 2 is audio-digit, tail type 0 is phase and 1 is
        /// frequency.
        /// </summary>
        private void UCChannelAnalog_Load(object sender, EventArgs e)
        {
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

            cmbTxPower.SelectedIndex = 0;

            cmbTxToneType.SelectedIndex = 0;
            cmbRxToneType.SelectedIndex = 0;

            cmbTxTone.Enabled = false;
            cmbRxTone.Enabled = false;

            cmbTxToneDigit.Enabled = false;
            cmbRxToneDigit.Enabled = false;

            foreach (string s in PublicVar.TONEFREQ)
            {
                cmbTxTone.Items.Add(s);
                cmbRxTone.Items.Add(s);
            }

            cmbTxTone.SelectedIndex = 0;
            cmbRxTone.SelectedIndex = 0;

            foreach (string s in PublicVar.TONEFREQ_DIGIT)
            {
                cmbTxToneDigit.Items.Add(s);
                cmbRxToneDigit.Items.Add(s);
            }

            cmbTxToneDigit.SelectedIndex = 0;
            cmbRxToneDigit.SelectedIndex = 0;

            cmbTxTailType.SelectedIndex = 0;

            // Whatever record was held before the first Load is replaced by a fresh default here,
            // and the current title text becomes its name.
            _configPara = PublicOpr.GetDefaultChannelPara();
            _configPara.ChannelMode = (int)ChannelType.ANALOG;
            _configPara.Name = lblTitle.Text;

            ShowPara(_configPara);
        }

        /// <summary>
        /// _configPara is assigned first because each SelectedIndex write below fires a change
        /// handler that stores into _configPara, and those writes must land in the new record.
        /// </summary>
        public void ShowPara(ChannelPara chanl)
        {
            try
            {
                _configPara = chanl;

                lblTitle.Text = _configPara.Name;

                txtChanName.Text = _configPara.Name;

                txtTxFreq.Text = _configPara.TxFreq.ToString();

                txtRxFreq.Text = _configPara.RxFreq.ToString();

                // Each stored index must lie inside its list's range (0–1 for power, 0–2 for tone
                // type), or SelectedIndex throws ArgumentOutOfRangeException and the catch leaves
                // the remaining controls showing their old values.
                cmbTxPower.SelectedIndex = _configPara.TxPowerLevel;

                cmbRxToneType.SelectedIndex = _configPara.AnaRxCTCFlag;
                cmbRxTone.SelectedIndex = _configPara.AnaRxCtcssIndex;
                // On a drop-down list, setting Text selects the entry whose text matches the
                // stored digital tone value.
                cmbRxToneDigit.Text = _configPara.AnaRxCDCSSValue;

                cmbTxToneType.SelectedIndex = _configPara.AnaTxCTCFlag;
                cmbTxTone.SelectedIndex = _configPara.AnaTxCtcssIndex;
                cmbTxToneDigit.Text = _configPara.AnaTxCDCSSValue;
                cmbTxTailType.SelectedIndex = _configPara.AnaTxTailType;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Commits the receive frequency only when it parses and converts into range; any rejected
        /// entry leaves the old RxFreq in the record while the bad text stays in the box.
        /// </summary>
        private void txtRxFreq_Leave(object sender, EventArgs e)
        {
            uint ctrlFreq = 0x00;
            double freq = 0d;

            try
            {
                // A blank box is not an error: it is refilled from the stored frequency.
                if (string.IsNullOrEmpty(txtRxFreq.Text.Trim()))
                {
                    txtRxFreq.Text = _configPara.RxFreq.ToString();
                    return;
                }

                // double.TryParse uses the current culture, so the decimal separator the user must
                // type follows the machine's regional settings.
                if (!double.TryParse(txtRxFreq.Text.Trim(), out freq))
                {
                    MessageBox.Show(
                        this,
                        PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"),
                        PublicVar.RM.GetString("DialogTitle_Warning"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    // When PublicVar.bLeaveByWrite is false, focus is pulled back to the box;
                    // otherwise PublicVar.bUnallowWrite is raised instead of refocusing.
                    if (!PublicVar.bLeaveByWrite)
                    { 
                        txtRxFreq.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                ctrlFreq = PublicOpr.FreqConverter(freq);
                // Only a converted value with exactly nine decimal digits passes: 99999999 is
                // rejected, 100000000 and 999999999 are accepted.
                if (ctrlFreq < 100000000 || ctrlFreq > 999999999)
                {
                    MessageBox.Show(
                        this,
                        PublicVar.RM.GetString("UCChnnael_RxFreqRange"),
                        PublicVar.RM.GetString("DialogTitle_Warning"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtRxFreq.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                // The parsed double is stored, not the converted integer, which serves only for
                // the range check.
                _configPara.RxFreq = freq;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as txtRxFreq_Leave, applied to the transmit box, its own warning strings and
        /// TxFreq.
        /// </summary>
        private void txtTxFreq_Leave(object sender, EventArgs e)
        {
            uint ctrlFreq = 0x00;
            double freq = 0d;

            try
            {
                if (string.IsNullOrEmpty(txtTxFreq.Text.Trim()))
                {
                    txtTxFreq.Text = _configPara.TxFreq.ToString();
                    return;
                }

                if (!double.TryParse(txtTxFreq.Text.Trim(), out freq))
                {
                    MessageBox.Show(
                        this,
                        PublicVar.RM.GetString("UCChnnael_TxFreqIsNumber"),
                        PublicVar.RM.GetString("DialogTitle_Warning"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    { 
                        txtTxFreq.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                ctrlFreq = PublicOpr.FreqConverter(freq);
                if (ctrlFreq < 100000000 || ctrlFreq > 999999999)
                {
                    MessageBox.Show(
                        this,
                        PublicVar.RM.GetString("UCChnnael_TxFreqRange"),
                        PublicVar.RM.GetString("DialogTitle_Warning"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    { 
                        txtTxFreq.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                _configPara.TxFreq = freq;
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Stores the raw list index, so 0 means the low entry and 1 the high entry added in Load.
        /// </summary>
        private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.TxPowerLevel = cmbTxPower.SelectedIndex;
        }

        /// <summary>
        /// Type 0 disables both tone lists, type 1 enables only the analog tone list, and any other
        /// type enables only the digital list; the index is stored as AnaRxCTCFlag even though the
        /// disabled lists keep their selections.
        /// </summary>
        private void cmbRxToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbRxToneType.SelectedIndex == 0)
            {
                cmbRxTone.Enabled = false;
                cmbRxToneDigit.Enabled = false;
            }
            else if (cmbRxToneType.SelectedIndex == 1)
            {
                cmbRxTone.Enabled = true;
                cmbRxToneDigit.Enabled = false;
            }
            else
            {
                cmbRxTone.Enabled = false;
                cmbRxToneDigit.Enabled = true;
            }

            _configPara.AnaRxCTCFlag = cmbRxToneType.SelectedIndex;
        }

        private void cmbRxTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.AnaRxCtcssIndex = cmbRxTone.SelectedIndex;
        }

        private void cmbRxToneDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.AnaRxCDCSSValue = cmbRxToneDigit.Text.Trim();
        }

        /// <summary>
        /// Mirrors the receive logic, with the tail type list additionally enabled whenever a tone
        /// type other than 0 is chosen.
        /// </summary>
        private void cmbTxToneType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbTxToneType.SelectedIndex == 0)
            {
                cmbTxTone.Enabled = false;
                cmbTxToneDigit.Enabled = false;
                cmbTxTailType.Enabled = false;
            }
            else if (cmbTxToneType.SelectedIndex == 1)
            {
                cmbTxTone.Enabled = true;
                cmbTxToneDigit.Enabled = false;
                cmbTxTailType.Enabled = true;
            }
            else
            {
                cmbTxTone.Enabled = false;
                cmbTxToneDigit.Enabled = true;
                cmbTxTailType.Enabled = true;
            }

            _configPara.AnaTxCTCFlag = cmbTxToneType.SelectedIndex;
        }

        private void cmbTxTone_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.AnaTxCtcssIndex = cmbTxTone.SelectedIndex;
        }

        private void cmbTxToneDigit_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.AnaTxCDCSSValue = cmbTxToneDigit.Text.Trim();
        }

        private void cmbTxTailType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.AnaTxTailType = cmbTxTailType.SelectedIndex;
        }

        /// <summary>
        /// If ParentForm is null or not a FrmMain, the cast or call throws and the catch ends the
        /// handler without handing the record back.
        /// </summary>
        private void UCChannelAnalog_Leave(object sender, EventArgs e)
        {
            try
            {
                FrmMain frmMain = (FrmMain)this.ParentForm;
                frmMain.UpdateGridChannel(_chanlKey, _configPara);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Re-applies the designer's localized resources, keyed by control name, to each top-level
        /// child and then through loadResource to every nested control.
        /// </summary>
        public void ApplyLanguange()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelAnalog));
            foreach (Control item in this.Controls)
            {
                resources.ApplyResources(item, item.Name);
                loadResource(resources, item);
            }
        }

        /// <summary>
        /// Recurses depth-first, so controls inside panel2 and the table layout are reached at any
        /// nesting level.
        /// </summary>
        private void loadResource(System.ComponentModel.ComponentResourceManager crm, Control control)
        {
            foreach (Control single in control.Controls)
            {
                crm.ApplyResources(single, single.Name);
                loadResource(crm, single);
            }
        }

        /// <summary>
        /// A blank name restores the stored one; otherwise the trimmed text is stored, while
        /// lblTitle keeps its text until ShowPara runs again.
        /// </summary>
        private void txtChanName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtChanName.Text.Trim()))
                {
                    txtChanName.Text = _configPara.Name;
                    return;
                }

                _configPara.Name = txtChanName.Text.Trim();
            }
            catch (Exception)
            {
            }
        }
    }

}
