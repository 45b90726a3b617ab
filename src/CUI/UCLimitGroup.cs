/*
 * Edits the restricted talk-group settings held in one LimitGrpPara: an on/off flag, a
 * transmit-mode flag and up to sixteen group numbers typed into a fixed 16-row grid. ShowPara
 * copies a record into the control's own instance and the grid, while checkbox, combo and cell
 * events write user changes back into it. Group numbers are checked when a cell edit ends, and
 * sumParas rebuilds the whole number list from the grid. bEdit tells the grid's Leave handler
 * whether an edit must be committed first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCLimitGroup : UserControl
    {
        /// <summary>
        /// Set when a group-number cell starts editing and cleared when it ends, so
        /// dgvLimitGrp_Leave can tell whether an open edit must be committed before the list is
        /// rebuilt.
        /// </summary>
        private bool bEdit;//表示是否进行状态变换状态

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCLimitGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载方法
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void UCLimitGroup_Load(object sender, EventArgs e)
        {
            //***************************************
            //加载下拉栏
            //***************************************
            cmbLimitGrpDbTx.Items.Clear();
            // The order of these two items fixes the mapping: index 0 is normal transmit and index
            // 1 is dual-slot, and that index is stored directly as DbSlotTxFlag.
            cmbLimitGrpDbTx.Items.Add(PublicVar.RM.GetString("UCLimitGroup_NormalTx"));
            cmbLimitGrpDbTx.Items.Add(PublicVar.RM.GetString("UCLimitGroup_DoubleSlotTx"));
            //取消专有化
            label33.Visible = (PublicVar.RType == RepeaterType.Normal);
            cmbLimitGrpDbTx.SelectedIndex = 0;
            cmbLimitGrpDbTx.Visible = (PublicVar.RType == RepeaterType.Normal);

            //加载组面板
            _configPara = new LimitGrpPara();
            // A fresh record with both flags at 0 and an empty, non-null list; ShowPara and
            // sumParas call Clear and Add on LimitGrpNos and depend on it existing.
            _configPara.LimitGrpFlag = 0;
            _configPara.DbSlotTxFlag = 0;
            _configPara.LimitGrpNos = new List<string>();
            dgvLimitGrp.Rows.Clear();
            // Sixteen fixed rows; the grid does not let the user add or delete rows, so every loop
            // over Rows.Count covers exactly these sixteen.
            dgvLimitGrp.Rows.Add(ConfigMessage.REPEATER_LIMIT_GRP_NUM_MAX);
            for (int i = 0; i < dgvLimitGrp.Rows.Count; i++)
            {
                // Column 0 is read-only and shows 1-based slot numbers; group numbers live in
                // column 1.
                dgvLimitGrp.Rows[i].Cells[0].Value = i + 1;
            }
        }

        private LimitGrpPara _configPara;
        /// <summary>
        /// 字段：组群参数
        /// </summary>
        public LimitGrpPara ConfigPara
        {
            get { return _configPara; }
            // Replacing the record makes the event handlers write into the new object from then
            // on.
            set { _configPara = value; }
        }

        /// <summary>
        /// 方法：界面显示组群参数
        /// </summary>
        /// <param name="limitGrp">组群参数数据</param>
        public void ShowPara(LimitGrpPara limitGrp)
        {
            try
            {
                // Values are copied into the control's own record rather than keeping limitGrp, so
                // later grid edits change only this control's list.
                this._configPara.LimitGrpFlag = limitGrp.LimitGrpFlag;
                this._configPara.DbSlotTxFlag = limitGrp.DbSlotTxFlag;
                this._configPara.LimitGrpNos.Clear();
                this._configPara.LimitGrpNos.AddRange(limitGrp.LimitGrpNos);
                chkLimitGrp.Checked = (limitGrp.LimitGrpFlag == 1);
                // The stored flag is used directly as the combo index, so it must be 0 or 1.
                cmbLimitGrpDbTx.SelectedIndex = limitGrp.DbSlotTxFlag;
                for (int ch = 0; ch < dgvLimitGrp.Rows.Count; ch++)
                {
                    // Entries past sixteen are never shown, and rows past the list are blanked;
                    // with three numbers, rows 1 to 3 are filled and rows 4 to 16 are cleared.
                    if (ch < limitGrp.LimitGrpNos.Count)
                    {
                        dgvLimitGrp.Rows[ch].Cells[1].Value = limitGrp.LimitGrpNos[ch];
                    }
                    else
                    {
                        dgvLimitGrp.Rows[ch].Cells[1].Value = string.Empty;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 事件：组群业务
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void chkLimitGrp_CheckedChanged(object sender, EventArgs e)
        {
            _configPara.LimitGrpFlag = (chkLimitGrp.Checked ? 0x01 : 0x00);
            // The grid and the transmit-mode combo sit inside grpLimitGrp, so unchecking locks
            // both while their values stay as they are.
            grpLimitGrp.Enabled = chkLimitGrp.Checked;
        }

        /// <summary>
        /// 事件：双时隙发射权限
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void cmbLimitGrpDbTx_SelectedIndexChanged(object sender, EventArgs e)
        {
            _configPara.DbSlotTxFlag = (byte)cmbLimitGrpDbTx.SelectedIndex;
        }

        /// <summary>
        /// 事件：单元格开始编辑
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void dgvLimitGrp_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            //判断开始单元格编辑是否为第二列组号
            if (e.ColumnIndex == 1)
            {
                bEdit = true;
            }
        }

        /// <summary>
        /// 事件：单元格结束编辑
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void dgvLimitGrp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                bEdit = false;
                if (dgvLimitGrp.Rows[e.RowIndex].Cells[1].Value != null)
                {
                    //检查本组面板数值是否可用
                    string no = dgvLimitGrp.Rows[e.RowIndex].Cells[1].Value.ToString();
                    uint u32parse = 0;
                    // An emptied cell is not an error: rebuilding the list simply drops that slot.
                    if (string.IsNullOrEmpty(no))
                    {
                        sumParas();
                        return;
                    }
                    // Text that is not an unsigned number, such as "-5" or "abc", stops here, and
                    // the list is not rebuilt, so it keeps its previous contents while the cell
                    // keeps the bad text.
                    if (!UInt32.TryParse(no, out u32parse))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCLimitGroup_GrpNoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (PublicVar.bLeaveByWrite)
                        {
                            // While PublicVar.bLeaveByWrite is set, a rejected value also sets
                            // PublicVar.bUnallowWrite.
                            PublicVar.bUnallowWrite = true;
                        }

                        return;
                    }
                    // Accepted range is 1 to 2^24−1; "0" and "16777216" both get the range
                    // warning.
                    if (u32parse < 1 || u32parse > 16777215)
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCLimitGroup_GrpNoRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        if (PublicVar.bLeaveByWrite)
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }
                }
                sumParas();
            }
        }

        /// <summary>
        /// 事件：表格数据面板失去焦点
        /// </summary>
        /// <param name="sender">事件发送者</param>
        /// <param name="e">事件</param>
        private void dgvLimitGrp_Leave(object sender, EventArgs e)
        {
            if (bEdit)
            {
                // EndEdit raises CellEndEdit, which validates and rebuilds, so calling sumParas
                // here as well is not needed.
                this.dgvLimitGrp.EndEdit();
            }
            else
            {
                sumParas();
            }
        }

        /// <summary>
        /// 方法：统计dgv中参数
        /// </summary>
        private void sumParas()
        {
            // The list is rebuilt from scratch and compacted: if row 2 is empty and rows 1 and 3
            // are valid, the list holds two entries, and ShowPara later shows them in rows 1 and
            // 2. Invalid cells are skipped silently and duplicates are kept.
            this._configPara.LimitGrpNos.Clear();
            for (int i = 0; i < this.dgvLimitGrp.Rows.Count; i++)
            {
                if (this.dgvLimitGrp.Rows[i].Cells[1].Value != null)
                {
                    if (checkPara(dgvLimitGrp.Rows[i].Cells[1].Value.ToString()) == true)
                    {
                        this._configPara.LimitGrpNos.Add(dgvLimitGrp.Rows[i].Cells[1].Value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 方法：校验是否满足要求
        /// </summary>
        /// <param name="grpNo">组号</param>
        /// <returns>1：成功</returns>
        private bool checkPara(string grpNo)
        {
            // Same checks as dgvLimitGrp_CellEndEdit, but with no message; it returns true only
            // for a number from 1 to 16777215.
            uint u32parse = 0;
            if (string.IsNullOrEmpty(grpNo))
            {
                return false;
            }
            if (!UInt32.TryParse(grpNo, out u32parse))
            {
                return false;
            }
            if (u32parse < 1 || u32parse > 16777215)
            {
                return false;
            }
            return true;
        }

        #region ***国际化***
        public void ApplyLanguange()
        {
            ComponentResourceManager crmUCLimitGroup = new ComponentResourceManager(typeof(UCLimitGroup));
            // Only the direct children are visited here; loadResource then walks each child's
            // descendants depth-first, so every nested control gets the current culture's
            // resources.
            foreach (Control item in this.Controls)
            {
                crmUCLimitGroup.ApplyResources(item, item.Name);
                this.loadResource(crmUCLimitGroup, item);
            }
            // Grid columns are not controls, so their header texts are reapplied here.
            foreach (DataGridViewColumn col in dgvLimitGrp.Columns)
            {
                crmUCLimitGroup.ApplyResources(col, col.Name);
            }
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        /// <param name="crm">资源管理器</param>
        /// <param name="control">控件</param>
        private void loadResource(ComponentResourceManager crm, Control control)
        {
            foreach (Control item in control.Controls)
            {
                crm.ApplyResources(item, item.Name);
                loadResource(crm, item);
            }
        }
        #endregion
    }
}
