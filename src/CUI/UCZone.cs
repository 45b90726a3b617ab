/*
 * Keeps a read-only grid of one zone's channels, one row per channel, where cell 0 holds the row's
 * 1-based position and cell 18 holds the channel key that the host form uses to find its matching
 * tree node. AddChannel and UpdateChannel turn ChannelPara fields into localized text by channel
 * mode, write "--" where a mode has no such field, and show or hide columns by PublicVar.RType. A
 * right-click stores the clicked row in clickRowIndex and opens the context menu. The menu
 * handlers act on that row, change the grid, renumber cell 0 and then call FrmMain so that its
 * tree view matches. A double-click asks FrmMain to select the channel's tree node, and
 * ApplyLanguange reapplies the form's localized resources at run time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace BRAVEBEX.Repeater.CPS.CUI {
    public partial class UCZone : UserControl {
        public UCZone() {
            InitializeComponent();
        }

        #region Public Methods

        public void SetTitle(string title) {
            lblTitle.Text = title;
        }

        #region 频道显示设定

        private void UCZone_Load(object sender, EventArgs e) {
            
        }

        public void ShowPara(int startIndex, List<ChannelPara> channels) {
            
        }

        /// <summary>
        /// Appends one row and fills its cells by position, so the cell indexes here must follow
        /// the column order set in the designer: 0 number, 1 name, 2 type, 3 and 4 frequencies, 5
        /// power, 6 color code, 7 and 8 vocoder slots, 9 to 15 receive and transmit tones and tail,
        /// 16 mesh receive frequency, 17 protocol and 18 key. Any exception is swallowed. Because
        /// the row is added first, a failure partway through leaves a partly filled row in the
        /// grid.
        /// </summary>
        public void AddChannel(int chanlKey, ChannelPara chanlPara) {
            try {
                dgvChannels.Rows.Add();
                // AllowUserToAddRows is false, so there is no placeholder row and the new row is
                // always the last one. Its 1-based number is the row count after the add, so the
                // third channel added gets 3.
                DataGridViewRow row = dgvChannels.Rows[dgvChannels.Rows.Count - 1];                
                row.Cells[0].Value = dgvChannels.Rows.Count;
                row.Cells[1].Value = chanlPara.Name;
                row.Cells[2].Value = getChanTypeName(chanlPara.ChannelMode);
                row.Cells[3].Value = chanlPara.RxFreq;
                row.Cells [4].Value  =chanlPara.TxFreq;
                // A TxPowerLevel of 0 shows as low, and any other value shows as high.
                row.Cells[5].Value = chanlPara.TxPowerLevel == 0 ? PublicVar.RM.GetString("UCZone_PowerTypeLow") : PublicVar.RM.GetString("UCZone_PowerTypeHigh");

                if(chanlPara.ChannelMode == (int)ChannelType.DMR) {
                    row.Cells[6].Value = chanlPara.ColorCode;
                    // On single-frequency and mesh repeaters the single Vocoder field fills both
                    // slot columns. Other repeater types read VocoderSlot0 for both of them.
                    if(PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh) {
                        row.Cells[7].Value =chanlPara.Vocoder == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                        row.Cells[8].Value = chanlPara.Vocoder == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                    }else {
                        row.Cells[7].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                        row.Cells[8].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                    }
                    // Modes 0 and 4 have no analog tone settings, so cells 9 to 15 get the
                    // placeholder text.
                    row.Cells[9].Value = "--";
                    row.Cells[10].Value = "--";
                    row.Cells[11].Value = "--";
                    row.Cells[12].Value = "--";
                    row.Cells[13].Value = "--";
                    row.Cells[14].Value = "--";
                    row.Cells[15].Value = "--";
                    // The mesh receive frequency is filled only for modes 0 and 4. Column 16 is
                    // hidden below unless the repeater type is mesh.
                    row.Cells[16].Value = chanlPara.MeshAssRxFreq;
                    row.Cells[17].Value = "--";
                }else if(chanlPara.ChannelMode == (int)ChannelType.PDT) {
                    row.Cells[6].Value = chanlPara.ColorCode;
                    row.Cells[7].Value = "--";
                    row.Cells[8].Value = "--";
                    row.Cells[9].Value = "--";
                    row.Cells[10].Value = "--";
                    row.Cells[11].Value = "--";
                    row.Cells[12].Value = "--";
                    row.Cells[13].Value = "--";
                    row.Cells[14].Value = "--";
                    row.Cells[15].Value = "--";
                    row.Cells[16].Value = chanlPara.MeshAssRxFreq;
                    row.Cells[17].Value = "--";
                }else if(chanlPara.ChannelMode == (int)ChannelType.ANALOG) {
                    row.Cells[6].Value = "--";
                    row.Cells[7].Value = "--";
                    row.Cells[8].Value = "--";
                    // A flag of 0 shows as none, 1 as CTCSS and any other value as DCS. The
                    // transmit flag below uses the same mapping.
                    row.Cells[9].Value = chanlPara.AnaRxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaRxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                    // AnaRxCtcssIndex is used as an index into PublicVar.TONEFREQ. An index
                    // outside that array throws, and the catch then leaves the rest of the row
                    // unset, including the key in cell 18.
                    row.Cells[10].Value = PublicVar.TONEFREQ[chanlPara.AnaRxCtcssIndex];
                    row.Cells[11].Value = chanlPara.AnaRxCDCSSValue;
                    row.Cells[12].Value = chanlPara.AnaTxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaTxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                    row.Cells[13].Value = PublicVar.TONEFREQ[chanlPara.AnaTxCtcssIndex];
                    row.Cells[14].Value = chanlPara.AnaTxCDCSSValue;
                    row.Cells[15].Value = chanlPara.AnaTxTailType == 0 ? PublicVar.RM.GetString("UCZone_TailTypePhase") : PublicVar.RM.GetString("UCZone_TailTypeFreq");
                    row.Cells[16].Value = "--";
                    row.Cells[17].Value = "--";
                }else if(chanlPara.ChannelMode == (int)ChannelType.DMRAnalog || chanlPara.ChannelMode == (int)ChannelType.PDTAnalog) {
                    row.Cells[6].Value = chanlPara.ColorCode;
                    row.Cells[7].Value = "--";
                    row.Cells[8].Value = "--";
                    row.Cells[9].Value = chanlPara.AnaRxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaRxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                    row.Cells[10].Value = PublicVar.TONEFREQ[chanlPara.AnaRxCtcssIndex];
                    row.Cells[11].Value = chanlPara.AnaRxCDCSSValue;
                    row.Cells[12].Value = chanlPara.AnaTxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaTxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                    row.Cells[13].Value = PublicVar.TONEFREQ[chanlPara.AnaTxCtcssIndex];
                    row.Cells[14].Value = chanlPara.AnaTxCDCSSValue;
                    row.Cells[15].Value = chanlPara.AnaTxTailType == 0 ? PublicVar.RM.GetString("UCZone_TailTypePhase") : PublicVar.RM.GetString("UCZone_TailTypeFreq");
                    row.Cells[16].Value = "--";
                    row.Cells[17].Value = "--";
                }else if(chanlPara.ChannelMode == (int)ChannelType.DOUBLEVOCODER) {
                    row.Cells[6].Value = chanlPara.ColorCode;
                    row.Cells[7].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                    row.Cells[8].Value = chanlPara.VocoderSlot1 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                    row.Cells[9].Value = "--";
                    row.Cells[10].Value = "--";
                    row.Cells[11].Value = "--";
                    row.Cells[12].Value = "--";
                    row.Cells[13].Value = "--";
                    row.Cells[14].Value = "--";
                    row.Cells[15].Value = "--";
                    row.Cells[16].Value = "--";
                    row.Cells[17].Value = "--";
                }else if(chanlPara.ChannelMode == (int)ChannelType.DMRPDT) {
                    row.Cells[6].Value = chanlPara.ColorCode;
                    row.Cells[7].Value = "--";
                    row.Cells[8].Value = "--";
                    row.Cells[9].Value = "--";
                    row.Cells[10].Value = "--";
                    row.Cells[11].Value = "--";
                    row.Cells[12].Value = "--";
                    row.Cells[13].Value = "--";
                    row.Cells[14].Value = "--";
                    row.Cells[15].Value = "--";
                    row.Cells[16].Value = "--";
                    // A ProtocolSlot0 of 0 shows as DMR and any other value as PDT. These two
                    // strings are not localized.
                    row.Cells[17].Value = chanlPara.ProtocolSlot0 == 0 ? "DMR" : "PDT";
                }
                // The key is written after the mode branches, so it is still set when the mode
                // matches no branch. In that case, for example mode 7, cells 6 to 17 stay empty.
                row.Cells[18].Value = chanlKey;

                // Column visibility is set again on every add. Single-frequency hides columns 9 to
                // 17, mesh hides the same columns except 16, and every other type hides only 16.
                // This code never sets a column visible.
                if(PublicVar.RType == RepeaterType.SingleFreq) {//单频
                    this.dgvChannels.Columns[9].Visible = false;
                    this.dgvChannels.Columns[10].Visible = false;
                    this.dgvChannels.Columns[11].Visible = false;
                    this.dgvChannels.Columns[12].Visible = false;
                    this.dgvChannels.Columns[13].Visible = false;
                    this.dgvChannels.Columns[14].Visible = false;
                    this.dgvChannels.Columns[15].Visible = false;
                    this.dgvChannels.Columns[16].Visible = false;
                    this.dgvChannels.Columns[17].Visible = false;
                }else if(PublicVar.RType == RepeaterType.Mesh) {//MESH
                    this.dgvChannels.Columns[9].Visible = false;
                    this.dgvChannels.Columns[10].Visible = false;
                    this.dgvChannels.Columns[11].Visible = false;
                    this.dgvChannels.Columns[12].Visible = false;
                    this.dgvChannels.Columns[13].Visible = false;
                    this.dgvChannels.Columns[14].Visible = false;
                    this.dgvChannels.Columns[15].Visible = false;
                    this.dgvChannels.Columns[17].Visible = false;
                }else {
                    this.dgvChannels.Columns[16].Visible = false;
                }
                
            }catch(Exception) { }
        }

        /// <summary>
        /// Finds the first row whose key cell equals chanlKey and rewrites cells 1 to 17. The row
        /// number in cell 0 and the key are kept. If no row matches, nothing changes, and that
        /// includes column visibility.
        /// </summary>
        public void UpdateChannel(int chanlKey, ChannelPara chanlPara) {
            try {
                foreach(DataGridViewRow row in dgvChannels.Rows) {
                    // A row with an empty key cell makes Value.ToString or int.Parse throw. The
                    // catch then ends the search without updating any later rows.
                    if(int.Parse(row.Cells["clnChanlKey"].Value.ToString())== chanlKey) {
                        row.Cells[1].Value = chanlPara.Name;
                        row.Cells[2].Value = getChanTypeName(chanlPara.ChannelMode);
                        row.Cells[3].Value = chanlPara.RxFreq;
                        row.Cells[4].Value = chanlPara.TxFreq;
                        row.Cells[5].Value = chanlPara.TxPowerLevel == 0 ? PublicVar.RM.GetString("UCZone_PowerTypeLow") : PublicVar.RM.GetString("UCZone_PowerTypeHigh");

                        // This uses the same mode-to-cell mapping as AddChannel, so a change to
                        // one must be made in the other as well, or updated rows will differ from
                        // added ones.
                        if(chanlPara.ChannelMode == (int)ChannelType.DMR) {
                            row.Cells[6].Value = chanlPara.ColorCode;
                            if(PublicVar.RType == RepeaterType.SingleFreq || PublicVar.RType == RepeaterType.Mesh) {
                                row.Cells[7].Value = chanlPara.Vocoder == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                                row.Cells[8].Value = chanlPara.Vocoder == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                            }else {
                                row.Cells[7].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                                row.Cells[8].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                            }
                            row.Cells[9].Value = "--";
                            row.Cells[10].Value = "--";
                            row.Cells[11].Value = "--";
                            row.Cells[12].Value = "--";
                            row.Cells[13].Value = "--";
                            row.Cells[14].Value = "--";
                            row.Cells[15].Value = "--";
                            row.Cells[16].Value = chanlPara.MeshAssRxFreq;
                            row.Cells[17].Value = "--";
                        }else if(chanlPara.ChannelMode == (int)ChannelType.PDT) {
                            row.Cells[6].Value = chanlPara.ColorCode;
                            row.Cells[7].Value = "--";
                            row.Cells[8].Value = "--";
                            row.Cells[9].Value = "--";
                            row.Cells[10].Value = "--";
                            row.Cells[11].Value = "--";
                            row.Cells[12].Value = "--";
                            row.Cells[13].Value = "--";
                            row.Cells[14].Value = "--";
                            row.Cells[15].Value = "--";
                            row.Cells[16].Value = chanlPara.MeshAssRxFreq;
                            row.Cells[17].Value = "--";
                        }else if(chanlPara.ChannelMode == (int)ChannelType.ANALOG) {
                            row.Cells[6].Value = "--";
                            row.Cells[7].Value = "--";
                            row.Cells[8].Value = "--";
                            row.Cells[9].Value = chanlPara.AnaRxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaRxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                            row.Cells[10].Value = PublicVar.TONEFREQ[chanlPara.AnaRxCtcssIndex];
                            row.Cells[11].Value = chanlPara.AnaRxCDCSSValue;
                            row.Cells[12].Value = chanlPara.AnaTxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaTxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                            row.Cells[13].Value = PublicVar.TONEFREQ[chanlPara.AnaTxCtcssIndex];
                            row.Cells[14].Value = chanlPara.AnaTxCDCSSValue;
                            row.Cells[15].Value = chanlPara.AnaTxTailType == 0 ? PublicVar.RM.GetString("UCZone_TailTypePhase") : PublicVar.RM.GetString("UCZone_TailTypeFreq");
                            row.Cells[16].Value = "--";
                            row.Cells[17].Value = "--";
                        }else if(chanlPara.ChannelMode == (int)ChannelType.DMRAnalog || chanlPara.ChannelMode == (int)ChannelType.PDTAnalog) {
                            row.Cells[6].Value = chanlPara.ColorCode;
                            row.Cells[7].Value = "--";
                            row.Cells[8].Value = "--";
                            row.Cells[9].Value = chanlPara.AnaRxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaRxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                            row.Cells[10].Value = PublicVar.TONEFREQ[chanlPara.AnaRxCtcssIndex];
                            row.Cells[11].Value = chanlPara.AnaRxCDCSSValue;
                            row.Cells[12].Value = chanlPara.AnaTxCTCFlag == 0 ? PublicVar.RM.GetString("UCZone_SubAudioNone") : (chanlPara.AnaTxCTCFlag == 1 ? PublicVar.RM.GetString("UCZone_SubAudioCTCSS") : PublicVar.RM.GetString("UCZone_SubAudioDCS"));
                            row.Cells[13].Value = PublicVar.TONEFREQ[chanlPara.AnaTxCtcssIndex];
                            row.Cells[14].Value = chanlPara.AnaTxCDCSSValue;
                            row.Cells[15].Value = chanlPara.AnaTxTailType == 0 ? PublicVar.RM.GetString("UCZone_TailTypePhase") : PublicVar.RM.GetString("UCZone_TailTypeFreq");
                            row.Cells[16].Value = "--";
                            row.Cells[17].Value = "--";
                        }else if(chanlPara.ChannelMode == (int)ChannelType.DOUBLEVOCODER) {
                            row.Cells[6].Value = chanlPara.ColorCode;
                            row.Cells[7].Value = chanlPara.VocoderSlot0 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                            row.Cells[8].Value = chanlPara.VocoderSlot1 == 1 ? PublicVar.RM.GetString("UCZone_VocoderTypeAMBE") : PublicVar.RM.GetString("UCZone_VocoderTypeASELP");
                            row.Cells[9].Value = "--";
                            row.Cells[10].Value = "--";
                            row.Cells[11].Value = "--";
                            row.Cells[12].Value = "--";
                            row.Cells[13].Value = "--";
                            row.Cells[14].Value = "--";
                            row.Cells[15].Value = "--";
                            row.Cells[16].Value = "--";
                            row.Cells[17].Value = "--";
                        }else if(chanlPara.ChannelMode == (int)ChannelType.DMRPDT) {
                            row.Cells[6].Value = chanlPara.ColorCode;
                            row.Cells[7].Value = "--";
                            row.Cells[8].Value = "--";
                            row.Cells[9].Value = "--";
                            row.Cells[10].Value = "--";
                            row.Cells[11].Value = "--";
                            row.Cells[12].Value = "--";
                            row.Cells[13].Value = "--";
                            row.Cells[14].Value = "--";
                            row.Cells[15].Value = "--";
                            row.Cells[16].Value = "--";
                            row.Cells[17].Value = chanlPara.ProtocolSlot0 == 0 ? "DMR" : "PDT";
                        }

                        if(PublicVar.RType == RepeaterType.SingleFreq) {//单频
                            this.dgvChannels.Columns[9].Visible = false;
                            this.dgvChannels.Columns[10].Visible = false;
                            this.dgvChannels.Columns[11].Visible = false;
                            this.dgvChannels.Columns[12].Visible = false;
                            this.dgvChannels.Columns[13].Visible = false;
                            this.dgvChannels.Columns[14].Visible = false;
                            this.dgvChannels.Columns[15].Visible = false;
                            this.dgvChannels.Columns[16].Visible = false;
                            this.dgvChannels.Columns[17].Visible = false;
                        } else if(PublicVar.RType == RepeaterType.Mesh) {//MESH
                            this.dgvChannels.Columns[9].Visible = false;
                            this.dgvChannels.Columns[10].Visible = false;
                            this.dgvChannels.Columns[11].Visible = false;
                            this.dgvChannels.Columns[12].Visible = false;
                            this.dgvChannels.Columns[13].Visible = false;
                            this.dgvChannels.Columns[14].Visible = false;
                            this.dgvChannels.Columns[15].Visible = false;
                            this.dgvChannels.Columns[17].Visible = false;
                        }else {
                            this.dgvChannels.Columns[16].Visible = false;
                        }
                            // Only the first row with a matching key is updated.
                            break;
                    }
                }
            }catch(Exception) { }
        }

        /// <summary>
        /// Removes the first row whose key matches, then renumbers every row. Exceptions are
        /// swallowed in the same way as in UpdateChannel.
        /// </summary>
        public void DelChannel(int chanlKey) {
            try {
                foreach(DataGridViewRow row in dgvChannels.Rows) {
                    if(int.Parse(row.Cells["clnChanlKey"].Value.ToString()) == chanlKey) {
                        dgvChannels.Rows.RemoveAt(row.Index);
                        // The loop stops right after RemoveAt so that it does not keep enumerating
                        // a row collection that has just changed.
                        break;
                    }
                }

                // Rows are renumbered from their current positions. Deleting the third of five
                // rows leaves the numbers 1, 2, 4 and 5, which this loop rewrites as 1 to 4.
                for(int i=0;i<dgvChannels.Rows.Count;i++) {
                    dgvChannels.Rows[i].Cells[0].Value = i+1;
                }
            }catch(Exception) { }
        }

        public void ClearChannels() {
            try {
                dgvChannels.Rows.Clear();
            }catch(Exception) { }
        }

        #endregion
        #endregion

        #region 右键菜单处理

        /// <summary>
        /// Acts on the row stored by the last right-click. The range check matters because rows may
        /// have been removed since then, or clickRowIndex may have been reset to -1.
        /// </summary>
        private void mitChannelDelete_Click(object sender, EventArgs e) {
            if(clickRowIndex >= 0 && clickRowIndex < dgvChannels.RowCount)
            {
                if (MessageBox.Show(PublicVar.RM.GetString("FrmMain_DeleteChannel"), 
                    PublicVar.RM.GetString("DialogTitle_Ask"), 
                    MessageBoxButtons.OKCancel, 
                    MessageBoxIcon.Question) == DialogResult.Cancel) return;
                // This cast assumes the control is hosted on FrmMain. The tree node is removed
                // before the grid row, while the key can still be read from the row.
                FrmMain frmMain = (FrmMain)ParentForm;
                frmMain.RemoveTreeViewNode(int.Parse(dgvChannels.Rows[clickRowIndex].Cells["clnChanlKey"].Value.ToString()));
                dgvChannels.Rows.RemoveAt(clickRowIndex);
                // Resetting clickRowIndex to -1 makes every menu handler's range check fail until
                // the next right-click stores a new row.
                clickRowIndex = -1;
                for(int i=0;i<dgvChannels.Rows.Count;i++) {
                    dgvChannels.Rows[i].Cells[0].Value = i + 1;
                }
            }
        }

        /// <summary>
        /// Only tells FrmMain which channel key to mark as default. The grid itself is not changed.
        /// </summary>
        private void mitChannelSetDefault_Click(object sender, EventArgs e) {
            if(clickRowIndex >= 0 && clickRowIndex < dgvChannels.RowCount)
            {
                FrmMain frmMain = (FrmMain)ParentForm;
                frmMain.SetDefaultChanNode(int.Parse(dgvChannels.Rows[clickRowIndex].Cells["clnChanlKey"].Value.ToString()));
            }
        }

        /// <summary>
        /// The check starts at 1, so the top row cannot move up.
        /// </summary>
        private void mitChannelUp_Click(object sender, EventArgs e) {
            if(clickRowIndex > 0 && clickRowIndex < dgvChannels.RowCount)
            {
                DataGridViewRow row = dgvChannels.Rows[clickRowIndex];
                // The key is read before the row is moved, so FrmMain can be told which channel
                // moved.
                string chanlKey = row.Cells["clnChanlKey"].Value.ToString();
                // The same row object is removed and then inserted one position higher. Selection
                // and the current cell are then moved so that they follow the row.
                dgvChannels.Rows.Remove(row);
                dgvChannels.Rows.Insert(clickRowIndex - 1, row);
                dgvChannels.ClearSelection();
                dgvChannels.Rows[clickRowIndex - 1].Selected = true;
                dgvChannels.CurrentCell = dgvChannels.Rows[clickRowIndex - 1].Cells[0];

                // After the swap, both moved rows get new position numbers, along with every other
                // row.
                for(int i=0;i<dgvChannels.Rows.Count;i++) {
                    dgvChannels.Rows[i].Cells[0].Value = i + 1;
                }
                FrmMain frmMain = (FrmMain)ParentForm;
                // FrmMain is told after the grid changes, so its tree order is kept in step with
                // the grid order.
                frmMain.UpTreeViewNode(int.Parse(chanlKey));
            }
        }

        private void mitChannelDown_Click(object sender, EventArgs e) {
            // The upper bound is RowCount minus 1, so the last row cannot move down. With five
            // rows, a clickRowIndex of 4 fails this check.
            if(clickRowIndex >= 0 && clickRowIndex < dgvChannels.RowCount-1)
            {
                DataGridViewRow row = dgvChannels.Rows[clickRowIndex];
                string chanlKey = row.Cells["clnChanlKey"].Value.ToString();
                dgvChannels.Rows.Remove(row);
                dgvChannels.Rows.Insert(clickRowIndex + 1, row);
                dgvChannels.ClearSelection();
                dgvChannels.Rows[clickRowIndex + 1].Selected = true;
                dgvChannels.CurrentCell = dgvChannels.Rows[clickRowIndex + 1].Cells[0];

                for(int i = 0; i < dgvChannels.Rows.Count; i++) {
                    dgvChannels.Rows[i].Cells[0].Value = i + 1;
                }
                FrmMain frmMain = (FrmMain)ParentForm;
                frmMain.DownTreeViewNode(int.Parse(chanlKey));
            }
        }

        /// <summary>
        /// Only right-clicks on a data cell open the menu. A row or column index of -1 means a
        /// header was clicked.
        /// </summary>
        private void dgvChannels_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            if(e.Button == MouseButtons.Right && e.RowIndex != -1 && e.ColumnIndex != -1) {
                dgvChannels.Rows[e.RowIndex].Cells[e.ColumnIndex].Selected = true;
                // The menu handlers read this row index later.
                clickRowIndex = e.RowIndex;

                // The menu position is built from the clicked cell's offset plus the mouse
                // position inside that cell. The offset sums the widths of the displayed columns
                // to the left and the heights of the displayed rows above. For example, if the
                // left columns are 40 and 100 wide and two 23-pixel rows are above, the offset is
                // (140, 46).
                int x = 0;
                int y = 0;
                for(int i = 0; i < e.ColumnIndex; i++) {
                    if(dgvChannels.Columns[i].Displayed) {
                        x += dgvChannels.Columns[i].Width;
                    }
                }
                for(int i =0;i<e.RowIndex;i++) {
                    if(dgvChannels.Rows[i].Displayed) {
                        y += dgvChannels.Rows[i].Height;
                    }
                }

                
                cnuChannel.Show(dgvChannels, x + e.Location.X, y + e.Location.Y);
            }
        }

        /// <summary>
        /// A row index of -1 is the column header row, which has no channel key.
        /// </summary>
        private void dgvChannels_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if(e.RowIndex != -1) {
                FrmMain frmMain = (FrmMain)ParentForm;
                frmMain.SelectTreeViewNode(int.Parse(dgvChannels.Rows[e.RowIndex].Cells["clnChanlKey"].Value.ToString()));
            }
        }

        #endregion

        #region 多语言支持

        #region 应用多语言

        /// <summary>
        /// Reads the resources for UCZone and applies each one by the matching control's Name. Each
        /// top-level control is handled, then loadResource walks its children. Grid columns are
        /// not controls, so their header texts are reapplied after the walk; menu items are not
        /// reached.
        /// </summary>
        public void ApplyLanguange() {
            ComponentResourceManager crm = new ComponentResourceManager(typeof(UCZone));
            foreach(Control control in this.Controls) {
                crm.ApplyResources(control, control.Name);
                loadResource(crm, control);
            }
            foreach(DataGridViewColumn col in dgvChannels.Columns) {
                crm.ApplyResources(col, col.Name);
            }
        }

        /// <summary>
        /// Recurses through the whole control tree below the given control, applying resources to
        /// each child by Name before going into that child's own children.
        /// </summary>
        private void loadResource(ComponentResourceManager crm, Control control) {
            foreach(Control ctl in control.Controls) {
                crm.ApplyResources(ctl, ctl.Name);
                loadResource(crm, ctl);
            }
        }

        #endregion

        /// <summary>
        /// Mode 6 also maps to a localized name. Mode 3 and any value not listed fall to the
        /// default and get the fixed text "UNKNOWN", which is not localized.
        /// </summary>
        string getChanTypeName(int chanMode) {
            string chanRet = string.Empty;
            switch(chanMode) {//0-DMR，1-模拟，2-DMR+模拟，4-PDT，5-DMR+PDT
                case (int)ChannelType.DMR: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypeDMR"); break;
                case (int)ChannelType.ANALOG: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypeAna"); break;
                case (int)ChannelType.DMRAnalog: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypeDMRAna"); break;
                case (int)ChannelType.PDT: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypePDT"); break;
                case (int)ChannelType.DMRPDT: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypeDMRPDT"); break;
                case (int)ChannelType.PDTAnalog: chanRet = PublicVar.RM.GetString("UCZone_ChannelTypePDTAna"); break;
                default: chanRet = "UNKNOWN"; break;
            }

            return chanRet;
        }

        #endregion
    }
}
