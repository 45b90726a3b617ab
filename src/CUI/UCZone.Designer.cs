using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI {
    partial class UCZone {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCZone));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvChannels = new System.Windows.Forms.DataGridView();
            this.cnuChannel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitChannelDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelSetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitChannelUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelDown = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.clnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnChanName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnChannelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxPower = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnColorCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnVocoderSlot0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnVocoderSlot1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRxToneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRxTone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRxToneDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxToneType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxTone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxToneDigit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnTxTailType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnMeshRxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnProtocolSlot0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnChanlKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChannels)).BeginInit();
            this.cnuChannel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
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
            this.panel2.Controls.Add(this.dgvChannels);
            this.panel2.Name = "panel2";
            // 
            // dgvChannels
            // 
            resources.ApplyResources(this.dgvChannels, "dgvChannels");
            this.dgvChannels.AllowUserToAddRows = false;
            this.dgvChannels.AllowUserToDeleteRows = false;
            this.dgvChannels.AllowUserToResizeColumns = false;
            this.dgvChannels.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Bisque;
            this.dgvChannels.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvChannels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChannels.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnNo,
            this.clnChanName,
            this.clnChannelType,
            this.clnRxFreq,
            this.clnTxFreq,
            this.clnTxPower,
            this.clnColorCode,
            this.clnVocoderSlot0,
            this.clnVocoderSlot1,
            this.clnRxToneType,
            this.clnRxTone,
            this.clnRxToneDigit,
            this.clnTxToneType,
            this.clnTxTone,
            this.clnTxToneDigit,
            this.clnTxTailType,
            this.clnMeshRxFreq,
            this.clnProtocolSlot0,
            this.clnChanlKey});
            this.dgvChannels.MultiSelect = false;
            this.dgvChannels.Name = "dgvChannels";
            this.dgvChannels.ReadOnly = true;
            this.dgvChannels.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvChannels.RowTemplate.Height = 23;
            this.dgvChannels.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChannels.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvChannels_CellMouseClick);
            this.dgvChannels.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvChannels_CellMouseDoubleClick);
            // 
            // cnuChannel
            // 
            resources.ApplyResources(this.cnuChannel, "cnuChannel");
            this.cnuChannel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitChannelDelete,
            this.mitChannelSetDefault,
            this.toolStripSeparator6,
            this.mitChannelUp,
            this.mitChannelDown});
            this.cnuChannel.Name = "cnuZone";
            // 
            // mitChannelDelete
            // 
            resources.ApplyResources(this.mitChannelDelete, "mitChannelDelete");
            this.mitChannelDelete.Name = "mitChannelDelete";
            this.mitChannelDelete.Click += new System.EventHandler(this.mitChannelDelete_Click);
            // 
            // mitChannelSetDefault
            // 
            resources.ApplyResources(this.mitChannelSetDefault, "mitChannelSetDefault");
            this.mitChannelSetDefault.Name = "mitChannelSetDefault";
            this.mitChannelSetDefault.Click += new System.EventHandler(this.mitChannelSetDefault_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mitChannelUp
            // 
            resources.ApplyResources(this.mitChannelUp, "mitChannelUp");
            this.mitChannelUp.Name = "mitChannelUp";
            this.mitChannelUp.Click += new System.EventHandler(this.mitChannelUp_Click);
            // 
            // mitChannelDown
            // 
            resources.ApplyResources(this.mitChannelDown, "mitChannelDown");
            this.mitChannelDown.Name = "mitChannelDown";
            this.mitChannelDown.Click += new System.EventHandler(this.mitChannelDown_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Name = "panel1";
            // 
            // clnNo
            // 
            resources.ApplyResources(this.clnNo, "clnNo");
            this.clnNo.Name = "clnNo";
            this.clnNo.ReadOnly = true;
            this.clnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnChanName
            // 
            resources.ApplyResources(this.clnChanName, "clnChanName");
            this.clnChanName.Name = "clnChanName";
            this.clnChanName.ReadOnly = true;
            // 
            // clnChannelType
            // 
            resources.ApplyResources(this.clnChannelType, "clnChannelType");
            this.clnChannelType.Name = "clnChannelType";
            this.clnChannelType.ReadOnly = true;
            this.clnChannelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnRxFreq
            // 
            resources.ApplyResources(this.clnRxFreq, "clnRxFreq");
            this.clnRxFreq.Name = "clnRxFreq";
            this.clnRxFreq.ReadOnly = true;
            this.clnRxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxFreq
            // 
            resources.ApplyResources(this.clnTxFreq, "clnTxFreq");
            this.clnTxFreq.Name = "clnTxFreq";
            this.clnTxFreq.ReadOnly = true;
            this.clnTxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxPower
            // 
            resources.ApplyResources(this.clnTxPower, "clnTxPower");
            this.clnTxPower.Name = "clnTxPower";
            this.clnTxPower.ReadOnly = true;
            this.clnTxPower.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnColorCode
            // 
            resources.ApplyResources(this.clnColorCode, "clnColorCode");
            this.clnColorCode.Name = "clnColorCode";
            this.clnColorCode.ReadOnly = true;
            this.clnColorCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnVocoderSlot0
            // 
            resources.ApplyResources(this.clnVocoderSlot0, "clnVocoderSlot0");
            this.clnVocoderSlot0.Name = "clnVocoderSlot0";
            this.clnVocoderSlot0.ReadOnly = true;
            this.clnVocoderSlot0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnVocoderSlot1
            // 
            resources.ApplyResources(this.clnVocoderSlot1, "clnVocoderSlot1");
            this.clnVocoderSlot1.Name = "clnVocoderSlot1";
            this.clnVocoderSlot1.ReadOnly = true;
            this.clnVocoderSlot1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnRxToneType
            // 
            resources.ApplyResources(this.clnRxToneType, "clnRxToneType");
            this.clnRxToneType.Name = "clnRxToneType";
            this.clnRxToneType.ReadOnly = true;
            this.clnRxToneType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnRxTone
            // 
            resources.ApplyResources(this.clnRxTone, "clnRxTone");
            this.clnRxTone.Name = "clnRxTone";
            this.clnRxTone.ReadOnly = true;
            this.clnRxTone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnRxToneDigit
            // 
            resources.ApplyResources(this.clnRxToneDigit, "clnRxToneDigit");
            this.clnRxToneDigit.Name = "clnRxToneDigit";
            this.clnRxToneDigit.ReadOnly = true;
            this.clnRxToneDigit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxToneType
            // 
            resources.ApplyResources(this.clnTxToneType, "clnTxToneType");
            this.clnTxToneType.Name = "clnTxToneType";
            this.clnTxToneType.ReadOnly = true;
            this.clnTxToneType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxTone
            // 
            resources.ApplyResources(this.clnTxTone, "clnTxTone");
            this.clnTxTone.Name = "clnTxTone";
            this.clnTxTone.ReadOnly = true;
            this.clnTxTone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxToneDigit
            // 
            resources.ApplyResources(this.clnTxToneDigit, "clnTxToneDigit");
            this.clnTxToneDigit.Name = "clnTxToneDigit";
            this.clnTxToneDigit.ReadOnly = true;
            this.clnTxToneDigit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnTxTailType
            // 
            resources.ApplyResources(this.clnTxTailType, "clnTxTailType");
            this.clnTxTailType.Name = "clnTxTailType";
            this.clnTxTailType.ReadOnly = true;
            this.clnTxTailType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnMeshRxFreq
            // 
            resources.ApplyResources(this.clnMeshRxFreq, "clnMeshRxFreq");
            this.clnMeshRxFreq.Name = "clnMeshRxFreq";
            this.clnMeshRxFreq.ReadOnly = true;
            this.clnMeshRxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnProtocolSlot0
            // 
            resources.ApplyResources(this.clnProtocolSlot0, "clnProtocolSlot0");
            this.clnProtocolSlot0.Name = "clnProtocolSlot0";
            this.clnProtocolSlot0.ReadOnly = true;
            this.clnProtocolSlot0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clnChanlKey
            // 
            resources.ApplyResources(this.clnChanlKey, "clnChanlKey");
            this.clnChanlKey.Name = "clnChanlKey";
            this.clnChanlKey.ReadOnly = true;
            // 
            // UCZone
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "UCZone";
            this.Load += new System.EventHandler(this.UCZone_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChannels)).EndInit();
            this.cnuChannel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblTitle;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private DataGridView dgvChannels;
        private Panel panel1;
        private int clickRowIndex = -1;
        private ContextMenuStrip cnuChannel;
        private ToolStripMenuItem mitChannelDelete;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mitChannelUp;
        private ToolStripMenuItem mitChannelDown;
        private ToolStripMenuItem mitChannelSetDefault;
        private DataGridViewTextBoxColumn clnNo;
        private DataGridViewTextBoxColumn clnChanName;
        private DataGridViewTextBoxColumn clnChannelType;
        private DataGridViewTextBoxColumn clnRxFreq;
        private DataGridViewTextBoxColumn clnTxFreq;
        private DataGridViewTextBoxColumn clnTxPower;
        private DataGridViewTextBoxColumn clnColorCode;
        private DataGridViewTextBoxColumn clnVocoderSlot0;
        private DataGridViewTextBoxColumn clnVocoderSlot1;
        private DataGridViewTextBoxColumn clnRxToneType;
        private DataGridViewTextBoxColumn clnRxTone;
        private DataGridViewTextBoxColumn clnRxToneDigit;
        private DataGridViewTextBoxColumn clnTxToneType;
        private DataGridViewTextBoxColumn clnTxTone;
        private DataGridViewTextBoxColumn clnTxToneDigit;
        private DataGridViewTextBoxColumn clnTxTailType;
        private DataGridViewTextBoxColumn clnMeshRxFreq;
        private DataGridViewTextBoxColumn clnProtocolSlot0;
        private DataGridViewTextBoxColumn clnChanlKey;


    }
}
