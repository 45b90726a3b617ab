namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCChannelAnalog
    {
        #region 组件设计器生成的代码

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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCChannelAnalog));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtChanName = new System.Windows.Forms.TextBox();
            this.cmbTxPower = new System.Windows.Forms.ComboBox();
            this.txtTxFreq = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRxFreq = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbTxTailType = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbRxToneDigit = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbTxToneDigit = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbRxTone = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbTxTone = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbRxToneType = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbTxToneType = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtChanName);
            this.panel2.Controls.Add(this.cmbTxPower);
            this.panel2.Controls.Add(this.txtTxFreq);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtRxFreq);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.cmbTxTailType);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.cmbRxToneDigit);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.cmbTxToneDigit);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.cmbRxTone);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.cmbTxTone);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.cmbRxToneType);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.cmbTxToneType);
            this.panel2.Controls.Add(this.label22);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtChanName
            // 
            resources.ApplyResources(this.txtChanName, "txtChanName");
            this.txtChanName.Name = "txtChanName";
            this.txtChanName.Leave += new System.EventHandler(this.txtChanName_Leave);
            // 
            // cmbTxPower
            // 
            this.cmbTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxPower.FormattingEnabled = true;
            this.cmbTxPower.Items.AddRange(new object[] {
            resources.GetString("cmbTxPower.Items"),
            resources.GetString("cmbTxPower.Items1")});
            resources.ApplyResources(this.cmbTxPower, "cmbTxPower");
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
            // cmbTxTailType
            // 
            this.cmbTxTailType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxTailType.FormattingEnabled = true;
            this.cmbTxTailType.Items.AddRange(new object[] {
            resources.GetString("cmbTxTailType.Items"),
            resources.GetString("cmbTxTailType.Items1")});
            resources.ApplyResources(this.cmbTxTailType, "cmbTxTailType");
            this.cmbTxTailType.Name = "cmbTxTailType";
            this.cmbTxTailType.SelectedIndexChanged += new System.EventHandler(this.cmbTxTailType_SelectedIndexChanged);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // cmbRxToneDigit
            // 
            this.cmbRxToneDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxToneDigit.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRxToneDigit, "cmbRxToneDigit");
            this.cmbRxToneDigit.Name = "cmbRxToneDigit";
            this.cmbRxToneDigit.SelectedIndexChanged += new System.EventHandler(this.cmbRxToneDigit_SelectedIndexChanged);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cmbTxToneDigit
            // 
            this.cmbTxToneDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxToneDigit.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTxToneDigit, "cmbTxToneDigit");
            this.cmbTxToneDigit.Name = "cmbTxToneDigit";
            this.cmbTxToneDigit.SelectedIndexChanged += new System.EventHandler(this.cmbTxToneDigit_SelectedIndexChanged);
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // cmbRxTone
            // 
            this.cmbRxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxTone.FormattingEnabled = true;
            resources.ApplyResources(this.cmbRxTone, "cmbRxTone");
            this.cmbRxTone.Name = "cmbRxTone";
            this.cmbRxTone.SelectedIndexChanged += new System.EventHandler(this.cmbRxTone_SelectedIndexChanged);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // cmbTxTone
            // 
            this.cmbTxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxTone.FormattingEnabled = true;
            resources.ApplyResources(this.cmbTxTone, "cmbTxTone");
            this.cmbTxTone.Name = "cmbTxTone";
            this.cmbTxTone.SelectedIndexChanged += new System.EventHandler(this.cmbTxTone_SelectedIndexChanged);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // cmbRxToneType
            // 
            this.cmbRxToneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxToneType.FormattingEnabled = true;
            this.cmbRxToneType.Items.AddRange(new object[] {
            resources.GetString("cmbRxToneType.Items"),
            resources.GetString("cmbRxToneType.Items1"),
            resources.GetString("cmbRxToneType.Items2")});
            resources.ApplyResources(this.cmbRxToneType, "cmbRxToneType");
            this.cmbRxToneType.Name = "cmbRxToneType";
            this.cmbRxToneType.SelectedIndexChanged += new System.EventHandler(this.cmbRxToneType_SelectedIndexChanged);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // cmbTxToneType
            // 
            this.cmbTxToneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTxToneType.FormattingEnabled = true;
            this.cmbTxToneType.Items.AddRange(new object[] {
            resources.GetString("cmbTxToneType.Items"),
            resources.GetString("cmbTxToneType.Items1"),
            resources.GetString("cmbTxToneType.Items2")});
            resources.ApplyResources(this.cmbTxToneType, "cmbTxToneType");
            this.cmbTxToneType.Name = "cmbTxToneType";
            this.cmbTxToneType.SelectedIndexChanged += new System.EventHandler(this.cmbTxToneType_SelectedIndexChanged);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // UCChannelAnalog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCChannelAnalog";
            this.Load += new System.EventHandler(this.UCChannelAnalog_Load);
            this.Leave += new System.EventHandler(this.UCChannelAnalog_Leave);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cmbTxPower;
        private System.Windows.Forms.TextBox txtTxFreq;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRxFreq;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbTxTailType;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox cmbRxToneDigit;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbTxToneDigit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbRxTone;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbTxTone;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbRxToneType;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbTxToneType;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtChanName;

    }
}
