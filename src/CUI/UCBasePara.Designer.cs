namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCBasePara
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBasePara));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDCNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtZeroToneTime = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbSQLLevel = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtHangtime = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPressTime = new System.Windows.Forms.TextBox();
            this.txtCallMax = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMsInactive = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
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
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.txtDCNo);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtZeroToneTime);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.cmbSQLLevel);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.txtHangtime);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtPressTime);
            this.panel2.Controls.Add(this.txtCallMax);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.txtMsInactive);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.txtID);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Name = "panel2";
            // 
            // txtDCNo
            // 
            resources.ApplyResources(this.txtDCNo, "txtDCNo");
            this.txtDCNo.Name = "txtDCNo";
            this.txtDCNo.Leave += new System.EventHandler(this.txtDCNo_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtZeroToneTime
            // 
            resources.ApplyResources(this.txtZeroToneTime, "txtZeroToneTime");
            this.txtZeroToneTime.Name = "txtZeroToneTime";
            this.txtZeroToneTime.Leave += new System.EventHandler(this.txtZeroToneTime_Leave);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // cmbSQLLevel
            // 
            resources.ApplyResources(this.cmbSQLLevel, "cmbSQLLevel");
            this.cmbSQLLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSQLLevel.FormattingEnabled = true;
            this.cmbSQLLevel.Items.AddRange(new object[] {
            resources.GetString("cmbSQLLevel.Items"),
            resources.GetString("cmbSQLLevel.Items1"),
            resources.GetString("cmbSQLLevel.Items2")});
            this.cmbSQLLevel.Name = "cmbSQLLevel";
            this.cmbSQLLevel.SelectedIndexChanged += new System.EventHandler(this.cmbSQLLevel_SelectedIndexChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // txtHangtime
            // 
            resources.ApplyResources(this.txtHangtime, "txtHangtime");
            this.txtHangtime.Name = "txtHangtime";
            this.txtHangtime.Leave += new System.EventHandler(this.txtHangtime_Leave);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // txtPressTime
            // 
            resources.ApplyResources(this.txtPressTime, "txtPressTime");
            this.txtPressTime.Name = "txtPressTime";
            this.txtPressTime.Leave += new System.EventHandler(this.txtPressTime_Leave);
            // 
            // txtCallMax
            // 
            resources.ApplyResources(this.txtCallMax, "txtCallMax");
            this.txtCallMax.Name = "txtCallMax";
            this.txtCallMax.Leave += new System.EventHandler(this.txtCallMax_Leave);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtMsInactive
            // 
            resources.ApplyResources(this.txtMsInactive, "txtMsInactive");
            this.txtMsInactive.Name = "txtMsInactive";
            this.txtMsInactive.Leave += new System.EventHandler(this.txtMsInactive_Leave);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.Leave += new System.EventHandler(this.txtID_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // UCBasePara
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCBasePara";
            this.Load += new System.EventHandler(this.UCBasePara_Load);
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
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPressTime;
        private System.Windows.Forms.TextBox txtCallMax;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMsInactive;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtZeroToneTime;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbSQLLevel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtHangtime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDCNo;
        private System.Windows.Forms.Label label7;
    }
}
