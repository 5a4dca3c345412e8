/*
 * Shows a fixed-size dialog for tuning one channel and maps its controls to and from the shared
 * byte buffer ETPData.Instance.Data. On Load, InitializeUI fills every drop-down list, LoadSetting
 * unpacks the channel's transmit and receive records into selections and check states, and the
 * port label handlers are then run once to match the check boxes. OK or Enter calls SaveSetting,
 * which packs the controls back into the same bytes, and then closes the form. Cancel and Escape
 * close without writing, so the buffer stays as it was. When the common-tone check box is on, the
 * single common value is copied into all eight CTC lists and those lists are disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CylaTo.Datas.Data;

namespace CylaTo
{
	public class FormChannelTune : Form
	{
		/// <summary>
		/// Channel number, counted from 1. It sets the title and both record offsets, so channel 0
		/// would point one record before the start of each table.
		/// </summary>
		private int _channel;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox cbTxAudioMOD;
		private System.Windows.Forms.Label labelAudioMode;
		private System.Windows.Forms.ComboBox cbLowPower;
		private System.Windows.Forms.ComboBox cbHighPower;
		private System.Windows.Forms.ComboBox cbMidPower;
		private System.Windows.Forms.CheckBox ckbTxBpf;
		private System.Windows.Forms.CheckBox ckbRxPllPort;
		private System.Windows.Forms.CheckBox ckbRxBandPort;
		private System.Windows.Forms.CheckBox ckbTxBandPort;
		private System.Windows.Forms.CheckBox ckbTxPllPort;
		private System.Windows.Forms.ComboBox cbRxBpf;
		private System.Windows.Forms.ComboBox cbCTC1;
		private System.Windows.Forms.ComboBox cbCTC2;
		private System.Windows.Forms.ComboBox cbCTC3;
		private System.Windows.Forms.ComboBox cbCTC4;
		private System.Windows.Forms.ComboBox cbCTC5;
		private System.Windows.Forms.Label labelLowPower;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label labelMidPower;
		private System.Windows.Forms.Label labelRxBpf;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label labelDCS;
		private System.Windows.Forms.ComboBox cbDCS;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cbCTC7;
		private System.Windows.Forms.ComboBox cbCTC6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox cbCTC0;
		private System.Windows.Forms.Label labelSqOffsetN;
		private System.Windows.Forms.ComboBox cbSqRefN;
		private System.Windows.Forms.Label labelSqOffsetW;
		private System.Windows.Forms.ComboBox cbSqRefW;
		private System.Windows.Forms.Label labelRxBandPort;
		private System.Windows.Forms.Label labelRxPllPort;
		private System.Windows.Forms.Label labelTxPllPort;
		private System.Windows.Forms.Label labelTxBandPort;
		private System.Windows.Forms.Label labelTxDaPort;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox cbAllValue;
		private System.Windows.Forms.CheckBox ckbAllEnable;

		/// <summary>
		/// Builds the designer controls first and then applies resources again for the current
		/// culture, so that localized text replaces what InitializeComponent set.
		/// </summary>
		public FormChannelTune(int Channel)
		{
			_channel = Channel;
			InitializeComponent();

			System.Globalization.CultureInfo c = System.Globalization.CultureInfo.CurrentCulture;
			System.ComponentModel.ComponentResourceManager r = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelTune));
			r.ApplyResources(this, "$this", c);
			MultiLanguage.ApplyResourceToControl(r, this, c);
		}

		/// <summary>
		/// Must run before LoadSetting, because setting SelectedIndex on an empty list throws.
		/// </summary>
		private void InitializeUI()
		{
			// For channel 3 the title reads "Channel Tune : 3".
			this.Text = string.Format("Channel Tune : {0:D}", _channel);
			string sItem = string.Empty;
			for (int i = 0; i < 256; i++)
			{
				// Each of the 256 entries pairs a scaled voltage with the raw index, so the
				// selected index is the byte value. For example, i = 128 gives (int)(3300.0 / 255
				// * 128) = 1656, shown as "1656mV : 128".
				sItem = string.Format("{0:D}mV : {1:D}", (int)(3300.0 / 255 * i), i);
				cbLowPower.Items.Add(sItem);
				cbMidPower.Items.Add(sItem);
				cbHighPower.Items.Add(sItem);
				cbRxBpf.Items.Add(sItem);

				// Only the second argument is printed, so the squelch lists show i - 128. Index 0
				// reads "-128", index 128 reads "0" and index 255 reads "127".
				sItem = string.Format("{1:D}", (int)(3300.0 / 255 * i), (i - 128));
				cbSqRefN.Items.Add(sItem);
				cbSqRefW.Items.Add(sItem);
			}
			cbLowPower.SelectedIndex = 0;
			cbMidPower.SelectedIndex = 0;
			cbHighPower.SelectedIndex = 0;
			cbRxBpf.SelectedIndex = 0;

			cbSqRefN.SelectedIndex = 0;
			cbSqRefW.SelectedIndex = 0;

			// These two loops build 16 entries in which the list index equals the code printed
			// after the colon. The first loop runs i from 7 down to 0, so index 0 is "+2.8dB : 00"
			// and index 7 is "0.0dB : 07". The second loop adds index 8 as "-0.4dB : 08" through
			// index 15 as "-3.2dB : 15", and it adds the leading zero only for codes 08 and 09.
			for (int i = 7; i >= 0; i--)
			{
				if (i == 0)
				{
					cbTxAudioMOD.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbAllValue.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC0.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC1.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC2.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC3.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC4.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC5.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC6.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC7.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbDCS.Items.Add(string.Format("    {0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
				}
				else
				{
					cbTxAudioMOD.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbAllValue.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC0.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC1.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC2.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC3.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC4.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC5.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC6.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbCTC7.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
					cbDCS.Items.Add(string.Format("＋{0:F1}dB : 0{1:D}", 2.8 * i / 7, 7 - i));
				}
			}
			for (int i = 1; i <= 8; i++)
			{
				if (i == 1 || i == 2)
				{
					cbTxAudioMOD.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbAllValue.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC0.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC1.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC2.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC3.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC4.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC5.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC6.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbCTC7.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
					cbDCS.Items.Add(string.Format("－{0:F1}dB : 0{1:D}", 3.2 * i / 8, i + 7));
				}
				else
				{
					cbTxAudioMOD.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbAllValue.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC0.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC1.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC2.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC3.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC4.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC5.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC6.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbCTC7.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
					cbDCS.Items.Add(string.Format("－{0:F1}dB : {1:D}", 3.2 * i / 8, i + 7));
				}
			}
			// Index 7 is the 0.0dB entry. Setting cbAllValue raises
			// cbAllValue_SelectedIndexChanged, which also sets all eight CTC lists to 7.
			cbTxAudioMOD.SelectedIndex = 7;
			cbAllValue.SelectedIndex = 7;
			cbCTC0.SelectedIndex = 7;
			cbCTC1.SelectedIndex = 7;
			cbCTC2.SelectedIndex = 7;
			cbCTC3.SelectedIndex = 7;
			cbCTC4.SelectedIndex = 7;
			cbCTC5.SelectedIndex = 7;
			cbCTC6.SelectedIndex = 7;
			cbCTC7.SelectedIndex = 7;
			cbDCS.SelectedIndex = 7;
		}

		/// <summary>
		/// Any stored value outside a list's range makes its SelectedIndex assignment throw. The
		/// catch then shows the exception text, and controls after the failing one keep the
		/// defaults from InitializeUI. For example, a common-tone index above 15 fails at the
		/// cbAllValue line, so the CTC, DCS, audio and receive values are not loaded.
		/// </summary>
		private void LoadSetting()
		{
			int iIndex = 0;
			try{
			// Each channel owns a 9-byte transmit record and channel numbers start at 1, so
			// channel 3 starts at DEF_EP_TX_SAMPLEING + 18. Bytes 0-2 hold the three power indices. Byte
			// 3 holds the common-tone flag in bit 7 and its index in bits 0-6. Bytes 4-7 hold two
			// CTC indices each, with the odd-numbered one in the high nibble. Byte 8 holds DCS
			// high and audio low.
			iIndex = DataDefine.DEF_EP_TX_SAMPLEING + (_channel - 1) * 9;
			if ((ETPData.Instance.Data[iIndex + 3] & 128) == 128)
			{
				this.ckbAllEnable.Checked = true;
			}
			else
			{
				this.ckbAllEnable.Checked = false;
			}
			// The power bytes go straight to index 0–255, which matches the 256 entries built in
			// InitializeUI.
			cbLowPower.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 0]);
			cbMidPower.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 1]);
			cbHighPower.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 2]);

			// Setting cbAllValue copies its index into all eight CTC lists through the change
			// handler. The per-tone lines below run afterwards, so the stored per-tone values win
			// over the common value.
			cbAllValue.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 3] & 127);
			cbCTC1.SelectedIndex = Convert.ToInt32((ETPData.Instance.Data[iIndex + 4] & 0xF0) >> 4);
			cbCTC0.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 4] & 0x0F);

			cbCTC3.SelectedIndex = Convert.ToInt32((ETPData.Instance.Data[iIndex + 5] & 0xF0) >> 4);
			cbCTC2.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 5] & 0x0F);

			cbCTC5.SelectedIndex = Convert.ToInt32((ETPData.Instance.Data[iIndex + 6] & 0xF0) >> 4);
			cbCTC4.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 6] & 0x0F);

			cbCTC7.SelectedIndex = Convert.ToInt32((ETPData.Instance.Data[iIndex + 7] & 0xF0) >> 4);
			cbCTC6.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 7] & 0x0F);

			cbDCS.SelectedIndex = Convert.ToInt32((ETPData.Instance.Data[iIndex + 8] & 0xF0) >> 4);
			cbTxAudioMOD.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 8] & 0x0F);

			// The receive record is 4 bytes per channel, so channel 3 starts at DEF_EP_RX_SAMPLEING + 8.
			// Byte 0 carries the five port flags in bits 7 down to 3.
			iIndex = DataDefine.DEF_EP_RX_SAMPLEING + (_channel - 1) * 4;
			// Each mask isolates one flag and the shift turns it into 0 or 1 for
			// Convert.ToBoolean. A byte of 0xA8 checks RxPll, TxPll and TxBpf.
			ckbRxPllPort.Checked = Convert.ToBoolean((ETPData.Instance.Data[iIndex + 0] & 0x80) >> 7);
			ckbRxBandPort.Checked = Convert.ToBoolean((ETPData.Instance.Data[iIndex + 0] & 0x40) >> 6);

			ckbTxPllPort.Checked = Convert.ToBoolean((ETPData.Instance.Data[iIndex + 0] & 0x20) >> 5);
			ckbTxBandPort.Checked = Convert.ToBoolean((ETPData.Instance.Data[iIndex + 0] & 0x10) >> 4);
			ckbTxBpf.Checked = Convert.ToBoolean((ETPData.Instance.Data[iIndex + 0] & 0x08) >> 3);

			cbRxBpf.SelectedIndex = Convert.ToInt32(ETPData.Instance.Data[iIndex + 1]);
			// The squelch lists are indexed directly by what DataCov.SignedByteToInt returns, so
			// its result must stay within 0–255.
			cbSqRefN.SelectedIndex = CylaTo.Utils.DataCov.SignedByteToInt(ETPData.Instance.Data[iIndex + 2]);
			cbSqRefW.SelectedIndex = CylaTo.Utils.DataCov.SignedByteToInt(ETPData.Instance.Data[iIndex + 3]);
			}catch(System.Exception eS)
			{
				System.Windows.Forms.MessageBox.Show(eS.ToString());
			}
		}

		/// <summary>
		/// Writes back exactly the bytes that LoadSetting reads, in the same layout, and changes
		/// only the in-memory buffer.
		/// </summary>
		private void SaveSetting()
		{
			int iIndex = DataDefine.DEF_EP_TX_SAMPLEING + (_channel - 1) * 9;
			ETPData.Instance.Data[iIndex + 0] = Convert.ToByte(cbLowPower.SelectedIndex);
			ETPData.Instance.Data[iIndex + 1] = Convert.ToByte(cbMidPower.SelectedIndex);
			ETPData.Instance.Data[iIndex + 2] = Convert.ToByte(cbHighPower.SelectedIndex);

			// Byte 3 is written with bit 7 clear first. The common-tone flag is ORed in further
			// down only when the box is checked.
			ETPData.Instance.Data[iIndex + 3] = Convert.ToByte(cbAllValue.SelectedIndex & 0x7F);
			// The high nibble is written with plain assignment and the low nibble is ORed in. For
			// example, CTC1 index 9 and CTC0 index 3 give 0x93. The masks keep an index of -1 from
			// spilling into the other nibble.
			ETPData.Instance.Data[iIndex + 4] = Convert.ToByte((cbCTC1.SelectedIndex << 4) & 0xF0);
			ETPData.Instance.Data[iIndex + 4] |= Convert.ToByte(cbCTC0.SelectedIndex & 0x0F);

			ETPData.Instance.Data[iIndex + 5] = Convert.ToByte((cbCTC3.SelectedIndex << 4) & 0xF0);
			ETPData.Instance.Data[iIndex + 5] |= Convert.ToByte(cbCTC2.SelectedIndex & 0x0F);

			ETPData.Instance.Data[iIndex + 6] = Convert.ToByte((cbCTC5.SelectedIndex << 4) & 0xF0);
			ETPData.Instance.Data[iIndex + 6] |= Convert.ToByte(cbCTC4.SelectedIndex & 0x0F);

			ETPData.Instance.Data[iIndex + 7] = Convert.ToByte((cbCTC7.SelectedIndex << 4) & 0xF0);
			ETPData.Instance.Data[iIndex + 7] |= Convert.ToByte(cbCTC6.SelectedIndex & 0x0F);

			ETPData.Instance.Data[iIndex + 8] = Convert.ToByte((cbDCS.SelectedIndex << 4) & 0xF0);
			ETPData.Instance.Data[iIndex + 8] |= Convert.ToByte(cbTxAudioMOD.SelectedIndex & 0x0F);

			if (ckbAllEnable.Checked)
			{
				ETPData.Instance.Data[iIndex + 3] |= 128;
			}

			iIndex = DataDefine.DEF_EP_RX_SAMPLEING + (_channel - 1) * 4;
			// Clearing the byte first means unchecked flags end up 0 and bits 0–2 are always
			// written as 0. Any other content in those bits is not kept.
			ETPData.Instance.Data[iIndex + 0] = 0x00;
			if (ckbRxPllPort.Checked)
			{
				ETPData.Instance.Data[iIndex + 0] |= 128;
			}
			if (ckbRxBandPort.Checked)
			{
				ETPData.Instance.Data[iIndex + 0] |= 64;
			}

			if (ckbTxPllPort.Checked)
			{
				ETPData.Instance.Data[iIndex + 0] |= 32;
			}
			if (ckbTxBandPort.Checked)
			{
				ETPData.Instance.Data[iIndex + 0] |= 16;
			}
			if (ckbTxBpf.Checked)
			{
				ETPData.Instance.Data[iIndex + 0] |= 8;
			}

			// A SelectedIndex of -1 here would make Convert.ToByte throw. InitializeUI leaves
			// every list with a selection, so this only happens if that setup is changed.
			ETPData.Instance.Data[iIndex + 1] = Convert.ToByte(cbRxBpf.SelectedIndex);
			ETPData.Instance.Data[iIndex + 2] = CylaTo.Utils.DataCov.IntToSignedByte(cbSqRefN.SelectedIndex);
			ETPData.Instance.Data[iIndex + 3] = CylaTo.Utils.DataCov.IntToSignedByte(cbSqRefW.SelectedIndex);
		}

		/// <summary>
		/// buttonOK also has DialogResult.OK, so a ShowDialog caller receives OK after the buffer
		/// has been updated.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			SaveSetting();
			this.Close();
		}

		/// <summary>
		/// The same text pattern repeats in the four handlers below: the PLL and TX BPF flags show
		/// "High" or "Low", and the band flags show which VCO is chosen. FormChannelTune_Load calls
		/// each of them directly so the labels match the loaded state even when Checked did not
		/// change.
		/// </summary>
		private void ckbRxPllPort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ckbRxPllPort.Checked)
			{
				this.labelRxPllPort.Text = "High";
			}
			else
			{
				this.labelRxPllPort.Text = "Low";
			}
		}

		private void ckbRxBandPort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ckbRxBandPort.Checked)
			{
				this.labelRxBandPort.Text = "Rx Vco";
			}
			else
			{
				this.labelRxBandPort.Text = "Tx Vco";
			}
		}

		private void ckbTxPllPort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ckbTxPllPort.Checked)
			{
				this.labelTxPllPort.Text = "High";
			}
			else
			{
				this.labelTxPllPort.Text = "Low";
			}
		}

		private void ckbTxBandPort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ckbTxBandPort.Checked)
			{
				this.labelTxBandPort.Text = "Rx Vco";
			}
			else
			{
				this.labelTxBandPort.Text = "Tx Vco";
			}
		}

		/// <summary>
		/// This handler is wired to ckbTxBpf's CheckedChanged, and it drives labelTxDaPort.
		/// </summary>
		private void ckbTxDaPort_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.ckbTxBpf.Checked)
			{
				this.labelTxDaPort.Text = "High";
			}
			else
			{
				this.labelTxDaPort.Text = "Low";
			}
		}

		/// <summary>
		/// This handler is attached to the form and to most input controls. cbAllValue,
		/// ckbAllEnable and the two buttons are not wired to it. Escape closes without saving.
		/// Enter goes through the same save-and-close path as OK, and passes the KeyEventArgs as
		/// its EventArgs.
		/// </summary>
		private void FormChannelTune_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
			if (e.KeyCode == Keys.Enter)
			{
				this.buttonOK_Click(sender, e);
			}
		}

		/// <summary>
		/// The order matters: lists must be filled before LoadSetting selects items, and labels are
		/// refreshed only after the check states are loaded.
		/// </summary>
		private void FormChannelTune_Load(object sender, EventArgs e)
		{
			this.InitializeUI();
			this.LoadSetting();
			this.ckbRxPllPort_CheckedChanged(sender, e);
			this.ckbRxBandPort_CheckedChanged(sender, e);
			this.ckbTxPllPort_CheckedChanged(sender, e);
			this.ckbTxBandPort_CheckedChanged(sender, e);
			this.ckbTxDaPort_CheckedChanged(sender, e);
		}

		/// <summary>
		/// Turning the flag on enables only the common value and locks the eight CTC lists. DCS and
		/// audio stay editable in both states.
		/// </summary>
		private void ckbAllEnable_CheckedChanged(object sender, EventArgs e)
		{
			this.cbAllValue.Enabled = this.ckbAllEnable.Checked;

			this.cbCTC0.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC1.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC2.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC3.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC4.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC5.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC6.Enabled = !this.ckbAllEnable.Checked;
			this.cbCTC7.Enabled = !this.ckbAllEnable.Checked;
		}

		/// <summary>
		/// Because this copies into the CTC lists, any change to cbAllValue, including the ones
		/// made in code by InitializeUI and LoadSetting, overwrites all eight per-tone selections.
		/// </summary>
		private void cbAllValue_SelectedIndexChanged(object sender, EventArgs e)
		{
			cbCTC0.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC1.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC2.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC3.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC4.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC5.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC6.SelectedIndex = this.cbAllValue.SelectedIndex;
			cbCTC7.SelectedIndex = this.cbAllValue.SelectedIndex;
		}

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base form release the
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates every control, applies resource layout and text, makes the lists drop-down-only,
		/// and wires the event handlers used above. ckbRxBandPort starts checked, and the OK and
		/// Cancel buttons carry dialog results.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelTune));
			this.cbTxAudioMOD = new System.Windows.Forms.ComboBox();
			this.labelAudioMode = new System.Windows.Forms.Label();
			this.cbLowPower = new System.Windows.Forms.ComboBox();
			this.cbHighPower = new System.Windows.Forms.ComboBox();
			this.cbMidPower = new System.Windows.Forms.ComboBox();
			this.ckbTxBpf = new System.Windows.Forms.CheckBox();
			this.ckbRxPllPort = new System.Windows.Forms.CheckBox();
			this.ckbRxBandPort = new System.Windows.Forms.CheckBox();
			this.ckbTxBandPort = new System.Windows.Forms.CheckBox();
			this.ckbTxPllPort = new System.Windows.Forms.CheckBox();
			this.cbRxBpf = new System.Windows.Forms.ComboBox();
			this.cbCTC1 = new System.Windows.Forms.ComboBox();
			this.cbCTC2 = new System.Windows.Forms.ComboBox();
			this.cbCTC3 = new System.Windows.Forms.ComboBox();
			this.cbCTC4 = new System.Windows.Forms.ComboBox();
			this.cbCTC5 = new System.Windows.Forms.ComboBox();
			this.labelLowPower = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.labelMidPower = new System.Windows.Forms.Label();
			this.labelRxBpf = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.labelDCS = new System.Windows.Forms.Label();
			this.cbDCS = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.cbCTC7 = new System.Windows.Forms.ComboBox();
			this.cbCTC6 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cbCTC0 = new System.Windows.Forms.ComboBox();
			this.labelSqOffsetN = new System.Windows.Forms.Label();
			this.cbSqRefN = new System.Windows.Forms.ComboBox();
			this.labelSqOffsetW = new System.Windows.Forms.Label();
			this.cbSqRefW = new System.Windows.Forms.ComboBox();
			this.labelRxBandPort = new System.Windows.Forms.Label();
			this.labelRxPllPort = new System.Windows.Forms.Label();
			this.labelTxPllPort = new System.Windows.Forms.Label();
			this.labelTxBandPort = new System.Windows.Forms.Label();
			this.labelTxDaPort = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbAllValue = new System.Windows.Forms.ComboBox();
			this.ckbAllEnable = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbTxAudioMOD
			// 
			resources.ApplyResources(this.cbTxAudioMOD, "cbTxAudioMOD");
			this.cbTxAudioMOD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbTxAudioMOD.FormattingEnabled = true;
			this.cbTxAudioMOD.Name = "cbTxAudioMOD";
			this.cbTxAudioMOD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// labelAudioMode
			// 
			resources.ApplyResources(this.labelAudioMode, "labelAudioMode");
			this.labelAudioMode.Name = "labelAudioMode";
			// 
			// cbLowPower
			// 
			resources.ApplyResources(this.cbLowPower, "cbLowPower");
			this.cbLowPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbLowPower.FormattingEnabled = true;
			this.cbLowPower.Name = "cbLowPower";
			this.cbLowPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbHighPower
			// 
			resources.ApplyResources(this.cbHighPower, "cbHighPower");
			this.cbHighPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbHighPower.FormattingEnabled = true;
			this.cbHighPower.Name = "cbHighPower";
			this.cbHighPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbMidPower
			// 
			resources.ApplyResources(this.cbMidPower, "cbMidPower");
			this.cbMidPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbMidPower.FormattingEnabled = true;
			this.cbMidPower.Name = "cbMidPower";
			this.cbMidPower.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// ckbTxBpf
			// 
			resources.ApplyResources(this.ckbTxBpf, "ckbTxBpf");
			this.ckbTxBpf.Name = "ckbTxBpf";
			this.ckbTxBpf.UseVisualStyleBackColor = true;
			this.ckbTxBpf.CheckedChanged += new System.EventHandler(this.ckbTxDaPort_CheckedChanged);
			this.ckbTxBpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// ckbRxPllPort
			// 
			resources.ApplyResources(this.ckbRxPllPort, "ckbRxPllPort");
			this.ckbRxPllPort.Name = "ckbRxPllPort";
			this.ckbRxPllPort.UseVisualStyleBackColor = true;
			this.ckbRxPllPort.CheckedChanged += new System.EventHandler(this.ckbRxPllPort_CheckedChanged);
			this.ckbRxPllPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// ckbRxBandPort
			// 
			resources.ApplyResources(this.ckbRxBandPort, "ckbRxBandPort");
			this.ckbRxBandPort.Checked = true;
			this.ckbRxBandPort.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbRxBandPort.Name = "ckbRxBandPort";
			this.ckbRxBandPort.UseVisualStyleBackColor = true;
			this.ckbRxBandPort.CheckedChanged += new System.EventHandler(this.ckbRxBandPort_CheckedChanged);
			this.ckbRxBandPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// ckbTxBandPort
			// 
			resources.ApplyResources(this.ckbTxBandPort, "ckbTxBandPort");
			this.ckbTxBandPort.Name = "ckbTxBandPort";
			this.ckbTxBandPort.UseVisualStyleBackColor = true;
			this.ckbTxBandPort.CheckedChanged += new System.EventHandler(this.ckbTxBandPort_CheckedChanged);
			this.ckbTxBandPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// ckbTxPllPort
			// 
			resources.ApplyResources(this.ckbTxPllPort, "ckbTxPllPort");
			this.ckbTxPllPort.Name = "ckbTxPllPort";
			this.ckbTxPllPort.UseVisualStyleBackColor = true;
			this.ckbTxPllPort.CheckedChanged += new System.EventHandler(this.ckbTxPllPort_CheckedChanged);
			this.ckbTxPllPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbRxBpf
			// 
			resources.ApplyResources(this.cbRxBpf, "cbRxBpf");
			this.cbRxBpf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbRxBpf.FormattingEnabled = true;
			this.cbRxBpf.Name = "cbRxBpf";
			this.cbRxBpf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC1
			// 
			resources.ApplyResources(this.cbCTC1, "cbCTC1");
			this.cbCTC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC1.FormattingEnabled = true;
			this.cbCTC1.Name = "cbCTC1";
			this.cbCTC1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC2
			// 
			resources.ApplyResources(this.cbCTC2, "cbCTC2");
			this.cbCTC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC2.FormattingEnabled = true;
			this.cbCTC2.Name = "cbCTC2";
			this.cbCTC2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC3
			// 
			resources.ApplyResources(this.cbCTC3, "cbCTC3");
			this.cbCTC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC3.FormattingEnabled = true;
			this.cbCTC3.Name = "cbCTC3";
			this.cbCTC3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC4
			// 
			resources.ApplyResources(this.cbCTC4, "cbCTC4");
			this.cbCTC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC4.FormattingEnabled = true;
			this.cbCTC4.Name = "cbCTC4";
			this.cbCTC4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC5
			// 
			resources.ApplyResources(this.cbCTC5, "cbCTC5");
			this.cbCTC5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC5.FormattingEnabled = true;
			this.cbCTC5.Name = "cbCTC5";
			this.cbCTC5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// labelLowPower
			// 
			resources.ApplyResources(this.labelLowPower, "labelLowPower");
			this.labelLowPower.Name = "labelLowPower";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// labelMidPower
			// 
			resources.ApplyResources(this.labelMidPower, "labelMidPower");
			this.labelMidPower.Name = "labelMidPower";
			// 
			// labelRxBpf
			// 
			resources.ApplyResources(this.labelRxBpf, "labelRxBpf");
			this.labelRxBpf.Name = "labelRxBpf";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// labelDCS
			// 
			resources.ApplyResources(this.labelDCS, "labelDCS");
			this.labelDCS.Name = "labelDCS";
			// 
			// cbDCS
			// 
			resources.ApplyResources(this.cbDCS, "cbDCS");
			this.cbDCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDCS.FormattingEnabled = true;
			this.cbDCS.Name = "cbDCS";
			this.cbDCS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// buttonOK
			// 
			resources.ApplyResources(this.buttonOK, "buttonOK");
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// cbCTC7
			// 
			resources.ApplyResources(this.cbCTC7, "cbCTC7");
			this.cbCTC7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC7.FormattingEnabled = true;
			this.cbCTC7.Name = "cbCTC7";
			this.cbCTC7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// cbCTC6
			// 
			resources.ApplyResources(this.cbCTC6, "cbCTC6");
			this.cbCTC6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC6.FormattingEnabled = true;
			this.cbCTC6.Name = "cbCTC6";
			this.cbCTC6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// cbCTC0
			// 
			resources.ApplyResources(this.cbCTC0, "cbCTC0");
			this.cbCTC0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbCTC0.FormattingEnabled = true;
			this.cbCTC0.Name = "cbCTC0";
			this.cbCTC0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// labelSqOffsetN
			// 
			resources.ApplyResources(this.labelSqOffsetN, "labelSqOffsetN");
			this.labelSqOffsetN.Name = "labelSqOffsetN";
			// 
			// cbSqRefN
			// 
			resources.ApplyResources(this.cbSqRefN, "cbSqRefN");
			this.cbSqRefN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSqRefN.FormattingEnabled = true;
			this.cbSqRefN.Name = "cbSqRefN";
			this.cbSqRefN.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// labelSqOffsetW
			// 
			resources.ApplyResources(this.labelSqOffsetW, "labelSqOffsetW");
			this.labelSqOffsetW.Name = "labelSqOffsetW";
			// 
			// cbSqRefW
			// 
			resources.ApplyResources(this.cbSqRefW, "cbSqRefW");
			this.cbSqRefW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSqRefW.FormattingEnabled = true;
			this.cbSqRefW.Name = "cbSqRefW";
			this.cbSqRefW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			// 
			// labelRxBandPort
			// 
			resources.ApplyResources(this.labelRxBandPort, "labelRxBandPort");
			this.labelRxBandPort.Font = null;
			this.labelRxBandPort.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelRxBandPort.Name = "labelRxBandPort";
			// 
			// labelRxPllPort
			// 
			resources.ApplyResources(this.labelRxPllPort, "labelRxPllPort");
			this.labelRxPllPort.Font = null;
			this.labelRxPllPort.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelRxPllPort.Name = "labelRxPllPort";
			// 
			// labelTxPllPort
			// 
			resources.ApplyResources(this.labelTxPllPort, "labelTxPllPort");
			this.labelTxPllPort.Font = null;
			this.labelTxPllPort.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelTxPllPort.Name = "labelTxPllPort";
			// 
			// labelTxBandPort
			// 
			resources.ApplyResources(this.labelTxBandPort, "labelTxBandPort");
			this.labelTxBandPort.Font = null;
			this.labelTxBandPort.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelTxBandPort.Name = "labelTxBandPort";
			// 
			// labelTxDaPort
			// 
			resources.ApplyResources(this.labelTxDaPort, "labelTxDaPort");
			this.labelTxDaPort.Font = null;
			this.labelTxDaPort.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelTxDaPort.Name = "labelTxDaPort";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label6.Name = "label6";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label8.Name = "label8";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label15.Name = "label15";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label16.Name = "label16";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.label17.Name = "label17";
			// 
			// groupBox1
			// 
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Controls.Add(this.cbAllValue);
			this.groupBox1.Controls.Add(this.ckbAllEnable);
			this.groupBox1.Controls.Add(this.cbCTC1);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.cbTxAudioMOD);
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.labelAudioMode);
			this.groupBox1.Controls.Add(this.label16);
			this.groupBox1.Controls.Add(this.cbCTC2);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.cbCTC3);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.cbCTC4);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.cbCTC5);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.cbDCS);
			this.groupBox1.Controls.Add(this.labelDCS);
			this.groupBox1.Controls.Add(this.cbCTC6);
			this.groupBox1.Controls.Add(this.cbCTC7);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.cbCTC0);
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// cbAllValue
			// 
			resources.ApplyResources(this.cbAllValue, "cbAllValue");
			this.cbAllValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAllValue.Font = null;
			this.cbAllValue.FormattingEnabled = true;
			this.cbAllValue.Name = "cbAllValue";
			this.cbAllValue.SelectedIndexChanged += new System.EventHandler(this.cbAllValue_SelectedIndexChanged);
			// 
			// ckbAllEnable
			// 
			resources.ApplyResources(this.ckbAllEnable, "ckbAllEnable");
			this.ckbAllEnable.Font = null;
			this.ckbAllEnable.Name = "ckbAllEnable";
			this.ckbAllEnable.UseVisualStyleBackColor = true;
			this.ckbAllEnable.CheckedChanged += new System.EventHandler(this.ckbAllEnable_CheckedChanged);
			// 
			// FormChannelTune
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelTxDaPort);
			this.Controls.Add(this.labelTxBandPort);
			this.Controls.Add(this.labelTxPllPort);
			this.Controls.Add(this.labelRxPllPort);
			this.Controls.Add(this.labelRxBandPort);
			this.Controls.Add(this.labelSqOffsetW);
			this.Controls.Add(this.cbSqRefW);
			this.Controls.Add(this.labelSqOffsetN);
			this.Controls.Add(this.cbSqRefN);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.labelRxBpf);
			this.Controls.Add(this.labelMidPower);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.labelLowPower);
			this.Controls.Add(this.cbRxBpf);
			this.Controls.Add(this.ckbTxBandPort);
			this.Controls.Add(this.ckbTxPllPort);
			this.Controls.Add(this.ckbRxBandPort);
			this.Controls.Add(this.ckbRxPllPort);
			this.Controls.Add(this.ckbTxBpf);
			this.Controls.Add(this.cbMidPower);
			this.Controls.Add(this.cbHighPower);
			this.Controls.Add(this.cbLowPower);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormChannelTune";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormChannelTune_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelTune_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
