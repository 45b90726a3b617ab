/*
 * Keeps one channel's parameters in _configPara and binds the panel's controls to it. Load fills
 * the lists with localized text, shows or hides controls by PublicVar.RType, then loads default
 * parameters through ShowPara. Edits write straight back into _configPara: lists and the color
 * code as they change, text boxes on Leave after parsing and a range check. When the whole control
 * loses focus, the parameters go to the parent FrmMain under _chanlKey.
 */
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.CUI
{
	public partial class UCChannelDMR : UserControl
	{
		/// <summary>
		/// Key handed to UpdateGridChannel; stays 1 when the parameterless constructor is used.
		/// </summary>
		private int _chanlKey = 1;

		/// <summary>
		/// Shared object that every handler writes into; the ConfigPara setter swaps it without
		/// refreshing the controls, unlike ShowPara.
		/// </summary>
		private ChannelPara _configPara;

		public ChannelPara ConfigPara
		{
			get
			{
				return _configPara;
			}
			set
			{
				_configPara = value;
			}
		}

		public UCChannelDMR()
		{
			InitializeComponent();
		}

		public UCChannelDMR(int chanlKey)
		{
			InitializeComponent();
			_chanlKey = chanlKey;
		}

		/// <summary>
		/// Load copies this title into the default channel name, so a title set before Load names
		/// the channel; after Load it renames the record, the name box and the zone grid row.
		/// </summary>
		public void SetTitle(string title)
		{
			lblTitle.Text = title;
			txtChanName.Text = title;
			_configPara.Name = title;
			UCChannelDMR_Leave(this, EventArgs.Empty);
		}

		private void UCChannelDMR_Load(object sender, EventArgs e)
		{
			// Items are rebuilt in a fixed order (low, high; vocoder 1, 2) because the stored
			// fields are positions in these lists.
			cmbTxPower.Items.Clear();
			cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerLow"));
			cmbTxPower.Items.Add(PublicVar.RM.GetString("UCChannel_PowerHigh"));
			cmbVocoder.Items.Clear();
			cmbVocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder1"));
			cmbVocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder2"));
			cmbSlot1Vocoder.Items.Clear();
			cmbSlot1Vocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder1"));
			cmbSlot1Vocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder2"));
			cmbSlot2Vocoder.Items.Clear();
			cmbSlot2Vocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder1"));
			cmbSlot2Vocoder.Items.Add(PublicVar.RM.GetString("UCChannel_Vocoder2"));
			// These starting indexes are overwritten when ShowPara runs below.
			cmbTxPower.SelectedIndex = 0;
			cmbSlot1Vocoder.SelectedIndex = 0;
			cmbSlot2Vocoder.SelectedIndex = 0;
			// SingleFreq shows only the single vocoder; Mesh shows the mesh frequency and disables
			// Tx; any other type shows the per-slot vocoder box.
			if (PublicVar.RType == RepeaterType.SingleFreq)
			{
				chkVocoder.Visible = false;
				grpVocoder.Visible = false;
				label5.Visible = false;
				txtMeshAssRxFreq.Visible = false;
			}
			else if (PublicVar.RType == RepeaterType.Mesh)
			{
				chkVocoder.Visible = false;
				grpVocoder.Visible = false;
				label3.Visible = false;
				cmbVocoder.Visible = false;
				txtTxFreq.Enabled = false;
			}
			else
			{
				label3.Visible = false;
				cmbVocoder.Visible = false;
				label5.Visible = false;
				txtMeshAssRxFreq.Visible = false;
			}
			// ChannelMode 0 leaves the per-slot vocoder box unticked; the code uses 3 for ticked.
			_configPara = PublicOpr.GetDefaultChannelPara();
			_configPara.ChannelMode = (int)ChannelType.DMR;
			_configPara.Name = lblTitle.Text;
			ShowPara(_configPara);
		}

		/// <summary>
		/// _configPara is replaced first, so the change handlers fired by each control assignment
		/// write into the new object. Stored vocoder values start at 1 and list indexes at 0; a
		/// value outside 1..2 throws, the catch swallows it, and the later controls keep their old
		/// contents.
		/// </summary>
		public void ShowPara(ChannelPara chanl)
		{
			try
			{
				_configPara = chanl;
				lblTitle.Text = _configPara.Name;
				txtChanName.Text = _configPara.Name;
				txtTxFreq.Text = _configPara.TxFreq.ToString();
				txtRxFreq.Text = _configPara.RxFreq.ToString();
				cmbTxPower.SelectedIndex = _configPara.TxPowerLevel;
				nudCC.Value = _configPara.ColorCode;
				chkVocoder.Checked = _configPara.ChannelMode == (int)ChannelType.DOUBLEVOCODER;
				cmbVocoder.SelectedIndex = _configPara.Vocoder - 1;
				cmbSlot1Vocoder.SelectedIndex = _configPara.VocoderSlot0 - 1;
				cmbSlot2Vocoder.SelectedIndex = _configPara.VocoderSlot1 - 1;
				txtMeshAssRxFreq.Text = _configPara.MeshAssRxFreq.ToString();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Empty text restores the stored value; on a parse or range failure the stored value stays
		/// and the typed text remains.
		/// </summary>
		private void txtRxFreq_Leave(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtRxFreq.Text.Trim()))
				{
					txtRxFreq.Text = _configPara.RxFreq.ToString();
				}
				else
				{
					double freq;
					if (!double.TryParse(txtRxFreq.Text.Trim(), out freq))
					{
						MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// When bLeaveByWrite is set, focus is not pulled back and bUnallowWrite is
						// set instead.
						if (!PublicVar.bLeaveByWrite)
						{
							txtRxFreq.Focus();
						}
						else
						{
							PublicVar.bUnallowWrite = true;
						}
					}
					else
					{
						// Accepts only a converted value from 100000000 to 999999999 inclusive;
						// the parsed double, not the converted value, is stored.
						uint freqValue = PublicOpr.FreqConverter(freq);
						if (freqValue >= 100000000u && freqValue <= 999999999u)
						{
							_configPara.RxFreq = freq;
							// Tx is disabled only for Mesh in Load, so there the receive frequency
							// is copied to transmit.
							if (!txtTxFreq.Enabled)
							{
								_configPara.TxFreq = freq;
								txtTxFreq.Text = _configPara.TxFreq.ToString();
							}
						}
						else
						{
							MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							if (!PublicVar.bLeaveByWrite)
							{
								txtRxFreq.Focus();
							}
							else
							{
								PublicVar.bUnallowWrite = true;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Same checks as the receive box, without copying to any other field.
		/// </summary>
		private void txtTxFreq_Leave(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtTxFreq.Text.Trim()))
				{
					txtTxFreq.Text = _configPara.TxFreq.ToString();
				}
				else
				{
					double freq;
					if (!double.TryParse(txtTxFreq.Text.Trim(), out freq))
					{
						MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						if (!PublicVar.bLeaveByWrite)
						{
							txtTxFreq.Focus();
						}
						else
						{
							PublicVar.bUnallowWrite = true;
						}
					}
					else
					{
						uint freqValue = PublicOpr.FreqConverter(freq);
						if (freqValue >= 100000000u && freqValue <= 999999999u)
						{
							_configPara.TxFreq = freq;
						}
						else
						{
							MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_TxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							if (!PublicVar.bLeaveByWrite)
							{
								txtTxFreq.Focus();
							}
							else
							{
								PublicVar.bUnallowWrite = true;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private void cmbTxPower_SelectedIndexChanged(object sender, EventArgs e)
		{
			_configPara.TxPowerLevel = cmbTxPower.SelectedIndex;
		}

		private void nudCC_ValueChanged(object sender, EventArgs e)
		{
			_configPara.ColorCode = (int)nudCC.Value;
		}

		private void chkVocoder_CheckedChanged(object sender, EventArgs e)
		{
			grpVocoder.Enabled = chkVocoder.Checked;
			// Ticked stores ChannelMode 3, unticked stores 0.
			_configPara.ChannelMode = (chkVocoder.Checked ? (int)ChannelType.DOUBLEVOCODER : (int)ChannelType.DMR);
			if (chkVocoder.Checked)
			{
				// Ticking forces the slots apart: both at 0 moves slot 2 to (0+1)%2 = 1.
				if (cmbSlot1Vocoder.SelectedIndex == cmbSlot2Vocoder.SelectedIndex)
				{
					cmbSlot2Vocoder.SelectedIndex = (cmbSlot2Vocoder.SelectedIndex + 1) % cmbSlot2Vocoder.Items.Count;
				}
			}
			else
			{
				// These assignments fire the slot handlers, which write both slot fields back from
				// the stored slot 0 value.
				cmbSlot1Vocoder.SelectedIndex = _configPara.VocoderSlot0 - 1;
				cmbSlot2Vocoder.SelectedIndex = _configPara.VocoderSlot0 - 1;
			}
		}

		private void cmbSlot1Vocoder_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Picking 1 while slot 2 is 1 moves slot 2 to 0; its own handler then sees 0 against 1
			// and stops.
			if (chkVocoder.Checked && cmbSlot1Vocoder.SelectedIndex == cmbSlot2Vocoder.SelectedIndex)
			{
				cmbSlot2Vocoder.SelectedIndex = (cmbSlot2Vocoder.SelectedIndex + 1) % cmbSlot2Vocoder.Items.Count;
			}
			// Index 0 is stored as 1.
			_configPara.VocoderSlot0 = cmbSlot1Vocoder.SelectedIndex + 1;
		}

		private void cmbSlot2Vocoder_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (chkVocoder.Checked && cmbSlot2Vocoder.SelectedIndex == cmbSlot1Vocoder.SelectedIndex)
			{
				cmbSlot1Vocoder.SelectedIndex = (cmbSlot1Vocoder.SelectedIndex + 1) % cmbSlot1Vocoder.Items.Count;
			}
			_configPara.VocoderSlot1 = cmbSlot2Vocoder.SelectedIndex + 1;
		}

		/// <summary>
		/// If the parent form is not FrmMain the cast throws and the catch drops the update.
		/// </summary>
		private void UCChannelDMR_Leave(object sender, EventArgs e)
		{
			try
			{
				FrmMain frmMain = (FrmMain)base.ParentForm;
				frmMain.UpdateGridChannel(_chanlKey, _configPara);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Reapplies resources by control name to every child, depth-first through loadResource.
		/// </summary>
		public void ApplyLanguange()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(UCChannelDMR));
			foreach (Control control in Controls)
			{
				resources.ApplyResources(control, control.Name);
				loadResource(resources, control);
			}
		}

		private void loadResource(ComponentResourceManager crm, Control control)
		{
			foreach (Control child in control.Controls)
			{
				crm.ApplyResources(child, child.Name);
				loadResource(crm, child);
			}
		}

		private void cmbVocoder_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is stored as 1.
			_configPara.Vocoder = cmbVocoder.SelectedIndex + 1;
		}

		/// <summary>
		/// Blank input restores the stored name; otherwise the trimmed text is kept.
		/// </summary>
		private void txtChanName_Leave(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtChanName.Text.Trim()))
				{
					txtChanName.Text = _configPara.Name;
				}
				else
				{
					_configPara.Name = txtChanName.Text.Trim();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Validated like the receive box and with its warning strings, but writes only
		/// MeshAssRxFreq.
		/// </summary>
		private void txtMeshAssRxFreq_Leave(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtMeshAssRxFreq.Text.Trim()))
				{
					txtMeshAssRxFreq.Text = _configPara.MeshAssRxFreq.ToString();
				}
				else
				{
					double freq;
					if (!double.TryParse(txtMeshAssRxFreq.Text.Trim(), out freq))
					{
						MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqIsNumber"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						if (!PublicVar.bLeaveByWrite)
						{
							txtMeshAssRxFreq.Focus();
						}
						else
						{
							PublicVar.bUnallowWrite = true;
						}
					}
					else
					{
						uint freqValue = PublicOpr.FreqConverter(freq);
						if (freqValue >= 100000000u && freqValue <= 999999999u)
						{
							_configPara.MeshAssRxFreq = freq;
						}
						else
						{
							MessageBox.Show(this, PublicVar.RM.GetString("UCChnnael_RxFreqRange"), PublicVar.RM.GetString("DialogTitle_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							if (!PublicVar.bLeaveByWrite)
							{
								txtMeshAssRxFreq.Focus();
							}
							else
							{
								PublicVar.bUnallowWrite = true;
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
