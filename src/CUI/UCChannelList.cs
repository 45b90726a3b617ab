/*
 * A user control that shows channel zones in a read-only grid and can reapply its localized
 * resources at run time. Loading fills the grid with one localized zone row, and ApplyLanguange
 * walks every child control recursively, then the grid's columns and the zone row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;
namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCChannelList : UserControl
    {

        public UCChannelList()
        {
            InitializeComponent();
        }

        private void UCChannelList_Load(object sender, EventArgs e)
        {
            // Clearing first means the grid always ends with exactly one row, numbered 1, whatever
            // it held before.
            dgvZones.Rows.Clear();
            dgvZones.Rows.Add(1, PublicVar.RM.GetString("UCChannelList_Zone1"));
        }

        public void ShowPara()
        {

        }

        public void ApplyLanguange()
        {
            ComponentResourceManager crm = new ComponentResourceManager(typeof(UCChannelList));
            foreach (Control ctrl in this.Controls)
            {
                crm.ApplyResources(ctrl, ctrl.Name);
                loadResource(crm, ctrl);
            }
            // Grid columns are not controls, so their header texts are reapplied here, and the
            // zone row gets its name in the new language.
            foreach (DataGridViewColumn col in dgvZones.Columns)
            {
                crm.ApplyResources(col, col.Name);
            }
            foreach (DataGridViewRow row in dgvZones.Rows)
            {
                row.Cells[1].Value = PublicVar.RM.GetString("UCChannelList_Zone1");
            }
        }

        /// <summary>
        /// Recurses depth-first so that controls nested inside panels and the table layout also get
        /// their resources, each looked up by its Name.
        /// </summary>
        private void loadResource(ComponentResourceManager crm, Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                crm.ApplyResources(ctrl, ctrl.Name);
                loadResource(crm, ctrl);
            }
        }
    }
}
