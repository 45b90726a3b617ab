/*
 * Keeps the list of neighbour repeater IP addresses in step with a 15-row grid, one row per slot
 * the device has. ShowPara copies a list into the grid, and every committed edit or loss of focus
 * rebuilds the list from the rows that hold a valid IPv4 address, in row order. An edit is checked
 * when it is committed and rejected with a localized warning, which leaves the list at its last
 * valid state. The list is created in the Load handler, so ShowPara and the Ips getter only hold
 * data once the control has loaded. ApplyLanguange reapplies resource captions to every nested
 * control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCNeighbour : UserControl
    {
        /// <summary>
        /// Number of grid rows, the size of the device's neighbour address array.
        /// </summary>
        private const int MAX_NEIGHBOURS = 15;

        /// <summary>
        /// True from the start to the end of an edit in the address column; the Leave handler
        /// uses it to choose between committing the edit and rebuilding the list itself.
        /// </summary>
        private bool bEdit = false;
        private List<string> _ips = null;
        /// <summary>
        /// Returns the live list that sumParas clears and refills, so a holder sees later edits.
        /// </summary>
        public List<string> Ips
        {
            get { return _ips; }
            set { _ips = value; }
        }

        public UCNeighbour()
        {
            InitializeComponent();
        }

        private void UCNeighbour_Load(object sender, EventArgs e)
        {
            // A new empty list on every load (the designer's value is null); data arrives later
            // through ShowPara. Adding and deleting rows is off, so the count stays at 15.
            _ips = new List<string>();

            dgvIp.Rows.Add(MAX_NEIGHBOURS);
            for (int i = 0; i < dgvIp.Rows.Count; i++)
            {
                dgvIp.Rows[i].Cells[0].Value = i + 1;
            }
        }

        //显示数组参数
        public void ShowPara(List<string> ips)
        {
            // Only as many addresses as there are rows are kept; rows past the supplied list are
            // blanked.
            try
            {
                // Copied first, so passing Ips itself back in does not empty it.
                List<string> items = new List<string>(ips);
                _ips.Clear();
                for (int i = 0; (i < items.Count) && (i < dgvIp.Rows.Count); i++)
                {
                    _ips.Add(items[i]);
                }

                for (int i = 0; i < dgvIp.Rows.Count; i++)
                {
                    if (i < _ips.Count)
                    {
                        dgvIp.Rows[i].Cells[1].Value = _ips[i];
                    }
                    else
                    {
                        dgvIp.Rows[i].Cells[1].Value = string.Empty;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        private void dgvIp_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Column 0 holds the read-only row number.
            if (e.ColumnIndex == 1)
            {
                bEdit = true;
            }
        }

        private void dgvIp_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                bEdit = false;
                // An empty cell is not an error: sumParas drops the row, so clearing a cell
                // removes that neighbour.
                if (dgvIp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                {
                    string strTemp = dgvIp.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Trim();

                    if (!string.IsNullOrEmpty(strTemp) && !checkPara(strTemp))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterIP"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returns before sumParas, so the list keeps its last valid contents
                        // while the bad text stays in the cell.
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

        private void dgvIp_Leave(object sender, EventArgs e)
        {
            // Committing an open edit raises CellEndEdit, which validates and rebuilds the list
            // itself; otherwise the list is rebuilt here.
            if (bEdit)
            {
                dgvIp.EndEdit();
            }
            else
            {
                sumParas();
            }
        }

        //将参数存储到数组中
        private void sumParas()
        {
            // Keeps only valid rows, which compacts the list: if rows 1 and 3 are valid and row 2
            // is empty, the list holds two addresses.
            _ips.Clear();

            for (int i = 0; i < dgvIp.Rows.Count; i++)
            {
                if ((dgvIp.Rows[i].Cells[1].Value != null) && checkPara(dgvIp.Rows[i].Cells[1].Value.ToString().Trim()))
                {
                    _ips.Add(dgvIp.Rows[i].Cells[1].Value.ToString().Trim());
                }
            }
        }

        /// <summary>
        /// Accepts text that IPAddress.TryParse reads as an IPv4 address, since each entry is sent
        /// to the device as a 32-bit value.
        /// </summary>
        private bool checkPara(string ipStr)
        {
            IPAddress ip;

            if (string.IsNullOrEmpty(ipStr))
            {
                return false;
            }
            if (!IPAddress.TryParse(ipStr, out ip))
            {
                return false;
            }
            if (ip.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }

            return true;
        }

        public void ApplyLanguange()
        {
            ComponentResourceManager resource = new ComponentResourceManager(typeof(UCNeighbour));
            foreach (Control c in this.Controls)
            {
                resource.ApplyResources(c, c.Name);
                loadResource(resource, c);
            }
            // Grid columns are not controls, so their header texts are reapplied here.
            foreach (DataGridViewColumn col in dgvIp.Columns)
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
