namespace BRAVEBEX.Repeater.CPS
{
    partial class FrmPremiumPara
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSetPassword = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txtDigitSqlRefInLevel = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.txtDigitSqlInLevel = new System.Windows.Forms.TextBox();
			this.grpMeshPara = new System.Windows.Forms.GroupBox();
			this.cmbAirTransferPolicy = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtSqlRefOutLevel0 = new System.Windows.Forms.TextBox();
			this.txtSqlRefOutLevel2 = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.txtSqlRefOutLevel1 = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.txtSqlRefInLevel2 = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.txtSqlRefInLevel1 = new System.Windows.Forms.TextBox();
			this.label30 = new System.Windows.Forms.Label();
			this.txtSqlRefInLevel0 = new System.Windows.Forms.TextBox();
			this.txtSqlOutLevel2 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtSqlOutLevel1 = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSqlOutLevel0 = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txtSqlInLevel2 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtSqlInLevel1 = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.txtSqlInLevel0 = new System.Windows.Forms.TextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.nudDpPocTxShift = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.nudDpPocRxShift = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.nudDpMicAgcMaxGain = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.nudDpMicAgcTarget = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.nudDpAnaSpeakerVolume = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.nudDpPocSpeakerVolume = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtVocode23 = new System.Windows.Forms.TextBox();
            this.txtVocode22 = new System.Windows.Forms.TextBox();
            this.txtVocode21 = new System.Windows.Forms.TextBox();
            this.txtVocode20 = new System.Windows.Forms.TextBox();
            this.txtVocode19 = new System.Windows.Forms.TextBox();
            this.txtVocode18 = new System.Windows.Forms.TextBox();
            this.txtVocode17 = new System.Windows.Forms.TextBox();
            this.txtVocode16 = new System.Windows.Forms.TextBox();
            this.txtVocode15 = new System.Windows.Forms.TextBox();
            this.txtVocode14 = new System.Windows.Forms.TextBox();
            this.txtVocode13 = new System.Windows.Forms.TextBox();
            this.txtVocode12 = new System.Windows.Forms.TextBox();
            this.txtVocode11 = new System.Windows.Forms.TextBox();
            this.txtVocode10 = new System.Windows.Forms.TextBox();
            this.txtVocode9 = new System.Windows.Forms.TextBox();
            this.txtVocode8 = new System.Windows.Forms.TextBox();
            this.txtVocode7 = new System.Windows.Forms.TextBox();
            this.txtVocode6 = new System.Windows.Forms.TextBox();
            this.txtVocode5 = new System.Windows.Forms.TextBox();
            this.txtVocode4 = new System.Windows.Forms.TextBox();
            this.txtVocode3 = new System.Windows.Forms.TextBox();
            this.txtVocode2 = new System.Windows.Forms.TextBox();
            this.txtVocode1 = new System.Windows.Forms.TextBox();
            this.txtVocode0 = new System.Windows.Forms.TextBox();
            this.grpLinkTypePara = new System.Windows.Forms.GroupBox();
            this.cmbAirTransferFlag = new System.Windows.Forms.ComboBox();
            this.lblAirTransferFlag = new System.Windows.Forms.Label();
            this.cmbNetTransferFlag = new System.Windows.Forms.ComboBox();
            this.lblNetTransferFlag = new System.Windows.Forms.Label();
            this.cmbLinkFlag = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.grpOtherPara = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtRssiValue = new System.Windows.Forms.TextBox();
			this.lblPeriodActiveTimeUnit = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblPeriodActiveTime = new System.Windows.Forms.Label();
			this.txtPeriodActiveTime = new System.Windows.Forms.TextBox();
			this.chkAutoActive = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtSwrCheckLevel = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtTailToneLen = new System.Windows.Forms.TextBox();
			this.cmbPreambleActive = new System.Windows.Forms.ComboBox();
			this.lblPreambleActive = new System.Windows.Forms.Label();
			this.cmbBackside = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbPocValid = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.txtSlickModulus = new System.Windows.Forms.TextBox();
            this.txtSyncPeakMin = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudSyncNum = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtToneAdjudge = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSyncPeakMax = new System.Windows.Forms.TextBox();
			this.nudTerminatorSentCnt = new System.Windows.Forms.NumericUpDown();
			this.label34 = new System.Windows.Forms.Label();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.grpMeshPara.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudDpPocTxShift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDpPocRxShift)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDpMicAgcMaxGain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDpMicAgcTarget)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDpAnaSpeakerVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudDpPocSpeakerVolume)).BeginInit();
			this.groupBox4.SuspendLayout();
            this.grpLinkTypePara.SuspendLayout();
            this.grpOtherPara.SuspendLayout();
            this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSyncNum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTerminatorSentCnt)).BeginInit();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.btnSetPassword);
			this.panel3.Controls.Add(this.btnWrite);
			this.panel3.Controls.Add(this.btnRead);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 476);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1088, 48);
			this.panel3.TabIndex = 8;
			// 
			// btnSetPassword
			// 
			this.btnSetPassword.Location = new System.Drawing.Point(96, 13);
			this.btnSetPassword.Name = "btnSetPassword";
			this.btnSetPassword.Size = new System.Drawing.Size(75, 23);
			this.btnSetPassword.TabIndex = 2;
			this.btnSetPassword.Text = "设置密码";
			this.btnSetPassword.UseVisualStyleBackColor = true;
			this.btnSetPassword.Click += new System.EventHandler(this.btnSetPassword_Click);
			// 
			// btnWrite
			// 
			this.btnWrite.Location = new System.Drawing.Point(574, 13);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(75, 23);
			this.btnWrite.TabIndex = 1;
			this.btnWrite.Text = "写入";
			this.btnWrite.UseVisualStyleBackColor = true;
			this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
			// 
			// btnRead
			// 
			this.btnRead.Location = new System.Drawing.Point(454, 13);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(75, 23);
			this.btnRead.TabIndex = 0;
			this.btnRead.Text = "读取";
			this.btnRead.UseVisualStyleBackColor = true;
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.groupBox6);
			this.panel1.Controls.Add(this.grpMeshPara);
			this.panel1.Controls.Add(this.groupBox2);
			this.panel1.Controls.Add(this.groupBox5);
			this.panel1.Controls.Add(this.groupBox4);
			this.panel1.Controls.Add(this.grpLinkTypePara);
			this.panel1.Controls.Add(this.grpOtherPara);
			this.panel1.Controls.Add(this.groupBox1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(2);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1088, 476);
			this.panel1.TabIndex = 9;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.txtDigitSqlRefInLevel);
			this.groupBox6.Controls.Add(this.label31);
			this.groupBox6.Controls.Add(this.label32);
			this.groupBox6.Controls.Add(this.txtDigitSqlInLevel);
			this.groupBox6.Location = new System.Drawing.Point(560, 327);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(500, 50);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "数字静噪参数";
			// 
			// txtDigitSqlRefInLevel
			// 
			this.txtDigitSqlRefInLevel.Location = new System.Drawing.Point(342, 20);
			this.txtDigitSqlRefInLevel.MaxLength = 32;
			this.txtDigitSqlRefInLevel.Name = "txtDigitSqlRefInLevel";
			this.txtDigitSqlRefInLevel.Size = new System.Drawing.Size(120, 21);
			this.txtDigitSqlRefInLevel.TabIndex = 88;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label31.Location = new System.Drawing.Point(254, 24);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(89, 12);
			this.label31.TabIndex = 89;
			this.label31.Text = "静噪进入相对值";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label32.Location = new System.Drawing.Point(43, 24);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(65, 12);
			this.label32.TabIndex = 87;
			this.label32.Text = "静噪进入值";
			// 
			// txtDigitSqlInLevel
			// 
			this.txtDigitSqlInLevel.Location = new System.Drawing.Point(108, 20);
			this.txtDigitSqlInLevel.MaxLength = 32;
			this.txtDigitSqlInLevel.Name = "txtDigitSqlInLevel";
			this.txtDigitSqlInLevel.Size = new System.Drawing.Size(120, 21);
			this.txtDigitSqlInLevel.TabIndex = 86;
			// 
			// grpMeshPara
			// 
			this.grpMeshPara.Controls.Add(this.nudTerminatorSentCnt);
			this.grpMeshPara.Controls.Add(this.label34);
			this.grpMeshPara.Controls.Add(this.cmbAirTransferPolicy);
			this.grpMeshPara.Controls.Add(this.label33);
			this.grpMeshPara.Location = new System.Drawing.Point(30, 387);
			this.grpMeshPara.Name = "grpMeshPara";
			this.grpMeshPara.Size = new System.Drawing.Size(500, 50);
			this.grpMeshPara.TabIndex = 6;
			this.grpMeshPara.TabStop = false;
			this.grpMeshPara.Text = "Mesh组网参数";
			// 
			// cmbAirTransferPolicy
			// 
			this.cmbAirTransferPolicy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAirTransferPolicy.FormattingEnabled = true;
			this.cmbAirTransferPolicy.Items.AddRange(new object[] {
            "图谱A转发",
            "图谱B转发"});
			this.cmbAirTransferPolicy.Location = new System.Drawing.Point(108, 19);
			this.cmbAirTransferPolicy.Name = "cmbAirTransferPolicy";
			this.cmbAirTransferPolicy.Size = new System.Drawing.Size(120, 20);
			this.cmbAirTransferPolicy.TabIndex = 76;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label33.Location = new System.Drawing.Point(28, 23);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(77, 12);
			this.label33.TabIndex = 75;
			this.label33.Text = "空口转发策略";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtSqlRefOutLevel0);
			this.groupBox2.Controls.Add(this.txtSqlRefOutLevel2);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.txtSqlRefOutLevel1);
			this.groupBox2.Controls.Add(this.label26);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.label28);
			this.groupBox2.Controls.Add(this.txtSqlRefInLevel2);
			this.groupBox2.Controls.Add(this.label29);
			this.groupBox2.Controls.Add(this.txtSqlRefInLevel1);
			this.groupBox2.Controls.Add(this.label30);
			this.groupBox2.Controls.Add(this.txtSqlRefInLevel0);
			this.groupBox2.Controls.Add(this.txtSqlOutLevel2);
			this.groupBox2.Controls.Add(this.label23);
			this.groupBox2.Controls.Add(this.txtSqlOutLevel1);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.txtSqlOutLevel0);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.txtSqlInLevel2);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.txtSqlInLevel1);
			this.groupBox2.Controls.Add(this.label16);
			this.groupBox2.Controls.Add(this.txtSqlInLevel0);
			this.groupBox2.Location = new System.Drawing.Point(560, 130);
			this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox2.Size = new System.Drawing.Size(500, 192);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "静噪参数";
			// 
			// txtSqlRefOutLevel0
			// 
			this.txtSqlRefOutLevel0.Location = new System.Drawing.Point(342, 104);
			this.txtSqlRefOutLevel0.MaxLength = 32;
			this.txtSqlRefOutLevel0.Name = "txtSqlRefOutLevel0";
			this.txtSqlRefOutLevel0.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefOutLevel0.TabIndex = 96;
			// 
			// txtSqlRefOutLevel2
			// 
			this.txtSqlRefOutLevel2.Location = new System.Drawing.Point(342, 160);
			this.txtSqlRefOutLevel2.MaxLength = 32;
			this.txtSqlRefOutLevel2.Name = "txtSqlRefOutLevel2";
			this.txtSqlRefOutLevel2.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefOutLevel2.TabIndex = 100;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label25.Location = new System.Drawing.Point(248, 164);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(95, 12);
			this.label25.TabIndex = 99;
			this.label25.Text = "静噪2退出相对值";
			// 
			// txtSqlRefOutLevel1
			// 
			this.txtSqlRefOutLevel1.Location = new System.Drawing.Point(342, 132);
			this.txtSqlRefOutLevel1.MaxLength = 32;
			this.txtSqlRefOutLevel1.Name = "txtSqlRefOutLevel1";
			this.txtSqlRefOutLevel1.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefOutLevel1.TabIndex = 98;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label26.Location = new System.Drawing.Point(248, 108);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(95, 12);
			this.label26.TabIndex = 97;
			this.label26.Text = "静噪0退出相对值";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label27.Location = new System.Drawing.Point(248, 136);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(95, 12);
			this.label27.TabIndex = 95;
			this.label27.Text = "静噪1退出相对值";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label28.Location = new System.Drawing.Point(13, 164);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(95, 12);
			this.label28.TabIndex = 94;
			this.label28.Text = "静噪2进入相对值";
			// 
			// txtSqlRefInLevel2
			// 
			this.txtSqlRefInLevel2.Location = new System.Drawing.Point(108, 160);
			this.txtSqlRefInLevel2.MaxLength = 32;
			this.txtSqlRefInLevel2.Name = "txtSqlRefInLevel2";
			this.txtSqlRefInLevel2.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefInLevel2.TabIndex = 93;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label29.Location = new System.Drawing.Point(13, 136);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(95, 12);
			this.label29.TabIndex = 92;
			this.label29.Text = "静噪1进入相对值";
			// 
			// txtSqlRefInLevel1
			// 
			this.txtSqlRefInLevel1.Location = new System.Drawing.Point(108, 132);
			this.txtSqlRefInLevel1.MaxLength = 32;
			this.txtSqlRefInLevel1.Name = "txtSqlRefInLevel1";
			this.txtSqlRefInLevel1.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefInLevel1.TabIndex = 91;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label30.Location = new System.Drawing.Point(13, 108);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(95, 12);
			this.label30.TabIndex = 90;
			this.label30.Text = "静噪0进入相对值";
			// 
			// txtSqlRefInLevel0
			// 
			this.txtSqlRefInLevel0.Location = new System.Drawing.Point(108, 104);
			this.txtSqlRefInLevel0.MaxLength = 32;
			this.txtSqlRefInLevel0.Name = "txtSqlRefInLevel0";
			this.txtSqlRefInLevel0.Size = new System.Drawing.Size(120, 21);
			this.txtSqlRefInLevel0.TabIndex = 89;
			// 
			// txtSqlOutLevel2
			// 
			this.txtSqlOutLevel2.Location = new System.Drawing.Point(342, 76);
			this.txtSqlOutLevel2.MaxLength = 32;
			this.txtSqlOutLevel2.Name = "txtSqlOutLevel2";
			this.txtSqlOutLevel2.Size = new System.Drawing.Size(120, 21);
			this.txtSqlOutLevel2.TabIndex = 88;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label23.Location = new System.Drawing.Point(270, 80);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(71, 12);
			this.label23.TabIndex = 87;
			this.label23.Text = "静噪2退出值";
			// 
			// txtSqlOutLevel1
			// 
			this.txtSqlOutLevel1.Location = new System.Drawing.Point(342, 48);
			this.txtSqlOutLevel1.MaxLength = 32;
			this.txtSqlOutLevel1.Name = "txtSqlOutLevel1";
			this.txtSqlOutLevel1.Size = new System.Drawing.Size(120, 21);
			this.txtSqlOutLevel1.TabIndex = 86;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label6.Location = new System.Drawing.Point(270, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(71, 12);
			this.label6.TabIndex = 85;
			this.label6.Text = "静噪0退出值";
			// 
			// txtSqlOutLevel0
			// 
			this.txtSqlOutLevel0.Location = new System.Drawing.Point(342, 20);
			this.txtSqlOutLevel0.MaxLength = 32;
			this.txtSqlOutLevel0.Name = "txtSqlOutLevel0";
			this.txtSqlOutLevel0.Size = new System.Drawing.Size(120, 21);
			this.txtSqlOutLevel0.TabIndex = 84;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label9.Location = new System.Drawing.Point(270, 52);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(71, 12);
			this.label9.TabIndex = 82;
			this.label9.Text = "静噪1退出值";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label12.Location = new System.Drawing.Point(35, 80);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(71, 12);
			this.label12.TabIndex = 81;
			this.label12.Text = "静噪2进入值";
			// 
			// txtSqlInLevel2
			// 
			this.txtSqlInLevel2.Location = new System.Drawing.Point(108, 76);
			this.txtSqlInLevel2.MaxLength = 32;
			this.txtSqlInLevel2.Name = "txtSqlInLevel2";
			this.txtSqlInLevel2.Size = new System.Drawing.Size(120, 21);
			this.txtSqlInLevel2.TabIndex = 80;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label13.Location = new System.Drawing.Point(35, 52);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(71, 12);
			this.label13.TabIndex = 79;
			this.label13.Text = "静噪1进入值";
			// 
			// txtSqlInLevel1
			// 
			this.txtSqlInLevel1.Location = new System.Drawing.Point(108, 48);
			this.txtSqlInLevel1.MaxLength = 32;
			this.txtSqlInLevel1.Name = "txtSqlInLevel1";
			this.txtSqlInLevel1.Size = new System.Drawing.Size(120, 21);
			this.txtSqlInLevel1.TabIndex = 78;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label16.Location = new System.Drawing.Point(35, 24);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(71, 12);
			this.label16.TabIndex = 77;
			this.label16.Text = "静噪0进入值";
			// 
			// txtSqlInLevel0
			// 
			this.txtSqlInLevel0.Location = new System.Drawing.Point(108, 20);
			this.txtSqlInLevel0.MaxLength = 32;
			this.txtSqlInLevel0.Name = "txtSqlInLevel0";
			this.txtSqlInLevel0.Size = new System.Drawing.Size(120, 21);
			this.txtSqlInLevel0.TabIndex = 76;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.nudDpPocTxShift);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.nudDpPocRxShift);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.nudDpMicAgcMaxGain);
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.nudDpMicAgcTarget);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.nudDpAnaSpeakerVolume);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.nudDpPocSpeakerVolume);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Location = new System.Drawing.Point(560, 13);
			this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
			this.groupBox5.Size = new System.Drawing.Size(500, 110);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "面板参数";
			// 
			// nudDpPocTxShift
			// 
			this.nudDpPocTxShift.Location = new System.Drawing.Point(342, 76);
			this.nudDpPocTxShift.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nudDpPocTxShift.Name = "nudDpPocTxShift";
			this.nudDpPocTxShift.Size = new System.Drawing.Size(120, 21);
			this.nudDpPocTxShift.TabIndex = 95;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label21.Location = new System.Drawing.Point(247, 80);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(95, 12);
			this.label21.TabIndex = 94;
			this.label21.Text = "poc音量发送移位";
			// 
			// nudDpPocRxShift
			// 
			this.nudDpPocRxShift.Location = new System.Drawing.Point(109, 76);
			this.nudDpPocRxShift.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.nudDpPocRxShift.Name = "nudDpPocRxShift";
			this.nudDpPocRxShift.Size = new System.Drawing.Size(120, 21);
			this.nudDpPocRxShift.TabIndex = 93;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label22.Location = new System.Drawing.Point(12, 80);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(95, 12);
			this.label22.TabIndex = 92;
			this.label22.Text = "poc音量接收移位";
			// 
			// nudDpMicAgcMaxGain
			// 
			this.nudDpMicAgcMaxGain.Location = new System.Drawing.Point(341, 48);
			this.nudDpMicAgcMaxGain.Maximum = new decimal(new int[] {
            116,
            0,
            0,
            0});
			this.nudDpMicAgcMaxGain.Name = "nudDpMicAgcMaxGain";
			this.nudDpMicAgcMaxGain.Size = new System.Drawing.Size(120, 21);
			this.nudDpMicAgcMaxGain.TabIndex = 91;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label19.Location = new System.Drawing.Point(245, 52);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(95, 12);
			this.label19.TabIndex = 90;
			this.label19.Text = "Mic agc最大增益";
			// 
			// nudDpMicAgcTarget
			// 
			this.nudDpMicAgcTarget.Location = new System.Drawing.Point(108, 48);
			this.nudDpMicAgcTarget.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
			this.nudDpMicAgcTarget.Name = "nudDpMicAgcTarget";
			this.nudDpMicAgcTarget.Size = new System.Drawing.Size(120, 21);
			this.nudDpMicAgcTarget.TabIndex = 89;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label20.Location = new System.Drawing.Point(22, 52);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(83, 12);
			this.label20.TabIndex = 88;
			this.label20.Text = "Mic agc目标值";
			// 
			// nudDpAnaSpeakerVolume
			// 
			this.nudDpAnaSpeakerVolume.Location = new System.Drawing.Point(341, 20);
			this.nudDpAnaSpeakerVolume.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.nudDpAnaSpeakerVolume.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
			this.nudDpAnaSpeakerVolume.Name = "nudDpAnaSpeakerVolume";
			this.nudDpAnaSpeakerVolume.Size = new System.Drawing.Size(120, 21);
			this.nudDpAnaSpeakerVolume.TabIndex = 87;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label18.Location = new System.Drawing.Point(242, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(101, 12);
			this.label18.TabIndex = 86;
			this.label18.Text = "模拟语音喇叭音量";
			// 
			// nudDpPocSpeakerVolume
			// 
			this.nudDpPocSpeakerVolume.Location = new System.Drawing.Point(108, 20);
			this.nudDpPocSpeakerVolume.Maximum = new decimal(new int[] {
            48,
            0,
            0,
            0});
			this.nudDpPocSpeakerVolume.Minimum = new decimal(new int[] {
            127,
            0,
            0,
            -2147483648});
			this.nudDpPocSpeakerVolume.Name = "nudDpPocSpeakerVolume";
			this.nudDpPocSpeakerVolume.Size = new System.Drawing.Size(120, 21);
			this.nudDpPocSpeakerVolume.TabIndex = 85;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label17.Location = new System.Drawing.Point(12, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(95, 12);
			this.label17.TabIndex = 84;
			this.label17.Text = "poc语音喇叭音量";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.txtVocode23);
			this.groupBox4.Controls.Add(this.txtVocode22);
			this.groupBox4.Controls.Add(this.txtVocode21);
			this.groupBox4.Controls.Add(this.txtVocode20);
			this.groupBox4.Controls.Add(this.txtVocode19);
			this.groupBox4.Controls.Add(this.txtVocode18);
			this.groupBox4.Controls.Add(this.txtVocode17);
			this.groupBox4.Controls.Add(this.txtVocode16);
			this.groupBox4.Controls.Add(this.txtVocode15);
			this.groupBox4.Controls.Add(this.txtVocode14);
			this.groupBox4.Controls.Add(this.txtVocode13);
			this.groupBox4.Controls.Add(this.txtVocode12);
			this.groupBox4.Controls.Add(this.txtVocode11);
			this.groupBox4.Controls.Add(this.txtVocode10);
			this.groupBox4.Controls.Add(this.txtVocode9);
			this.groupBox4.Controls.Add(this.txtVocode8);
			this.groupBox4.Controls.Add(this.txtVocode7);
            this.groupBox4.Controls.Add(this.txtVocode6);
            this.groupBox4.Controls.Add(this.txtVocode5);
            this.groupBox4.Controls.Add(this.txtVocode4);
            this.groupBox4.Controls.Add(this.txtVocode3);
            this.groupBox4.Controls.Add(this.txtVocode2);
            this.groupBox4.Controls.Add(this.txtVocode1);
            this.groupBox4.Controls.Add(this.txtVocode0);
            this.groupBox4.Location = new System.Drawing.Point(30, 130);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(500, 110);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "清华声码器激活码";
            // 
            // txtVocode23
            // 
            this.txtVocode23.Location = new System.Drawing.Point(430, 76);
            this.txtVocode23.MaxLength = 4;
            this.txtVocode23.Name = "txtVocode23";
            this.txtVocode23.Size = new System.Drawing.Size(48, 21);
            this.txtVocode23.TabIndex = 108;
            // 
            // txtVocode22
            // 
            this.txtVocode22.Location = new System.Drawing.Point(372, 76);
            this.txtVocode22.MaxLength = 4;
            this.txtVocode22.Name = "txtVocode22";
            this.txtVocode22.Size = new System.Drawing.Size(48, 21);
            this.txtVocode22.TabIndex = 107;
            // 
            // txtVocode21
            // 
            this.txtVocode21.Location = new System.Drawing.Point(314, 76);
            this.txtVocode21.MaxLength = 4;
            this.txtVocode21.Name = "txtVocode21";
            this.txtVocode21.Size = new System.Drawing.Size(48, 21);
            this.txtVocode21.TabIndex = 106;
            // 
            // txtVocode20
            // 
            this.txtVocode20.Location = new System.Drawing.Point(255, 76);
            this.txtVocode20.MaxLength = 4;
            this.txtVocode20.Name = "txtVocode20";
            this.txtVocode20.Size = new System.Drawing.Size(48, 21);
            this.txtVocode20.TabIndex = 105;
            // 
            // txtVocode19
            // 
            this.txtVocode19.Location = new System.Drawing.Point(196, 76);
            this.txtVocode19.MaxLength = 4;
            this.txtVocode19.Name = "txtVocode19";
            this.txtVocode19.Size = new System.Drawing.Size(48, 21);
            this.txtVocode19.TabIndex = 104;
            // 
            // txtVocode18
            // 
            this.txtVocode18.Location = new System.Drawing.Point(138, 76);
            this.txtVocode18.MaxLength = 4;
            this.txtVocode18.Name = "txtVocode18";
            this.txtVocode18.Size = new System.Drawing.Size(48, 21);
            this.txtVocode18.TabIndex = 103;
            // 
            // txtVocode17
            // 
            this.txtVocode17.Location = new System.Drawing.Point(80, 76);
            this.txtVocode17.MaxLength = 4;
            this.txtVocode17.Name = "txtVocode17";
            this.txtVocode17.Size = new System.Drawing.Size(48, 21);
            this.txtVocode17.TabIndex = 102;
            // 
            // txtVocode16
            // 
            this.txtVocode16.Location = new System.Drawing.Point(21, 76);
            this.txtVocode16.MaxLength = 4;
            this.txtVocode16.Name = "txtVocode16";
            this.txtVocode16.Size = new System.Drawing.Size(48, 21);
            this.txtVocode16.TabIndex = 101;
            // 
            // txtVocode15
            // 
            this.txtVocode15.Location = new System.Drawing.Point(430, 48);
            this.txtVocode15.MaxLength = 4;
            this.txtVocode15.Name = "txtVocode15";
            this.txtVocode15.Size = new System.Drawing.Size(48, 21);
            this.txtVocode15.TabIndex = 100;
            // 
            // txtVocode14
            // 
            this.txtVocode14.Location = new System.Drawing.Point(372, 48);
            this.txtVocode14.MaxLength = 4;
            this.txtVocode14.Name = "txtVocode14";
            this.txtVocode14.Size = new System.Drawing.Size(48, 21);
            this.txtVocode14.TabIndex = 99;
            // 
            // txtVocode13
            // 
            this.txtVocode13.Location = new System.Drawing.Point(314, 48);
            this.txtVocode13.MaxLength = 4;
            this.txtVocode13.Name = "txtVocode13";
            this.txtVocode13.Size = new System.Drawing.Size(48, 21);
            this.txtVocode13.TabIndex = 98;
            // 
            // txtVocode12
            // 
            this.txtVocode12.Location = new System.Drawing.Point(255, 48);
            this.txtVocode12.MaxLength = 4;
            this.txtVocode12.Name = "txtVocode12";
            this.txtVocode12.Size = new System.Drawing.Size(48, 21);
            this.txtVocode12.TabIndex = 97;
            // 
            // txtVocode11
            // 
            this.txtVocode11.Location = new System.Drawing.Point(196, 48);
            this.txtVocode11.MaxLength = 4;
            this.txtVocode11.Name = "txtVocode11";
            this.txtVocode11.Size = new System.Drawing.Size(48, 21);
            this.txtVocode11.TabIndex = 96;
            // 
            // txtVocode10
            // 
            this.txtVocode10.Location = new System.Drawing.Point(138, 48);
            this.txtVocode10.MaxLength = 4;
            this.txtVocode10.Name = "txtVocode10";
            this.txtVocode10.Size = new System.Drawing.Size(48, 21);
            this.txtVocode10.TabIndex = 95;
            // 
            // txtVocode9
            // 
            this.txtVocode9.Location = new System.Drawing.Point(80, 48);
            this.txtVocode9.MaxLength = 4;
            this.txtVocode9.Name = "txtVocode9";
            this.txtVocode9.Size = new System.Drawing.Size(48, 21);
            this.txtVocode9.TabIndex = 94;
            // 
            // txtVocode8
            // 
            this.txtVocode8.Location = new System.Drawing.Point(21, 48);
            this.txtVocode8.MaxLength = 4;
            this.txtVocode8.Name = "txtVocode8";
            this.txtVocode8.Size = new System.Drawing.Size(48, 21);
            this.txtVocode8.TabIndex = 93;
            // 
            // txtVocode7
            // 
            this.txtVocode7.Location = new System.Drawing.Point(430, 20);
            this.txtVocode7.MaxLength = 4;
            this.txtVocode7.Name = "txtVocode7";
            this.txtVocode7.Size = new System.Drawing.Size(48, 21);
            this.txtVocode7.TabIndex = 92;
            // 
            // txtVocode6
            // 
            this.txtVocode6.Location = new System.Drawing.Point(372, 20);
            this.txtVocode6.MaxLength = 4;
            this.txtVocode6.Name = "txtVocode6";
            this.txtVocode6.Size = new System.Drawing.Size(48, 21);
            this.txtVocode6.TabIndex = 91;
            // 
            // txtVocode5
            // 
            this.txtVocode5.Location = new System.Drawing.Point(314, 20);
            this.txtVocode5.MaxLength = 4;
            this.txtVocode5.Name = "txtVocode5";
            this.txtVocode5.Size = new System.Drawing.Size(48, 21);
            this.txtVocode5.TabIndex = 90;
            // 
            // txtVocode4
            // 
            this.txtVocode4.Location = new System.Drawing.Point(255, 20);
            this.txtVocode4.MaxLength = 4;
            this.txtVocode4.Name = "txtVocode4";
            this.txtVocode4.Size = new System.Drawing.Size(48, 21);
            this.txtVocode4.TabIndex = 89;
            // 
            // txtVocode3
            // 
            this.txtVocode3.Location = new System.Drawing.Point(196, 20);
            this.txtVocode3.MaxLength = 4;
            this.txtVocode3.Name = "txtVocode3";
            this.txtVocode3.Size = new System.Drawing.Size(48, 21);
            this.txtVocode3.TabIndex = 88;
            // 
            // txtVocode2
            // 
            this.txtVocode2.Location = new System.Drawing.Point(138, 20);
            this.txtVocode2.MaxLength = 4;
            this.txtVocode2.Name = "txtVocode2";
            this.txtVocode2.Size = new System.Drawing.Size(48, 21);
            this.txtVocode2.TabIndex = 87;
            // 
            // txtVocode1
            // 
            this.txtVocode1.Location = new System.Drawing.Point(80, 20);
            this.txtVocode1.MaxLength = 4;
            this.txtVocode1.Name = "txtVocode1";
            this.txtVocode1.Size = new System.Drawing.Size(48, 21);
            this.txtVocode1.TabIndex = 86;
            // 
            // txtVocode0
            // 
            this.txtVocode0.Location = new System.Drawing.Point(21, 20);
            this.txtVocode0.MaxLength = 4;
            this.txtVocode0.Name = "txtVocode0";
            this.txtVocode0.Size = new System.Drawing.Size(48, 21);
            this.txtVocode0.TabIndex = 85;
            // 
            // grpLinkTypePara
            // 
            this.grpLinkTypePara.Controls.Add(this.cmbAirTransferFlag);
            this.grpLinkTypePara.Controls.Add(this.lblAirTransferFlag);
            this.grpLinkTypePara.Controls.Add(this.cmbNetTransferFlag);
            this.grpLinkTypePara.Controls.Add(this.lblNetTransferFlag);
            this.grpLinkTypePara.Controls.Add(this.cmbLinkFlag);
            this.grpLinkTypePara.Controls.Add(this.label14);
            this.grpLinkTypePara.Location = new System.Drawing.Point(560, 382);
            this.grpLinkTypePara.Margin = new System.Windows.Forms.Padding(2);
            this.grpLinkTypePara.Name = "grpLinkTypePara";
            this.grpLinkTypePara.Padding = new System.Windows.Forms.Padding(2);
            this.grpLinkTypePara.Size = new System.Drawing.Size(500, 80);
            this.grpLinkTypePara.TabIndex = 2;
            this.grpLinkTypePara.TabStop = false;
            this.grpLinkTypePara.Text = "链路型参数";
            // 
            // cmbAirTransferFlag
            // 
            this.cmbAirTransferFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAirTransferFlag.FormattingEnabled = true;
            this.cmbAirTransferFlag.Items.AddRange(new object[] {
            "空口转发",
            "空口不转发"});
            this.cmbAirTransferFlag.Location = new System.Drawing.Point(108, 48);
            this.cmbAirTransferFlag.Name = "cmbAirTransferFlag";
            this.cmbAirTransferFlag.Size = new System.Drawing.Size(120, 20);
            this.cmbAirTransferFlag.TabIndex = 84;
            // 
            // lblAirTransferFlag
            // 
            this.lblAirTransferFlag.AutoSize = true;
            this.lblAirTransferFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAirTransferFlag.Location = new System.Drawing.Point(19, 51);
            this.lblAirTransferFlag.Name = "lblAirTransferFlag";
            this.lblAirTransferFlag.Size = new System.Drawing.Size(89, 12);
            this.lblAirTransferFlag.TabIndex = 83;
            this.lblAirTransferFlag.Text = "收空口数据转发";
            // 
            // cmbNetTransferFlag
            // 
            this.cmbNetTransferFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetTransferFlag.FormattingEnabled = true;
            this.cmbNetTransferFlag.Items.AddRange(new object[] {
            "单频转发",
            "双频转发"});
            this.cmbNetTransferFlag.Location = new System.Drawing.Point(342, 20);
            this.cmbNetTransferFlag.Name = "cmbNetTransferFlag";
            this.cmbNetTransferFlag.Size = new System.Drawing.Size(120, 20);
            this.cmbNetTransferFlag.TabIndex = 82;
            // 
            // lblNetTransferFlag
            // 
            this.lblNetTransferFlag.AutoSize = true;
            this.lblNetTransferFlag.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNetTransferFlag.Location = new System.Drawing.Point(254, 23);
            this.lblNetTransferFlag.Name = "lblNetTransferFlag";
            this.lblNetTransferFlag.Size = new System.Drawing.Size(89, 12);
            this.lblNetTransferFlag.TabIndex = 81;
            this.lblNetTransferFlag.Text = "收网口数据转发";
            // 
            // cmbLinkFlag
            // 
            this.cmbLinkFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkFlag.FormattingEnabled = true;
            this.cmbLinkFlag.Items.AddRange(new object[] {
            "覆盖型",
            "链路型"});
            this.cmbLinkFlag.Location = new System.Drawing.Point(108, 20);
            this.cmbLinkFlag.Name = "cmbLinkFlag";
            this.cmbLinkFlag.Size = new System.Drawing.Size(120, 20);
            this.cmbLinkFlag.TabIndex = 80;
            this.cmbLinkFlag.SelectedIndexChanged += new System.EventHandler(this.cmbLinkFlag_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(30, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 12);
            this.label14.TabIndex = 79;
            this.label14.Text = "单频中转模式";
            // 
            // grpOtherPara
            // 
            this.grpOtherPara.Controls.Add(this.label24);
            this.grpOtherPara.Controls.Add(this.txtRssiValue);
            this.grpOtherPara.Controls.Add(this.lblPeriodActiveTimeUnit);
            this.grpOtherPara.Controls.Add(this.label15);
            this.grpOtherPara.Controls.Add(this.lblPeriodActiveTime);
            this.grpOtherPara.Controls.Add(this.txtPeriodActiveTime);
            this.grpOtherPara.Controls.Add(this.chkAutoActive);
            this.grpOtherPara.Controls.Add(this.label11);
            this.grpOtherPara.Controls.Add(this.txtSwrCheckLevel);
            this.grpOtherPara.Controls.Add(this.label10);
            this.grpOtherPara.Controls.Add(this.txtTailToneLen);
            this.grpOtherPara.Controls.Add(this.cmbPreambleActive);
            this.grpOtherPara.Controls.Add(this.lblPreambleActive);
            this.grpOtherPara.Controls.Add(this.cmbBackside);
            this.grpOtherPara.Controls.Add(this.label8);
            this.grpOtherPara.Controls.Add(this.cmbPocValid);
            this.grpOtherPara.Controls.Add(this.label7);
            this.grpOtherPara.Location = new System.Drawing.Point(30, 245);
            this.grpOtherPara.Margin = new System.Windows.Forms.Padding(2);
            this.grpOtherPara.Name = "grpOtherPara";
            this.grpOtherPara.Padding = new System.Windows.Forms.Padding(2);
            this.grpOtherPara.Size = new System.Drawing.Size(500, 136);
            this.grpOtherPara.TabIndex = 1;
            this.grpOtherPara.TabStop = false;
            this.grpOtherPara.Text = "其他参数";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(9, 79);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 12);
            this.label24.TabIndex = 89;
            this.label24.Text = "-115dbm对应RSSI";
            // 
            // txtRssiValue
            // 
            this.txtRssiValue.Location = new System.Drawing.Point(108, 75);
            this.txtRssiValue.MaxLength = 32;
            this.txtRssiValue.Name = "txtRssiValue";
            this.txtRssiValue.Size = new System.Drawing.Size(120, 21);
            this.txtRssiValue.TabIndex = 88;
            // 
            // lblPeriodActiveTimeUnit
            // 
            this.lblPeriodActiveTimeUnit.AutoSize = true;
            this.lblPeriodActiveTimeUnit.Enabled = false;
            this.lblPeriodActiveTimeUnit.Location = new System.Drawing.Point(367, 109);
            this.lblPeriodActiveTimeUnit.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPeriodActiveTimeUnit.Name = "lblPeriodActiveTimeUnit";
            this.lblPeriodActiveTimeUnit.Size = new System.Drawing.Size(11, 12);
            this.lblPeriodActiveTimeUnit.TabIndex = 87;
            this.lblPeriodActiveTimeUnit.Text = "s";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(466, 50);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 86;
            this.label15.Text = "ms";
            // 
            // lblPeriodActiveTime
            // 
            this.lblPeriodActiveTime.AutoSize = true;
            this.lblPeriodActiveTime.Enabled = false;
            this.lblPeriodActiveTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPeriodActiveTime.Location = new System.Drawing.Point(184, 110);
            this.lblPeriodActiveTime.Name = "lblPeriodActiveTime";
            this.lblPeriodActiveTime.Size = new System.Drawing.Size(53, 12);
            this.lblPeriodActiveTime.TabIndex = 85;
            this.lblPeriodActiveTime.Text = "激活周期";
            // 
            // txtPeriodActiveTime
            // 
            this.txtPeriodActiveTime.Enabled = false;
            this.txtPeriodActiveTime.Location = new System.Drawing.Point(242, 106);
            this.txtPeriodActiveTime.MaxLength = 32;
            this.txtPeriodActiveTime.Name = "txtPeriodActiveTime";
            this.txtPeriodActiveTime.Size = new System.Drawing.Size(120, 21);
            this.txtPeriodActiveTime.TabIndex = 84;
            // 
            // chkAutoActive
            // 
            this.chkAutoActive.AutoSize = true;
            this.chkAutoActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAutoActive.Location = new System.Drawing.Point(52, 109);
            this.chkAutoActive.Name = "chkAutoActive";
            this.chkAutoActive.Size = new System.Drawing.Size(108, 16);
            this.chkAutoActive.TabIndex = 83;
            this.chkAutoActive.Text = "中转台自动激活";
            this.chkAutoActive.UseVisualStyleBackColor = true;
            this.chkAutoActive.CheckedChanged += new System.EventHandler(this.chkAutoActive_CheckedChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(19, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 82;
            this.label11.Text = "驻波比检测门限";
            // 
            // txtSwrCheckLevel
            // 
            this.txtSwrCheckLevel.Location = new System.Drawing.Point(108, 48);
            this.txtSwrCheckLevel.MaxLength = 32;
            this.txtSwrCheckLevel.Name = "txtSwrCheckLevel";
            this.txtSwrCheckLevel.Size = new System.Drawing.Size(120, 21);
            this.txtSwrCheckLevel.TabIndex = 81;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(265, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 80;
            this.label10.Text = "尾音发送时长";
            // 
            // txtTailToneLen
            // 
            this.txtTailToneLen.Location = new System.Drawing.Point(342, 47);
            this.txtTailToneLen.MaxLength = 32;
            this.txtTailToneLen.Name = "txtTailToneLen";
            this.txtTailToneLen.Size = new System.Drawing.Size(120, 21);
            this.txtTailToneLen.TabIndex = 79;
            // 
            // cmbPreambleActive
            // 
            this.cmbPreambleActive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreambleActive.FormattingEnabled = true;
            this.cmbPreambleActive.Items.AddRange(new object[] {
            "不支持",
            "支持"});
            this.cmbPreambleActive.Location = new System.Drawing.Point(342, 76);
            this.cmbPreambleActive.Name = "cmbPreambleActive";
            this.cmbPreambleActive.Size = new System.Drawing.Size(120, 20);
            this.cmbPreambleActive.TabIndex = 78;
            // 
            // lblPreambleActive
            // 
            this.lblPreambleActive.AutoSize = true;
            this.lblPreambleActive.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreambleActive.Location = new System.Drawing.Point(239, 79);
            this.lblPreambleActive.Name = "lblPreambleActive";
            this.lblPreambleActive.Size = new System.Drawing.Size(101, 12);
            this.lblPreambleActive.TabIndex = 77;
            this.lblPreambleActive.Text = "Preamble激活小区";
            // 
            // cmbBackside
            // 
            this.cmbBackside.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackside.FormattingEnabled = true;
            this.cmbBackside.Items.AddRange(new object[] {
            "普通",
            "背负式"});
            this.cmbBackside.Location = new System.Drawing.Point(342, 20);
            this.cmbBackside.Name = "cmbBackside";
            this.cmbBackside.Size = new System.Drawing.Size(120, 20);
            this.cmbBackside.TabIndex = 76;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(276, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 75;
            this.label8.Text = "是否背负式";
            // 
            // cmbPocValid
            // 
            this.cmbPocValid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPocValid.FormattingEnabled = true;
            this.cmbPocValid.Items.AddRange(new object[] {
            "无公网互联",
            "有公网互联"});
            this.cmbPocValid.Location = new System.Drawing.Point(108, 20);
            this.cmbPocValid.Name = "cmbPocValid";
            this.cmbPocValid.Size = new System.Drawing.Size(120, 20);
            this.cmbPocValid.TabIndex = 74;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(52, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 73;
            this.label7.Text = "公网互联";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSlickModulus);
            this.groupBox1.Controls.Add(this.txtSyncPeakMin);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nudSyncNum);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtToneAdjudge);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSyncPeakMax);
            this.groupBox1.Location = new System.Drawing.Point(30, 13);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(500, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物理层参数";
            // 
            // txtSlickModulus
            // 
            this.txtSlickModulus.Location = new System.Drawing.Point(108, 48);
            this.txtSlickModulus.MaxLength = 32;
            this.txtSlickModulus.Name = "txtSlickModulus";
            this.txtSlickModulus.Size = new System.Drawing.Size(120, 21);
            this.txtSlickModulus.TabIndex = 78;
            // 
            // txtSyncPeakMin
            // 
            this.txtSyncPeakMin.Location = new System.Drawing.Point(342, 20);
            this.txtSyncPeakMin.MaxLength = 32;
            this.txtSyncPeakMin.Name = "txtSyncPeakMin";
            this.txtSyncPeakMin.Size = new System.Drawing.Size(120, 21);
            this.txtSyncPeakMin.TabIndex = 84;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(254, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 85;
            this.label5.Text = "同步峰值最小值";
            // 
            // nudSyncNum
            // 
            this.nudSyncNum.Location = new System.Drawing.Point(342, 48);
            this.nudSyncNum.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nudSyncNum.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSyncNum.Name = "nudSyncNum";
            this.nudSyncNum.Size = new System.Drawing.Size(120, 21);
            this.nudSyncNum.TabIndex = 83;
            this.nudSyncNum.Value = new decimal(new int[] {
            22,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(254, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 12);
            this.label3.TabIndex = 82;
            this.label3.Text = "同步码有效门限";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(19, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 81;
            this.label2.Text = "亚音判决的阈值";
            // 
            // txtToneAdjudge
            // 
            this.txtToneAdjudge.Location = new System.Drawing.Point(108, 76);
            this.txtToneAdjudge.MaxLength = 8;
            this.txtToneAdjudge.Name = "txtToneAdjudge";
            this.txtToneAdjudge.Size = new System.Drawing.Size(120, 21);
            this.txtToneAdjudge.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(8, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 79;
            this.label1.Text = "解调门限平滑系数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(19, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 77;
            this.label4.Text = "同步峰值最大值";
            // 
            // txtSyncPeakMax
            // 
            this.txtSyncPeakMax.Location = new System.Drawing.Point(108, 20);
            this.txtSyncPeakMax.MaxLength = 32;
            this.txtSyncPeakMax.Name = "txtSyncPeakMax";
            this.txtSyncPeakMax.Size = new System.Drawing.Size(120, 21);
            this.txtSyncPeakMax.TabIndex = 76;
            // 
            // nudTerminatorSentCnt
            // 
            this.nudTerminatorSentCnt.Location = new System.Drawing.Point(342, 19);
            this.nudTerminatorSentCnt.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nudTerminatorSentCnt.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTerminatorSentCnt.Name = "nudTerminatorSentCnt";
            this.nudTerminatorSentCnt.Size = new System.Drawing.Size(120, 21);
            this.nudTerminatorSentCnt.TabIndex = 85;
            this.nudTerminatorSentCnt.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(241, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(101, 12);
            this.label34.TabIndex = 84;
            this.label34.Text = "语音尾帧发送次数";
            // 
            // FrmPremiumPara
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 524);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPremiumPara";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工程模式";
            this.Load += new System.EventHandler(this.FrmPremiumPara_Load);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.grpMeshPara.ResumeLayout(false);
            this.grpMeshPara.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpPocTxShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpPocRxShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpMicAgcMaxGain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpMicAgcTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpAnaSpeakerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDpPocSpeakerVolume)).EndInit();
            this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
            this.grpLinkTypePara.ResumeLayout(false);
            this.grpLinkTypePara.PerformLayout();
            this.grpOtherPara.ResumeLayout(false);
            this.grpOtherPara.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSyncNum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTerminatorSentCnt)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox grpLinkTypePara;
        private System.Windows.Forms.GroupBox grpOtherPara;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetPassword;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox cmbAirTransferFlag;
        private System.Windows.Forms.Label lblAirTransferFlag;
        private System.Windows.Forms.ComboBox cmbNetTransferFlag;
        private System.Windows.Forms.Label lblNetTransferFlag;
        private System.Windows.Forms.ComboBox cmbLinkFlag;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblPeriodActiveTime;
        private System.Windows.Forms.TextBox txtPeriodActiveTime;
        private System.Windows.Forms.CheckBox chkAutoActive;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtSwrCheckLevel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtTailToneLen;
        private System.Windows.Forms.ComboBox cmbPreambleActive;
        private System.Windows.Forms.Label lblPreambleActive;
        private System.Windows.Forms.ComboBox cmbBackside;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPocValid;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSyncPeakMin;
        private System.Windows.Forms.NumericUpDown nudSyncNum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtToneAdjudge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSlickModulus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSyncPeakMax;
        private System.Windows.Forms.TextBox txtVocode23;
        private System.Windows.Forms.TextBox txtVocode22;
        private System.Windows.Forms.TextBox txtVocode21;
        private System.Windows.Forms.TextBox txtVocode20;
        private System.Windows.Forms.TextBox txtVocode19;
        private System.Windows.Forms.TextBox txtVocode18;
        private System.Windows.Forms.TextBox txtVocode17;
        private System.Windows.Forms.TextBox txtVocode16;
        private System.Windows.Forms.TextBox txtVocode15;
        private System.Windows.Forms.TextBox txtVocode14;
        private System.Windows.Forms.TextBox txtVocode13;
        private System.Windows.Forms.TextBox txtVocode12;
        private System.Windows.Forms.TextBox txtVocode11;
        private System.Windows.Forms.TextBox txtVocode10;
        private System.Windows.Forms.TextBox txtVocode9;
        private System.Windows.Forms.TextBox txtVocode8;
		private System.Windows.Forms.TextBox txtVocode7;
		private System.Windows.Forms.TextBox txtVocode6;
		private System.Windows.Forms.TextBox txtVocode5;
		private System.Windows.Forms.TextBox txtVocode4;
		private System.Windows.Forms.TextBox txtVocode3;
		private System.Windows.Forms.TextBox txtVocode2;
		private System.Windows.Forms.TextBox txtVocode1;
		private System.Windows.Forms.TextBox txtVocode0;
		private System.Windows.Forms.Label lblPeriodActiveTimeUnit;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.NumericUpDown nudDpPocTxShift;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown nudDpPocRxShift;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.NumericUpDown nudDpMicAgcMaxGain;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown nudDpMicAgcTarget;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.NumericUpDown nudDpAnaSpeakerVolume;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown nudDpPocSpeakerVolume;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtSqlOutLevel0;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtSqlInLevel2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtSqlInLevel1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox txtSqlInLevel0;
		private System.Windows.Forms.TextBox txtSqlOutLevel2;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtSqlOutLevel1;
		private System.Windows.Forms.TextBox txtRssiValue;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtSqlRefOutLevel2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtSqlRefOutLevel1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtSqlRefOutLevel0;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtSqlRefInLevel2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtSqlRefInLevel1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtSqlRefInLevel0;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtDigitSqlRefInLevel;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtDigitSqlInLevel;
        private System.Windows.Forms.GroupBox grpMeshPara;
        private System.Windows.Forms.ComboBox cmbAirTransferPolicy;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.NumericUpDown nudTerminatorSentCnt;
        private System.Windows.Forms.Label label34;
    }
}
