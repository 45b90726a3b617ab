namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCDeviceInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDeviceInfo));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtHwVersion = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSwVersion = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtKernelVersion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFsVersion = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDpVersion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDspAppVersion = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAgencyId = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAuthCfgTimeInfo = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtHwVersion);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtSwVersion);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtKernelVersion);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtFsVersion);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtDpVersion);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtDspAppVersion);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtAgencyId);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.txtAuthCfgTimeInfo);
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtHwVersion
            // 
            resources.ApplyResources(this.txtHwVersion, "txtHwVersion");
            this.txtHwVersion.Name = "txtHwVersion";
            this.txtHwVersion.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtSwVersion
            // 
            resources.ApplyResources(this.txtSwVersion, "txtSwVersion");
            this.txtSwVersion.Name = "txtSwVersion";
            this.txtSwVersion.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtKernelVersion
            // 
            resources.ApplyResources(this.txtKernelVersion, "txtKernelVersion");
            this.txtKernelVersion.Name = "txtKernelVersion";
            this.txtKernelVersion.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtFsVersion
            // 
            resources.ApplyResources(this.txtFsVersion, "txtFsVersion");
            this.txtFsVersion.Name = "txtFsVersion";
            this.txtFsVersion.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtDpVersion
            // 
            resources.ApplyResources(this.txtDpVersion, "txtDpVersion");
            this.txtDpVersion.Name = "txtDpVersion";
            this.txtDpVersion.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtDspAppVersion
            // 
            resources.ApplyResources(this.txtDspAppVersion, "txtDspAppVersion");
            this.txtDspAppVersion.Name = "txtDspAppVersion";
            this.txtDspAppVersion.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtAgencyId
            // 
            resources.ApplyResources(this.txtAgencyId, "txtAgencyId");
            this.txtAgencyId.Name = "txtAgencyId";
            this.txtAgencyId.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // txtAuthCfgTimeInfo
            // 
            resources.ApplyResources(this.txtAuthCfgTimeInfo, "txtAuthCfgTimeInfo");
            this.txtAuthCfgTimeInfo.Name = "txtAuthCfgTimeInfo";
            this.txtAuthCfgTimeInfo.ReadOnly = true;
            // 
            // UCDeviceInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UCDeviceInfo";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtHwVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSwVersion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtKernelVersion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFsVersion;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtDpVersion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDspAppVersion;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAgencyId;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtAuthCfgTimeInfo;
    }
}
