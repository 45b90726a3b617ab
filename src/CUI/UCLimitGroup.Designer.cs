namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCLimitGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLimitGroup));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbLimitGrpDbTx = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpLimitGrp = new System.Windows.Forms.GroupBox();
            this.dgvLimitGrp = new System.Windows.Forms.DataGridView();
            this.chkLimitGrp = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.clnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnGrpNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpLimitGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitGrp)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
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
            // cmbLimitGrpDbTx
            // 
            resources.ApplyResources(this.cmbLimitGrpDbTx, "cmbLimitGrpDbTx");
            this.cmbLimitGrpDbTx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLimitGrpDbTx.FormattingEnabled = true;
            this.cmbLimitGrpDbTx.Items.AddRange(new object[] {
            resources.GetString("cmbLimitGrpDbTx.Items"),
            resources.GetString("cmbLimitGrpDbTx.Items1")});
            this.cmbLimitGrpDbTx.Name = "cmbLimitGrpDbTx";
            this.cmbLimitGrpDbTx.SelectedIndexChanged += new System.EventHandler(this.cmbLimitGrpDbTx_SelectedIndexChanged);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.grpLimitGrp);
            this.panel2.Controls.Add(this.chkLimitGrp);
            this.panel2.Name = "panel2";
            // 
            // grpLimitGrp
            // 
            resources.ApplyResources(this.grpLimitGrp, "grpLimitGrp");
            this.grpLimitGrp.Controls.Add(this.dgvLimitGrp);
            this.grpLimitGrp.Controls.Add(this.cmbLimitGrpDbTx);
            this.grpLimitGrp.Controls.Add(this.label33);
            this.grpLimitGrp.Name = "grpLimitGrp";
            this.grpLimitGrp.TabStop = false;
            // 
            // dgvLimitGrp
            // 
            resources.ApplyResources(this.dgvLimitGrp, "dgvLimitGrp");
            this.dgvLimitGrp.AllowUserToAddRows = false;
            this.dgvLimitGrp.AllowUserToDeleteRows = false;
            this.dgvLimitGrp.AllowUserToResizeColumns = false;
            this.dgvLimitGrp.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            this.dgvLimitGrp.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLimitGrp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLimitGrp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnNo,
            this.clnGrpNo});
            this.dgvLimitGrp.MultiSelect = false;
            this.dgvLimitGrp.Name = "dgvLimitGrp";
            this.dgvLimitGrp.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLimitGrp.RowTemplate.Height = 23;
            this.dgvLimitGrp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLimitGrp.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvLimitGrp_CellBeginEdit);
            this.dgvLimitGrp.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLimitGrp_CellEndEdit);
            this.dgvLimitGrp.Leave += new System.EventHandler(this.dgvLimitGrp_Leave);
            // 
            // chkLimitGrp
            // 
            resources.ApplyResources(this.chkLimitGrp, "chkLimitGrp");
            this.chkLimitGrp.Name = "chkLimitGrp";
            this.chkLimitGrp.UseVisualStyleBackColor = true;
            this.chkLimitGrp.CheckedChanged += new System.EventHandler(this.chkLimitGrp_CheckedChanged);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // clnNo
            // 
            resources.ApplyResources(this.clnNo, "clnNo");
            this.clnNo.Name = "clnNo";
            this.clnNo.ReadOnly = true;
            this.clnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnGrpNo
            // 
            resources.ApplyResources(this.clnGrpNo, "clnGrpNo");
            this.clnGrpNo.Name = "clnGrpNo";
            this.clnGrpNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UCLimitGroup
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCLimitGroup";
            this.Load += new System.EventHandler(this.UCLimitGroup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpLimitGrp.ResumeLayout(false);
            this.grpLimitGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLimitGrp)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cmbLimitGrpDbTx;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grpLimitGrp;
        private System.Windows.Forms.CheckBox chkLimitGrp;
        private System.Windows.Forms.DataGridView dgvLimitGrp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnGrpNo;
    }
}
