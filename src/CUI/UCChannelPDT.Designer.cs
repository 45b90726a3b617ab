namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCChannelPDT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelPDT));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtChanName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtRxFreq = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTxFreq = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTxPower = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.nudCC = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMeshAssRxFreq = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCC)).BeginInit();
            this.SuspendLayout();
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
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtChanName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtRxFreq);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtTxFreq);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.cmbTxPower);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.nudCC);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtMeshAssRxFreq);
            this.panel2.Name = "panel2";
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtRxFreq
            // 
            resources.ApplyResources(this.txtRxFreq, "txtRxFreq");
            this.txtRxFreq.Name = "txtRxFreq";
            this.txtRxFreq.Leave += new System.EventHandler(this.txtRxFreq_Leave);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtTxFreq
            // 
            resources.ApplyResources(this.txtTxFreq, "txtTxFreq");
            this.txtTxFreq.Name = "txtTxFreq";
            this.txtTxFreq.Leave += new System.EventHandler(this.txtTxFreq_Leave);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // UCChannelPDT
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UCChannelPDT";
            this.Load += new System.EventHandler(this.UCChannelPDT_Load);
            this.Leave += new System.EventHandler(this.UCChannelPDT_Leave);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCC)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtChanName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtRxFreq;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTxFreq;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTxPower;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudCC;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMeshAssRxFreq;
    }
}
