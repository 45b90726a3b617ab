/*
 * Shows up to 16 contact rows in a grid and keeps three parallel lists (names, IDs, call types) as
 * the collected result. Load creates the lists and seeds them with the fixed all-call row, so
 * ShowPara and sumParas must only run after Load. ShowPara pushes lists into the grid. Ending a
 * cell edit, leaving the grid, and CountContacts all rebuild the lists from the grid through
 * sumParas, which keeps only rows that pass checkPara. A call type is stored as 0 for the
 * CallType1 label and 1 for anything else.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCContact : UserControl
    {
        /// <summary>
        /// The three lists are parallel: index i of each describes the same contact. They hold only
        /// rows that passed checkPara, so a list index need not match the grid row.
        /// </summary>
        public List<string> ContactNames
        {
            get { return _contactNames; }
            set { _contactNames = value; }
        }

        public List<int> ContactNos
        {
            get { return _contactNos; }
            set { _contactNos = value; }
        }

        public List<int> ContactTypes
        {
            get { return _contactTypes; }
            set { _contactTypes = value; }
        }

        /// <summary>
        /// True from CellBeginEdit to CellEndEdit on columns 1 to 3. dgvContact_Leave reads it to
        /// decide between committing the open edit and collecting.
        /// </summary>
        private bool bEdit = false;

        private List<string> _contactNames;
        private List<int> _contactNos;
        private List<int> _contactTypes;

        public UCContact()
        {
            InitializeComponent();
        }

        private void UCContact_Load(object sender, EventArgs e)
        {
            _contactNames = new List<string>();
            _contactNos = new List<int>();
            _contactTypes = new List<int>();

            // Seeds the lists with the fixed all-call entry (ID 16777215, type 1), so they match
            // grid row 0 before any collection runs.
            _contactNames.Add(PublicVar.RM.GetString("UCContact_CallType3"));
            _contactNos.Add(16777215);
            _contactTypes.Add(1);

            // Column 3 offers only the CallType1 and CallType2 labels, replacing the designer's
            // items.
            dgvContact.Rows.Clear();
            ((DataGridViewComboBoxColumn)dgvContact.Columns[3]).Items.Clear();
            
            ((DataGridViewComboBoxColumn)dgvContact.Columns[3]).Items.AddRange(PublicVar.RM.GetString("UCContact_CallType1"),
                PublicVar.RM.GetString("UCContact_CallType2"));

            // There are always exactly 16 rows. Column 0 holds the 1-based row number, so row
            // index 15 shows 16.
            dgvContact.Rows.Add(ConfigMessage.REPEATER_CONTACT_NUM_MAX);

            for (int i = 0; i < dgvContact.Rows.Count; i++)
            {
                dgvContact.Rows[i].Cells[0].Value = i + 1;
            }

            dgvContact.Rows[0].Cells[1].Value = PublicVar.RM.GetString("UCContact_CallType3");
            dgvContact.Rows[0].Cells[2].Value = "16777215";
            dgvContact.Rows[0].Cells[3].Value = PublicVar.RM.GetString("UCContact_CallType2");

            // Row 0's ID and type are locked, but its name cell stays editable.
            dgvContact.Rows[0].Cells[2].ReadOnly = true;
            dgvContact.Rows[0].Cells[3].ReadOnly = true;            
        }

        /// <summary>
        /// Replaces the lists with the given contents and then shows them row by row. nos and types
        /// must be at least as long as names. Rows past names.Count are blanked. An exception ends
        /// the refresh at the row where it occurred.
        /// </summary>
        public void ShowPara(List<string> names, List<int> nos, List<int> types)
        {
            try
            {
                _contactNames.Clear();
                _contactNames.AddRange(names);

                _contactNos.Clear();
                _contactNos.AddRange(nos);

                _contactTypes.Clear();
                _contactTypes.AddRange(types);

                for (int i = 0; i < dgvContact.Rows.Count; i++)
                {
                    if (i < names.Count)
                    {
                        // An ID of 16777215 is always shown with the CallType3 label instead of
                        // the stored name.
                        if (nos[i] == 16777215)
                        {
                            dgvContact.Rows[i].Cells[1].Value = PublicVar.RM.GetString("UCContact_CallType3");
                            dgvContact.Rows[i].Cells[2].Value = nos[i];
                            // Type 1 shows as CallType2 and any other value as CallType1. sumParas
                            // maps these labels back to 1 and 0.
                            dgvContact.Rows[i].Cells[3].Value = types[i] == 1 ?
                                PublicVar.RM.GetString("UCContact_CallType2") : PublicVar.RM.GetString("UCContact_CallType1");
                        }
                        else
                        {
                            dgvContact.Rows[i].Cells[1].Value = names[i];
                            dgvContact.Rows[i].Cells[2].Value = nos[i];
                            dgvContact.Rows[i].Cells[3].Value = types[i] == 1 ?
                                PublicVar.RM.GetString("UCContact_CallType2") : PublicVar.RM.GetString("UCContact_CallType1");
                        }
                    }
                    else
                    {
                        // Blank rows get empty strings rather than null, so sumParas passes them
                        // to checkPara, which rejects them on the empty name.
                        dgvContact.Rows[i].Cells[1].Value = string.Empty;
                        dgvContact.Rows[i].Cells[2].Value = string.Empty;
                        dgvContact.Rows[i].Cells[3].Value = string.Empty;
                    }
                }
            }
            catch (Exception)
            {                
            }
        }

        private void dgvContact_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3)
                bEdit = true;
        }

        private void dgvContact_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                bEdit = false;

                // A null ID cell skips the checks and goes straight to collection.
                if (dgvContact.Rows[e.RowIndex].Cells[2].Value != null)
                {
                    string no = dgvContact.Rows[e.RowIndex].Cells[2].Value.ToString();
                    uint iNo = 0;

                    // An emptied ID raises no warning. checkPara then leaves that row out during
                    // collection.
                    if (string.IsNullOrEmpty(no))
                    {
                        sumParas();
                        return;
                    }

                    // On a bad ID the warning is shown and collection is skipped, so the lists
                    // keep their previous contents until the next sumParas.
                    if (!uint.TryParse(no, out iNo))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCContact_MSNoIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // When PublicVar.bLeaveByWrite is set, a failed check also sets
                        // PublicVar.bUnallowWrite.
                        if (PublicVar.bLeaveByWrite)
                            PublicVar.bUnallowWrite = true;
                        return;
                    }

                    // The valid range is 1 to 16777215 inclusive. For example, 0 or 16777216 gives
                    // the range warning, while 16777215 passes.
                    if (iNo < 1 || iNo > 16777215)
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCContact_MSNoRange"), PublicVar.RM.GetString("DialogTitle_Warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (PublicVar.bLeaveByWrite)
                            PublicVar.bUnallowWrite = true;
                        return;
                    }
                }

                sumParas();
            }
        }

        /// <summary>
        /// Calling EndEdit raises CellEndEdit, which validates and collects by itself, so this
        /// handler returns without calling sumParas again.
        /// </summary>
        private void dgvContact_Leave(object sender, EventArgs e)
        {
            if (bEdit)
            {
                dgvContact.EndEdit();
                return;
            }

            sumParas();
        }

        /// <summary>
        /// Rebuilds all three lists from scratch. A row is kept only if its name, ID and type cells
        /// are all non-null and checkPara accepts it.
        /// </summary>
        private void sumParas()
        {
            _contactNames.Clear();
            _contactNos.Clear();
            _contactTypes.Clear();

            for (int i = 0; i < dgvContact.Rows.Count; i++)
            {
                if (dgvContact.Rows[i].Cells[1].Value != null
                    && dgvContact.Rows[i].Cells[2].Value != null
                    && dgvContact.Rows[i].Cells[3].Value != null)
                {
                    if (checkPara(dgvContact.Rows[i].Cells[1].Value.ToString(), dgvContact.Rows[i].Cells[2].Value.ToString()))
                    {
                        _contactNames.Add(dgvContact.Rows[i].Cells[1].Value.ToString());
                        // int.Parse cannot fail here, because checkPara has already shown the text
                        // is a uint no greater than 16777215.
                        _contactNos.Add(int.Parse(dgvContact.Rows[i].Cells[2].Value.ToString()));
                        // Any label other than CallType1, including row 0's CallType2, becomes 1.
                        _contactTypes.Add(dgvContact.Rows[i].Cells[3].Value.ToString().Equals(
                            PublicVar.RM.GetString("UCContact_CallType1")) ? 0 : 1);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true only for a non-empty name together with ID text that parses as a uint in
        /// 1..16777215. For example, ("A", "100") passes, while ("A", "0") and ("", "5") fail.
        /// </summary>
        private bool checkPara(string name, string noStr)
        {
            uint iNo = 0;

            if (string.IsNullOrEmpty(name))
                return false;
            
            if (string.IsNullOrEmpty(noStr))
                return false;                

            if (!uint.TryParse(noStr, out iNo))
                return false;

            if (iNo < 1 || iNo > 16777215)
                return false;

            return true;
        }

        /// <summary>
        /// Lets callers rebuild the lists from the current grid contents before they read them.
        /// </summary>
        public void CountContacts()
        {
            sumParas();
        }

        /// <summary>
        /// Reapplies the resources for the current UI culture to each top-level control by its
        /// Name, then to all nested controls through loadResource.
        /// </summary>
        public void ApplyLanguange()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCContact));
            foreach (Control con in this.Controls)
            {
                resources.ApplyResources(con, con.Name);
                loadResource(resources, con);
            }         
            // Grid columns are not controls, so their header texts are reapplied here.
            foreach (DataGridViewColumn col in dgvContact.Columns)
            {
                resources.ApplyResources(col, col.Name);
            }
        }

        /// <summary>
        /// Walks the child controls depth-first, applying resources to each by its Name.
        /// </summary>
        private void loadResource(System.ComponentModel.ComponentResourceManager crm, Control control)
        {
            foreach (Control con in control.Controls)
            {
                crm.ApplyResources(con, con.Name);
                loadResource(crm, con);
            }
        }
    }
}
