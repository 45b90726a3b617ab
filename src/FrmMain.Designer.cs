namespace BRAVEBEX.Repeater.CPS
{
    partial class FrmMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Device Information");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Basic Parameters");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Network");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Neighbor Repeaters");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("White List");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Channel 1");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Zone 1", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Channels", new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Contacts");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Front Panel");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Group Restriction");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Repeater", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11});
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvwParaList = new System.Windows.Forms.TreeView();
            this.ucBasePara1 = new BRAVEBEX.Repeater.CPS.CUI.UCBasePara();
            this.ucContact1 = new BRAVEBEX.Repeater.CPS.CUI.UCContact();
            this.ucFrontPanel1 = new BRAVEBEX.Repeater.CPS.CUI.UCFrontPanel();
            this.ucChannelDMR1 = new BRAVEBEX.Repeater.CPS.CUI.UCChannelDMR();
            this.ucZone1 = new BRAVEBEX.Repeater.CPS.CUI.UCZone();
            this.ucChannelList1 = new BRAVEBEX.Repeater.CPS.CUI.UCChannelList();
            this.ucNeighbour1 = new BRAVEBEX.Repeater.CPS.CUI.UCNeighbour();
            this.ucWhiteList1 = new BRAVEBEX.Repeater.CPS.CUI.UCWhiteList();
            this.ucNet1 = new BRAVEBEX.Repeater.CPS.CUI.UCNet();
            this.ucDeviceInfo1 = new BRAVEBEX.Repeater.CPS.CUI.UCDeviceInfo();
            this.ucLimitGroup1 = new BRAVEBEX.Repeater.CPS.CUI.UCLimitGroup();
            this.cnuChannel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitChannelDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelSetDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.cnuZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mitChannelAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddDMR = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddAnalog = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddDMRAna = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddPDT = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddDMRPDT = new System.Windows.Forms.ToolStripMenuItem();
            this.mitChannelAddPDTAna = new System.Windows.Forms.ToolStripMenuItem();
            this.mitZoneDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.mitZoneRename = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mitFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.mitFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mitSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mitFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mitDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.mitDeviceRead = new System.Windows.Forms.ToolStripMenuItem();
            this.mitDeviceWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mitDeviceUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mitDeviceLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mitDeviceReboot = new System.Windows.Forms.ToolStripMenuItem();
            this.mitSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mitSettingCOM = new System.Windows.Forms.ToolStripMenuItem();
            this.mitSettingNet = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitSettingPasswdRead = new System.Windows.Forms.ToolStripMenuItem();
            this.mitSettingPasswdWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mitSettingLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mitWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mitWindowCascade = new System.Windows.Forms.ToolStripMenuItem();
            this.mitWindowTile = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mitHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tolMain = new System.Windows.Forms.ToolStrip();
            this.tbnFileOpen = new System.Windows.Forms.ToolStripButton();
            this.tbnFileSave = new System.Windows.Forms.ToolStripButton();
            this.tbnFileSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnDeviceRead = new System.Windows.Forms.ToolStripButton();
            this.tbnDeviceWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbnDeviceUpdate = new System.Windows.Forms.ToolStripButton();
            this.tbnDeviceLog = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tllCurrSaveFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.cnuChannel.SuspendLayout();
            this.cnuZone.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.tolMain.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.tvwParaList);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.ucBasePara1);
            this.splitContainer1.Panel2.Controls.Add(this.ucContact1);
            this.splitContainer1.Panel2.Controls.Add(this.ucFrontPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.ucChannelDMR1);
            this.splitContainer1.Panel2.Controls.Add(this.ucZone1);
            this.splitContainer1.Panel2.Controls.Add(this.ucChannelList1);
            this.splitContainer1.Panel2.Controls.Add(this.ucNeighbour1);
            this.splitContainer1.Panel2.Controls.Add(this.ucWhiteList1);
            this.splitContainer1.Panel2.Controls.Add(this.ucNet1);
            this.splitContainer1.Panel2.Controls.Add(this.ucDeviceInfo1);
            this.splitContainer1.Panel2.Controls.Add(this.ucLimitGroup1);
            // 
            // tvwParaList
            // 
            resources.ApplyResources(this.tvwParaList, "tvwParaList");
            this.tvwParaList.ItemHeight = 20;
            this.tvwParaList.Name = "tvwParaList";
            treeNode1.Name = "nodDeviceInfo";
            treeNode2.Name = "nodBasePara";
            treeNode3.Name = "nodNet";
            treeNode4.Name = "nodNeighbour";
            treeNode5.Name = "nodWhiteList";
            treeNode6.Name = "nodChnl1";
            treeNode6.Tag = 1;
            treeNode7.Name = "nodZone1";
            treeNode8.Name = "nodChannelList";
            treeNode9.Name = "nodContact";
            treeNode10.Name = "nodFrontPanel";
            treeNode11.Name = "nodLimitGrp";
            treeNode12.Name = "nodRoot";
            this.tvwParaList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode12});
            this.tvwParaList.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvwParaList_AfterLabelEdit);
            this.tvwParaList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwParaList_NodeMouseClick);
            // 
            // ucBasePara1
            // 
            resources.ApplyResources(this.ucBasePara1, "ucBasePara1");
            this.ucBasePara1.Name = "ucBasePara1";
            // 
            // ucContact1
            // 
            resources.ApplyResources(this.ucContact1, "ucContact1");
            this.ucContact1.ContactNames = ((System.Collections.Generic.List<string>)(resources.GetObject("ucContact1.ContactNames")));
            this.ucContact1.ContactNos = ((System.Collections.Generic.List<int>)(resources.GetObject("ucContact1.ContactNos")));
            this.ucContact1.ContactTypes = ((System.Collections.Generic.List<int>)(resources.GetObject("ucContact1.ContactTypes")));
            this.ucContact1.Name = "ucContact1";
            // 
            // ucFrontPanel1
            // 
            resources.ApplyResources(this.ucFrontPanel1, "ucFrontPanel1");
            this.ucFrontPanel1.Name = "ucFrontPanel1";
            // 
            // ucChannelDMR1
            // 
            resources.ApplyResources(this.ucChannelDMR1, "ucChannelDMR1");
            this.ucChannelDMR1.Name = "ucChannelDMR1";
            // 
            // ucZone1
            // 
            resources.ApplyResources(this.ucZone1, "ucZone1");
            this.ucZone1.Name = "ucZone1";
            // 
            // ucChannelList1
            // 
            resources.ApplyResources(this.ucChannelList1, "ucChannelList1");
            this.ucChannelList1.Name = "ucChannelList1";
            // 
            // ucNeighbour1
            // 
            resources.ApplyResources(this.ucNeighbour1, "ucNeighbour1");
            this.ucNeighbour1.Ips = ((System.Collections.Generic.List<string>)(resources.GetObject("ucNeighbour1.Ips")));
            this.ucNeighbour1.Name = "ucNeighbour1";
            // 
            // ucWhiteList1
            // 
            resources.ApplyResources(this.ucWhiteList1, "ucWhiteList1");
            this.ucWhiteList1.EndAddrs = ((System.Collections.Generic.List<string>)(resources.GetObject("ucWhiteList1.EndAddrs")));
            this.ucWhiteList1.Name = "ucWhiteList1";
            this.ucWhiteList1.StartAddrs = ((System.Collections.Generic.List<string>)(resources.GetObject("ucWhiteList1.StartAddrs")));
            // 
            // ucNet1
            // 
            resources.ApplyResources(this.ucNet1, "ucNet1");
            this.ucNet1.Name = "ucNet1";
            // 
            // ucDeviceInfo1
            // 
            resources.ApplyResources(this.ucDeviceInfo1, "ucDeviceInfo1");
            this.ucDeviceInfo1.Name = "ucDeviceInfo1";
            // 
            // ucLimitGroup1
            // 
            resources.ApplyResources(this.ucLimitGroup1, "ucLimitGroup1");
            this.ucLimitGroup1.Name = "ucLimitGroup1";
            // 
            // cnuChannel
            // 
            resources.ApplyResources(this.cnuChannel, "cnuChannel");
            this.cnuChannel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitChannelDelete,
            this.mitChannelRename,
            this.mitChannelSetDefault});
            this.cnuChannel.Name = "cnuZone";
            // 
            // mitChannelDelete
            // 
            resources.ApplyResources(this.mitChannelDelete, "mitChannelDelete");
            this.mitChannelDelete.Name = "mitChannelDelete";
            this.mitChannelDelete.Click += new System.EventHandler(this.mitChannelDelete_Click);
            // 
            // mitChannelRename
            // 
            resources.ApplyResources(this.mitChannelRename, "mitChannelRename");
            this.mitChannelRename.Name = "mitChannelRename";
            this.mitChannelRename.Click += new System.EventHandler(this.mitChannelRename_Click);
            // 
            // mitChannelSetDefault
            // 
            resources.ApplyResources(this.mitChannelSetDefault, "mitChannelSetDefault");
            this.mitChannelSetDefault.Name = "mitChannelSetDefault";
            this.mitChannelSetDefault.Click += new System.EventHandler(this.mitChannelSetDefault_Click);
            // 
            // cnuZone
            // 
            resources.ApplyResources(this.cnuZone, "cnuZone");
            this.cnuZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitChannelAdd,
            this.mitZoneDelete,
            this.mitZoneRename});
            this.cnuZone.Name = "cnuZone";
            this.cnuZone.Opening += new System.ComponentModel.CancelEventHandler(this.cnuZone_Opening);
            // 
            // mitChannelAdd
            // 
            resources.ApplyResources(this.mitChannelAdd, "mitChannelAdd");
            this.mitChannelAdd.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitChannelAddDMR,
            this.mitChannelAddAnalog,
            this.mitChannelAddDMRAna,
            this.mitChannelAddPDT,
            this.mitChannelAddDMRPDT,
            this.mitChannelAddPDTAna});
            this.mitChannelAdd.Name = "mitChannelAdd";
            // 
            // mitChannelAddDMR
            // 
            resources.ApplyResources(this.mitChannelAddDMR, "mitChannelAddDMR");
            this.mitChannelAddDMR.Name = "mitChannelAddDMR";
            this.mitChannelAddDMR.Click += new System.EventHandler(this.mitChannelAddDMR_Click);
            // 
            // mitChannelAddAnalog
            // 
            resources.ApplyResources(this.mitChannelAddAnalog, "mitChannelAddAnalog");
            this.mitChannelAddAnalog.Name = "mitChannelAddAnalog";
            this.mitChannelAddAnalog.Click += new System.EventHandler(this.mitChannelAddAnalog_Click);
            // 
            // mitChannelAddDMRAna
            // 
            resources.ApplyResources(this.mitChannelAddDMRAna, "mitChannelAddDMRAna");
            this.mitChannelAddDMRAna.Name = "mitChannelAddDMRAna";
            this.mitChannelAddDMRAna.Click += new System.EventHandler(this.mitChannelAddDMRAna_Click);
            // 
            // mitChannelAddPDT
            // 
            resources.ApplyResources(this.mitChannelAddPDT, "mitChannelAddPDT");
            this.mitChannelAddPDT.Name = "mitChannelAddPDT";
            this.mitChannelAddPDT.Click += new System.EventHandler(this.mitChannelAddPDT_Click);
            // 
            // mitChannelAddDMRPDT
            // 
            resources.ApplyResources(this.mitChannelAddDMRPDT, "mitChannelAddDMRPDT");
            this.mitChannelAddDMRPDT.Name = "mitChannelAddDMRPDT";
            this.mitChannelAddDMRPDT.Click += new System.EventHandler(this.mitChannelAddDMRPDT_Click);
            // 
            // mitChannelAddPDTAna
            // 
            resources.ApplyResources(this.mitChannelAddPDTAna, "mitChannelAddPDTAna");
            this.mitChannelAddPDTAna.Name = "mitChannelAddPDTAna";
            this.mitChannelAddPDTAna.Click += new System.EventHandler(this.mitChannelAddPDTAna_Click);
            // 
            // mitZoneDelete
            // 
            resources.ApplyResources(this.mitZoneDelete, "mitZoneDelete");
            this.mitZoneDelete.Name = "mitZoneDelete";
            this.mitZoneDelete.Click += new System.EventHandler(this.mitZoneDelete_Click);
            // 
            // mitZoneRename
            // 
            resources.ApplyResources(this.mitZoneRename, "mitZoneRename");
            this.mitZoneRename.Name = "mitZoneRename";
            this.mitZoneRename.Click += new System.EventHandler(this.mitZoneRename_Click);
            // 
            // mnuMain
            // 
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitFile,
            this.mitDevice,
            this.mitSetting,
            this.mitWindow,
            this.mitHelp});
            this.mnuMain.Name = "mnuMain";
            // 
            // mitFile
            // 
            resources.ApplyResources(this.mitFile, "mitFile");
            this.mitFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitFileOpen,
            this.mitFileClose,
            this.mitFileSave,
            this.mitSaveAs,
            this.toolStripSeparator1,
            this.mitFileExit});
            this.mitFile.Name = "mitFile";
            // 
            // mitFileOpen
            // 
            resources.ApplyResources(this.mitFileOpen, "mitFileOpen");
            this.mitFileOpen.Name = "mitFileOpen";
            this.mitFileOpen.Click += new System.EventHandler(this.mitFileOpen_Click);
            // 
            // mitFileClose
            // 
            resources.ApplyResources(this.mitFileClose, "mitFileClose");
            this.mitFileClose.Name = "mitFileClose";
            this.mitFileClose.Click += new System.EventHandler(this.mitFileClose_Click);
            // 
            // mitFileSave
            // 
            resources.ApplyResources(this.mitFileSave, "mitFileSave");
            this.mitFileSave.Name = "mitFileSave";
            this.mitFileSave.Click += new System.EventHandler(this.mitFileSave_Click);
            // 
            // mitSaveAs
            // 
            resources.ApplyResources(this.mitSaveAs, "mitSaveAs");
            this.mitSaveAs.Name = "mitSaveAs";
            this.mitSaveAs.Click += new System.EventHandler(this.mitSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mitFileExit
            // 
            resources.ApplyResources(this.mitFileExit, "mitFileExit");
            this.mitFileExit.Name = "mitFileExit";
            this.mitFileExit.Click += new System.EventHandler(this.mitFileExit_Click);
            // 
            // mitDevice
            // 
            resources.ApplyResources(this.mitDevice, "mitDevice");
            this.mitDevice.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitDeviceRead,
            this.mitDeviceWrite,
            this.toolStripSeparator2,
            this.mitDeviceUpdate,
            this.mitDeviceLog,
            this.toolStripSeparator5,
            this.mitDeviceReboot});
            this.mitDevice.Name = "mitDevice";
            // 
            // mitDeviceRead
            // 
            resources.ApplyResources(this.mitDeviceRead, "mitDeviceRead");
            this.mitDeviceRead.Name = "mitDeviceRead";
            this.mitDeviceRead.Click += new System.EventHandler(this.mitDeviceRead_Click);
            // 
            // mitDeviceWrite
            // 
            resources.ApplyResources(this.mitDeviceWrite, "mitDeviceWrite");
            this.mitDeviceWrite.Name = "mitDeviceWrite";
            this.mitDeviceWrite.Click += new System.EventHandler(this.mitDeviceWrite_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mitDeviceUpdate
            // 
            resources.ApplyResources(this.mitDeviceUpdate, "mitDeviceUpdate");
            this.mitDeviceUpdate.Name = "mitDeviceUpdate";
            this.mitDeviceUpdate.Click += new System.EventHandler(this.mitDeviceUpdate_Click);
            // 
            // mitDeviceLog
            // 
            resources.ApplyResources(this.mitDeviceLog, "mitDeviceLog");
            this.mitDeviceLog.Name = "mitDeviceLog";
            this.mitDeviceLog.Click += new System.EventHandler(this.mitDeviceLog_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // mitDeviceReboot
            // 
            resources.ApplyResources(this.mitDeviceReboot, "mitDeviceReboot");
            this.mitDeviceReboot.Name = "mitDeviceReboot";
            this.mitDeviceReboot.Click += new System.EventHandler(this.mitDeviceReboot_Click);
            // 
            // mitSetting
            // 
            resources.ApplyResources(this.mitSetting, "mitSetting");
            this.mitSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitSettingCOM,
            this.mitSettingNet,
            this.toolStripSeparator6,
            this.mitSettingPasswdRead,
            this.mitSettingPasswdWrite,
            this.toolStripSeparator7,
            this.mitSettingLanguage});
            this.mitSetting.Name = "mitSetting";
            // 
            // mitSettingCOM
            // 
            resources.ApplyResources(this.mitSettingCOM, "mitSettingCOM");
            this.mitSettingCOM.Name = "mitSettingCOM";
            this.mitSettingCOM.Click += new System.EventHandler(this.mitSettingCOM_Click);
            // 
            // mitSettingNet
            // 
            resources.ApplyResources(this.mitSettingNet, "mitSettingNet");
            this.mitSettingNet.Name = "mitSettingNet";
            this.mitSettingNet.Click += new System.EventHandler(this.mitSettingNet_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mitSettingPasswdRead
            // 
            resources.ApplyResources(this.mitSettingPasswdRead, "mitSettingPasswdRead");
            this.mitSettingPasswdRead.Name = "mitSettingPasswdRead";
            this.mitSettingPasswdRead.Click += new System.EventHandler(this.mitSettingPasswdRead_Click);
            // 
            // mitSettingPasswdWrite
            // 
            resources.ApplyResources(this.mitSettingPasswdWrite, "mitSettingPasswdWrite");
            this.mitSettingPasswdWrite.Name = "mitSettingPasswdWrite";
            this.mitSettingPasswdWrite.Click += new System.EventHandler(this.mitSettingPasswdWrite_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // mitSettingLanguage
            // 
            resources.ApplyResources(this.mitSettingLanguage, "mitSettingLanguage");
            this.mitSettingLanguage.Name = "mitSettingLanguage";
            this.mitSettingLanguage.Click += new System.EventHandler(this.mitSettingLanguage_Click);
            // 
            // mitWindow
            // 
            resources.ApplyResources(this.mitWindow, "mitWindow");
            this.mitWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitWindowCascade,
            this.mitWindowTile});
            this.mitWindow.Name = "mitWindow";
            // 
            // mitWindowCascade
            // 
            resources.ApplyResources(this.mitWindowCascade, "mitWindowCascade");
            this.mitWindowCascade.Name = "mitWindowCascade";
            this.mitWindowCascade.Click += new System.EventHandler(this.mitWindowCascade_Click);
            // 
            // mitWindowTile
            // 
            resources.ApplyResources(this.mitWindowTile, "mitWindowTile");
            this.mitWindowTile.Name = "mitWindowTile";
            this.mitWindowTile.Click += new System.EventHandler(this.mitWindowTile_Click);
            // 
            // mitHelp
            // 
            resources.ApplyResources(this.mitHelp, "mitHelp");
            this.mitHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitHelpAbout});
            this.mitHelp.Name = "mitHelp";
            // 
            // mitHelpAbout
            // 
            resources.ApplyResources(this.mitHelpAbout, "mitHelpAbout");
            this.mitHelpAbout.Name = "mitHelpAbout";
            this.mitHelpAbout.Click += new System.EventHandler(this.mitHelpAbout_Click);
            // 
            // tolMain
            // 
            resources.ApplyResources(this.tolMain, "tolMain");
            this.tolMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbnFileOpen,
            this.tbnFileSave,
            this.tbnFileSaveAs,
            this.toolStripSeparator3,
            this.tbnDeviceRead,
            this.tbnDeviceWrite,
            this.toolStripSeparator4,
            this.tbnDeviceUpdate,
            this.tbnDeviceLog});
            this.tolMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tolMain.Name = "tolMain";
            this.tolMain.ShowItemToolTips = false;
            // 
            // tbnFileOpen
            // 
            resources.ApplyResources(this.tbnFileOpen, "tbnFileOpen");
            this.tbnFileOpen.Name = "tbnFileOpen";
            this.tbnFileOpen.Click += new System.EventHandler(this.tbnFileOpen_Click);
            // 
            // tbnFileSave
            // 
            resources.ApplyResources(this.tbnFileSave, "tbnFileSave");
            this.tbnFileSave.Name = "tbnFileSave";
            this.tbnFileSave.Click += new System.EventHandler(this.tbnFileSave_Click);
            // 
            // tbnFileSaveAs
            // 
            resources.ApplyResources(this.tbnFileSaveAs, "tbnFileSaveAs");
            this.tbnFileSaveAs.Name = "tbnFileSaveAs";
            this.tbnFileSaveAs.Click += new System.EventHandler(this.tbnFileSaveAs_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tbnDeviceRead
            // 
            resources.ApplyResources(this.tbnDeviceRead, "tbnDeviceRead");
            this.tbnDeviceRead.Name = "tbnDeviceRead";
            this.tbnDeviceRead.Click += new System.EventHandler(this.tbnDeviceRead_Click);
            // 
            // tbnDeviceWrite
            // 
            resources.ApplyResources(this.tbnDeviceWrite, "tbnDeviceWrite");
            this.tbnDeviceWrite.Name = "tbnDeviceWrite";
            this.tbnDeviceWrite.Click += new System.EventHandler(this.tbnDeviceWrite_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tbnDeviceUpdate
            // 
            resources.ApplyResources(this.tbnDeviceUpdate, "tbnDeviceUpdate");
            this.tbnDeviceUpdate.Name = "tbnDeviceUpdate";
            this.tbnDeviceUpdate.Click += new System.EventHandler(this.tbnDeviceUpdate_Click);
            // 
            // tbnDeviceLog
            // 
            resources.ApplyResources(this.tbnDeviceLog, "tbnDeviceLog");
            this.tbnDeviceLog.Name = "tbnDeviceLog";
            this.tbnDeviceLog.Click += new System.EventHandler(this.tbnDeviceLog_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tllCurrSaveFileName});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tllCurrSaveFileName
            // 
            resources.ApplyResources(this.tllCurrSaveFileName, "tllCurrSaveFileName");
            this.tllCurrSaveFileName.Name = "tllCurrSaveFileName";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // openFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tolMain);
            this.Controls.Add(this.mnuMain);
            this.MainMenuStrip = this.mnuMain;
            this.Name = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.cnuChannel.ResumeLayout(false);
            this.cnuZone.ResumeLayout(false);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tolMain.ResumeLayout(false);
            this.tolMain.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mitFile;
        private System.Windows.Forms.ToolStripMenuItem mitDevice;
        private System.Windows.Forms.ToolStripMenuItem mitSetting;
        private System.Windows.Forms.ToolStripMenuItem mitWindow;
        private System.Windows.Forms.ToolStripMenuItem mitHelp;
        private System.Windows.Forms.ToolStripMenuItem mitFileOpen;
        private System.Windows.Forms.ToolStripMenuItem mitFileClose;
        private System.Windows.Forms.ToolStripMenuItem mitFileSave;
        private System.Windows.Forms.ToolStripMenuItem mitSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mitFileExit;
        private System.Windows.Forms.ToolStrip tolMain;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem mitWindowCascade;
        private System.Windows.Forms.ToolStripMenuItem mitDeviceRead;
        private System.Windows.Forms.ToolStripMenuItem mitDeviceWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mitSettingCOM;
        private System.Windows.Forms.ToolStripMenuItem mitSettingNet;
        private System.Windows.Forms.ToolStripMenuItem mitWindowTile;
        private System.Windows.Forms.ToolStripMenuItem mitHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem mitDeviceUpdate;
        private System.Windows.Forms.ToolStripMenuItem mitDeviceLog;
        private System.Windows.Forms.ToolStripButton tbnFileOpen;
        private System.Windows.Forms.ToolStripButton tbnFileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tbnDeviceRead;
        private System.Windows.Forms.ToolStripButton tbnDeviceWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tbnDeviceUpdate;
        private System.Windows.Forms.ToolStripButton tbnDeviceLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mitDeviceReboot;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip cnuChannel;
        private System.Windows.Forms.ToolStripMenuItem mitChannelDelete;
        private System.Windows.Forms.ToolStripMenuItem mitChannelRename;
        private System.Windows.Forms.TreeView tvwParaList;
        private System.Windows.Forms.ContextMenuStrip cnuZone;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAdd;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddDMR;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddAnalog;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddDMRAna;
        private System.Windows.Forms.ToolStripMenuItem mitZoneDelete;
        private System.Windows.Forms.ToolStripMenuItem mitZoneRename;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private BRAVEBEX.Repeater.CPS.CUI.UCChannelDMR ucChannelDMR1;
        private BRAVEBEX.Repeater.CPS.CUI.UCZone ucZone1;
        private BRAVEBEX.Repeater.CPS.CUI.UCChannelList ucChannelList1;
        private BRAVEBEX.Repeater.CPS.CUI.UCNeighbour ucNeighbour1;
        private BRAVEBEX.Repeater.CPS.CUI.UCWhiteList ucWhiteList1;
        private BRAVEBEX.Repeater.CPS.CUI.UCNet ucNet1;
        private BRAVEBEX.Repeater.CPS.CUI.UCBasePara ucBasePara1;
        private BRAVEBEX.Repeater.CPS.CUI.UCDeviceInfo ucDeviceInfo1;
        private System.Windows.Forms.ToolStripButton tbnFileSaveAs;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripStatusLabel tllCurrSaveFileName;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddPDT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mitSettingPasswdRead;
        private System.Windows.Forms.ToolStripMenuItem mitSettingPasswdWrite;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mitSettingLanguage;
        private BRAVEBEX.Repeater.CPS.CUI.UCContact ucContact1;
        private BRAVEBEX.Repeater.CPS.CUI.UCFrontPanel ucFrontPanel1;
        private System.Windows.Forms.ToolStripMenuItem mitChannelSetDefault;
        private BRAVEBEX.Repeater.CPS.CUI.UCLimitGroup ucLimitGroup1;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddDMRPDT;
        private System.Windows.Forms.ToolStripMenuItem mitChannelAddPDTAna;
    }
}
