/*
 * Provides a panel that shows and edits one BasePara record of basic repeater settings. On Load it
 * fills the squelch list, hides the hold-time, inactivity, zero-tone and squelch inputs unless
 * PublicVar.RType is Normal, and then shows a fresh record of defaults. Each text box checks its
 * value when focus leaves it and writes it into _configPara only after every check passes. Callers
 * fetch the edited record through ConfigPara and push a record in through ShowPara. ApplyLanguange
 * re-applies localized resources to every nested control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCBasePara : UserControl
    {
        /// <summary>
        /// The record being edited. Load and ShowPara replace it, and the Leave handlers and the
        /// squelch list write accepted values into it.
        /// </summary>
        BasePara _configPara;
        /// <summary>
        /// Gives callers the record with no checks. Setting it does not refresh the controls; only
        /// ShowPara does that.
        /// </summary>
        public BasePara ConfigPara
        {
            get { return _configPara; }
            set { _configPara = value; }
        }
        /// <summary>
        /// Only builds the controls. Loading data and defaults waits for the Load event.
        /// </summary>
        public UCBasePara()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the control is first shown. It always ends by replacing _configPara with
        /// defaults, so a record set through ConfigPara or ShowPara before then is dropped for the
        /// defaults.
        /// </summary>
        private void UCBasePara_Load(object sender, EventArgs e)
        {
            #region SQL级别
            // The designer already added three entries from the form resources. They are cleared
            // and re-added from PublicVar.RM, so index 0–2 here matches SQLLevel 0–2.
            cmbSQLLevel.Items.Clear();
            cmbSQLLevel.Items.Add(PublicVar.RM.GetString("UCBasePara_Squelchlevel1"));
            cmbSQLLevel.Items.Add(PublicVar.RM.GetString("UCBasePara_Squelchlevel2"));
            cmbSQLLevel.Items.Add(PublicVar.RM.GetString("UCBasePara_Squelchlevel3"));
            cmbSQLLevel.SelectedIndex = 0;
            #endregion

            // Each label and input is shown only for the Normal repeater type. For other types,
            // max talk time, inactivity time, zero-tone time and squelch level stay hidden, and
            // only the ID, hang time, max call time and the code number remain editable.
            label21.Visible = PublicVar.RType == RepeaterType.Normal;
            txtPressTime.Visible = PublicVar.RType == RepeaterType.Normal;
            label4.Visible = PublicVar.RType == RepeaterType.Normal;
            label11.Visible = PublicVar.RType == RepeaterType.Normal;
            txtMsInactive.Visible = PublicVar.RType == RepeaterType.Normal;
            label1.Visible = PublicVar.RType == RepeaterType.Normal;
            label35.Visible = PublicVar.RType == RepeaterType.Normal;
            txtZeroToneTime.Visible = PublicVar.RType == RepeaterType.Normal;
            label6.Visible = PublicVar.RType == RepeaterType.Normal;
            label33.Visible = PublicVar.RType == RepeaterType.Normal;
            cmbSQLLevel.Visible = PublicVar.RType == RepeaterType.Normal;
            //默认配置参数
            _configPara = new BasePara();
            // The defaults sit inside the ranges the Leave handlers accept. For example, DeviceId
            // 1000001 is within 1–9999999, ZeroToneTime 600 is within 0–3000 and divisible by 60,
            // and DCNo 16776907 is within 16776896–16777215.
            _configPara.DeviceId = 1000001;
            _configPara.MsInactiveTime = 3;
            _configPara.CallHangtime = 3;
            _configPara.MaxCallTime = 5;
            _configPara.MaxTalkTime = 180;
            _configPara.ZeroToneTime = 600;
            _configPara.SQLLevel = 0;
            _configPara.DCNo = 16776907;
            //显示参数
            ShowPara(_configPara);
        }

        /// <summary>
        /// Makes bas the current record and writes each field into its control as plain ToString
        /// text. The text boxes therefore start from the stored units, not from what the user
        /// typed.
        /// </summary>
        public void ShowPara(BasePara bas)
        {
            try
            {
                _configPara = bas;

                txtID.Text = _configPara.DeviceId.ToString();
                txtHangtime.Text = _configPara.CallHangtime.ToString();
                txtCallMax.Text = _configPara.MaxCallTime.ToString();
                txtMsInactive.Text = _configPara.MsInactiveTime.ToString();
                txtPressTime.Text = _configPara.MaxTalkTime.ToString();
                txtZeroToneTime.Text = _configPara.ZeroToneTime.ToString();
                // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value
                // back into SQLLevel. A SQLLevel outside 0–2 makes the setter throw. The empty
                // catch swallows that, so txtDCNo keeps its old text.
                cmbSQLLevel.SelectedIndex = _configPara.SQLLevel;
                txtDCNo.Text = _configPara.DCNo.ToString();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Every Leave handler follows the same pattern. Blank text is replaced with the stored
        /// value. Unparsable or out-of-range text shows a warning and returns, leaving the bad text
        /// on screen while _configPara keeps its previous value. Only text that passes every check
        /// updates the record.
        /// </summary>
        private void txtID_Leave(object sender, EventArgs e)
        {
            uint tmp = 0;
            try
            {
                if (string.IsNullOrEmpty(txtID.Text.Trim()))
                {
                    txtID.Text = _configPara.DeviceId.ToString();
                    return;
                }
                if (!uint.TryParse(txtID.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_NoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // When PublicVar.bLeaveByWrite is false, focus is sent back to the box so the
                    // user must correct it. When it is true, focus is left alone and
                    // PublicVar.bUnallowWrite is set to true instead.
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtID.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Accepts 1 to 9999999 inclusive. For example, 0 and 10000000 are both rejected,
                // while 9999999 passes.
                if (tmp < 1 || tmp > 9999999)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_NoRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtID.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Parses the trimmed text again rather than storing tmp. The text already passed
                // TryParse above, so this gives the same value.
                _configPara.DeviceId = uint.Parse(txtID.Text.Trim());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The entry is parsed as a float, allowing fractions. It is then run through
        /// PublicOpr.SencondConverter, and all later checks apply to that converted integer, not to
        /// the typed number.
        /// </summary>
        private void txtMsInactive_Leave(object sender, EventArgs e)
        {
            float tmp = 0.0f;
            uint ms = 0;
            try
            {
                if (string.IsNullOrEmpty(txtMsInactive.Text.Trim()))
                {
                    txtMsInactive.Text = _configPara.MsInactiveTime.ToString();
                    return;
                }
                if (!float.TryParse(txtMsInactive.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_InactiveIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtMsInactive.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Range allowed for the converted value: 1 to 864000000.
                ms = PublicOpr.SencondConverter(tmp);
                if (ms < 1 || ms > 864000000)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_InactiveRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtMsInactive.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // The converted value must be a multiple of 60. For example, 3000 passes (3000 %
                // 60 == 0) but 3030 is rejected (remainder 30).
                if (ms % 60 != 0)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_InactiveRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtMsInactive.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // The converted value is divided by 1000 before it is stored. For example, 3000
                // stores 3.0, and the largest accepted value, 864000000, stores 864000.0.
                _configPara.MsInactiveTime = (float)ms / 1000.0f;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Takes a whole number only, with no conversion. A fractional entry such as 2.5 fails
        /// uint.TryParse and gets the warning.
        /// </summary>
        private void txtCallMax_Leave(object sender, EventArgs e)
        {
            uint tmp = 0;
            try
            {
                if (string.IsNullOrEmpty(txtCallMax.Text.Trim()))
                {
                    txtCallMax.Text = _configPara.MaxCallTime.ToString();
                    return;
                }
                if (!uint.TryParse(txtCallMax.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_MaxCallIsInteger"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtCallMax.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Accepts 1–60, with no multiple-of-60 rule, unlike the time fields. The value is
                // re-parsed as int to match MaxCallTime.
                if (tmp < 1 || tmp > 60)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_MaxCallRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtCallMax.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                _configPara.MaxCallTime = int.Parse(txtCallMax.Text.Trim());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same float-then-SencondConverter path as the inactivity time. The converted value must
        /// be 1–360000 and divisible by 60, and it is stored divided by 1000. For example, 180000
        /// passes and stores 180.0, which matches the default MaxTalkTime.
        /// </summary>
        private void txtPressTime_Leave(object sender, EventArgs e)
        {
            float tmp = 0.0f;
            uint ms = 0;
            try
            {
                if (string.IsNullOrEmpty(txtPressTime.Text.Trim()))
                {
                    txtPressTime.Text = _configPara.MaxTalkTime.ToString();
                    return;
                }
                if (!float.TryParse(txtPressTime.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_PressTimeIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtPressTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                ms = PublicOpr.SencondConverter(tmp);
                if (ms < 1 || ms > 360000)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_PressTimeRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtPressTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                if (ms % 60 != 0)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_PressTimeRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtPressTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                _configPara.MaxTalkTime = (float)ms / 1000.0f;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Same conversion path, with an upper limit of 120000 on the converted value. For example,
        /// 3000 passes both checks and stores 3.0, which matches the default CallHangtime, while
        /// 2990 fails the multiple-of-60 check.
        /// </summary>
        private void txtHangtime_Leave(object sender, EventArgs e)
        {
            float tmp = 0.0f;
            uint ms = 0;
            try
            {
                if (string.IsNullOrEmpty(txtHangtime.Text.Trim()))
                {
                    txtHangtime.Text = _configPara.CallHangtime.ToString();
                    return;
                }
                if (!float.TryParse(txtHangtime.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_HangtimeIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtHangtime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                ms = PublicOpr.SencondConverter(tmp);
                if (ms < 1 || ms > 120000)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_HangtimeRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtHangtime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                if (ms % 60 != 0)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_HangtimeRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtHangtime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                _configPara.CallHangtime = (float)ms / 1000.0f;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Unlike the other time fields, this value is taken as a whole number exactly as typed,
        /// with no conversion or division. The stored ZeroToneTime is the entered number itself.
        /// </summary>
        private void txtZeroToneTime_Leave(object sender, EventArgs e)
        {
            uint tmp = 0;
            try
            {
                if (string.IsNullOrEmpty(txtZeroToneTime.Text.Trim()))
                {
                    txtZeroToneTime.Text = _configPara.ZeroToneTime.ToString();
                    return;
                }
                if (!uint.TryParse(txtZeroToneTime.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_ZeroZoneIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtZeroToneTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Accepts 0–3000, so 0 is a valid entry here, unlike every other field in this
                // panel.
                if (tmp < 0 || tmp > 3000)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_ZeroZoneRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtZeroToneTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Must be divisible by 60. For example, 600 and 3000 pass, while 610 is rejected
                // (610 % 60 = 10).
                if (tmp % 60 != 0)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_ZeroZoneRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtZeroToneTime.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                _configPara.ZeroToneTime = int.Parse(txtZeroToneTime.Text.Trim());
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Stores the list position directly as the squelch level. The list always holds exactly
        /// three entries, so the value is 0, 1 or 2 whenever an item is selected.
        /// </summary>
        private void cmbSQLLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.SQLLevel = (byte)cmbSQLLevel.SelectedIndex;
        }

        /// <summary>
        /// Takes a whole number that is stored as typed, with no conversion. This is the only
        /// handler that stores the already parsed tmp instead of re-parsing the text.
        /// </summary>
        private void txtDCNo_Leave(object sender, EventArgs e)
        {
            uint tmp = 0;
            try
            {
                if (string.IsNullOrEmpty(txtDCNo.Text.Trim()))
                {
                    txtDCNo.Text = _configPara.DCNo.ToString();
                    return;
                }
                if (!uint.TryParse(txtDCNo.Text.Trim(), out tmp))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_DCNoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtDCNo.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                // Accepts only the 320 values from 16776896 to 16777215 inclusive. For example,
                // 16776895 is rejected, and the default 16776907 passes.
                if (tmp < 16776896 || tmp > 16777215)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCBasePara_DCNoRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtDCNo.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }
                _configPara.DCNo = tmp;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Rebuilds a resource manager for this type and re-applies resources, for the current UI
        /// culture, to each top-level child by its Name. It then walks that child's descendants
        /// through loadResource. The panel's own "$this" resources are not re-applied here.
        /// </summary>
        public void ApplyLanguange()
        {
            ComponentResourceManager cr = new ComponentResourceManager(typeof(UCBasePara));
            foreach (Control c in Controls)
            {
                cr.ApplyResources(c, c.Name);
                loadResource(cr, c);
            }
        }

        /// <summary>
        /// Depth-first recursion over the child collection, so labels and inputs nested inside
        /// panel1, panel2 and the table layout are also updated. A control with no children simply
        /// ends the recursion.
        /// </summary>
        void loadResource(ComponentResourceManager crm, Control control)
        {
            foreach (Control c in control.Controls)
            {
                crm.ApplyResources(c, c.Name);
                loadResource(crm, c);
            }
        }
    }
}
