/*
 * Fills the About dialog on load with a title chosen by repeater type, the assembly version cut to
 * three fields and the executable's creation time. It also watches typed keys for a fixed
 * character sequence that ends the dialog with DialogResult.Ignore.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.IO;


namespace BRAVEBEX.Repeater.CPS
{
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            companyName = Encoding.ASCII.GetBytes("zentrolink");

            if (PublicVar.RType == RepeaterType.SingleFreq)
            {
                lblTitle.Text = PublicVar.RM.GetString("FrmAbout_Title_SFR");
            }
            else if (PublicVar.RType == RepeaterType.Mesh)
            {
                lblTitle.Text = PublicVar.RM.GetString("FrmAbout_Title_Mesh");
            }
            else
            {
                lblTitle.Text = PublicVar.RM.GetString("FrmAbout_Title");
            }

            AssemblyName ass =  Assembly.GetExecutingAssembly().GetName();
            string sVersion = ass.Version.ToString();
            string shortVersion = sVersion.Substring(0, sVersion.LastIndexOf('.'));
            lblVersion.Text = String.Format(PublicVar.RM.GetString("FrmAbout_Version") + "V{0}",shortVersion);

            FileInfo fileInfo = new FileInfo(Application.ExecutablePath);
            lblTime.Text = fileInfo.CreationTime.ToString("yyyy-MM-dd HH:mm:ss");

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private byte[] companyName;

        int keyIndex = 0;

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Each character must match the
        /// next byte of companyName, any mismatch restarts at the first byte, and a full match sets
        /// DialogResult to Ignore, which closes a form shown with ShowDialog.
        /// </summary>
        private void FrmAbout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == companyName[keyIndex])
            {
                keyIndex++;

                if (keyIndex == companyName.Length)
                {
                    this.DialogResult = DialogResult.Ignore;
                }
            }
            else
            {
                keyIndex = 0;
            }
        }
    }
}
