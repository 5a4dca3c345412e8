/*
 * Edits one radio channel inside the shared ETPData.Instance model through a two-tab dialog: the
 * first tab holds frequencies, tones and switches, and the second holds 73 user CTCSS text boxes.
 * The constructor picks the channel entry and sets the name casing. Load first disables
 * everything, then InitUI fills the lists and defaults, the Reverse methods copy channel values
 * into the controls, and ReverseCustomTune fills the user tone boxes. The Rx frequency gates the
 * rest of the form: each change runs FreqValueCheck and SetPanelEnabled, and disabling calls
 * InitUI, which resets the fields to defaults. OK validates, then the Compile methods and
 * ComplieCustomTune write the controls back into the channel and ETPData.Instance.UCtcss.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Globalization;

using CylaTo.Data;
using CylaTo.Utils;

namespace CylaTo.UI {
	public partial class FormChannelData : Form {

		/// <summary>
		/// One-based channel number as passed by the caller. The constructor subtracts one to index
		/// the channel array, and InitUI turns it into the text of the channel label.
		/// </summary>
		int _channelNumber;
		/// <summary>
		/// Channel entry that Load reads into the controls and that buttonOK_Click writes back
		/// into. It is chosen once in the constructor and never replaced.
		/// </summary>
		Channel _channel;

		/// <summary>
		/// Channel Write form
		/// </summary>
		public FormChannelData( int ChannelNumber ) {
			_channelNumber = ChannelNumber;
			// Channel 1 maps to array element 0. The range check against 1..255 only happens
			// later, in FormChannelData_Load.
			_channel = ETPData.Instance.Channels.Channel[_channelNumber - 1];

			InitializeComponent();

			// TA, IQ and None models keep the channel name in mixed case, and every other model
			// forces upper case. The same three-model split also decides name validation and
			// whether the custom tone can be CTC.
			if (ETPData.Instance.BaseModel == BaseModelType.TA ||
					ETPData.Instance.BaseModel == BaseModelType.IQ ||
					ETPData.Instance.BaseModel == BaseModelType.None) {
				this.textBoxChannelName.CharacterCasing = CharacterCasing.Normal;
			} else {
				this.textBoxChannelName.CharacterCasing = CharacterCasing.Upper;
			}

			// Re-applies the form's localized resources for the current culture, on the form
			// itself and, through MultiLanguage, on its controls.
			CultureInfo ci = CultureInfo.CurrentCulture;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelData));

			resources.ApplyResources(this, "$this", ci);
			MultiLanguage.ApplyResourceToControl(resources, this, ci);

			// These settings come after the resource pass so that values from resources cannot
			// override them. MaxLength 14 is also the byte budget that textBoxChannelName_KeyPress
			// enforces.
			labelChannelNameInfo1.Visible = false;
			labelChannelNameInfo2.Visible = false;
			this.textBoxChannelName.MaxLength = 14;
			// The filtered tone lists stay hidden until a tone filter radio button runs
			// rbTone_CheckedChanged.
			this.comboBoxRxTone2.Visible = false;
			this.comboBoxTxTone2.Visible = false;
		}

		private void buttonOK_Click( object sender, EventArgs e ) {
			// An empty frequency box becomes "0" so the Convert.ToDecimal calls below do not throw
			// FormatException on an empty string.
			if ( numericUpDownRxFrequency.Text == string.Empty ) {
				numericUpDownRxFrequency.Text = "0";
			}
			if ( numericUpDownTxFrequency.Text == string.Empty ) {
				numericUpDownTxFrequency.Text = "0";
			}
			// An Rx frequency outside MinFreqRange..MaxFreqRange has two outcomes. Exactly 0
			// clears the channel: both tones go to index 0, Tx becomes 0 and InitUI resets the
			// other fields. Any other value shows an error and leaves the dialog open.
			if ( Convert.ToDecimal( numericUpDownRxFrequency.Text ) < ETPData.Instance.MinFreqRange() ||
					Convert.ToDecimal( numericUpDownRxFrequency.Text ) > ETPData.Instance.MaxFreqRange() ) {
				if ( Convert.ToDecimal( numericUpDownRxFrequency.Text ) == 0 ) {
					comboBoxRxTone.SelectedIndex = 0;
					comboBoxTxTone.SelectedIndex = 0;
					numericUpDownTxFrequency.Text = "0";
					InitUI();
					// Close does not leave this method, so execution continues below and the reset
					// values are compiled into the channel.
					Close();
				} else {
					MessageBox.Show( "Invalid Rx Frequency", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
					numericUpDownRxFrequency.Text = "0";
					return;
				}
			} else if ( Convert.ToDecimal( numericUpDownTxFrequency.Text ) < ETPData.Instance.MinFreqRange() ||
					Convert.ToDecimal( numericUpDownTxFrequency.Text ) > ETPData.Instance.MaxFreqRange() ) {
				// An out-of-range Tx frequency other than 0 returns silently and keeps the dialog
				// open. A Tx of 0 is accepted and saved.
				if (numericUpDownTxFrequency.Value != 0) {
					return;
				}
			}

			// dcsData is parsed only when the custom tone is on and DCS is selected. In every
			// other case it stays 0. Leading zeros are lost in parsing ("023" becomes 23), and
			// Load restores them with a D3 format.
			int dcsData = 0;
			if ( cbCustomTone.Checked && !rbCTC.Checked && !int.TryParse( this.textBoxDCS.Text, out dcsData ) ) {
				MessageBox.Show( "Invalid DCS Data", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
				return;
			}

			// 기존 데이터 값인 Off 상태에서 Custom Tone만 체크 해제 후 OK 버튼을 누르면
			// Rx, Tx Tone은 Off 상태이지만 Custom Tone은 Rx, Tx랑 별개이기 때문에 ON 상태가 유지되서 아래 코드를 추가 
			_channel.CustomDSCEnabled = cbCustomTone.Checked;
			// An empty custom tone value turns the custom tone off and clears its DCS code, even
			// though the box is checked.
			if (cbCustomTone.Checked && nudCustomToneData.Text == string.Empty)
			{
				_channel.CustomDSCEnabled = false;
				_channel.CustomDCSData = 0;
			}


			// Rx is compiled before Tx. Each pair of steps copies the control values into the
			// channel and then calls the channel's own CompileRxMode or CompileTxMode.
			CompileRxMode();
			CompileTxMode();
			CompileSelCallTable();
			CompileChannelName();

			if ( ckbMonitor.Checked ) {
				_channel.Monitor = SwitchType.On;
			} else {
				_channel.Monitor = SwitchType.Off;
			}
			if ( ckCompander.Checked ) {
				_channel.Compander = SwitchType.On;
			} else {
				_channel.Compander = SwitchType.Off;
			}
			if ( ckShift.Checked ) {
				_channel.Shift = SwitchType.On;
			} else {
				_channel.Shift = SwitchType.Off;
			}
			if ( ckbScan.Checked ) {
				_channel.Scan = SwitchType.On;
			} else {
				_channel.Scan = SwitchType.Off;
			}
			if ( ckbScramble.Checked ) {
				_channel.Scramble = SwitchType.On;
			} else {
				_channel.Scramble = SwitchType.Off;
			}
			if ( ckbBCLO.Checked ) {
				_channel.BCLO = SwitchType.On;
			} else {
				_channel.BCLO = SwitchType.Off;
			}

			// Enabled is derived only after the frequencies, tones and switches above have been
			// written, because IsEnabled reads the channel's current state.
			_channel.Enabled = _channel.IsEnabled();

			// All 73 user CTCSS boxes are stored into ETPData.Instance.UCtcss, including empty
			// ones, whichever tab is showing.
			ComplieCustomTune();

			// The custom tone type and value are set only while the box is checked. CTC is stored
			// as the decimal's string, so 88.5 becomes "88.5" under the current culture. DCS
			// stores the integer parsed above.
			if ( cbCustomTone.Checked ) {
				if ( rbCTC.Checked ) {
					_channel.CustomToneType = CustomToneType.CTC;
					_channel.CustomCTCData = nudCustomToneData.Value.ToString();
				} else {
					_channel.CustomToneType = CustomToneType.DCS;
					_channel.CustomDCSData = dcsData;
				}
			}

			Close();
		}

		private void buttonCancel_Click( object sender, EventArgs e ) {
			Close();
		}

		private void CompileTxMode() {
			_channel.TxFreq = this.numericUpDownTxFrequency.Value;
			// Indices below 158 are copied as they are, and that includes -1 when nothing is
			// selected. Index 158 and above refers to user slot (index - 158). The second byte of
			// that two-byte slot in the raw Data buffer is checked: for index 160 that is
			// Data[USERCTCSS + 5]. If that byte is 0, the tone falls back to index 0.
			if ( comboBoxTxTone.SelectedIndex < 158 ) {
				_channel.TxToneIndex = comboBoxTxTone.SelectedIndex;
			} else {
				if( ETPData.Instance.Data[DataDefine.USERCTCSS + (comboBoxTxTone.SelectedIndex - 158) * 2 + 1 ] == 0 ) {
					_channel.TxToneIndex = 0;
				} else {
					_channel.TxToneIndex = comboBoxTxTone.SelectedIndex;
				}
			}
			// The power text is compared with the enum names. Any other text, including an empty
			// one when no item is selected, becomes Low.
			if ( comboBoxTxPower.Text == PowerType.High.ToString() ) {
				_channel.Power = PowerType.High;
			} else if ( comboBoxTxPower.Text == PowerType.Mid.ToString() ) {
				_channel.Power = PowerType.Mid;
			} else {
				_channel.Power = PowerType.Low;
			}
			if ( checkBoxTxInvert.Checked == true ) {
				_channel.TxInvert = SwitchType.On;
			} else {
				_channel.TxInvert = SwitchType.Off;
			}

			// The channel's CompileTxMode runs only after TxFreq, TxToneIndex, Power and TxInvert
			// are all set.
			_channel.CompileTxMode();
		}

		private void CompileRxMode() {
			_channel.RxFreq = numericUpDownRxFrequency.Value;
			// Uses the same 158 boundary and user-slot byte check as CompileTxMode. For example,
			// index 158 reads slot 0 at Data[USERCTCSS + 1].
			if ( comboBoxRxTone.SelectedIndex < 158 ) {
				_channel.RxToneIndex = comboBoxRxTone.SelectedIndex;
			} else {
                if ( ETPData.Instance.Data[DataDefine.USERCTCSS + (comboBoxRxTone.SelectedIndex - 158) * 2 + 1 ] == 0 ) {
					_channel.RxToneIndex = 0;
				} else {

					_channel.RxToneIndex = comboBoxRxTone.SelectedIndex;
				}
			}

			// The Narrow radio button decides the bandwidth. Any other state is saved as Wide.
			if ( radioButtonBandwidthNarrow.Checked == true ) {
				_channel.Band = BandType.Narrow;
			} else {
				_channel.Band = BandType.Wide;
			}
			if ( checkBoxRxInvert.Checked == true ) {
				_channel.RxInvert = SwitchType.On;
			} else {
				_channel.RxInvert = SwitchType.Off;
			}
			// The channel's CompileRxMode runs only after all the Rx fields above are assigned.
			_channel.CompileRxMode();
		}

		private void CompileSelCallTable() {
			// The selected list position is stored directly as the SelCall value, and that is -1
			// when nothing is selected.
			_channel.SelCall = comboBoxSelcallTable.SelectedIndex;
		}

		private void CompileChannelName() {
			_channel.ChannelName = textBoxChannelName.Text;
		}

		private void ReverseTxMode() {
			// Load calls both ReverseRxMode and ReverseTxMode, so _channel.Reverse runs twice
			// before the controls are filled.
			_channel.Reverse();
			try {
				// NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum
				// (0..1000 after InitUI). The fallback therefore shows 0 for any stored frequency
				// outside that range.
				numericUpDownTxFrequency.Value = _channel.TxFreq;
			} catch {
				numericUpDownTxFrequency.Value = 0;
			}
			try {
				// A stored tone index outside the current list also throws. It is replaced by the
				// first entry.
				comboBoxTxTone.SelectedIndex = _channel.TxToneIndex;
			} catch {
				comboBoxTxTone.SelectedIndex = 0;
			}
			// IndexOf returns -1 when the power name is not in the list. A channel saved as Mid on
			// a model without Mid shows no selection, and pressing OK then stores Low.
			comboBoxTxPower.SelectedIndex = comboBoxTxPower.Items.IndexOf( _channel.Power.ToString() );
			if ( _channel.TxInvert == SwitchType.Off ) {
				checkBoxTxInvert.Checked = false;
			} else {
				checkBoxTxInvert.Checked = true;
			}
		}

		private void ReverseRxMode() {
			_channel.Reverse();
			try {
				// Setting Value raises ValueChanged. That runs FreqValueCheck and enables or
				// disables the rest of the panel during Load.
				numericUpDownRxFrequency.Value = _channel.RxFreq;
			} catch {
				numericUpDownRxFrequency.Value = 0;
			}
			try {
				comboBoxRxTone.SelectedIndex = _channel.RxToneIndex;
			} catch {
				comboBoxRxTone.SelectedIndex = 0;
			}
			if ( _channel.Band == BandType.Narrow ) {
				radioButtonBandwidthNarrow.Checked = true;
			} else {
				radioButtonBandwidthWide.Checked = true;
			}
			if ( _channel.RxInvert == SwitchType.Off ) {
				checkBoxRxInvert.Checked = false;
			} else {
				checkBoxRxInvert.Checked = true;
			}
			// During Load this runs before the channel's CustomDSCEnabled is copied into
			// cbCustomTone, so it sees the checkbox's earlier state. On TA, IQ and None models the
			// CTC/DCS radio decides which input is active. Other models get DCS forced with CTC
			// disabled.
			if (cbCustomTone.Checked) {
				if (ETPData.Instance.BaseModel == BaseModelType.IQ ||
						ETPData.Instance.BaseModel == BaseModelType.TA ||
						ETPData.Instance.BaseModel == BaseModelType.None) {
					if (rbCTC.Checked) {
						nudCustomToneData.Enabled = true;
						this.labelCustomToneCTCInfo.Enabled = true;
						this.textBoxDCS.Enabled = false;
						this.labelCustomToneDCSInfo.Enabled = false;
					} else {
						nudCustomToneData.Enabled = false;
						this.labelCustomToneCTCInfo.Enabled = false;
						this.textBoxDCS.Enabled = true;
						this.labelCustomToneDCSInfo.Enabled = true;
					}
				} else {
					this.rbCTC.Enabled = false;
					nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.rbDCS.Enabled = true;
					this.rbDCS.Checked = true;
					this.textBoxDCS.Enabled = true;
					this.labelCustomToneDCSInfo.Enabled = true;
				}
			} else {
				this.rbCTC.Enabled = false;
				nudCustomToneData.Enabled = false;
				this.labelCustomToneCTCInfo.Enabled = false;
				this.rbDCS.Enabled = false;
				this.textBoxDCS.Enabled = false;
				this.labelCustomToneDCSInfo.Enabled = false;
			}
		}

		private void comboBoxRxTone_SelectedIndexChanged( object sender, EventArgs e ) {
			// Rx invert is enabled only for indices 54..157. That is the range where the DCS
			// filter places its entries (list index k becomes k + 53). "Off", CTC-range and
			// user-slot tones disable it.
			if ( comboBoxRxTone.Text != "Off" ) {
				if ( comboBoxRxTone.SelectedIndex > 53 && comboBoxRxTone.SelectedIndex < 158 ) {
					checkBoxRxInvert.Enabled = true;
				} else {
					checkBoxRxInvert.Enabled = false;
				}
			} else {
				checkBoxRxInvert.Enabled = false;
			}
		}

		private void comboBoxTxTone_SelectedIndexChanged( object sender, EventArgs e ) {
			// Uses the same rule as the Rx combo: only indices 54..157 allow Tx invert.
			if ( comboBoxTxTone.Text != "Off" ) {
				if ( comboBoxTxTone.SelectedIndex > 53 && comboBoxTxTone.SelectedIndex < 158) {
					checkBoxTxInvert.Enabled = true;
				} else {
					checkBoxTxInvert.Enabled = false;
				}
			} else {
				checkBoxTxInvert.Enabled = false;
			}
		}

		private void FormChannelData_KeyDown( object sender, KeyEventArgs e ) {
			// KeyPreview is set on the form, so these keys reach it before the focused control.
			// Enter runs the full OK handler, including its validation and early returns.
			if ( e.KeyCode == Keys.Escape ) {
				Close();
			}
			if ( e.KeyCode == Keys.Return ) {
				buttonOK_Click( sender, e );
			}
		}

		private void numericUpDownRxFrequency_Validating( object sender, CancelEventArgs e ) {
		}

		/// <summary>
		/// Both frequency boxes share this handler through sender. A value outside the range shows
		/// an error unless it is exactly 0, and it becomes 0 either way. Cancel stays false, so
		/// focus can always move on.
		/// </summary>
		private void numericUpDownTxFrequency_Validating( object sender, CancelEventArgs e ) {
			if ( ( sender as NumericUpDown ).Value < ETPData.Instance.MinFreqRange() ) {
				if ( ( sender as NumericUpDown ).Value != 0 ) {
					MessageBox.Show( "Invalid Frequency", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				( sender as NumericUpDown ).Value = 0;
			}
			if ( ( sender as NumericUpDown ).Value > ETPData.Instance.MaxFreqRange() ) {
				if ( ( sender as NumericUpDown ).Value != 0 ) {
					MessageBox.Show( "Invalid Frequency", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
				( sender as NumericUpDown ).Value = 0;
			}

			e.Cancel = false;
		}

		private void FormChannelData_VisibleChanged( object sender, EventArgs e ) {
			// Puts focus in the Rx frequency box each time the form's visibility changes.
			this.numericUpDownRxFrequency.Select();
		}


		private void FormChannelData_Load( object sender, EventArgs e ) {
			// Disabling first also runs InitUI, because SetPanelEnabled(false) calls it. An
			// invalid channel number therefore leaves a disabled form showing defaults.
			SetPanelEnabled( false );
			if ( _channelNumber <= 0 || _channelNumber > 255 ) {
				MessageBox.Show( "Invalid Channel Number" );
				return;
			}
			// InitUI must fill the lists before the Reverse methods set SelectedIndex. On an empty
			// combo box, even the fallback index 0 would throw.
			InitUI();
			ReverseRxMode();
			ReverseTxMode();
			comboBoxSelcallTable.SelectedIndex = _channel.SelCall;
			textBoxChannelName.Text = _channel.ChannelName;
			if ( _channel.Band == BandType.Narrow ) {
				radioButtonBandwidthNarrow.Checked = true;
			} else {
				radioButtonBandwidthWide.Checked = true;
			}

			if ( _channel.Monitor == SwitchType.On ) {
				ckbMonitor.Checked = true;
			} else {
				ckbMonitor.Checked = false;
			}
			if ( _channel.Compander == SwitchType.On ) {
				ckCompander.Checked = true;
			} else {
				ckCompander.Checked = false;
			}
			if ( _channel.Shift == SwitchType.On ) {
				ckShift.Checked = true;
			} else {
				ckShift.Checked = false;
			}
			if ( _channel.Scan == SwitchType.On ) {
				ckbScan.Checked = true;
			} else {
				ckbScan.Checked = false;
			}
			if ( _channel.Scramble == SwitchType.On ) {
				ckbScramble.Checked = true;
			} else {
				ckbScramble.Checked = false;
			}
			if ( _channel.BCLO == SwitchType.On ) {
				ckbBCLO.Checked = true;
			} else {
				ckbBCLO.Checked = false;
			}

			// The user tone boxes are filled before the custom tone state, and only from non-empty
			// stored values.
			ReverseCustomTune();

			// Changing Checked raises CheckStateChanged. That runs cbCustomDCS_CheckStateChanged,
			// which sets up the tone group and the CTC/DCS controls.
			cbCustomTone.Checked = _channel.CustomDSCEnabled;
			if (ETPData.Instance.BaseModel == BaseModelType.IQ ||
					ETPData.Instance.BaseModel == BaseModelType.TA ||
					ETPData.Instance.BaseModel == BaseModelType.None) {
				// For a CTC custom tone, the stored string goes into the numeric box and the DCS
				// box gets "001", so switching to DCS starts from a valid code.
				if( _channel.CustomToneType == CustomToneType.CTC ) {
					this.rbCTC.Checked = true;
					try
					{
						this.nudCustomToneData.Text = ( _channel.CustomCTCData );
						this.textBoxDCS.Text = "001";
					}
					catch
					{
						this.nudCustomToneData.Text = "0";
					}

				} else {
					this.rbDCS.Checked = true;
					try {
						// A stored DCS code of 0 is shown as "001". Other codes are zero-padded to
						// three digits, so 23 shows as "023".
						if(_channel.CustomDCSData == 0)
						{
							this.textBoxDCS.Text = "001";
						}
						else
						{
							this.textBoxDCS.Text = string.Format("{0:D3}", _channel.CustomDCSData);
						}
					} catch {
						this.textBoxDCS.Text = "";
					}
				}
			} else {
				// Models other than TA, IQ and None always load the DCS code, whatever the stored
				// tone type.
				try
				{
					if (_channel.CustomDCSData == 0)
					{
						this.textBoxDCS.Text = "001";
					}
					else
					{
						this.textBoxDCS.Text = string.Format("{0:D3}", _channel.CustomDCSData);
					}
				}
				catch
				{
					this.textBoxDCS.Text = "";
				}
			}
		}

		private void InitUI() {
			this.SuspendLayout();
			// In group mode the label comes from ChannelUtil.GetGroupChannel. Otherwise
			// ChannelStartZero shows the number minus one, so channel 1 reads "Channel : 0".
			if ( ETPData.Instance.Group.Enabled ) {
				labelChannelNumber.Text = string.Format( "Channel : {0}", ChannelUtil.GetGroupChannel( _channelNumber ) );
			} else {
				if ( ETPData.Instance.Miscellaneous.ChannelStartZero ) {
					labelChannelNumber.Text = string.Format( "Channel : {0:D}", ( _channelNumber - 1 ) );
				} else {
					labelChannelNumber.Text = string.Format( "Channel : {0:D}", _channelNumber );
				}
			}
			// 0..1000 is only the input box range. The real limits come from MinFreqRange and
			// MaxFreqRange during validation.
			numericUpDownRxFrequency.Minimum = 0;
			numericUpDownRxFrequency.Maximum = 1000;
			numericUpDownTxFrequency.Minimum = 0;
			numericUpDownTxFrequency.Maximum = 1000;
			InitUI_Tone();
			comboBoxSelcallTable.BeginUpdate();
			comboBoxSelcallTable.Items.Clear();
			foreach ( string s in DataDefine.selCallTable ) {
				comboBoxSelcallTable.Items.Add( s );
			}
			comboBoxSelcallTable.EndUpdate();

			comboBoxTxPower.BeginUpdate();
			comboBoxTxPower.Items.Clear();
			foreach ( string s in DataDefine.txPowerTable ) {
				comboBoxTxPower.Items.Add( s );
			}
			comboBoxTxPower.EndUpdate();
			// "Mid" is removed after the list is filled, so later lookups of "Mid" return -1 when
			// TxPowerLowMidHigh is false.
			if (ETPData.Instance.Miscellaneous.TxPowerLowMidHigh == false ) {
				comboBoxTxPower.Items.Remove( "Mid" );
			}

			// These defaults apply every time the panel is disabled, because
			// SetPanelEnabled(false) calls InitUI. Edits made before an invalid Rx frequency is
			// entered are reset.
			comboBoxSelcallTable.SelectedIndex = 0;
			comboBoxTxPower.SelectedIndex = comboBoxTxPower.Items.IndexOf( "High" );
			ckbMonitor.Checked = false;
			ckbScan.Checked = true;
			ckbScramble.Checked = false;
			ckbBCLO.Checked = false;
			ckShift.Checked = false;
			ckCompander.Checked = false;
			checkBoxRxInvert.Checked = false;
			checkBoxTxInvert.Checked = false;

			// The tone group, invert group and custom tone checkbox start disabled.
			// SetPanelEnabled turns them on once the Rx frequency is valid.
			groupBoxTone.Enabled = false;
			groupBoxInvert.Enabled = false;
			this.cbCustomTone.Enabled = false;

			// Models other than IQ, TA and None cannot use a CTC custom tone: DCS is forced and
			// the CTC hint is hidden.
			if(ETPData.Instance.BaseModel != BaseModelType.IQ &&
					ETPData.Instance.BaseModel != BaseModelType.TA &&
					ETPData.Instance.BaseModel != BaseModelType.None) {
				this.rbCTC.Enabled = false;
				this.rbDCS.Checked = true;
				this.labelCustomToneCTCInfo.Visible = false;
			}

			this.ResumeLayout( true );
		}


		private void InitUI_Tone() {
			// Each tone list is rebuilt from ChannelUtil while its selected position is kept. A
			// list that becomes shorter than the saved index would make the restore throw.
			int nStoreRxTone = comboBoxRxTone.SelectedIndex;
			int nStoreRxTone2 = comboBoxRxTone2.SelectedIndex;

			this.comboBoxRxTone.BeginUpdate();
			this.comboBoxRxTone.Items.Clear();

			this.comboBoxRxTone2.BeginUpdate();
			this.comboBoxRxTone2.Items.Clear();

			foreach ( string s in ChannelUtil.GetToneTable() ) {
				comboBoxRxTone.Items.Add( s );
			}

			foreach ( string s in ChannelUtil.GetToneTable2() ) {
				comboBoxRxTone2.Items.Add( s );
			}

			comboBoxRxTone.SelectedIndex = nStoreRxTone;
			comboBoxRxTone.EndUpdate();
			// Restoring the filtered Rx list raises its SelectedIndexChanged. While a filter radio
			// is checked, that maps the filtered choice back onto comboBoxRxTone, after the main
			// list has already been restored.
			comboBoxRxTone2.SelectedIndex = nStoreRxTone2;
			comboBoxRxTone2.EndUpdate();


			int nStoreTxTone = comboBoxTxTone.SelectedIndex;
			int nStoreTxTone2 = comboBoxTxTone2.SelectedIndex;

			this.comboBoxTxTone.BeginUpdate();
			this.comboBoxTxTone.Items.Clear();

			this.comboBoxTxTone2.BeginUpdate();
			this.comboBoxTxTone2.Items.Clear();

			foreach (string s in ChannelUtil.GetToneTable())
			{
				comboBoxTxTone.Items.Add(s);
			}

			foreach (string s in ChannelUtil.GetToneTable2())
			{
				comboBoxTxTone2.Items.Add(s);
			}

			// Tx follows the same order as Rx: the main list is restored first, then the filtered
			// list, which can remap the main selection.
			comboBoxTxTone.SelectedIndex = nStoreTxTone;
			comboBoxTxTone.EndUpdate();
			comboBoxTxTone2.SelectedIndex = nStoreTxTone2;
			comboBoxTxTone2.EndUpdate();
		}

		private void ComplieCustomTune() {
			// Text boxes 01..73 map one to one onto Tone1..Tone73 of the shared UCtcss object.
			// Empty text is copied too.
			ETPData.Instance.UCtcss.Tone1 = tbCustomCTC01.Text;
			ETPData.Instance.UCtcss.Tone2 = tbCustomCTC02.Text;
			ETPData.Instance.UCtcss.Tone3 = tbCustomCTC03.Text;
			ETPData.Instance.UCtcss.Tone4 = tbCustomCTC04.Text;
			ETPData.Instance.UCtcss.Tone5 = tbCustomCTC05.Text;
			ETPData.Instance.UCtcss.Tone6 = tbCustomCTC06.Text;
			ETPData.Instance.UCtcss.Tone7 = tbCustomCTC07.Text;
			ETPData.Instance.UCtcss.Tone8 = tbCustomCTC08.Text;
			ETPData.Instance.UCtcss.Tone9 = tbCustomCTC09.Text;
			ETPData.Instance.UCtcss.Tone10 = tbCustomCTC10.Text;
			ETPData.Instance.UCtcss.Tone11 = tbCustomCTC11.Text;
			ETPData.Instance.UCtcss.Tone12 = tbCustomCTC12.Text;
			ETPData.Instance.UCtcss.Tone13 = tbCustomCTC13.Text;
			ETPData.Instance.UCtcss.Tone14 = tbCustomCTC14.Text;
			ETPData.Instance.UCtcss.Tone15 = tbCustomCTC15.Text;
			ETPData.Instance.UCtcss.Tone16 = tbCustomCTC16.Text;
			ETPData.Instance.UCtcss.Tone17 = tbCustomCTC17.Text;
			ETPData.Instance.UCtcss.Tone18 = tbCustomCTC18.Text;
			ETPData.Instance.UCtcss.Tone19 = tbCustomCTC19.Text;
			ETPData.Instance.UCtcss.Tone20 = tbCustomCTC20.Text;
			ETPData.Instance.UCtcss.Tone21 = tbCustomCTC21.Text;
			ETPData.Instance.UCtcss.Tone22 = tbCustomCTC22.Text;
			ETPData.Instance.UCtcss.Tone23 = tbCustomCTC23.Text;
			ETPData.Instance.UCtcss.Tone24 = tbCustomCTC24.Text;
			ETPData.Instance.UCtcss.Tone25 = tbCustomCTC25.Text;
			ETPData.Instance.UCtcss.Tone26 = tbCustomCTC26.Text;
			ETPData.Instance.UCtcss.Tone27 = tbCustomCTC27.Text;
			ETPData.Instance.UCtcss.Tone28 = tbCustomCTC28.Text;
			ETPData.Instance.UCtcss.Tone29 = tbCustomCTC29.Text;
			ETPData.Instance.UCtcss.Tone30 = tbCustomCTC30.Text;
			ETPData.Instance.UCtcss.Tone31 = tbCustomCTC31.Text;
			ETPData.Instance.UCtcss.Tone32 = tbCustomCTC32.Text;
			ETPData.Instance.UCtcss.Tone33 = tbCustomCTC33.Text;
			ETPData.Instance.UCtcss.Tone34 = tbCustomCTC34.Text;
			ETPData.Instance.UCtcss.Tone35 = tbCustomCTC35.Text;
			ETPData.Instance.UCtcss.Tone36 = tbCustomCTC36.Text;
			ETPData.Instance.UCtcss.Tone37 = tbCustomCTC37.Text;
			ETPData.Instance.UCtcss.Tone38 = tbCustomCTC38.Text;
			ETPData.Instance.UCtcss.Tone39 = tbCustomCTC39.Text;
			ETPData.Instance.UCtcss.Tone40 = tbCustomCTC40.Text;
			ETPData.Instance.UCtcss.Tone41 = tbCustomCTC41.Text;
			ETPData.Instance.UCtcss.Tone42 = tbCustomCTC42.Text;
			ETPData.Instance.UCtcss.Tone43 = tbCustomCTC43.Text;
			ETPData.Instance.UCtcss.Tone44 = tbCustomCTC44.Text;
			ETPData.Instance.UCtcss.Tone45 = tbCustomCTC45.Text;
			ETPData.Instance.UCtcss.Tone46 = tbCustomCTC46.Text;
			ETPData.Instance.UCtcss.Tone47 = tbCustomCTC47.Text;
			ETPData.Instance.UCtcss.Tone48 = tbCustomCTC48.Text;
			ETPData.Instance.UCtcss.Tone49 = tbCustomCTC49.Text;
			ETPData.Instance.UCtcss.Tone50 = tbCustomCTC50.Text;
			ETPData.Instance.UCtcss.Tone51 = tbCustomCTC51.Text;
			ETPData.Instance.UCtcss.Tone52 = tbCustomCTC52.Text;
			ETPData.Instance.UCtcss.Tone53 = tbCustomCTC53.Text;
			ETPData.Instance.UCtcss.Tone54 = tbCustomCTC54.Text;
			ETPData.Instance.UCtcss.Tone55 = tbCustomCTC55.Text;
			ETPData.Instance.UCtcss.Tone56 = tbCustomCTC56.Text;
			ETPData.Instance.UCtcss.Tone57 = tbCustomCTC57.Text;
			ETPData.Instance.UCtcss.Tone58 = tbCustomCTC58.Text;
			ETPData.Instance.UCtcss.Tone59 = tbCustomCTC59.Text;
			ETPData.Instance.UCtcss.Tone60 = tbCustomCTC60.Text;
			ETPData.Instance.UCtcss.Tone61 = tbCustomCTC61.Text;
			ETPData.Instance.UCtcss.Tone62 = tbCustomCTC62.Text;
			ETPData.Instance.UCtcss.Tone63 = tbCustomCTC63.Text;
			ETPData.Instance.UCtcss.Tone64 = tbCustomCTC64.Text;
			ETPData.Instance.UCtcss.Tone65 = tbCustomCTC65.Text;
			ETPData.Instance.UCtcss.Tone66 = tbCustomCTC66.Text;
			ETPData.Instance.UCtcss.Tone67 = tbCustomCTC67.Text;
			ETPData.Instance.UCtcss.Tone68 = tbCustomCTC68.Text;
			ETPData.Instance.UCtcss.Tone69 = tbCustomCTC69.Text;
			ETPData.Instance.UCtcss.Tone70 = tbCustomCTC70.Text;
			ETPData.Instance.UCtcss.Tone71 = tbCustomCTC71.Text;
			ETPData.Instance.UCtcss.Tone72 = tbCustomCTC72.Text;
			ETPData.Instance.UCtcss.Tone73 = tbCustomCTC73.Text;
		}

		private void ReverseCustomTune() {
			// Only non-empty stored tones overwrite a box. A box whose stored tone is empty keeps
			// the text it already has.
			if ( ETPData.Instance.UCtcss.Tone1 != string.Empty ) {
				tbCustomCTC01.Text = ETPData.Instance.UCtcss.Tone1;
			};
			if ( ETPData.Instance.UCtcss.Tone2 != string.Empty ) {
				tbCustomCTC02.Text = ETPData.Instance.UCtcss.Tone2;
			};
			if ( ETPData.Instance.UCtcss.Tone3 != string.Empty ) {
				tbCustomCTC03.Text = ETPData.Instance.UCtcss.Tone3;
			};
			if ( ETPData.Instance.UCtcss.Tone4 != string.Empty ) {
				tbCustomCTC04.Text = ETPData.Instance.UCtcss.Tone4;
			};
			if ( ETPData.Instance.UCtcss.Tone5 != string.Empty ) {
				tbCustomCTC05.Text = ETPData.Instance.UCtcss.Tone5;
			};
			if ( ETPData.Instance.UCtcss.Tone6 != string.Empty ) {
				tbCustomCTC06.Text = ETPData.Instance.UCtcss.Tone6;
			};
			if ( ETPData.Instance.UCtcss.Tone7 != string.Empty ) {
				tbCustomCTC07.Text = ETPData.Instance.UCtcss.Tone7;
			};
			if ( ETPData.Instance.UCtcss.Tone8 != string.Empty ) {
				tbCustomCTC08.Text = ETPData.Instance.UCtcss.Tone8;
			};
			if ( ETPData.Instance.UCtcss.Tone9 != string.Empty ) {
				tbCustomCTC09.Text = ETPData.Instance.UCtcss.Tone9;
			};
			if ( ETPData.Instance.UCtcss.Tone10 != string.Empty ) {
				tbCustomCTC10.Text = ETPData.Instance.UCtcss.Tone10;
			};
			if ( ETPData.Instance.UCtcss.Tone11 != string.Empty ) {
				tbCustomCTC11.Text = ETPData.Instance.UCtcss.Tone11;
			};
			if ( ETPData.Instance.UCtcss.Tone12 != string.Empty ) {
				tbCustomCTC12.Text = ETPData.Instance.UCtcss.Tone12;
			};
			if ( ETPData.Instance.UCtcss.Tone13 != string.Empty ) {
				tbCustomCTC13.Text = ETPData.Instance.UCtcss.Tone13;
			};
			if ( ETPData.Instance.UCtcss.Tone14 != string.Empty ) {
				tbCustomCTC14.Text = ETPData.Instance.UCtcss.Tone14;
			};
			if ( ETPData.Instance.UCtcss.Tone15 != string.Empty ) {
				tbCustomCTC15.Text = ETPData.Instance.UCtcss.Tone15;
			};
			if ( ETPData.Instance.UCtcss.Tone16 != string.Empty ) {
				tbCustomCTC16.Text = ETPData.Instance.UCtcss.Tone16;
			};
			if ( ETPData.Instance.UCtcss.Tone17 != string.Empty ) {
				tbCustomCTC17.Text = ETPData.Instance.UCtcss.Tone17;
			};
			if ( ETPData.Instance.UCtcss.Tone18 != string.Empty ) {
				tbCustomCTC18.Text = ETPData.Instance.UCtcss.Tone18;
			};
			if ( ETPData.Instance.UCtcss.Tone19 != string.Empty ) {
				tbCustomCTC19.Text = ETPData.Instance.UCtcss.Tone19;
			};
			if ( ETPData.Instance.UCtcss.Tone20 != string.Empty ) {
				tbCustomCTC20.Text = ETPData.Instance.UCtcss.Tone20;
			};
			if ( ETPData.Instance.UCtcss.Tone21 != string.Empty ) {
				tbCustomCTC21.Text = ETPData.Instance.UCtcss.Tone21;
			};
			if ( ETPData.Instance.UCtcss.Tone22 != string.Empty ) {
				tbCustomCTC22.Text = ETPData.Instance.UCtcss.Tone22;
			};
			if ( ETPData.Instance.UCtcss.Tone23 != string.Empty ) {
				tbCustomCTC23.Text = ETPData.Instance.UCtcss.Tone23;
			};
			if ( ETPData.Instance.UCtcss.Tone24 != string.Empty ) {
				tbCustomCTC24.Text = ETPData.Instance.UCtcss.Tone24;
			};
			if ( ETPData.Instance.UCtcss.Tone25 != string.Empty ) {
				tbCustomCTC25.Text = ETPData.Instance.UCtcss.Tone25;
			};
			if ( ETPData.Instance.UCtcss.Tone26 != string.Empty ) {
				tbCustomCTC26.Text = ETPData.Instance.UCtcss.Tone26;
			};
			if ( ETPData.Instance.UCtcss.Tone27 != string.Empty ) {
				tbCustomCTC27.Text = ETPData.Instance.UCtcss.Tone27;
			};
			if ( ETPData.Instance.UCtcss.Tone28 != string.Empty ) {
				tbCustomCTC28.Text = ETPData.Instance.UCtcss.Tone28;
			};
			if ( ETPData.Instance.UCtcss.Tone29 != string.Empty ) {
				tbCustomCTC29.Text = ETPData.Instance.UCtcss.Tone29;
			};
			if ( ETPData.Instance.UCtcss.Tone30 != string.Empty ) {
				tbCustomCTC30.Text = ETPData.Instance.UCtcss.Tone30;
			};
			if ( ETPData.Instance.UCtcss.Tone31 != string.Empty ) {
				tbCustomCTC31.Text = ETPData.Instance.UCtcss.Tone31;
			};
			if ( ETPData.Instance.UCtcss.Tone32 != string.Empty ) {
				tbCustomCTC32.Text = ETPData.Instance.UCtcss.Tone32;
			};
			if ( ETPData.Instance.UCtcss.Tone33 != string.Empty ) {
				tbCustomCTC33.Text = ETPData.Instance.UCtcss.Tone33;
			};
			if ( ETPData.Instance.UCtcss.Tone34 != string.Empty ) {
				tbCustomCTC34.Text = ETPData.Instance.UCtcss.Tone34;
			};
			if ( ETPData.Instance.UCtcss.Tone35 != string.Empty ) {
				tbCustomCTC35.Text = ETPData.Instance.UCtcss.Tone35;
			};
			if ( ETPData.Instance.UCtcss.Tone36 != string.Empty ) {
				tbCustomCTC36.Text = ETPData.Instance.UCtcss.Tone36;
			};
			if ( ETPData.Instance.UCtcss.Tone37 != string.Empty ) {
				tbCustomCTC37.Text = ETPData.Instance.UCtcss.Tone37;
			};
			if ( ETPData.Instance.UCtcss.Tone38 != string.Empty ) {
				tbCustomCTC38.Text = ETPData.Instance.UCtcss.Tone38;
			};
			if ( ETPData.Instance.UCtcss.Tone39 != string.Empty ) {
				tbCustomCTC39.Text = ETPData.Instance.UCtcss.Tone39;
			};
			if ( ETPData.Instance.UCtcss.Tone40 != string.Empty ) {
				tbCustomCTC40.Text = ETPData.Instance.UCtcss.Tone40;
			};
			if ( ETPData.Instance.UCtcss.Tone41 != string.Empty ) {
				tbCustomCTC41.Text = ETPData.Instance.UCtcss.Tone41;
			};
			if ( ETPData.Instance.UCtcss.Tone42 != string.Empty ) {
				tbCustomCTC42.Text = ETPData.Instance.UCtcss.Tone42;
			};
			if ( ETPData.Instance.UCtcss.Tone43 != string.Empty ) {
				tbCustomCTC43.Text = ETPData.Instance.UCtcss.Tone43;
			};
			if ( ETPData.Instance.UCtcss.Tone44 != string.Empty ) {
				tbCustomCTC44.Text = ETPData.Instance.UCtcss.Tone44;
			};
			if ( ETPData.Instance.UCtcss.Tone45 != string.Empty ) {
				tbCustomCTC45.Text = ETPData.Instance.UCtcss.Tone45;
			};
			if ( ETPData.Instance.UCtcss.Tone46 != string.Empty ) {
				tbCustomCTC46.Text = ETPData.Instance.UCtcss.Tone46;
			};
			if ( ETPData.Instance.UCtcss.Tone47 != string.Empty ) {
				tbCustomCTC47.Text = ETPData.Instance.UCtcss.Tone47;
			};
			if ( ETPData.Instance.UCtcss.Tone48 != string.Empty ) {
				tbCustomCTC48.Text = ETPData.Instance.UCtcss.Tone48;
			};
			if ( ETPData.Instance.UCtcss.Tone49 != string.Empty ) {
				tbCustomCTC49.Text = ETPData.Instance.UCtcss.Tone49;
			};
			if ( ETPData.Instance.UCtcss.Tone50 != string.Empty ) {
				tbCustomCTC50.Text = ETPData.Instance.UCtcss.Tone50;
			};
			if ( ETPData.Instance.UCtcss.Tone51 != string.Empty ) {
				tbCustomCTC51.Text = ETPData.Instance.UCtcss.Tone51;
			};
			if ( ETPData.Instance.UCtcss.Tone52 != string.Empty ) {
				tbCustomCTC52.Text = ETPData.Instance.UCtcss.Tone52;
			};
			if ( ETPData.Instance.UCtcss.Tone53 != string.Empty ) {
				tbCustomCTC53.Text = ETPData.Instance.UCtcss.Tone53;
			};
			if ( ETPData.Instance.UCtcss.Tone54 != string.Empty ) {
				tbCustomCTC54.Text = ETPData.Instance.UCtcss.Tone54;
			};
			if ( ETPData.Instance.UCtcss.Tone55 != string.Empty ) {
				tbCustomCTC55.Text = ETPData.Instance.UCtcss.Tone55;
			};
			if ( ETPData.Instance.UCtcss.Tone56 != string.Empty ) {
				tbCustomCTC56.Text = ETPData.Instance.UCtcss.Tone56;
			};
			if ( ETPData.Instance.UCtcss.Tone57 != string.Empty ) {
				tbCustomCTC57.Text = ETPData.Instance.UCtcss.Tone57;
			};
			if ( ETPData.Instance.UCtcss.Tone58 != string.Empty ) {
				tbCustomCTC58.Text = ETPData.Instance.UCtcss.Tone58;
			};
			if ( ETPData.Instance.UCtcss.Tone59 != string.Empty ) {
				tbCustomCTC59.Text = ETPData.Instance.UCtcss.Tone59;
			};
			if ( ETPData.Instance.UCtcss.Tone60 != string.Empty ) {
				tbCustomCTC60.Text = ETPData.Instance.UCtcss.Tone60;
			};
			if ( ETPData.Instance.UCtcss.Tone61 != string.Empty ) {
				tbCustomCTC61.Text = ETPData.Instance.UCtcss.Tone61;
			};
			if ( ETPData.Instance.UCtcss.Tone62 != string.Empty ) {
				tbCustomCTC62.Text = ETPData.Instance.UCtcss.Tone62;
			};
			if ( ETPData.Instance.UCtcss.Tone63 != string.Empty ) {
				tbCustomCTC63.Text = ETPData.Instance.UCtcss.Tone63;
			};
			if ( ETPData.Instance.UCtcss.Tone64 != string.Empty ) {
				tbCustomCTC64.Text = ETPData.Instance.UCtcss.Tone64;
			};
			if ( ETPData.Instance.UCtcss.Tone65 != string.Empty ) {
				tbCustomCTC65.Text = ETPData.Instance.UCtcss.Tone65;
			};
			if ( ETPData.Instance.UCtcss.Tone66 != string.Empty ) {
				tbCustomCTC66.Text = ETPData.Instance.UCtcss.Tone66;
			};
			if ( ETPData.Instance.UCtcss.Tone67 != string.Empty ) {
				tbCustomCTC67.Text = ETPData.Instance.UCtcss.Tone67;
			};
			if ( ETPData.Instance.UCtcss.Tone68 != string.Empty ) {
				tbCustomCTC68.Text = ETPData.Instance.UCtcss.Tone68;
			};
			if ( ETPData.Instance.UCtcss.Tone69 != string.Empty ) {
				tbCustomCTC69.Text = ETPData.Instance.UCtcss.Tone69;
			};
			if ( ETPData.Instance.UCtcss.Tone70 != string.Empty ) {
				tbCustomCTC70.Text = ETPData.Instance.UCtcss.Tone70;
			};
			if ( ETPData.Instance.UCtcss.Tone71 != string.Empty ) {
				tbCustomCTC71.Text = ETPData.Instance.UCtcss.Tone71;
			};
			if ( ETPData.Instance.UCtcss.Tone72 != string.Empty ) {
				tbCustomCTC72.Text = ETPData.Instance.UCtcss.Tone72;
			};
			if ( ETPData.Instance.UCtcss.Tone73 != string.Empty ) {
				tbCustomCTC73.Text = ETPData.Instance.UCtcss.Tone73;
			};
		}

		private void numericUpDownRxFrequency_ValueChanged( object sender, EventArgs e ) {
			try {
				// Any exception while checking the range, such as one from MinFreqRange, is
				// treated as an invalid frequency.
				if ( FreqValueCheck( numericUpDownRxFrequency.Value ) ) {
					SetPanelEnabled( true );
					SetTxPanelEnabled( true );
				} else {
					SetPanelEnabled( false );
					SetTxPanelEnabled( false );
				}
			} catch {
				SetPanelEnabled( false );
				SetTxPanelEnabled( false );
			}
		}

		private bool FreqValueCheck( decimal value ) {
			bool check = true;

			// A value of 0 disables the panel here, as a side effect before returning. The bounds
			// are inclusive, so values exactly at MinFreqRange or MaxFreqRange pass.
			if ( value == 0 ) {
				SetPanelEnabled( false );
			}
			if ( value < ETPData.Instance.MinFreqRange() ) {
				check = false;
			}
			if ( value > ETPData.Instance.MaxFreqRange() ) {
				check = false;
			}

			return check;
		}

		private void SetPanelEnabled( bool enabled ) {
			// Disabling always runs InitUI first, so a disabled panel always shows the default
			// values.
			if (enabled == false ) {
				InitUI();
			}

			this.SuspendLayout();

			groupBoxBandwidth.Enabled = enabled;
			labelSelcallTable.Enabled = enabled;
			comboBoxSelcallTable.Enabled = enabled;
			labelTxPower.Enabled = enabled;
			comboBoxTxPower.Enabled = enabled;
			labelChannelName.Enabled = enabled;
			textBoxChannelName.Enabled = enabled;

			// ES models never allow the channel name to be edited, even when the panel is enabled.
			if (ETPData.Instance.BaseModel == BaseModelType.ES) {
				labelChannelName.Enabled = false;
				textBoxChannelName.Enabled = false;
			}

			ckbMonitor.Enabled = enabled;
			ckbScan.Enabled = enabled;
			ckbScramble.Enabled = enabled;
			ckbBCLO.Enabled = enabled;
			ckShift.Enabled = enabled;
			ckCompander.Enabled = enabled;

			cbCustomTone.Enabled = enabled;

			groupBoxInvert.Enabled = enabled;
			groupBoxTone.Enabled = enabled;

			// With the custom tone checked, the custom tone controls are set up by the same
			// three-model rule as elsewhere. When the panel is enabled, the regular tone group is
			// switched off so that only one tone source can be edited.
			if (cbCustomTone.Checked) {
				if (ETPData.Instance.BaseModel == BaseModelType.IQ ||
                    ETPData.Instance.BaseModel == BaseModelType.TA ||
						ETPData.Instance.BaseModel == BaseModelType.None) {
					if( rbCTC.Checked ) {
						this.nudCustomToneData.Enabled = true;
						this.labelCustomToneCTCInfo.Enabled = true;
						this.textBoxDCS.Enabled = false;
						this.labelCustomToneDCSInfo.Enabled = false;
					} else {
						this.nudCustomToneData.Enabled = false;
						this.labelCustomToneCTCInfo.Enabled = false;
						this.textBoxDCS.Enabled = true;
						this.labelCustomToneDCSInfo.Enabled = true;
					}
				} else {
					this.rbCTC.Enabled = false;
					this.nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.rbDCS.Enabled = true;
					this.rbDCS.Checked = true;
					this.textBoxDCS.Enabled = true;
					this.labelCustomToneDCSInfo.Enabled = true;
				}

				this.groupBoxTone.Enabled = !enabled;
			} else {
				this.rbCTC.Enabled = false;
				this.nudCustomToneData.Enabled = false;
				this.labelCustomToneCTCInfo.Enabled = false;
				this.rbDCS.Enabled = false;
				this.textBoxDCS.Enabled = false;
				this.labelCustomToneDCSInfo.Enabled = false;
			}

			this.ResumeLayout( true );
		}
		private void SetTxPanelEnabled( bool Enabled ) {
			// Only the Tx frequency label, box and MHz label are toggled. The Rx box stays usable
			// so a valid frequency can be entered.
			bool enabled = Enabled;
			this.SuspendLayout();
			labelFrequencyTx.Enabled = enabled;
			numericUpDownTxFrequency.Enabled = enabled;
			labelFrequencyTxMhz.Enabled = enabled;
			this.ResumeLayout( true );
		}

		private void numericUpDownRxFrequency_KeyUp(object sender, KeyEventArgs e) {
			try {
				// Reads Text instead of Value, because Value catches up with typed text only after
				// it is committed. A partial entry outside the range disables the panel and resets
				// it through InitUI. Text that cannot be converted, such as "" or ".", is caught
				// and also disables the panel.
				if ( FreqValueCheck( Convert.ToDecimal( numericUpDownRxFrequency.Text ) ) ) {
					SetPanelEnabled( true );
					SetTxPanelEnabled( true );
				} else {
					SetPanelEnabled( false );
					SetTxPanelEnabled( false );
				}
			} catch {
				SetPanelEnabled( false );
				SetTxPanelEnabled( false );
			}
		}

		private void textBoxChannelName_Validating( object sender, CancelEventArgs e ) {
			// TA, IQ and None models check the whole name with HanConv.CheckAbleChar. Other models
			// check each character with EtpDataUtil.CheckAbledChar. Cancel keeps focus in the box.
			e.Cancel = false;
			if (ETPData.Instance.BaseModel == BaseModelType.IQ ||
					ETPData.Instance.BaseModel == BaseModelType.TA ||
					ETPData.Instance.BaseModel == BaseModelType.None) {
				if ( !HanConv.CheckAbleChar( textBoxChannelName.Text)) {
					e.Cancel = true;
					MessageBox.Show( "invalid Channel Name" );
					textBoxChannelName.SelectAll();
				}
			} else {
				char[] chars = textBoxChannelName.Text.ToCharArray();
				// The loop continues after a failure, so each rejected character raises its own
				// message box.
				foreach (char c in chars) {
					if (!EtpDataUtil.CheckAbledChar(c)) {
						e.Cancel = true;
						MessageBox.Show("invalid Channel Name");
						textBoxChannelName.SelectAll();
					}
				}
			}
		}

		private void cbCustomDCS_CheckStateChanged(object sender, EventArgs e)
		{
			// The tone and invert controls change only while the Rx frequency is valid, and a
			// frequency of 0 also disables the panel inside FreqValueCheck. Checking the custom
			// tone disables the regular tone group. Unchecking re-enables it and reruns both combo
			// handlers to restore the invert state that fits the selected tones.
			if (FreqValueCheck(this.numericUpDownRxFrequency.Value))
			{
				this.groupBoxTone.Enabled = !(sender as CheckBox).Checked;
				this.checkBoxRxInvert.Enabled = (sender as CheckBox).Checked;
				this.checkBoxTxInvert.Enabled = (sender as CheckBox).Checked;
				if (!cbCustomTone.Checked)
				{
					comboBoxRxTone_SelectedIndexChanged(sender, e);
					comboBoxTxTone_SelectedIndexChanged(sender, e);
				}
			}
			// TA, IQ and None models may choose between CTC and DCS. Other models get DCS only,
			// selected automatically.
			if (ETPData.Instance.BaseModel == BaseModelType.IQ ||
					ETPData.Instance.BaseModel == BaseModelType.TA ||
					ETPData.Instance.BaseModel == BaseModelType.None) {
				if (cbCustomTone.Checked) {
					this.rbCTC.Enabled = true;
					this.rbDCS.Enabled = true;
					if( rbCTC.Checked ) {
						this.nudCustomToneData.Enabled = true;
						this.labelCustomToneCTCInfo.Enabled = true;
						this.textBoxDCS.Enabled = false;
						this.labelCustomToneDCSInfo.Enabled = false;
					} else {
						this.nudCustomToneData.Enabled = false;
						this.labelCustomToneCTCInfo.Enabled = false;
						this.textBoxDCS.Enabled = true;
						this.labelCustomToneDCSInfo.Enabled = true;
					}
				} else {
					this.rbCTC.Enabled = false;
					this.rbDCS.Enabled = false;
					this.nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.textBoxDCS.Enabled = false;
					this.labelCustomToneDCSInfo.Enabled = false;
				}
			} else {
				if (cbCustomTone.Checked) {
					this.rbCTC.Enabled = false;
					this.rbDCS.Enabled = true;
					this.nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.rbDCS.Checked = true;
					this.textBoxDCS.Enabled = true;
					this.labelCustomToneDCSInfo.Enabled = true;
				} else {
					this.rbCTC.Enabled = false;
					this.rbDCS.Enabled = false;
					this.nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.textBoxDCS.Enabled = false;
					this.labelCustomToneDCSInfo.Enabled = false;
				}
			}
		}

		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On every tab switch the user tone boxes are stored first and the tone lists are
            // rebuilt afterwards, so the rebuild happens after the new custom values are in
            // UCtcss.
            ComplieCustomTune();
            InitUI_Tone();
        }

		private void textBoxChannelName_KeyPress( object sender, KeyPressEventArgs args ) {
			args.Handled = false;

			TextBox tb = sender as TextBox;
			// Backspace (8) is always allowed, so an over-long name can still be shortened.
			if (args.KeyChar == (char)8) {
				return;
			}

			if( tb != null ) {
				// The limit counts bytes in Encoding.Default rather than characters. Under a code
				// page where a character takes two bytes, seven such characters already fill the
				// 14-byte MaxLength, and an eighth is refused.
				int beforeLength = Encoding.Default.GetByteCount(tb.Text);
				int keyLength = Encoding.Default.GetByteCount(args.KeyChar.ToString());
				if (beforeLength + keyLength > tb.MaxLength)
				{
					args.Handled= true;
				}
			}
		}

		private void rbCTC_CheckedChanged(object sender, EventArgs e) {
			// Runs for both radio buttons, because checking DCS unchecks CTC. The numeric box is
			// active for CTC and the text box for DCS.
			if (cbCustomTone.Checked) {
                if (rbCTC.Checked) {
                    nudCustomToneData.Enabled = true;
					this.labelCustomToneCTCInfo.Enabled = true;
					this.textBoxDCS.Enabled = false;
					this.labelCustomToneDCSInfo.Enabled = false;
                } else {
                    nudCustomToneData.Enabled = false;
					this.labelCustomToneCTCInfo.Enabled = false;
					this.textBoxDCS.Enabled = true;
					this.labelCustomToneDCSInfo.Enabled = true;
                }
			} else {
				this.rbCTC.Enabled = false;
				this.nudCustomToneData.Enabled = false;
				this.labelCustomToneCTCInfo.Enabled = false;
				this.rbDCS.Enabled = false;
				this.textBoxDCS.Enabled = false;
				this.labelCustomToneDCSInfo.Enabled = false;
			}
		}

		private void rbTone_CheckedChanged(object sender, EventArgs e)
        {
			// Runs for all four filter radios, both for the one turning off and the one turning
			// on. Both filtered lists are reset to entry 0 first, so the restored index below is
			// always 0. For CTC, DCS and Custom, that restore maps the main tone back to index 0.
			this.comboBoxTxTone2.Visible = true;
			this.comboBoxRxTone2.Visible = true;
            this.comboBoxRxTone2.SelectedIndex = 0;
			this.comboBoxTxTone2.SelectedIndex = 0;

			if (this.rbToneCTC.Checked)
			{
				int nStoreRxTone2 = this.comboBoxRxTone2.SelectedIndex;
				this.comboBoxRxTone2.BeginUpdate();
				this.comboBoxRxTone2.Items.Clear();
				// CTC filter: both filtered lists show DataDefine.toneTableCTC.
				foreach (string s in DataDefine.toneTableCTC)
				{
					this.comboBoxRxTone2.Items.Add(s);
				}
				this.comboBoxRxTone2.SelectedIndex = nStoreRxTone2;
				this.comboBoxRxTone2.EndUpdate();

				int nStoreTxTone2 = this.comboBoxTxTone2.SelectedIndex;
				this.comboBoxTxTone2.BeginUpdate();
				this.comboBoxTxTone2.Items.Clear();
				foreach (string s in DataDefine.toneTableCTC)
				{
					this.comboBoxTxTone2.Items.Add(s);
				}
				this.comboBoxTxTone2.SelectedIndex = nStoreTxTone2;
				this.comboBoxTxTone2.EndUpdate();
			}
			else if (this.rbToneDCS.Checked)
			{
				int nStoreRxTone2 = this.comboBoxRxTone2.SelectedIndex;
				this.comboBoxRxTone2.BeginUpdate();
				this.comboBoxRxTone2.Items.Clear();
				// DCS filter: both filtered lists show DataDefine.toneTableDCS.
				foreach (string s in DataDefine.toneTableDCS)
				{
					this.comboBoxRxTone2.Items.Add(s);
				}
				this.comboBoxRxTone2.SelectedIndex = nStoreRxTone2;
				this.comboBoxRxTone2.EndUpdate();

				int nStoreTxTone2 = this.comboBoxTxTone2.SelectedIndex;
				this.comboBoxTxTone2.BeginUpdate();
				this.comboBoxTxTone2.Items.Clear();
				foreach (string s in DataDefine.toneTableDCS)
				{
					this.comboBoxTxTone2.Items.Add(s);
				}
				this.comboBoxTxTone2.SelectedIndex = nStoreTxTone2;
				this.comboBoxTxTone2.EndUpdate();
			}
			else if (this.rbToneCustom.Checked)
			{
				int nStoreRxTone2 = this.comboBoxRxTone2.SelectedIndex;
				this.comboBoxRxTone2.BeginUpdate();
				this.comboBoxRxTone2.Items.Clear();
				// Custom filter: both filtered lists show ChannelUtil.GetToneTable2, the same
				// source InitUI_Tone uses.
				foreach (string s in ChannelUtil.GetToneTable2())
				{
					this.comboBoxRxTone2.Items.Add(s);
				}
				this.comboBoxRxTone2.SelectedIndex = nStoreRxTone2;
				this.comboBoxRxTone2.EndUpdate();

				int nStoreTxTone2 = this.comboBoxTxTone2.SelectedIndex;
				this.comboBoxTxTone2.BeginUpdate();
				this.comboBoxTxTone2.Items.Clear();
				foreach (string s in ChannelUtil.GetToneTable2())
				{
					this.comboBoxTxTone2.Items.Add(s);
				}
				this.comboBoxTxTone2.SelectedIndex = nStoreTxTone2;
				this.comboBoxTxTone2.EndUpdate();
			}
			else
			{
				// None of the three filters is checked, which leaves the All option, so the
				// filtered lists are hidden and only the full lists are used.
				this.comboBoxTxTone2.Visible = false;
				this.comboBoxRxTone2.Visible = false;
			}
		}

		private void comboBoxRxTone2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CTC entries use the same index in both lists. Custom entry k > 0 becomes k + 157, so
            // entry 3 becomes 160, which CompileRxMode reads as user slot 2. DCS entry k > 0
            // becomes k + 53, so entry 1 becomes 54. Entry 0 maps to 0 in all three cases.
            if (this.rbToneCTC.Checked)
            {
                this.comboBoxRxTone.SelectedIndex = this.comboBoxRxTone2.SelectedIndex;
            }
            else if(this.rbToneCustom.Checked)
            {
                if (this.comboBoxRxTone2.SelectedIndex > 0)
                {
                    this.comboBoxRxTone.SelectedIndex = this.comboBoxRxTone2.SelectedIndex + 157;
                }
                else
                {
                    this.comboBoxRxTone.SelectedIndex = this.comboBoxRxTone2.SelectedIndex;
                }
            }
            else if (this.rbToneDCS.Checked)
            {
                if (this.comboBoxRxTone2.SelectedIndex > 0)
                {
                    this.comboBoxRxTone.SelectedIndex = this.comboBoxRxTone2.SelectedIndex + 53;
                }
                else
                {
                    this.comboBoxRxTone.SelectedIndex = this.comboBoxRxTone2.SelectedIndex;
                }
            }
        }

		private void comboBoxTxTone2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Uses the same index mapping as the Rx filtered list, applied to the Tx lists.
            if (this.rbToneCTC.Checked)
            {
                this.comboBoxTxTone.SelectedIndex = this.comboBoxTxTone2.SelectedIndex;
            }
            else if (this.rbToneCustom.Checked)
            {
                if (this.comboBoxTxTone2.SelectedIndex > 0)
                {
                    this.comboBoxTxTone.SelectedIndex = this.comboBoxTxTone2.SelectedIndex + 157;
                }
                else
                {
                    this.comboBoxTxTone.SelectedIndex = this.comboBoxTxTone2.SelectedIndex;
                }
            }
            else if (this.rbToneDCS.Checked)
            {
                if (this.comboBoxTxTone2.SelectedIndex > 0)
                {
                    this.comboBoxTxTone.SelectedIndex = this.comboBoxTxTone2.SelectedIndex + 53;
                }
                else
                {
                    this.comboBoxTxTone.SelectedIndex = this.comboBoxTxTone2.SelectedIndex;
                }
            }
        }

		private void textBoxDCS_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Every key is accepted here. Upper-case conversion comes from the designer settings,
			// and a non-numeric code is rejected when OK parses it with int.TryParse.
			e.Handled = false;
		}

		private void tbCustomCTC_Validating(object sender, CancelEventArgs e)
		{
			// An empty box counts as 0 and is accepted. Text that does not parse becomes -1, so it
			// falls outside the range. Values from 40 to 260 inclusive are kept: "88.5" stays,
			// while "300" or "1.2.3" is cleared with a message. Text that parses to 0, such as
			// "0", is also kept.
			decimal d = 0;
			if (((TextBox)sender).Text != string.Empty)
			{
				if (!decimal.TryParse(((TextBox)sender).Text, out d))
				{
					d = -1;
				}
			}
			else
			{
				d = 0;
			}
			if (d != 0)
			{
				if (d < 40 || d > 260)
				{
					((TextBox)sender).Text = string.Empty;
					MessageBox.Show("Not a Invalid : Custom CTC Data");
				}
			}
		}

		private void nudCustomToneData_Validating(object sender, CancelEventArgs e)
		{
			// Zero is not exempt here: 0 or anything below 40 or above 260 sets the value to 0 and
			// unchecks the custom tone. Unchecking raises cbCustomDCS_CheckStateChanged, which
			// disables the custom tone inputs.
			decimal d = 0;
			if (((NumericUpDown)sender).Value != 0)
			{
				d = ((NumericUpDown)sender).Value;
			}
			else
			{
				d = 0;
			}
			if (d < 40 || d > 260)
			{
				((NumericUpDown)sender).Value = 0;
				cbCustomTone.Checked = false;
				MessageBox.Show("Not a Invalid : Custom CTC Data");
			}
		}

		private void tbCustomCTC_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Keys are refused by default. Only backspace, '.' and digits are let through, and the
			// number of dots is not limited.
			e.Handled = true;
			if ((int)e.KeyChar == 8)
			{
				e.Handled = false;
			}
			if (e.KeyChar == '.')
			{
				e.Handled = false;
			}
			if (e.KeyChar >= '0' &&
					e.KeyChar <= '9' )
			{
				e.Handled = false;
			}
		}
	}
}
