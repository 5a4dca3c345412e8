using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CylaTo.Datas.Data;

namespace CylaTo
{
    public partial class FormRadioOptions : Form
    {
        public FormRadioOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set while GroupComboBox_MaxValueRefresh rebuilds the group lists, so the
        /// SelectedIndexChanged those rebuilds raise do not start another refresh.
        /// </summary>
        private bool _isGroupValueChanged = false;

        // The function codes each family's key boxes offer. The source names no subset per family,
        // so every code of the family's title table is offered (EP and ES share HotkeyTitleDic);
        // this covers every default code OptionHotkeys writes.
        private List<int> hotkeyMenuEP = new List<int>(DataDefine.HotkeyTitleDic.Keys);
        private List<int> hotkeyMenuES = new List<int>(DataDefine.HotkeyTitleDic.Keys);
        private List<int> hotkeyMenuTA = new List<int>(DataDefine.HotkeyTitleDicTA.Keys);

        #region [  Miscellaneous  ]

        /// <summary>
        /// The power-up channel list holds the 1-based numbers of enabled channels only, as in
        /// Init_FixChannel. LCD contrast, missed-call save time and language keep the items the
        /// designer gives them.
        /// </summary>
        private void Init_Miscellaneous()
        {
            int iCount = 1;
            foreach (var chItem in ETPData.Instance.Channels.Channel)
            {
                if (chItem.Enabled)
                {
                    comboBoxMiscPowerUpChannel.Items.Add(iCount.ToString());
                }
                iCount++;
            }
        }

        private void Load_Miscellaneous()
        {
            try
            {
                checkBoxMiscLowBattLCDIcon.Checked = ETPData.Instance.Miscellaneous.LowBattLcdIcon;
                checkBoxMiscLowBattLamp.Checked = ETPData.Instance.Miscellaneous.LowBattLcdLamp;
                checkBoxMiscLowBattBeep.Checked = ETPData.Instance.Miscellaneous.LowBattAlert;
                checkBoxMiscAlertOn.Checked = ETPData.Instance.Miscellaneous.AlertOn;
                checkBoxMiscScramble.Checked = ETPData.Instance.Miscellaneous.Scramble;
                checkBoxToneMonitor.Checked = ETPData.Instance.Miscellaneous.ToneMonitor;
                checkBoxMiscPerCHMonitor.Checked = ETPData.Instance.Miscellaneous.PerChMonitor;
                checkBoxMiscPerCHScramble.Checked = ETPData.Instance.Miscellaneous.PerChScramble;
                checkBoxMiscEarphonePTT.Checked = ETPData.Instance.Miscellaneous.EarphonePTT;
                checkBoxMiscToneFrequencyDisplay.Checked = ETPData.Instance.Miscellaneous.ToneFrequencyDisplay;
                checkBoxMiscLEDLocation.Checked = ETPData.Instance.Miscellaneous.LedLocation;
                checkBoxMiscChannelToneDisplay.Checked = ETPData.Instance.Miscellaneous.ChannelAndToneDisplay;
                checkBoxMiscTxPowerLowMidHigh.Checked = ETPData.Instance.Miscellaneous.TxPowerLowMidHigh;
                checkBoxMiscMissedCallTimeSave.Checked = ETPData.Instance.Miscellaneous.MissedCallTimeSaveEnabled;
                checkBoxMiscMiscallStatusCallSend.Checked = ETPData.Instance.Miscellaneous.MiscallStatusCallSend;
                checkBoxMiscCtcssTurnOff.Checked = ETPData.Instance.Miscellaneous.CtcssTurnOff;
                checkBoxMiscChannelStartZero.Checked = ETPData.Instance.Miscellaneous.ChannelStartZero;
                TurnOff100Hz.Checked = ETPData.Instance.Miscellaneous.TurnOff100Hz;
                cbWhisper.Checked = ETPData.Instance.Miscellaneous.Whisper;
                cbRoger.Checked = ETPData.Instance.Miscellaneous.Roger;
                ckbFastBooting.Checked = ETPData.Instance.Miscellaneous.FastBooting;
                ckbSpkExtMode.Checked = ETPData.Instance.Miscellaneous.SpkExtMode;
                ckbTeamSecretKey.Checked = ETPData.Instance.Miscellaneous.TeamSecretKey;

                textBoxMiscChannelPrefix.Text = ETPData.Instance.Miscellaneous.ChannelPrefix;
                textBoxMiscRadioOnMessage.Text = ETPData.Instance.Miscellaneous.RadioOnMessage;

                // The items are "0" to "15", found by text; a stored value outside them leaves the
                // box unselected.
                comboBoxMiscLCDContrast.SelectedIndex = comboBoxMiscLCDContrast.Items.IndexOf(ETPData.Instance.Miscellaneous.LcdContrast.ToString());
                comboBoxMiscMissedCallSaveTime.SelectedIndex = comboBoxMiscMissedCallSaveTime.Items.IndexOf(ETPData.Instance.Miscellaneous.MissedCallSaveTime.ToString());

                // Only TA models clear the language byte, so on EP and ES it may hold any value;
                // one past the list leaves the box unselected.
                if (ETPData.Instance.Miscellaneous.Language < comboBoxMiscLanguage.Items.Count)
                {
                    comboBoxMiscLanguage.SelectedIndex = ETPData.Instance.Miscellaneous.Language;
                }

                checkBoxPowerUpChannel.Checked = ETPData.Instance.Miscellaneous.PowerUpChannelEnabled;
                comboBoxMiscPowerUpChannel.SelectedIndex = comboBoxMiscPowerUpChannel.Items.IndexOf(ETPData.Instance.Miscellaneous.PowerUpChannelNumber.ToString());

                // Called directly because assigning an unchanged Checked raises no event.
                checkBoxPowerUpChannel_CheckedChanged(this, null);
                checkBoxMiscPerCHMonitor_CheckedChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// A list box with no selection keeps the stored value.
        /// </summary>
        private void Save_Miscellaneous()
        {
            ETPData.Instance.Miscellaneous.LowBattLcdIcon = checkBoxMiscLowBattLCDIcon.Checked;
            ETPData.Instance.Miscellaneous.LowBattLcdLamp = checkBoxMiscLowBattLamp.Checked;
            ETPData.Instance.Miscellaneous.LowBattAlert = checkBoxMiscLowBattBeep.Checked;
            ETPData.Instance.Miscellaneous.AlertOn = checkBoxMiscAlertOn.Checked;
            ETPData.Instance.Miscellaneous.Scramble = checkBoxMiscScramble.Checked;
            ETPData.Instance.Miscellaneous.ToneMonitor = checkBoxToneMonitor.Checked;
            ETPData.Instance.Miscellaneous.PerChMonitor = checkBoxMiscPerCHMonitor.Checked;
            ETPData.Instance.Miscellaneous.PerChScramble = checkBoxMiscPerCHScramble.Checked;
            ETPData.Instance.Miscellaneous.EarphonePTT = checkBoxMiscEarphonePTT.Checked;
            ETPData.Instance.Miscellaneous.ToneFrequencyDisplay = checkBoxMiscToneFrequencyDisplay.Checked;
            ETPData.Instance.Miscellaneous.LedLocation = checkBoxMiscLEDLocation.Checked;
            ETPData.Instance.Miscellaneous.ChannelAndToneDisplay = checkBoxMiscChannelToneDisplay.Checked;
            ETPData.Instance.Miscellaneous.TxPowerLowMidHigh = checkBoxMiscTxPowerLowMidHigh.Checked;
            ETPData.Instance.Miscellaneous.MissedCallTimeSaveEnabled = checkBoxMiscMissedCallTimeSave.Checked;
            ETPData.Instance.Miscellaneous.MiscallStatusCallSend = checkBoxMiscMiscallStatusCallSend.Checked;
            ETPData.Instance.Miscellaneous.CtcssTurnOff = checkBoxMiscCtcssTurnOff.Checked;
            ETPData.Instance.Miscellaneous.ChannelStartZero = checkBoxMiscChannelStartZero.Checked;
            ETPData.Instance.Miscellaneous.TurnOff100Hz = TurnOff100Hz.Checked;
            ETPData.Instance.Miscellaneous.Whisper = cbWhisper.Checked;
            ETPData.Instance.Miscellaneous.Roger = cbRoger.Checked;
            ETPData.Instance.Miscellaneous.FastBooting = ckbFastBooting.Checked;
            ETPData.Instance.Miscellaneous.SpkExtMode = ckbSpkExtMode.Checked;
            ETPData.Instance.Miscellaneous.TeamSecretKey = ckbTeamSecretKey.Checked;

            ETPData.Instance.Miscellaneous.ChannelPrefix = textBoxMiscChannelPrefix.Text;
            ETPData.Instance.Miscellaneous.RadioOnMessage = textBoxMiscRadioOnMessage.Text;

            if (comboBoxMiscLCDContrast.Text != string.Empty)
            {
                ETPData.Instance.Miscellaneous.LcdContrast = Convert.ToInt32(comboBoxMiscLCDContrast.Text);
            }
            if (comboBoxMiscMissedCallSaveTime.Text != string.Empty)
            {
                ETPData.Instance.Miscellaneous.MissedCallSaveTime = Convert.ToInt32(comboBoxMiscMissedCallSaveTime.Text);
            }
            if (comboBoxMiscLanguage.SelectedIndex >= 0)
            {
                ETPData.Instance.Miscellaneous.Language = comboBoxMiscLanguage.SelectedIndex;
            }

            ETPData.Instance.Miscellaneous.PowerUpChannelEnabled = checkBoxPowerUpChannel.Checked;
            // Stores the channel number shown, not the list index.
            if (comboBoxMiscPowerUpChannel.Text != string.Empty)
            {
                ETPData.Instance.Miscellaneous.PowerUpChannelNumber = Convert.ToInt32(comboBoxMiscPowerUpChannel.Text);
            }
        }

        /// <summary>
        /// The power-up channel list only takes part when the power-up channel is on.
        /// </summary>
        private void checkBoxPowerUpChannel_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxMiscPowerUpChannel.Enabled = checkBoxPowerUpChannel.Checked;
        }

        /// <summary>
        /// With per-channel monitor on, each channel's own monitor setting governs, so the tone
        /// monitor box is greyed; its value is kept and saved as it is.
        /// </summary>
        private void checkBoxMiscPerCHMonitor_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxToneMonitor.Enabled = !checkBoxMiscPerCHMonitor.Checked;
        }

        #endregion

        #region [  PSC  ]

        /// <summary>
        /// Each timing is one byte, so all four lists run "0" to "255" and an index equals the
        /// value it shows.
        /// </summary>
        private void Init_PSC()
        {
            for (int i = 0; i <= 255; i++)
            {
                cbPowerSaveActiveTime.Items.Add(string.Format("{0:D}", i));
                cbPowerOnPeriod.Items.Add(string.Format("{0:D}", i));
                cbPowerOffPeriod.Items.Add(string.Format("{0:D}", i));
                cbHighPowerOffPeriod.Items.Add(string.Format("{0:D}", i));
            }
        }

        private void Load_PSC()
        {
            try
            {
                checkBoxPowerSaveControlEnabled.Checked = ETPData.Instance.PSC.Enabled;
                cbPowerSaveActiveTime.SelectedIndex = ETPData.Instance.PSC.PowerSaveActiveTime;
                cbPowerOnPeriod.SelectedIndex = ETPData.Instance.PSC.PowerOnPeriod;
                cbPowerOffPeriod.SelectedIndex = ETPData.Instance.PSC.PowerOffPeriod;
                cbHighPowerOffPeriod.SelectedIndex = ETPData.Instance.PSC.HighPowerOffPeriod;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// A list with no selection keeps the stored value.
        /// </summary>
        private void Save_PSC()
        {
            ETPData.Instance.PSC.Enabled = checkBoxPowerSaveControlEnabled.Checked;
            if (cbPowerSaveActiveTime.SelectedIndex >= 0)
            {
                ETPData.Instance.PSC.PowerSaveActiveTime = cbPowerSaveActiveTime.SelectedIndex;
            }
            if (cbPowerOnPeriod.SelectedIndex >= 0)
            {
                ETPData.Instance.PSC.PowerOnPeriod = cbPowerOnPeriod.SelectedIndex;
            }
            if (cbPowerOffPeriod.SelectedIndex >= 0)
            {
                ETPData.Instance.PSC.PowerOffPeriod = cbPowerOffPeriod.SelectedIndex;
            }
            if (cbHighPowerOffPeriod.SelectedIndex >= 0)
            {
                ETPData.Instance.PSC.HighPowerOffPeriod = cbHighPowerOffPeriod.SelectedIndex;
            }
        }

        #endregion
    }
}
