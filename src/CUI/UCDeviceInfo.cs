/*
 * Read-only page showing the eight version strings of a VersionPara: hardware, software, kernel,
 * file system, DP and DSP application versions, agency ID and licence time. ShowPara cuts each
 * string at its first NUL, since the device pads its fixed-size fields with them, keeps the cut
 * record and shows it; ConfigPara returns that cut record, so a saved file holds no padding.
 * Nothing here is editable. ApplyLanguange reapplies resource captions to every nested control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    public partial class UCDeviceInfo : UserControl
    {
        /// <summary>
        /// The record last given to ShowPara, with the NUL padding removed; all strings are null
        /// until the first ShowPara.
        /// </summary>
        private VersionPara _configPara;

        public VersionPara ConfigPara
        {
            get { return _configPara; }
        }

        public UCDeviceInfo()
        {
            InitializeComponent();
        }

        //显示版本信息
        public void ShowPara(VersionPara ver)
        {
            _configPara.HwVersion = trimNul(ver.HwVersion);
            _configPara.SwVersion = trimNul(ver.SwVersion);
            _configPara.KernelVersion = trimNul(ver.KernelVersion);
            _configPara.FsVersion = trimNul(ver.FsVersion);
            _configPara.DpVersion = trimNul(ver.DpVersion);
            _configPara.DspAppVersion = trimNul(ver.DspAppVersion);
            _configPara.AgencyId = trimNul(ver.AgencyId);
            _configPara.AuthCfgTimeInfo = trimNul(ver.AuthCfgTimeInfo);

            txtHwVersion.Text = _configPara.HwVersion;
            txtSwVersion.Text = _configPara.SwVersion;
            txtKernelVersion.Text = _configPara.KernelVersion;
            txtFsVersion.Text = _configPara.FsVersion;
            txtDpVersion.Text = _configPara.DpVersion;
            txtDspAppVersion.Text = _configPara.DspAppVersion;
            txtAgencyId.Text = _configPara.AgencyId;
            txtAuthCfgTimeInfo.Text = _configPara.AuthCfgTimeInfo;
        }

        /// <summary>
        /// Keeps the text before the first NUL, so "V1.2\0\0" and "V1.2\0xy" both give "V1.2";
        /// a null string gives an empty one.
        /// </summary>
        private string trimNul(string str)
        {
            if (str == null)
            {
                return string.Empty;
            }
            int pos = str.IndexOf('\0');
            if (pos >= 0)
            {
                str = str.Substring(0, pos);
            }
            return str.Trim();
        }

        public void ApplyLanguange()
        {
            // The resx holds no Text for the value boxes, so the shown versions survive.
            ComponentResourceManager resource = new ComponentResourceManager(typeof(UCDeviceInfo));
            foreach (Control c in this.Controls)
            {
                resource.ApplyResources(c, c.Name);
                loadResource(resource, c);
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
