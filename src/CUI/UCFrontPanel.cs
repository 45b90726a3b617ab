/*
 * Edits one FrontPanelParas object through a Windows Forms user control: each control's change
 * handler writes its value straight into the shared _configPara, and ShowPara pushes a whole
 * object back into the controls. Load fills the contact, language and display lists from the host
 * FrmMain and shows a set of defaults. The host can then swap in other settings with ShowPara or
 * read the live object back through ConfigPara. RefreshCombox rebuilds the lists while keeping the
 * selections, and ApplyLanguange reapplies resource strings for the current UI culture. The
 * receive and monitor lists carry an extra first entry, so their stored indices are shifted by one
 * against the list positions.
 */
namespace BRAVEBEX.Repeater.CPS.CUI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UCFrontPanel : UserControl
    {
        private IContainer components = null;
        /// <summary>
        /// The settings object every handler writes into. It is null until Load or ShowPara assigns
        /// it, and every change handler dereferences it, so no handler may fire before then.
        /// </summary>
        private FrontPanelParas _configPara;
        private ComboBox cmbCallRxContact;
        private ComboBox cmbCallTxContact;
        private ComboBox cmbChanDisplayFlag;
        private ComboBox cmbLanguage;
        private ComboBox cmbMonitorContact;
        private ComboBox cmbPubCallRxContact;
        private ComboBox cmbPubCallTxContact;
        private CheckBox chkCallInfo;
        private CheckBox chkMonitorInfo;
        private CheckBox chkPubCallInfo;
        private GroupBox grpCallInfo;
        private GroupBox grpMonitorInfo;
        private GroupBox grpPubCallInfo;
        private GroupBox grpVolume;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label lblTitle;
        private NumericUpDown nudAnaVolume;
        private NumericUpDown nudPublicVolume;
        private Panel panel1;
        private Panel panel2;
        private RadioButton rdoCallTxSlot0;
        private RadioButton rdoCallTxSlot1;
        private RadioButton rdoMonitorSlot0;
        private RadioButton rdoMonitorSlot1;
        private RadioButton rdoMonitorSlotAll;
        private RadioButton rdoPubCallTxSlot0;
        private RadioButton rdoPubCallTxSlot1;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox txtMapID;
        private TextBox txtPubLoginName;
        private TextBox txtPubLoginPass;

        /// <summary>
        /// Only builds the controls; the contact, language and display lists stay empty until Load
        /// runs with a FrmMain parent.
        /// </summary>
        public UCFrontPanel()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The first list entry is the all-contacts item, so the stored index is one less than the
        /// list position: picking the first real contact (position 1) stores 0, and the
        /// all-contacts item (position 0) stores -1.
        /// </summary>
        private void cmbCallRxContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.CallRxContactIndex = this.cmbCallRxContact.SelectedIndex - 1;
        }

        /// <summary>
        /// The transmit list has no all-contacts entry, so the list position is stored unchanged.
        /// </summary>
        private void cmbCallTxContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.CallTxContactIndex = this.cmbCallTxContact.SelectedIndex;
        }

        /// <summary>
        /// Position 0 is the frequency entry and 1 the name entry, matching the order the lists are
        /// filled in.
        /// </summary>
        private void cmbChanDisplayFlag_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.ChanDisplayFlag = this.cmbChanDisplayFlag.SelectedIndex;
        }

        /// <summary>
        /// Position 0 is the Chinese entry and 1 the English entry, in the order Load, ShowPara and
        /// RefreshCombox add them.
        /// </summary>
        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.LanguageType = this.cmbLanguage.SelectedIndex;
        }

        /// <summary>
        /// Shifted by one like the call receive list: position 0, the all-contacts item, stores -1.
        /// </summary>
        private void cmbMonitorContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.MonitorContactIndex = this.cmbMonitorContact.SelectedIndex - 1;
        }

        /// <summary>
        /// Same one-off shift as the other receive lists; -1 stands for the all-contacts item.
        /// </summary>
        private void cmbPubCallRxContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.PocRxContactIndex = this.cmbPubCallRxContact.SelectedIndex - 1;
        }

        private void cmbPubCallTxContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._configPara.PocTxContactIndex = this.cmbPubCallTxContact.SelectedIndex;
        }

        /// <summary>
        /// The check box both greys out the call group and stores the flag as 1 or 0, the same
        /// encoding ShowPara reads back.
        /// </summary>
        private void chkCallInfo_CheckedChanged(object sender, EventArgs e)
        {
            this.grpCallInfo.Enabled = this.chkCallInfo.Checked;
            this._configPara.CallFlag = this.chkCallInfo.Checked ? 1 : 0;
        }

        /// <summary>
        /// Enables the monitor group and stores MonitorFlag as 1 or 0.
        /// </summary>
        private void chkMonitorInfo_CheckedChanged(object sender, EventArgs e)
        {
            this.grpMonitorInfo.Enabled = this.chkMonitorInfo.Checked;
            this._configPara.MonitorFlag = this.chkMonitorInfo.Checked ? 1 : 0;
        }

        /// <summary>
        /// Enables the public network group, which also holds the address and login boxes, and
        /// stores PocInterConnectFlag as 1 or 0.
        /// </summary>
        private void chkPubCallInfo_CheckedChanged(object sender, EventArgs e)
        {
            this.grpPubCallInfo.Enabled = this.chkPubCallInfo.Checked;
            this._configPara.PocInterConnectFlag = this.chkPubCallInfo.Checked ? 1 : 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control, takes texts, sizes and positions from the resource file by control
        /// name, and wires all the change handlers. Both volume spinners get a maximum of 31 with
        /// the default minimum of 0, and start at 16 and 14, the same values Load puts in its
        /// defaults. Each volume's ValueChanged handler is attached only after its starting value
        /// is set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCFrontPanel));
            this.grpCallInfo = new GroupBox();
            this.rdoCallTxSlot1 = new RadioButton();
            this.rdoCallTxSlot0 = new RadioButton();
            this.cmbCallTxContact = new ComboBox();
            this.label3 = new Label();
            this.label1 = new Label();
            this.cmbCallRxContact = new ComboBox();
            this.label2 = new Label();
            this.chkCallInfo = new CheckBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.cmbChanDisplayFlag = new ComboBox();
            this.label15 = new Label();
            this.cmbLanguage = new ComboBox();
            this.label14 = new Label();
            this.grpVolume = new GroupBox();
            this.nudAnaVolume = new NumericUpDown();
            this.nudPublicVolume = new NumericUpDown();
            this.label12 = new Label();
            this.label13 = new Label();
            this.grpPubCallInfo = new GroupBox();
            this.label11 = new Label();
            this.txtPubLoginPass = new TextBox();
            this.label10 = new Label();
            this.txtPubLoginName = new TextBox();
            this.label9 = new Label();
            this.txtMapID = new TextBox();
            this.rdoPubCallTxSlot1 = new RadioButton();
            this.rdoPubCallTxSlot0 = new RadioButton();
            this.cmbPubCallTxContact = new ComboBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.cmbPubCallRxContact = new ComboBox();
            this.label8 = new Label();
            this.chkPubCallInfo = new CheckBox();
            this.grpMonitorInfo = new GroupBox();
            this.rdoMonitorSlotAll = new RadioButton();
            this.rdoMonitorSlot1 = new RadioButton();
            this.rdoMonitorSlot0 = new RadioButton();
            this.cmbMonitorContact = new ComboBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.chkMonitorInfo = new CheckBox();
            this.panel1 = new Panel();
            this.lblTitle = new Label();
            this.grpCallInfo.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpVolume.SuspendLayout();
            ((ISupportInitialize) this.nudAnaVolume).BeginInit();
            ((ISupportInitialize) this.nudPublicVolume).BeginInit();
            this.grpPubCallInfo.SuspendLayout();
            this.grpMonitorInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.grpCallInfo, "grpCallInfo");
            this.grpCallInfo.Controls.Add(this.rdoCallTxSlot1);
            this.grpCallInfo.Controls.Add(this.rdoCallTxSlot0);
            this.grpCallInfo.Controls.Add(this.cmbCallTxContact);
            this.grpCallInfo.Controls.Add(this.label3);
            this.grpCallInfo.Controls.Add(this.label1);
            this.grpCallInfo.Controls.Add(this.cmbCallRxContact);
            this.grpCallInfo.Controls.Add(this.label2);
            this.grpCallInfo.Name = "grpCallInfo";
            this.grpCallInfo.TabStop = false;
            resources.ApplyResources(this.rdoCallTxSlot1, "rdoCallTxSlot1");
            this.rdoCallTxSlot1.Name = "rdoCallTxSlot1";
            this.rdoCallTxSlot1.TabStop = true;
            this.rdoCallTxSlot1.UseVisualStyleBackColor = true;
            this.rdoCallTxSlot1.CheckedChanged += new EventHandler(this.rdoCallTxSlot1_CheckedChanged);
            resources.ApplyResources(this.rdoCallTxSlot0, "rdoCallTxSlot0");
            this.rdoCallTxSlot0.Name = "rdoCallTxSlot0";
            this.rdoCallTxSlot0.TabStop = true;
            this.rdoCallTxSlot0.UseVisualStyleBackColor = true;
            this.rdoCallTxSlot0.CheckedChanged += new EventHandler(this.rdoCallTxSlot0_CheckedChanged);
            resources.ApplyResources(this.cmbCallTxContact, "cmbCallTxContact");
            this.cmbCallTxContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCallTxContact.FormattingEnabled = true;
            this.cmbCallTxContact.Name = "cmbCallTxContact";
            this.cmbCallTxContact.SelectedIndexChanged += new EventHandler(this.cmbCallTxContact_SelectedIndexChanged);
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.cmbCallRxContact, "cmbCallRxContact");
            this.cmbCallRxContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCallRxContact.FormattingEnabled = true;
            this.cmbCallRxContact.Name = "cmbCallRxContact";
            this.cmbCallRxContact.SelectedIndexChanged += new EventHandler(this.cmbCallRxContact_SelectedIndexChanged);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.chkCallInfo, "chkCallInfo");
            this.chkCallInfo.Name = "chkCallInfo";
            this.chkCallInfo.UseVisualStyleBackColor = true;
            this.chkCallInfo.CheckedChanged += new EventHandler(this.chkCallInfo_CheckedChanged);
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.cmbChanDisplayFlag);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.cmbLanguage);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.grpVolume);
            this.panel2.Controls.Add(this.grpPubCallInfo);
            this.panel2.Controls.Add(this.chkPubCallInfo);
            this.panel2.Controls.Add(this.grpMonitorInfo);
            this.panel2.Controls.Add(this.chkMonitorInfo);
            this.panel2.Controls.Add(this.grpCallInfo);
            this.panel2.Controls.Add(this.chkCallInfo);
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.cmbChanDisplayFlag, "cmbChanDisplayFlag");
            this.cmbChanDisplayFlag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbChanDisplayFlag.FormattingEnabled = true;
            this.cmbChanDisplayFlag.Items.AddRange(new object[] { resources.GetString("cmbChanDisplayFlag.Items"), resources.GetString("cmbChanDisplayFlag.Items1") });
            this.cmbChanDisplayFlag.Name = "cmbChanDisplayFlag";
            this.cmbChanDisplayFlag.SelectedIndexChanged += new EventHandler(this.cmbChanDisplayFlag_SelectedIndexChanged);
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            resources.ApplyResources(this.cmbLanguage, "cmbLanguage");
            this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.SelectedIndexChanged += new EventHandler(this.cmbLanguage_SelectedIndexChanged);
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            resources.ApplyResources(this.grpVolume, "grpVolume");
            this.grpVolume.Controls.Add(this.nudAnaVolume);
            this.grpVolume.Controls.Add(this.nudPublicVolume);
            this.grpVolume.Controls.Add(this.label12);
            this.grpVolume.Controls.Add(this.label13);
            this.grpVolume.Name = "grpVolume";
            this.grpVolume.TabStop = false;
            resources.ApplyResources(this.nudAnaVolume, "nudAnaVolume");
            this.nudAnaVolume.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudAnaVolume.Name = "nudAnaVolume";
            this.nudAnaVolume.Value = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudAnaVolume.ValueChanged += new EventHandler(this.nudAnaVolume_ValueChanged);
            resources.ApplyResources(this.nudPublicVolume, "nudPublicVolume");
            this.nudPublicVolume.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudPublicVolume.Name = "nudPublicVolume";
            this.nudPublicVolume.Value = new decimal(new int[] { 14, 0, 0, 0 });
            this.nudPublicVolume.ValueChanged += new EventHandler(this.nudPublicVolume_ValueChanged);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            resources.ApplyResources(this.grpPubCallInfo, "grpPubCallInfo");
            this.grpPubCallInfo.Controls.Add(this.label11);
            this.grpPubCallInfo.Controls.Add(this.txtPubLoginPass);
            this.grpPubCallInfo.Controls.Add(this.label10);
            this.grpPubCallInfo.Controls.Add(this.txtPubLoginName);
            this.grpPubCallInfo.Controls.Add(this.label9);
            this.grpPubCallInfo.Controls.Add(this.txtMapID);
            this.grpPubCallInfo.Controls.Add(this.rdoPubCallTxSlot1);
            this.grpPubCallInfo.Controls.Add(this.rdoPubCallTxSlot0);
            this.grpPubCallInfo.Controls.Add(this.cmbPubCallTxContact);
            this.grpPubCallInfo.Controls.Add(this.label6);
            this.grpPubCallInfo.Controls.Add(this.label7);
            this.grpPubCallInfo.Controls.Add(this.cmbPubCallRxContact);
            this.grpPubCallInfo.Controls.Add(this.label8);
            this.grpPubCallInfo.Name = "grpPubCallInfo";
            this.grpPubCallInfo.TabStop = false;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            resources.ApplyResources(this.txtPubLoginPass, "txtPubLoginPass");
            this.txtPubLoginPass.Name = "txtPubLoginPass";
            this.txtPubLoginPass.Leave += new EventHandler(this.txtPubLoginPass_Leave);
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            resources.ApplyResources(this.txtPubLoginName, "txtPubLoginName");
            this.txtPubLoginName.Name = "txtPubLoginName";
            this.txtPubLoginName.Leave += new EventHandler(this.txtPubLoginName_Leave);
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            resources.ApplyResources(this.txtMapID, "txtMapID");
            this.txtMapID.Name = "txtMapID";
            this.txtMapID.Leave += new EventHandler(this.txtMapID_Leave);
            resources.ApplyResources(this.rdoPubCallTxSlot1, "rdoPubCallTxSlot1");
            this.rdoPubCallTxSlot1.Name = "rdoPubCallTxSlot1";
            this.rdoPubCallTxSlot1.TabStop = true;
            this.rdoPubCallTxSlot1.UseVisualStyleBackColor = true;
            this.rdoPubCallTxSlot1.CheckedChanged += new EventHandler(this.rdoPubCallTxSlot1_CheckedChanged);
            resources.ApplyResources(this.rdoPubCallTxSlot0, "rdoPubCallTxSlot0");
            this.rdoPubCallTxSlot0.Name = "rdoPubCallTxSlot0";
            this.rdoPubCallTxSlot0.TabStop = true;
            this.rdoPubCallTxSlot0.UseVisualStyleBackColor = true;
            this.rdoPubCallTxSlot0.CheckedChanged += new EventHandler(this.rdoPubCallTxSlot0_CheckedChanged);
            resources.ApplyResources(this.cmbPubCallTxContact, "cmbPubCallTxContact");
            this.cmbPubCallTxContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPubCallTxContact.FormattingEnabled = true;
            this.cmbPubCallTxContact.Name = "cmbPubCallTxContact";
            this.cmbPubCallTxContact.SelectedIndexChanged += new EventHandler(this.cmbPubCallTxContact_SelectedIndexChanged);
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            resources.ApplyResources(this.cmbPubCallRxContact, "cmbPubCallRxContact");
            this.cmbPubCallRxContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPubCallRxContact.FormattingEnabled = true;
            this.cmbPubCallRxContact.Name = "cmbPubCallRxContact";
            this.cmbPubCallRxContact.SelectedIndexChanged += new EventHandler(this.cmbPubCallRxContact_SelectedIndexChanged);
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            resources.ApplyResources(this.chkPubCallInfo, "chkPubCallInfo");
            this.chkPubCallInfo.Name = "chkPubCallInfo";
            this.chkPubCallInfo.UseVisualStyleBackColor = true;
            this.chkPubCallInfo.CheckedChanged += new EventHandler(this.chkPubCallInfo_CheckedChanged);
            resources.ApplyResources(this.grpMonitorInfo, "grpMonitorInfo");
            this.grpMonitorInfo.Controls.Add(this.rdoMonitorSlotAll);
            this.grpMonitorInfo.Controls.Add(this.rdoMonitorSlot1);
            this.grpMonitorInfo.Controls.Add(this.rdoMonitorSlot0);
            this.grpMonitorInfo.Controls.Add(this.cmbMonitorContact);
            this.grpMonitorInfo.Controls.Add(this.label4);
            this.grpMonitorInfo.Controls.Add(this.label5);
            this.grpMonitorInfo.Name = "grpMonitorInfo";
            this.grpMonitorInfo.TabStop = false;
            resources.ApplyResources(this.rdoMonitorSlotAll, "rdoMonitorSlotAll");
            this.rdoMonitorSlotAll.Name = "rdoMonitorSlotAll";
            this.rdoMonitorSlotAll.TabStop = true;
            this.rdoMonitorSlotAll.UseVisualStyleBackColor = true;
            this.rdoMonitorSlotAll.CheckedChanged += new EventHandler(this.rdoMonitorSlotAll_CheckedChanged);
            resources.ApplyResources(this.rdoMonitorSlot1, "rdoMonitorSlot1");
            this.rdoMonitorSlot1.Name = "rdoMonitorSlot1";
            this.rdoMonitorSlot1.TabStop = true;
            this.rdoMonitorSlot1.UseVisualStyleBackColor = true;
            this.rdoMonitorSlot1.CheckedChanged += new EventHandler(this.rdoMonitorSlot1_CheckedChanged);
            resources.ApplyResources(this.rdoMonitorSlot0, "rdoMonitorSlot0");
            this.rdoMonitorSlot0.Name = "rdoMonitorSlot0";
            this.rdoMonitorSlot0.TabStop = true;
            this.rdoMonitorSlot0.UseVisualStyleBackColor = true;
            this.rdoMonitorSlot0.CheckedChanged += new EventHandler(this.rdoMonitorSlot0_CheckedChanged);
            resources.ApplyResources(this.cmbMonitorContact, "cmbMonitorContact");
            this.cmbMonitorContact.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonitorContact.FormattingEnabled = true;
            this.cmbMonitorContact.Name = "cmbMonitorContact";
            this.cmbMonitorContact.SelectedIndexChanged += new EventHandler(this.cmbMonitorContact_SelectedIndexChanged);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.chkMonitorInfo, "chkMonitorInfo");
            this.chkMonitorInfo.Name = "chkMonitorInfo";
            this.chkMonitorInfo.UseVisualStyleBackColor = true;
            this.chkMonitorInfo.CheckedChanged += new EventHandler(this.chkMonitorInfo_CheckedChanged);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tableLayoutPanel1);
            base.Controls.Add(this.panel1);
            base.Name = "UCFrontPanel";
            base.Load += new EventHandler(this.UCFrontPanel_Load);
            this.grpCallInfo.ResumeLayout(false);
            this.grpCallInfo.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpVolume.ResumeLayout(false);
            this.grpVolume.PerformLayout();
            ((ISupportInitialize) this.nudAnaVolume).EndInit();
            ((ISupportInitialize) this.nudPublicVolume).EndInit();
            this.grpPubCallInfo.ResumeLayout(false);
            this.grpPubCallInfo.PerformLayout();
            this.grpMonitorInfo.ResumeLayout(false);
            this.grpMonitorInfo.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Walks the control tree depth first and reapplies each child's resources under its Name.
        /// It never touches the control passed in, only its descendants, so the caller applies the
        /// top level itself.
        /// </summary>
        private void loadResource(ComponentResourceManager crm, Control control)
        {
            foreach (Control child in control.Controls)
            {
                crm.ApplyResources(child, child.Name);
                this.loadResource(crm, child);
            }
        }

        /// <summary>
        /// The spinner limits its value to 0..31, so the cast to int loses nothing.
        /// </summary>
        private void nudAnaVolume_ValueChanged(object sender, EventArgs e)
        {
            this._configPara.VolumeAna = (int) this.nudAnaVolume.Value;
        }

        private void nudPublicVolume_ValueChanged(object sender, EventArgs e)
        {
            this._configPara.VolumePublic = (int) this.nudPublicVolume.Value;
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set; only the
        /// one now checked writes, so each click stores exactly one value. This button writes
        /// CallRxSlotId.
        /// </summary>
        private void rdoCallTxSlot0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoCallTxSlot0.Checked)
            {
                this._configPara.CallRxSlotId = 0;
            }
        }

        /// <summary>
        /// Writes CallRxSlotId = 1 only when this button becomes the checked one.
        /// </summary>
        private void rdoCallTxSlot1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoCallTxSlot1.Checked)
            {
                this._configPara.CallRxSlotId = 1;
            }
        }

        private void rdoMonitorSlot0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoMonitorSlot0.Checked)
            {
                this._configPara.MonitorSlotId = 0;
            }
        }

        private void rdoMonitorSlot1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoMonitorSlot1.Checked)
            {
                this._configPara.MonitorSlotId = 1;
            }
        }

        /// <summary>
        /// The all-slots choice is stored as 2; ShowPara maps any value other than 0 or 1 back to
        /// this button.
        /// </summary>
        private void rdoMonitorSlotAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoMonitorSlotAll.Checked)
            {
                this._configPara.MonitorSlotId = 2;
            }
        }

        /// <summary>
        /// This button writes PocRxSlotId, using 0 for this choice.
        /// </summary>
        private void rdoPubCallTxSlot0_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPubCallTxSlot0.Checked)
            {
                this._configPara.PocRxSlotId = 0;
            }
        }

        private void rdoPubCallTxSlot1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPubCallTxSlot1.Checked)
            {
                this._configPara.PocRxSlotId = 1;
            }
        }

        /// <summary>
        /// Rebuilds every list and puts back the previous selections, so list text can be refreshed
        /// after a language change or a new contact list. The parent form must be a FrmMain, or the
        /// cast throws.
        /// </summary>
        public void RefreshCombox()
        {
            // Positions are captured before the lists are cleared, since clearing loses them.
            int callTxIndex = this.cmbCallTxContact.SelectedIndex;
            int callRxIndex = this.cmbCallRxContact.SelectedIndex;
            int monitorIndex = this.cmbMonitorContact.SelectedIndex;
            int pubCallTxIndex = this.cmbPubCallTxContact.SelectedIndex;
            int pubCallRxIndex = this.cmbPubCallRxContact.SelectedIndex;
            int languageIndex = this.cmbLanguage.SelectedIndex;
            int displayIndex = this.cmbChanDisplayFlag.SelectedIndex;
            this.cmbCallTxContact.Items.Clear();
            this.cmbCallRxContact.Items.Clear();
            this.cmbMonitorContact.Items.Clear();
            this.cmbPubCallTxContact.Items.Clear();
            this.cmbPubCallRxContact.Items.Clear();
            this.cmbLanguage.Items.Clear();
            this.cmbChanDisplayFlag.Items.Clear();
            List<string> contactList = null;
            FrmMain parentForm = (FrmMain) base.ParentForm;
            parentForm.GetContacts(out contactList);
            this.cmbCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbMonitorContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbPubCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_Chinese"));
            this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_English"));
            this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Freq"));
            this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Name"));
            foreach (string contactName in contactList)
            {
                this.cmbCallTxContact.Items.Add(contactName);
                this.cmbCallRxContact.Items.Add(contactName);
                this.cmbMonitorContact.Items.Add(contactName);
                this.cmbPubCallTxContact.Items.Add(contactName);
                this.cmbPubCallRxContact.Items.Add(contactName);
            }
            // A saved position is kept if it still fits, else the first entry is chosen. Example:
            // with 5 contacts and the last one picked in a receive list (position 5), shrinking to
            // 3 contacts leaves 4 entries; 5 is not below 4, so position 0, the all-contacts item,
            // is chosen and its handler stores -1. A saved -1 also passes the check and leaves
            // nothing selected.
            if (this.cmbCallTxContact.Items.Count > 0)
            {
                if (callTxIndex < this.cmbCallTxContact.Items.Count)
                {
                    this.cmbCallTxContact.SelectedIndex = callTxIndex;
                }
                else
                {
                    this.cmbCallTxContact.SelectedIndex = 0;
                }
            }
            if (this.cmbCallRxContact.Items.Count > 0)
            {
                if (callRxIndex < this.cmbCallRxContact.Items.Count)
                {
                    this.cmbCallRxContact.SelectedIndex = callRxIndex;
                }
                else
                {
                    this.cmbCallRxContact.SelectedIndex = 0;
                }
            }
            if (this.cmbMonitorContact.Items.Count > 0)
            {
                if (monitorIndex < this.cmbMonitorContact.Items.Count)
                {
                    this.cmbMonitorContact.SelectedIndex = monitorIndex;
                }
                else
                {
                    this.cmbMonitorContact.SelectedIndex = 0;
                }
            }
            if (this.cmbPubCallTxContact.Items.Count > 0)
            {
                if (pubCallTxIndex < this.cmbPubCallTxContact.Items.Count)
                {
                    this.cmbPubCallTxContact.SelectedIndex = pubCallTxIndex;
                }
                else
                {
                    this.cmbPubCallTxContact.SelectedIndex = 0;
                }
            }
            if (this.cmbPubCallRxContact.Items.Count > 0)
            {
                if (pubCallRxIndex < this.cmbPubCallRxContact.Items.Count)
                {
                    this.cmbPubCallRxContact.SelectedIndex = pubCallRxIndex;
                }
                else
                {
                    this.cmbPubCallRxContact.SelectedIndex = 0;
                }
            }
            // Both lists always hold exactly two entries, so the saved position, 0, 1 or -1, is
            // put back without a check.
            this.cmbLanguage.SelectedIndex = languageIndex;
            this.cmbChanDisplayFlag.SelectedIndex = displayIndex;
        }

        /// <summary>
        /// Shows a whole settings object and makes it the one the handlers edit. It is assigned
        /// first on purpose: setting the check boxes and buttons below fires their handlers, which
        /// must write into the new object and not the old one. Any exception stops the remaining
        /// steps without a message, for example a contact index past the end of its list or a
        /// volume above 31.
        /// </summary>
        public void ShowPara(FrontPanelParas panelPara)
        {
            try
            {
                this._configPara = panelPara;
                this.chkCallInfo.Checked = this._configPara.CallFlag == 1;
                this.grpCallInfo.Enabled = this._configPara.CallFlag == 1;
                if (this._configPara.CallRxSlotId == 0)
                {
                    this.rdoCallTxSlot0.Checked = true;
                }
                else
                {
                    this.rdoCallTxSlot1.Checked = true;
                }
                this.chkMonitorInfo.Checked = this._configPara.MonitorFlag == 1;
                this.grpMonitorInfo.Enabled = this._configPara.MonitorFlag == 1;
                // 0 and 1 pick the single-slot buttons; every other value, including 2, selects
                // the all-slots button.
                if (this._configPara.MonitorSlotId == 0)
                {
                    this.rdoMonitorSlot0.Checked = true;
                }
                else if (this._configPara.MonitorSlotId == 1)
                {
                    this.rdoMonitorSlot1.Checked = true;
                }
                else
                {
                    this.rdoMonitorSlotAll.Checked = true;
                }
                this.chkPubCallInfo.Checked = this._configPara.PocInterConnectFlag == 1;
                this.grpPubCallInfo.Enabled = this._configPara.PocInterConnectFlag == 1;
                if (this._configPara.PocRxSlotId == 0)
                {
                    this.rdoPubCallTxSlot0.Checked = true;
                }
                else
                {
                    this.rdoPubCallTxSlot1.Checked = true;
                }
                // The address is shown as decimal text; txtMapID_Leave parses it back when the box
                // loses focus.
                this.txtMapID.Text = this._configPara.PocAddress.ToString();
                this.txtPubLoginName.Text = this._configPara.PocUserName;
                this.txtPubLoginPass.Text = this._configPara.PocPassword;
                // The lists are rebuilt here so the stored indices below match the current contact
                // list of the parent FrmMain.
                this.cmbCallTxContact.Items.Clear();
                this.cmbCallRxContact.Items.Clear();
                this.cmbMonitorContact.Items.Clear();
                this.cmbPubCallTxContact.Items.Clear();
                this.cmbPubCallRxContact.Items.Clear();
                this.cmbLanguage.Items.Clear();
                this.cmbChanDisplayFlag.Items.Clear();
                List<string> contactList = null;
                FrmMain parentForm = (FrmMain) base.ParentForm;
                parentForm.GetContacts(out contactList);
                this.cmbCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
                this.cmbMonitorContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
                this.cmbPubCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
                this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_Chinese"));
                this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_English"));
                this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Freq"));
                this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Name"));
                foreach (string contactName in contactList)
                {
                    this.cmbCallTxContact.Items.Add(contactName);
                    this.cmbCallRxContact.Items.Add(contactName);
                    this.cmbMonitorContact.Items.Add(contactName);
                    this.cmbPubCallTxContact.Items.Add(contactName);
                    this.cmbPubCallRxContact.Items.Add(contactName);
                }
                this.cmbCallTxContact.SelectedIndex = this._configPara.CallTxContactIndex;
                // The receive and monitor indices get one added back to undo the shift in their
                // handlers: a stored -1 selects the all-contacts item at position 0.
                this.cmbCallRxContact.SelectedIndex = this._configPara.CallRxContactIndex + 1;
                this.cmbMonitorContact.SelectedIndex = this._configPara.MonitorContactIndex + 1;
                this.cmbPubCallTxContact.SelectedIndex = this._configPara.PocTxContactIndex;
                this.cmbPubCallRxContact.SelectedIndex = this._configPara.PocRxContactIndex + 1;
                // Setting a spinner outside 0..31 throws, which would leave the language and
                // display lists unset.
                this.nudPublicVolume.Value = this._configPara.VolumePublic;
                this.nudAnaVolume.Value = this._configPara.VolumeAna;
                this.cmbLanguage.SelectedIndex = this._configPara.LanguageType;
                this.cmbChanDisplayFlag.SelectedIndex = this._configPara.ChanDisplayFlag;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Checks the address when the box loses focus and stores it only if it is a whole number
        /// from 1 to 0xFFFFFF (16777215). A blank box gets the stored address back; text such as
        /// "abc" gets the number warning and "0" the range warning, and in both cases the stored
        /// address is unchanged.
        /// </summary>
        private void txtMapID_Leave(object sender, EventArgs e)
        {
            int pocAddress = 0;
            try
            {
                if (string.IsNullOrEmpty(this.txtMapID.Text.Trim()))
                {
                    this.txtMapID.Text = this._configPara.PocAddress.ToString();
                }
                else if (!int.TryParse(this.txtMapID.Text.Trim(), out pocAddress))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCFrontPanel_MSNoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Focus is pulled back to the box only when PublicVar.bLeaveByWrite is not
                    // set; when it is set, PublicVar.bUnallowWrite is raised instead.
                    if (!PublicVar.bLeaveByWrite)
                    {
                        this.txtMapID.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                }
                else if ((pocAddress >= 1) && (pocAddress <= 0xffffff))
                {
                    this._configPara.PocAddress = pocAddress;
                }
                else
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCFrontPanel_MSNoRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (!PublicVar.bLeaveByWrite)
                    {
                        this.txtMapID.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A blank or all-space entry restores the stored name, so the name can't be set back to
        /// empty here; anything else is stored trimmed.
        /// </summary>
        private void txtPubLoginName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtPubLoginName.Text.Trim()))
                {
                    this.txtPubLoginName.Text = this._configPara.PocUserName;
                }
                else
                {
                    this._configPara.PocUserName = this.txtPubLoginName.Text.Trim();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same rule as the login name: blank restores the stored password, other text is stored
        /// trimmed.
        /// </summary>
        private void txtPubLoginPass_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(this.txtPubLoginPass.Text.Trim()))
                {
                    this.txtPubLoginPass.Text = this._configPara.PocPassword;
                }
                else
                {
                    this._configPara.PocPassword = this.txtPubLoginPass.Text.Trim();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the lists from the parent FrmMain, then builds default settings and shows them.
        /// ShowPara clears and refills the same lists, so the filling here is repeated right away.
        /// </summary>
        private void UCFrontPanel_Load(object sender, EventArgs e)
        {
            List<string> contactList = null;
            FrmMain parentForm = (FrmMain) base.ParentForm;
            parentForm.GetContacts(out contactList);
            this.cmbCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbMonitorContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbPubCallRxContact.Items.Add(PublicVar.RM.GetString("UCFrontPanel_AllContacts"));
            this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_Chinese"));
            this.cmbLanguage.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Lang_English"));
            this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Freq"));
            this.cmbChanDisplayFlag.Items.Add(PublicVar.RM.GetString("UCFrontPanel_Display_Name"));
            foreach (string contactName in contactList)
            {
                this.cmbCallTxContact.Items.Add(contactName);
                this.cmbCallRxContact.Items.Add(contactName);
                this.cmbMonitorContact.Items.Add(contactName);
                this.cmbPubCallTxContact.Items.Add(contactName);
                this.cmbPubCallRxContact.Items.Add(contactName);
            }
            // Receive and monitor indices start at -1, the all-contacts item; transmit indices
            // start at the first contact.
            this._configPara = new FrontPanelParas();
            this._configPara.CallTxContactIndex = 0;
            this._configPara.CallRxContactIndex = -1;
            this._configPara.CallRxSlotId = 0;
            this._configPara.CallFlag = 0;
            this._configPara.MonitorContactIndex = -1;
            this._configPara.MonitorSlotId = 0;
            this._configPara.MonitorFlag = 0;
            // 0x4E20 is 20000, inside the 1..0xFFFFFF range txtMapID_Leave accepts.
            this._configPara.PocAddress = 0x4e20;
            this._configPara.PocTxContactIndex = 0;
            this._configPara.PocRxContactIndex = -1;
            this._configPara.PocRxSlotId = 0;
            this._configPara.PocInterConnectFlag = 0;
            this._configPara.PocUserName = string.Empty;
            this._configPara.PocPassword = string.Empty;
            // These volumes match the spinners' starting values from InitializeComponent.
            this._configPara.VolumePublic = 14;
            this._configPara.VolumeAna = 0x10;
            this._configPara.LanguageType = 0;
            this._configPara.ChanDisplayFlag = 0;
            this.ShowPara(this._configPara);
        }

        /// <summary>
        /// Reapplies resource texts for the current UI culture to every top-level control and,
        /// through loadResource, to all nested ones. List entries added in code are not
        /// resource-bound, so RefreshCombox has to be called to relabel them.
        /// </summary>
        public void ApplyLanguange()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(UCFrontPanel));
            foreach (Control control in this.Controls)
            {
                manager.ApplyResources(control, control.Name);
                this.loadResource(manager, control);
            }
        }
        /// <summary>
        /// The getter returns the live object the handlers keep changing. The setter only swaps the
        /// reference and leaves the controls as they are; ShowPara is what brings them into line.
        /// </summary>
        public FrontPanelParas ConfigPara
        {
            get
            {
                return this._configPara;
            }
            set
            {
                this._configPara = value;
            }
        }
    }
}
