/*
 * Keeps a NetPara record of the repeater's network settings in step with text boxes and check
 * boxes. On load the control fills the record with defaults and passes it to ShowPara, which
 * copies every value into the controls; ShowPara can be called again later with another record.
 * After that, each text box's Leave handler trims and checks its text and writes it back only if
 * it passes, while each check box stores a 1 or 0 flag and enables its group. A rejected value
 * shows a localized warning and, depending on PublicVar.bLeaveByWrite, either pulls focus back or
 * sets PublicVar.bUnallowWrite. ApplyLanguange reapplies localized resources to every child
 * control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;

namespace BRAVEBEX.Repeater.CPS.CUI
{
    /// <summary>
    /// 网络设置界面控件
    /// </summary>
    public partial class UCNet : UserControl
    {
        /// <summary>
        /// The record every handler reads and writes: blank fields are refilled from it, and edits
        /// that pass validation are stored into it.
        /// </summary>
        NetPara _configPara;

        /// <summary>
        /// Exposes the record the handlers edit, so reading it after the user leaves a field gives
        /// the last values that passed validation.
        /// </summary>
        public NetPara ConfigPara
        {
            get { return _configPara; }
            set { _configPara = value; }
        }

        public UCNet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control is first loaded and always builds a fresh record with fixed
        /// defaults, so a NetPara assigned through ConfigPara before then is replaced. All three
        /// optional links start disabled (flag 0).
        /// </summary>
        private void UCNet_Load(object sender, EventArgs e)
        {
            _configPara = new NetPara();
            _configPara.BoardIp = "192.168.1.100";
            _configPara.BoardIpMask = "255.255.255.0";
            _configPara.GateWayIp = "192.168.1.1";
            _configPara.VPNServerIp = "172.27.0.1";
            _configPara.VPNIp = "10.6.0.250";
            _configPara.RetransferIp = "10.10.0.1";
            _configPara.DCIp = "192.168.1.200";
            _configPara.Port = 10520;
            _configPara.VPNPort = 10522;
            _configPara.RetransferPort = 10524;
            _configPara.DCPort = 10526;
            _configPara.VPNEnable = 0;
            _configPara.RetransferEnable = 0;
            _configPara.DCEnable = 0;

            // Setting the check boxes inside ShowPara also raises their CheckedChanged handlers
            // whenever a box's state actually changes.
            ShowPara(_configPara);
        }

        /// <summary>
        /// 初始化界面显示
        /// </summary>
        /// <param name="net"></param>
        public void ShowPara(NetPara net)
        {
            try
            {
                // The record is stored before any control is set because setting a check box can
                // raise its CheckedChanged handler, which writes its flag into _configPara;
                // storing first makes that write land on the new record.
                _configPara = net;

                // Ports are shown in plain decimal, the same form the Leave handlers parse back.
                txtPort.Text = _configPara.Port.ToString();
                txtIP.Text = _configPara.BoardIp;
                txtMask.Text = _configPara.BoardIpMask;
                txtGateway.Text = _configPara.GateWayIp;

                // Only a flag of exactly 1 checks the box; 0 or any other value leaves it
                // unchecked, and if that changes the box, its handler rewrites the flag as 0.
                // Each group is enabled with its box here too, since an unchanged box raises no
                // event.
                chkVPNEnable.Checked = _configPara.VPNEnable == 1;
                grpVPNNet.Enabled = chkVPNEnable.Checked;
                txtVPNServerIP.Text = _configPara.VPNServerIp;
                txtVPNIP.Text = _configPara.VPNIp;
                txtVPNPort.Text = _configPara.VPNPort.ToString();
                chkRetransferEnable.Checked = _configPara.RetransferEnable == 1;
                grpRetransfer.Enabled = chkRetransferEnable.Checked;
                txtRetransferIP.Text = _configPara.RetransferIp;
                txtRetransferPort.Text = _configPara.RetransferPort.ToString();

                chkDCEnable.Checked = _configPara.DCEnable == 1;
                grpDC.Enabled = chkDCEnable.Checked;
                txtDCIp.Text = _configPara.DCIp;
                txtDCPort.Text = _configPara.DCPort.ToString();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// 校验并保存本机IP数据
        /// </summary>
        private void txtIP_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // Blank or whitespace-only text is not an error: the box is refilled with the last
                // stored address and no warning is shown.
                if (string.IsNullOrEmpty(txtIP.Text.Trim()))
                {
                    txtIP.Text = _configPara.BoardIp;
                    return;
                }
                
                // IPAddress.TryParse alone decides validity, so IPv6 text and shortened IPv4 forms
                // such as "10.1" also pass. The parsed address is not used; the trimmed text is
                // what gets stored.
                if (!IPAddress.TryParse(txtIP.Text.Trim(), out ip))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterIP"), 
                        PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Where focus goes after a rejected value depends on the shared
                    // PublicVar.bLeaveByWrite flag. When it is false, the box takes focus back so
                    // the user must correct it. When it is true, focus is left alone and
                    // PublicVar.bUnallowWrite is set to true. Either way the stored address stays
                    // as it was.
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtIP.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                _configPara.BoardIp = txtIP.Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存本机子掩码数据
        /// </summary>
        private void txtMask_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // Follows the same refill-on-blank rule as the address box, restoring the stored
                // mask.
                if (string.IsNullOrEmpty(txtMask.Text.Trim()))
                {
                    txtMask.Text = _configPara.BoardIpMask;
                    return;
                }
                
                if (!IPAddress.TryParse(txtMask.Text.Trim(), out ip))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterNetMask"), 
                        PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtMask.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                _configPara.BoardIpMask = txtMask.Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存网关数据
        /// </summary>
        private void txtGateway_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                if (string.IsNullOrEmpty(txtGateway.Text.Trim()))
                {
                    txtGateway.Text = _configPara.GateWayIp;
                    return;
                }
                
                // Follows the same pattern: a parse failure shows the gateway warning, and the
                // stored gateway keeps its old value.
                if (!IPAddress.TryParse(txtGateway.Text.Trim(), out ip))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterGateway"), 
                        PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtGateway.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                _configPara.GateWayIp = txtGateway.Text.Trim();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存本机端口数据
        /// </summary>
        private void txtPort_Leave(object sender, EventArgs e)
        {
            uint port = 0;

            try
            {
                if (string.IsNullOrEmpty(txtPort.Text.Trim()))
                {
                    txtPort.Text = _configPara.Port.ToString();
                    return;
                }
                
                // uint.TryParse rejects signs, letters and values above 4294967295, so "-1" or
                // "abc" gets the format warning here, before the range check.
                if (!uint.TryParse(txtPort.Text.Trim(), out port))
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterPort"), 
                        PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtPort.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                // Parsed values outside 1024–65535 get a separate range warning: "80" and "70000"
                // are both rejected here, while "10520" passes.
                if (port < 1024 || port > 65535)
                {
                    MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterPortRange"), 
                        PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                    if (!PublicVar.bLeaveByWrite)
                    {
                        txtPort.Focus();
                    }
                    else
                    {
                        PublicVar.bUnallowWrite = true;
                    }
                    return;
                }

                // int.Parse on the same trimmed text cannot fail at this point, since the value is
                // already known to lie in 1024–65535, which fits in int.
                _configPara.Port = int.Parse(txtPort.Text.Trim());
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// VPN内网回传使能选择
        /// </summary>
        private void chkVPNEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the whole VPN group, including its three text boxes, and mirrors
            // the box into the record as 1 or 0. Turning VPN off keeps the stored VPN addresses
            // and port; they are only no longer editable.
            grpVPNNet.Enabled = chkVPNEnable.Checked;
            _configPara.VPNEnable = chkVPNEnable.Checked ? 1 : 0;
        }

        /// <summary>
        /// 校验并保存VPN服务器IP数据
        /// </summary>
        private void txtVPNServerIP_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // While VPN is off the handler does nothing: the text is neither checked nor
                // stored, and the record keeps its previous VPN server address.
                if (chkVPNEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtVPNServerIP.Text.Trim()))
                    {
                        txtVPNServerIP.Text = _configPara.VPNServerIp;
                        return;
                    }
                    
                    if (!IPAddress.TryParse(txtVPNServerIP.Text.Trim(), out ip))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_ServerVPNIP"), 
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtVPNServerIP.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.VPNServerIp = txtVPNServerIP.Text.Trim();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存VPN本机IP数据
        /// </summary>
        private void txtVPNIP_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // Uses the same enable gate as the server address: the value is validated and
                // stored only while VPN is checked.
                if (chkVPNEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtVPNIP.Text.Trim()))
                    {
                        txtVPNIP.Text = _configPara.VPNIp;
                        return;
                    }
                    
                    if (!IPAddress.TryParse(txtVPNIP.Text.Trim(), out ip))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterVPNIP"), 
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtVPNIP.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.VPNIp = txtVPNIP.Text.Trim();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存VPN本机端口数据
        /// </summary>
        private void txtVPNPort_Leave(object sender, EventArgs e)
        {
            uint port = 0;

            try
            {
                if (chkVPNEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtVPNPort.Text.Trim()))
                    {
                        txtVPNPort.Text = _configPara.VPNPort.ToString();
                        return;
                    }
                    
                    // The VPN port follows the host port rules: a format warning for text uint
                    // cannot parse, then a range warning outside 1024–65535, each with its own
                    // VPN-specific resource string.
                    if (!uint.TryParse(txtVPNPort.Text.Trim(), out port))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterVPNPort"), 
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtVPNPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    if (port < 1024 || port > 65535)
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_RepeaterVPNPortRange"),
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtVPNPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    // Stored only when both checks pass; for example, "10522" becomes VPNPort
                    // 10522.
                    _configPara.VPNPort = int.Parse(txtVPNPort.Text.Trim());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 转发服务器使能选择
        /// </summary>
        private void chkRetransferEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Works like the VPN toggle, for the retransfer group and RetransferEnable.
            grpRetransfer.Enabled = chkRetransferEnable.Checked;
            _configPara.RetransferEnable = chkRetransferEnable.Checked ? 1 : 0;
        }

        /// <summary>
        /// 校验并保存转发服务器IP数据
        /// </summary>
        private void txtRetransferIP_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // Retransfer fields are validated and stored only while their box is checked.
                if (chkRetransferEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtRetransferIP.Text.Trim()))
                    {
                        txtRetransferIP.Text = _configPara.RetransferIp;
                        return;
                    }
                    
                    if (!IPAddress.TryParse(txtRetransferIP.Text.Trim(), out ip))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_TransferServerIP"),
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtRetransferIP.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.RetransferIp = txtRetransferIP.Text.Trim();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存转发服务器端口数据
        /// </summary>
        private void txtRetransferPort_Leave(object sender, EventArgs e)
        {
            uint port = 0;

            try
            {
                if (chkRetransferEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtRetransferPort.Text.Trim()))
                    {
                        txtRetransferPort.Text = _configPara.RetransferPort.ToString();
                        return;
                    }
                    
                    if (!uint.TryParse(txtRetransferPort.Text.Trim(), out port))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_TransferServerPort"), 
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtRetransferPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    // Uses the same 1024–65535 range as the other ports, so "1023" fails and
                    // "1024" passes.
                    if (port < 1024 || port > 65535)
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_TransferServerPortRange"), 
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        
                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtRetransferPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.RetransferPort = int.Parse(txtRetransferPort.Text.Trim());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存DC IP数据
        /// </summary>
        private void txtDCIp_Leave(object sender, EventArgs e)
        {
            IPAddress ip = null;

            try
            {
                // DC fields follow the same enable gate; with DC off, leaving the box changes
                // nothing.
                if (chkDCEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtDCIp.Text.Trim()))
                    {
                        txtDCIp.Text = _configPara.DCIp;
                        return;
                    }

                    if (!IPAddress.TryParse(txtDCIp.Text.Trim(), out ip))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_DCIP"),
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtDCIp.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.DCIp = txtDCIp.Text.Trim();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// 校验并保存DC端口数据
        /// </summary>
        private void txtDCPort_Leave(object sender, EventArgs e)
        {
            uint port = 0;

            try
            {
                if (chkDCEnable.Checked)
                {
                    if (string.IsNullOrEmpty(txtDCPort.Text.Trim()))
                    {
                        txtDCPort.Text = _configPara.DCPort.ToString();
                        return;
                    }

                    if (!uint.TryParse(txtDCPort.Text.Trim(), out port))
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_DCPort"),
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtDCPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    if (port < 1024 || port > 65535)
                    {
                        MessageBox.Show(this, PublicVar.RM.GetString("UCNet_DCPortRange"),
                            PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        if (!PublicVar.bLeaveByWrite)
                        {
                            txtDCPort.Focus();
                        }
                        else
                        {
                            PublicVar.bUnallowWrite = true;
                        }
                        return;
                    }

                    _configPara.DCPort = int.Parse(txtDCPort.Text.Trim());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Toggles the DC group and writes DCEnable as 1 or 0, like the VPN and retransfer boxes.
        /// </summary>
        private void chkDCEnable_CheckedChanged(object sender, EventArgs e)
        {
            grpDC.Enabled = chkDCEnable.Checked;
            _configPara.DCEnable = chkDCEnable.Checked ? 1 : 0;
        }

        /// <summary>
        /// 设置语言显示
        /// </summary>
        public void ApplyLanguange()
        {
            // The resource manager looks up UCNet's resources under the current UI culture, so
            // that culture must be switched before this call for a new language to appear.
            System.ComponentModel.ComponentResourceManager res =
                        new ComponentResourceManager(typeof(UCNet));
            // Only child controls are visited, starting from the top level (the layout table and
            // title panel); the control's own "$this" resources are not reapplied.
            foreach (Control c in Controls)
            {
                // Resources are matched by each control's Name, so the key must equal the name the
                // designer assigned.
                res.ApplyResources(c, c.Name);
                loadResource(res, c);
            }
        }

        /// <summary>
        /// Walks the tree depth-first: panel2 leads to grpDC, which leads to txtDCIp and its
        /// siblings, so nested group boxes are localized too. The recursion stops at controls with
        /// no children.
        /// </summary>
        private void loadResource(System.ComponentModel.ComponentResourceManager crm, Control control)
        {
            foreach (Control sctrl in control.Controls)
            {
                crm.ApplyResources(sctrl, sctrl.Name);
                loadResource(crm, sctrl);
            }
        }
    }
}
