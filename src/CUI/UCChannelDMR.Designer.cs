namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCChannelDMR
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelDMR));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkVocoder = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtChanName = new System.Windows.Forms.TextBox();
            this.cmbVocoder = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpVocoder = new System.Windows.Forms.GroupBox();
            this.cmbSlot1Vocoder = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSlot2Vocoder = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudCC = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbTxPower = new System.Windows.Forms.ComboBox();
            this.txtTxFreq = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRxFreq = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMeshAssRxFreq = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpVocoder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCC)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.chkVocoder);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtChanName);
            this.panel2.Controls.Add(this.cmbVocoder);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.grpVocoder);
            this.panel2.Controls.Add(this.nudCC);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbTxPower);
            this.panel2.Controls.Add(this.txtTxFreq);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtRxFreq);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtMeshAssRxFreq);
            this.panel2.Name = "panel2";
            // 
            // chkVocoder
            // 
            resources.ApplyResources(this.chkVocoder, "chkVocoder");
            this.chkVocoder.Name = "chkVocoder";
            this.chkVocoder.UseVisualStyleBackColor = true;
            this.chkVocoder.CheckedChanged += new System.EventHandler(this.chkVocoder_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtChanName
            // 
            resources.ApplyResources(this.txtChanName, "txtChanName");
            this.txtChanName.Name = "txtChanName";
            this.txtChanName.Leave += new System.EventHandler(this.txtChanName_Leave);
            // 
            // cmbVocoder
            // 
            resources.ApplyResources(this.cmbVocoder, "cmbVocoder");
            this.cmbVocoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVocoder.FormattingEnabled = true;
            this.cmbVocoder.Items.AddRange(new object[] {
            resources.GetString("cmbVocoder.Items"),
            resources.GetString("cmbVocoder.Items1")});
            this.cmbVocoder.Name = "cmbVocoder";
            this.cmbVocoder.SelectedIndexChanged += new System.EventHandler(this.cmbVocoder_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpVocoder
            // 
            resources.ApplyResources(this.grpVocoder, "grpVocoder");
            this.grpVocoder.Controls.Add(this.cmbSlot1Vocoder);
            this.grpVocoder.Controls.Add(this.label1);
            this.grpVocoder.Controls.Add(this.cmbSlot2Vocoder);
            this.grpVocoder.Controls.Add(this.label2);
            this.grpVocoder.Name = "grpVocoder";
            this.grpVocoder.TabStop = false;
            // 
            // cmbSlot1Vocoder
            // 
            resources.ApplyResources(this.cmbSlot1Vocoder, "cmbSlot1Vocoder");
            this.cmbSlot1Vocoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlot1Vocoder.FormattingEnabled = true;
            this.cmbSlot1Vocoder.Items.AddRange(new object[] {
            resources.GetString("cmbSlot1Vocoder.Items"),
            resources.GetString("cmbSlot1Vocoder.Items1")});
            this.cmbSlot1Vocoder.Name = "cmbSlot1Vocoder";
            this.cmbSlot1Vocoder.SelectedIndexChanged += new System.EventHandler(this.cmbSlot1Vocoder_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbSlot2Vocoder
            // 
            resources.ApplyResources(this.cmbSlot2Vocoder, "cmbSlot2Vocoder");
            this.cmbSlot2Vocoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSlot2Vocoder.FormattingEnabled = true;
            this.cmbSlot2Vocoder.Items.AddRange(new object[] {
            resources.GetString("cmbSlot2Vocoder.Items"),
            resources.GetString("cmbSlot2Vocoder.Items1")});
            this.cmbSlot2Vocoder.Name = "cmbSlot2Vocoder";
            this.cmbSlot2Vocoder.SelectedIndexChanged += new System.EventHandler(this.cmbSlot2Vocoder_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // nudCC
            // 
            resources.ApplyResources(this.nudCC, "nudCC");
            this.nudCC.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudCC.Name = "nudCC";
            this.nudCC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCC.ValueChanged += new System.EventHandler(this.nudCC_ValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // cmbTxPower
            // 
            resources.ApplyResources(this.cmbTxPower, "cmbTxPower");
            this.cmbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPower.FormattingEnabled = true;
            this.cmbTxPower.Items.AddRange(new object[] {
            resources.GetString("cmbTxPower.Items"),
            resources.GetString("cmbTxPower.Items1")});
            this.cmbTxPower.Name = "cmbTxPower";
            this.cmbTxPower.SelectedIndexChanged += new System.EventHandler(this.cmbTxPower_SelectedIndexChanged);
            // 
            // txtTxFreq
            // 
            resources.ApplyResources(this.txtTxFreq, "txtTxFreq");
            this.txtTxFreq.Name = "txtTxFreq";
            this.txtTxFreq.Leave += new System.EventHandler(this.txtTxFreq_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtRxFreq
            // 
            resources.ApplyResources(this.txtRxFreq, "txtRxFreq");
            this.txtRxFreq.Name = "txtRxFreq";
            this.txtRxFreq.Leave += new System.EventHandler(this.txtRxFreq_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtMeshAssRxFreq
            // 
            resources.ApplyResources(this.txtMeshAssRxFreq, "txtMeshAssRxFreq");
            this.txtMeshAssRxFreq.Name = "txtMeshAssRxFreq";
            this.txtMeshAssRxFreq.Leave += new System.EventHandler(this.txtMeshAssRxFreq_Leave);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // UCChannelDMR
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCChannelDMR";
            this.Load += new System.EventHandler(this.UCChannelDMR_Load);
            this.Leave += new System.EventHandler(this.UCChannelDMR_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpVocoder.ResumeLayout(false);
            this.grpVocoder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCC)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbTxPower;
        private System.Windows.Forms.TextBox txtTxFreq;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbSlot2Vocoder;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSlot1Vocoder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkVocoder;
        private System.Windows.Forms.NumericUpDown nudCC;
        private System.Windows.Forms.GroupBox grpVocoder;
        private System.Windows.Forms.ComboBox cmbVocoder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtChanName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRxFreq;
        private System.Windows.Forms.TextBox txtMeshAssRxFreq;
        private System.Windows.Forms.Label label5;
    }
}
