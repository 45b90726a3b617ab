/*
 * Keeps two parallel string lists of start and end IDs in step with a 16-row grid. ShowPara copies
 * lists into the grid, and every committed edit or loss of focus rebuilds the lists from the rows
 * that pass checkPara. Edits to the start and end columns are checked one cell at a time and
 * rejected with a localized warning, which leaves the lists at their last valid state. The lists
 * are created in the Load handler, so ShowPara and the StartAddrs/EndAddrs getters only hold data
 * once the control has loaded. ApplyLanguange reapplies resource captions to every nested control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    [Serializable]
    public partial class UCWhiteList : UserControl
    {
        /// <summary>
        /// True from the start to the end of an edit in the start or end column; the Leave handler
        /// uses it to choose between committing the edit and rebuilding the lists itself.
        /// </summary>
        private bool bEdit = false;
        private List<string> _startAddrs = null;
        /// <summary>
        /// Returns the live list that sumParas clears and refills, so a holder sees later edits;
        /// entry i pairs with EndAddrs[i].
        /// </summary>
        public List<string> StartAddrs
        {
            get { return _startAddrs; }
            set { _startAddrs = value; }
        }

        private List<string> _endAddrs = null;
        public List<string> EndAddrs
        {
            get { return _endAddrs; }
            set { _endAddrs = value; }
        }

        public UCWhiteList()
        {
            InitializeComponent();
        }

        private void UCWhiteList_Load(object sender, EventArgs e)
        {
            // New empty lists on every load, so the loop below only writes the 1-based row number
            // into column 0; data arrives later through ShowPara.
            _startAddrs = new List<string>();
            _endAddrs = new List<string>();

            // The designer turns off adding and deleting rows, so the count stays at 16.
            dgvAddr.Rows.Add(ConfigMessage.REPEATER_WHITELIST_MS_SRC_RANGE_NUM_MAX);
            for (int i = 0; i < dgvAddr.Rows.Count; i++)
            {
                dgvAddr.Rows[i].Cells[0].Value = i + 1;
                if (i < _startAddrs.Count)
                {
                    dgvAddr.Rows[i].Cells[1].Value = _startAddrs[i];
                    dgvAddr.Rows[i].Cells[2].Value = _endAddrs[i];
                }
            }
        }

        //显示数组参数
        public void ShowPara(List<string> startAddrs, List<string> endAddrs)
        {
            // Assumes endAddrs has at least as many entries as startAddrs, since both are read at
            // each index below the start count. Rows past the supplied pairs are blanked, so a
            // call with 3 pairs leaves rows 4 to 16 empty.
            try
            {
                // Copies the items, so later rebuilds by sumParas never touch the caller's lists.
                // The copies are taken first, since the caller may pass this control's own lists.
                List<string> starts = new List<string>(startAddrs);
                List<string> ends = new List<string>(endAddrs);
                _startAddrs.Clear();
                _startAddrs.AddRange(starts);
                _endAddrs.Clear();
                _endAddrs.AddRange(ends);

                for (int i = 0; i < dgvAddr.Rows.Count; i++)
                {
                    if (i < _startAddrs.Count)
                    {
                        dgvAddr.Rows[i].Cells[1].Value = _startAddrs[i];
                        dgvAddr.Rows[i].Cells[2].Value = _endAddrs[i];
                    }
                    else
                    {
                        dgvAddr.Rows[i].Cells[1].Value = string.Empty;
                        dgvAddr.Rows[i].Cells[2].Value = string.Empty;
                    }
                }
            }
            catch (System.Exception)
            {
            }


        }

        private void dgvAddr_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Column 0 holds the read-only row number, so only the two ID columns count as edits.
            if ((e.ColumnIndex == 1) || (e.ColumnIndex == 2))
            {
                bEdit = true;
            }
        }

        private void dgvAddr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 1) || (e.ColumnIndex == 2))
            {
                bEdit = false;
                // A null or empty cell is not an error: it falls through to sumParas, which drops
                // that row's pair, so clearing a cell removes the range.
                if (dgvAddr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    string strTemp = dgvAddr.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    uint editedId = 0, otherId = 0;

                    if (string.IsNullOrEmpty(strTemp))
                    {
                        sumParas();
                        return;
                    }

                    // Non-numeric or negative text fails the unsigned parse.
                    if (!uint.TryParse(strTemp, out editedId))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCWhiteList_MSNoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Each rejection returns before sumParas, so the lists keep their last
                        // valid contents while the bad text stays in the cell; when
                        // PublicVar.bLeaveByWrite is set, PublicVar.bUnallowWrite is raised too.
                        if (PublicVar.bLeaveByWrite)
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    if ((editedId < 1) || (editedId > 0xFFFFFF))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCWhiteList_MSNoRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (PublicVar.bLeaveByWrite)
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }
                    // The order check runs only when the row's other cell holds a number; start
                    // 500 against end 200 warns, while start 500 with an empty end passes and the
                    // row stays out of the lists until both are filled.
                    if ((e.ColumnIndex == 1) && (dgvAddr.Rows[e.RowIndex].Cells[2].Value != null) && (!string.IsNullOrEmpty(dgvAddr.Rows[e.RowIndex].Cells[2].Value.ToString())))
                    {
                        if (uint.TryParse(dgvAddr.Rows[e.RowIndex].Cells[2].Value.ToString(), out otherId))
                        {
                            if (editedId > otherId)
                            {
                                MessageBox.Show(this, PublicVar.RM.GetString("UCWhiteList_MSNoRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                if (PublicVar.bLeaveByWrite)
                                {
                                    PublicVar.bUnallowWrite = true;
                                }
                                return;
                            }
                        }
                    }
                    else if ((e.ColumnIndex == 2) && (dgvAddr.Rows[e.RowIndex].Cells[1].Value != null) && (!string.IsNullOrEmpty(dgvAddr.Rows[e.RowIndex].Cells[1].Value.ToString())))
                    {
                        // Mirror case for an edited end: end 5 against start 9 is rejected, and
                        // equal values pass.
                        if (uint.TryParse(dgvAddr.Rows[e.RowIndex].Cells[1].Value.ToString(), out otherId))
                        {
                            if (editedId < otherId)
                            {
                                MessageBox.Show(this, PublicVar.RM.GetString("UCWhiteList_MSNoRegular"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                if (PublicVar.bLeaveByWrite)
                                {
                                    PublicVar.bUnallowWrite = true;
                                }
                                return;
                            }
                        }
                    }
                }
                sumParas();
            }
        }

        private void dgvAddr_Leave(object sender, EventArgs e)
        {
            // Committing an open edit raises CellEndEdit, which validates and rebuilds the lists
            // itself; otherwise the lists are rebuilt here so they match the grid once focus moves
            // away.
            if (bEdit)
            {
                dgvAddr.EndEdit();
            }
            else
            {
                sumParas();
            }
        }

        //将参数存储到数组中
        private void sumParas()
        {
            // Keeps only rows that pass checkPara, which compacts the lists: if rows 1 and 3 are
            // valid and row 2 is empty, the lists hold two pairs, and a later ShowPara puts them
            // in rows 1 and 2.
            _startAddrs.Clear();
            _endAddrs.Clear();

            for (int i = 0; i < dgvAddr.Rows.Count; i++)
            {
                if ((dgvAddr.Rows[i].Cells[1].Value != null) && (dgvAddr.Rows[i].Cells[2].Value != null) && checkPara(dgvAddr.Rows[i].Cells[1].Value.ToString(), dgvAddr.Rows[i].Cells[2].Value.ToString()))
                {
                    _startAddrs.Add(dgvAddr.Rows[i].Cells[1].Value.ToString());
                    _endAddrs.Add(dgvAddr.Rows[i].Cells[2].Value.ToString());
                }
            }
        }

        /// <summary>
        /// Accepts a pair only when both strings parse as unsigned integers from 1 to 0xFFFFFF and
        /// start does not exceed end; 10 and 10 pass, while 0 and 5 fail on the lower bound.
        /// </summary>
        private bool checkPara(string startStr, string endStr)
        {
            uint start = 0, end = 0;

            if (string.IsNullOrEmpty(startStr))
            {
                return false;
            }
            if (!uint.TryParse(startStr, out start))
            {
                return false;
            }
            if ((start < 1) || (start > 0xFFFFFF))
            {
                return false;
            }
            if (string.IsNullOrEmpty(endStr))
            {
                return false;
            }
            if (!uint.TryParse(endStr, out end))
            {
                return false;
            }
            if ((end < 1) || (end > 0xFFFFFF))
            {
                return false;
            }
            if (start > end)
            {
                return false;
            }

            return true;
        }

        public void ApplyLanguange()
        {
            ComponentResourceManager resource = new ComponentResourceManager(typeof(UCWhiteList));
            // ApplyResources looks values up by each control's Name, and the recursion through
            // loadResource reaches nested controls such as the grid inside panel2.
            foreach (Control c in this.Controls)
            {
                resource.ApplyResources(c, c.Name);
                loadResource(resource, c);
            }
            // Grid columns are not controls, so their header texts are reapplied here.
            foreach (DataGridViewColumn col in dgvAddr.Columns)
            {
                resource.ApplyResources(col, col.Name);
            }
        }

        private void loadResource(ComponentResourceManager crm, Control control)
        {
            foreach (Control c in control.Controls)
            {
                crm.ApplyResources(c, c.Name);
                loadResource(crm, c);
            }
        }
    }
}
