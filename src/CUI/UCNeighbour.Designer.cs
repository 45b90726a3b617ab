namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCNeighbour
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCNeighbour));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvIp = new System.Windows.Forms.DataGridView();
            this.clnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIp)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.dgvIp);
            this.panel2.Name = "panel2";
            // 
            // dgvIp
            // 
            resources.ApplyResources(this.dgvIp, "dgvIp");
            this.dgvIp.AllowUserToAddRows = false;
            this.dgvIp.AllowUserToDeleteRows = false;
            this.dgvIp.AllowUserToResizeColumns = false;
            this.dgvIp.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.Bisque;
            this.dgvIp.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvIp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvIp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnNo,
            this.clnIp});
            this.dgvIp.MultiSelect = false;
            this.dgvIp.Name = "dgvIp";
            this.dgvIp.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvIp.RowTemplate.Height = 23;
            this.dgvIp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvIp.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvIp_CellBeginEdit);
            this.dgvIp.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIp_CellEndEdit);
            this.dgvIp.Leave += new System.EventHandler(this.dgvIp_Leave);
            // 
            // clnNo
            // 
            resources.ApplyResources(this.clnNo, "clnNo");
            this.clnNo.Name = "clnNo";
            this.clnNo.ReadOnly = true;
            this.clnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnIp
            // 
            resources.ApplyResources(this.clnIp, "clnIp");
            this.clnIp.Name = "clnIp";
            this.clnIp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // UCNeighbour
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "UCNeighbour";
            this.Load += new System.EventHandler(this.UCNeighbour_Load);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIp)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnIp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
    }
}
