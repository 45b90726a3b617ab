namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCNet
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNet));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpDC = new System.Windows.Forms.GroupBox();
            this.txtDCIp = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDCPort = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.chkDCEnable = new System.Windows.Forms.CheckBox();
            this.grpRetransfer = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRetransferPort = new System.Windows.Forms.TextBox();
            this.txtRetransferIP = new System.Windows.Forms.TextBox();
            this.chkRetransferEnable = new System.Windows.Forms.CheckBox();
            this.grpVPNNet = new System.Windows.Forms.GroupBox();
            this.lblVPNServerIP = new System.Windows.Forms.Label();
            this.txtVPNIP = new System.Windows.Forms.TextBox();
            this.lblVPNPort = new System.Windows.Forms.Label();
            this.lblVPNIP = new System.Windows.Forms.Label();
            this.txtVPNPort = new System.Windows.Forms.TextBox();
            this.txtVPNServerIP = new System.Windows.Forms.TextBox();
            this.chkVPNEnable = new System.Windows.Forms.CheckBox();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMask = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpDC.SuspendLayout();
            this.grpRetransfer.SuspendLayout();
            this.grpVPNNet.SuspendLayout();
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
            this.panel2.Controls.Add(this.grpDC);
            this.panel2.Controls.Add(this.chkDCEnable);
            this.panel2.Controls.Add(this.grpRetransfer);
            this.panel2.Controls.Add(this.chkRetransferEnable);
            this.panel2.Controls.Add(this.grpVPNNet);
            this.panel2.Controls.Add(this.chkVPNEnable);
            this.panel2.Controls.Add(this.txtGateway);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtMask);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtIP);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.txtPort);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Name = "panel2";
            // 
            // grpDC
            // 
            resources.ApplyResources(this.grpDC, "grpDC");
            this.grpDC.Controls.Add(this.txtDCIp);
            this.grpDC.Controls.Add(this.label7);
            this.grpDC.Controls.Add(this.txtDCPort);
            this.grpDC.Controls.Add(this.label6);
            this.grpDC.Name = "grpDC";
            this.grpDC.TabStop = false;
            // 
            // txtDCIp
            // 
            resources.ApplyResources(this.txtDCIp, "txtDCIp");
            this.txtDCIp.Name = "txtDCIp";
            this.txtDCIp.Leave += new System.EventHandler(this.txtDCIp_Leave);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // txtDCPort
            // 
            resources.ApplyResources(this.txtDCPort, "txtDCPort");
            this.txtDCPort.Name = "txtDCPort";
            this.txtDCPort.Leave += new System.EventHandler(this.txtDCPort_Leave);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // chkDCEnable
            // 
            resources.ApplyResources(this.chkDCEnable, "chkDCEnable");
            this.chkDCEnable.Name = "chkDCEnable";
            this.chkDCEnable.UseVisualStyleBackColor = true;
            this.chkDCEnable.CheckedChanged += new System.EventHandler(this.chkDCEnable_CheckedChanged);
            // 
            // grpRetransfer
            // 
            resources.ApplyResources(this.grpRetransfer, "grpRetransfer");
            this.grpRetransfer.Controls.Add(this.label1);
            this.grpRetransfer.Controls.Add(this.label2);
            this.grpRetransfer.Controls.Add(this.txtRetransferPort);
            this.grpRetransfer.Controls.Add(this.txtRetransferIP);
            this.grpRetransfer.Name = "grpRetransfer";
            this.grpRetransfer.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtRetransferPort
            // 
            resources.ApplyResources(this.txtRetransferPort, "txtRetransferPort");
            this.txtRetransferPort.Name = "txtRetransferPort";
            this.txtRetransferPort.Leave += new System.EventHandler(this.txtRetransferPort_Leave);
            // 
            // txtRetransferIP
            // 
            resources.ApplyResources(this.txtRetransferIP, "txtRetransferIP");
            this.txtRetransferIP.Name = "txtRetransferIP";
            this.txtRetransferIP.Leave += new System.EventHandler(this.txtRetransferIP_Leave);
            // 
            // chkRetransferEnable
            // 
            resources.ApplyResources(this.chkRetransferEnable, "chkRetransferEnable");
            this.chkRetransferEnable.Name = "chkRetransferEnable";
            this.chkRetransferEnable.UseVisualStyleBackColor = true;
            this.chkRetransferEnable.CheckedChanged += new System.EventHandler(this.chkRetransferEnable_CheckedChanged);
            // 
            // grpVPNNet
            // 
            resources.ApplyResources(this.grpVPNNet, "grpVPNNet");
            this.grpVPNNet.Controls.Add(this.lblVPNServerIP);
            this.grpVPNNet.Controls.Add(this.txtVPNIP);
            this.grpVPNNet.Controls.Add(this.lblVPNPort);
            this.grpVPNNet.Controls.Add(this.lblVPNIP);
            this.grpVPNNet.Controls.Add(this.txtVPNPort);
            this.grpVPNNet.Controls.Add(this.txtVPNServerIP);
            this.grpVPNNet.Name = "grpVPNNet";
            this.grpVPNNet.TabStop = false;
            // 
            // lblVPNServerIP
            // 
            resources.ApplyResources(this.lblVPNServerIP, "lblVPNServerIP");
            this.lblVPNServerIP.Name = "lblVPNServerIP";
            // 
            // txtVPNIP
            // 
            resources.ApplyResources(this.txtVPNIP, "txtVPNIP");
            this.txtVPNIP.Name = "txtVPNIP";
            this.txtVPNIP.Leave += new System.EventHandler(this.txtVPNIP_Leave);
            // 
            // lblVPNPort
            // 
            resources.ApplyResources(this.lblVPNPort, "lblVPNPort");
            this.lblVPNPort.Name = "lblVPNPort";
            // 
            // lblVPNIP
            // 
            resources.ApplyResources(this.lblVPNIP, "lblVPNIP");
            this.lblVPNIP.Name = "lblVPNIP";
            // 
            // txtVPNPort
            // 
            resources.ApplyResources(this.txtVPNPort, "txtVPNPort");
            this.txtVPNPort.Name = "txtVPNPort";
            this.txtVPNPort.Leave += new System.EventHandler(this.txtVPNPort_Leave);
            // 
            // txtVPNServerIP
            // 
            resources.ApplyResources(this.txtVPNServerIP, "txtVPNServerIP");
            this.txtVPNServerIP.Name = "txtVPNServerIP";
            this.txtVPNServerIP.Leave += new System.EventHandler(this.txtVPNServerIP_Leave);
            // 
            // chkVPNEnable
            // 
            resources.ApplyResources(this.chkVPNEnable, "chkVPNEnable");
            this.chkVPNEnable.Name = "chkVPNEnable";
            this.chkVPNEnable.UseVisualStyleBackColor = true;
            this.chkVPNEnable.CheckedChanged += new System.EventHandler(this.chkVPNEnable_CheckedChanged);
            // 
            // txtGateway
            // 
            resources.ApplyResources(this.txtGateway, "txtGateway");
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Leave += new System.EventHandler(this.txtGateway_Leave);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtMask
            // 
            resources.ApplyResources(this.txtMask, "txtMask");
            this.txtMask.Name = "txtMask";
            this.txtMask.Leave += new System.EventHandler(this.txtMask_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtIP
            // 
            resources.ApplyResources(this.txtIP, "txtIP");
            this.txtIP.Name = "txtIP";
            this.txtIP.Leave += new System.EventHandler(this.txtIP_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // txtPort
            // 
            resources.ApplyResources(this.txtPort, "txtPort");
            this.txtPort.Name = "txtPort";
            this.txtPort.Leave += new System.EventHandler(this.txtPort_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            // UCNet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCNet";
            this.Load += new System.EventHandler(this.UCNet_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpDC.ResumeLayout(false);
            this.grpDC.PerformLayout();
            this.grpRetransfer.ResumeLayout(false);
            this.grpRetransfer.PerformLayout();
            this.grpVPNNet.ResumeLayout(false);
            this.grpVPNNet.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpVPNNet;
        private System.Windows.Forms.Label lblVPNServerIP;
        private System.Windows.Forms.TextBox txtVPNIP;
        private System.Windows.Forms.Label lblVPNPort;
        private System.Windows.Forms.Label lblVPNIP;
        private System.Windows.Forms.TextBox txtVPNPort;
        private System.Windows.Forms.TextBox txtVPNServerIP;
        private System.Windows.Forms.CheckBox chkVPNEnable;
        private System.Windows.Forms.TextBox txtGateway;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtMask;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpRetransfer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtRetransferPort;
        private System.Windows.Forms.TextBox txtRetransferIP;
        private System.Windows.Forms.CheckBox chkRetransferEnable;
        private System.Windows.Forms.TextBox txtDCIp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDCPort;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox grpDC;
        private System.Windows.Forms.CheckBox chkDCEnable;
    }
}
