namespace BRAVEBEX.Repeater.CPS.CUI
{
    partial class UCWhiteList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCWhiteList));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvAddr = new System.Windows.Forms.DataGridView();
            this.clnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnStartId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnEndId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddr)).BeginInit();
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
            this.panel2.Controls.Add(this.dgvAddr);
            this.panel2.Name = "panel2";
            // 
            // dgvAddr
            // 
            resources.ApplyResources(this.dgvAddr, "dgvAddr");
            this.dgvAddr.AllowUserToAddRows = false;
            this.dgvAddr.AllowUserToDeleteRows = false;
            this.dgvAddr.AllowUserToResizeColumns = false;
            this.dgvAddr.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.Color.Bisque;
            this.dgvAddr.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvAddr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAddr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnNo,
            this.clnStartId,
            this.clnEndId});
            this.dgvAddr.MultiSelect = false;
            this.dgvAddr.Name = "dgvAddr";
            this.dgvAddr.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAddr.RowTemplate.Height = 23;
            this.dgvAddr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAddr.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAddr_CellBeginEdit);
            this.dgvAddr.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAddr_CellEndEdit);
            this.dgvAddr.Leave += new System.EventHandler(this.dgvAddr_Leave);
            // 
            // clnNo
            // 
            resources.ApplyResources(this.clnNo, "clnNo");
            this.clnNo.Name = "clnNo";
            this.clnNo.ReadOnly = true;
            this.clnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnStartId
            // 
            resources.ApplyResources(this.clnStartId, "clnStartId");
            this.clnStartId.Name = "clnStartId";
            this.clnStartId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnEndId
            // 
            resources.ApplyResources(this.clnEndId, "clnEndId");
            this.clnEndId.Name = "clnEndId";
            this.clnEndId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            // UCWhiteList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCWhiteList";
            this.Load += new System.EventHandler(this.UCWhiteList_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddr)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dgvAddr;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnStartId;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnEndId;
    }
}
