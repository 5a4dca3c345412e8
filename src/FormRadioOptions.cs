/*
 * Moves radio option settings between the shared ETPData.Instance object and the controls of an
 * options form, one region per feature: hot keys, squelch, scan, fixed channels, DTMF, VOX, TOT,
 * password and priority. Most features follow the same order: an Init method fills combo boxes
 * with fixed lists of choices, a Load method selects the stored values in them, and a Save method
 * writes the controls back into ETPData. Init must run before Load, because Load either finds a
 * value's text among the items Init added or sets SelectedIndex by position in those lists. Many
 * settings are stored as a list position rather than the shown text, so the order of the items is
 * part of the stored format. Every Load method catches exceptions and shows their message in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CylaTo.Datas.Data;

namespace CylaTo
{
    public partial class FormRadioOptions : Form
    {
        #region [ HotKeys  ]

        /// <summary>
        /// Builds the hot key titles offered for a model by looking up each key of that model's
        /// menu list in a title dictionary. EP and ES share HotkeyTitleDic, and TA uses
        /// HotkeyTitleDicTA. Any other model type gets an empty list. The order of the returned
        /// list is the order of the menu list, and it becomes the order of the combo box items.
        /// </summary>
        private List<string> GetHotKeyMenus(BaseModelType modelType)
        {
            List<string> hotkeys = new List<string>();

            //EP 일때..
            if (modelType == BaseModelType.EP)
            {
                foreach (int key in hotkeyMenuEP)
                {
                    // Indexing by key throws if a menu key has no title entry, and the exception
                    // goes to the caller.
                    hotkeys.Add(DataDefine.HotkeyTitleDic[key]);
                }
            }
            else if (modelType == BaseModelType.ES)
            {
                foreach (int key in hotkeyMenuES)
                {
                    hotkeys.Add(DataDefine.HotkeyTitleDic[key]);
                }
            }
            else if (modelType == BaseModelType.TA)
            {
                foreach (int key in hotkeyMenuTA)
                {
                    hotkeys.Add(DataDefine.HotkeyTitleDicTA[key]);
                }
            }
            return hotkeys;
        }

        /// <summary>
        /// Reverse lookup from a shown title to its key. It scans the dictionary of the current
        /// BaseModel and compares case-insensitively, so the first entry whose title matches wins.
        /// Save_HotKeys uses it to turn the selected text back into the number stored in ETPData.
        /// </summary>
        private int GetHotKeyIndex(string hotkeyString)
        {
            if (ETPData.Instance.BaseModel == BaseModelType.EP || ETPData.Instance.BaseModel == BaseModelType.ES)
            {
                foreach (KeyValuePair<int, string> key in DataDefine.HotkeyTitleDic)
                {
                    if (key.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                    {
                        return key.Key;
                    }
                }
            }
            else
            {
                foreach (KeyValuePair<int, string> key in DataDefine.HotkeyTitleDicTA)
                {
                    if (key.Value.Equals(hotkeyString, StringComparison.OrdinalIgnoreCase))
                    {
                        return key.Key;
                    }
                }
            }
            // A title that matches no entry is stored as key 0.
            return 0;
        }

        /// <summary>
        /// Forward lookup from a stored key to its title, choosing the dictionary by the current
        /// BaseModel the same way GetHotKeyIndex does, so the two lookups stay symmetric.
        /// </summary>
        private string GetHoyKeyName(int index)
        {
            if (ETPData.Instance.BaseModel == BaseModelType.EP || ETPData.Instance.BaseModel == BaseModelType.ES)
            {
                // A key at or past Count yields an empty string. IndexOf in Load_HotKeys then
                // returns -1, which leaves the combo box unselected until CheckSelectedIndex runs.
                if (DataDefine.HotkeyTitleDic.Count <= index)
                {
                    return string.Empty;
                }
                return DataDefine.HotkeyTitleDic[index];
            }
            else
            {
                if (DataDefine.HotkeyTitleDicTA.Count <= index)
                {
                    return string.Empty;
                }
                return DataDefine.HotkeyTitleDicTA[index];
            }
        }

        /// <summary>
        /// Gives all nine combo boxes the same titles in the same order, even for models whose Load
        /// and Save use fewer boxes (ES uses three, TA seven), so one item index means the same
        /// title in every box.
        /// </summary>
        private void Init_HotKeys()
        {
            foreach (string hotkey in GetHotKeyMenus(ETPData.Instance.BaseModel))
            {
                comboBoxKey1.Items.Add(hotkey);
                comboBoxKey2.Items.Add(hotkey);
                comboBoxKey3.Items.Add(hotkey);
                comboBoxKey4.Items.Add(hotkey);
                comboBoxKey5.Items.Add(hotkey);
                comboBoxKey6.Items.Add(hotkey);
                comboBoxKey7.Items.Add(hotkey);
                comboBoxKey8.Items.Add(hotkey);
                comboBoxKey9.Items.Add(hotkey);
            }
        }
        /// <summary>
        /// Selects each combo box's stored hot key. The combo box to Hotkey field mapping differs
        /// per model (for EP, comboBoxKey2 holds Hotkey5 and comboBoxKey8 holds Hotkey2), and
        /// Save_HotKeys uses the same mapping, so the two methods must be changed together. Example
        /// for EP: if Hotkey5 holds key k, GetHoyKeyName(k) gives its title, and IndexOf finds that
        /// title's position among comboBoxKey2's items.
        /// </summary>
        private void Load_HotKeys()
        {
            try
            {
                if (ETPData.Instance.BaseModel == BaseModelType.EP)
                {
                    comboBoxKey1.SelectedIndex = comboBoxKey1.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey1));
                    comboBoxKey2.SelectedIndex = comboBoxKey2.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey5));
                    comboBoxKey3.SelectedIndex = comboBoxKey3.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey6));
                    comboBoxKey4.SelectedIndex = comboBoxKey4.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey3));
                    comboBoxKey5.SelectedIndex = comboBoxKey5.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey7));
                    comboBoxKey6.SelectedIndex = comboBoxKey6.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey8));
                    comboBoxKey7.SelectedIndex = comboBoxKey7.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey4));
                    comboBoxKey8.SelectedIndex = comboBoxKey8.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey2));
                    comboBoxKey9.SelectedIndex = comboBoxKey9.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey9));
                    // A stored key whose title is not in this model's menu leaves the box at -1,
                    // so the box falls back to its first item. A box with no items throws here,
                    // and the catch below shows the message.
                    CheckSelectedIndex(comboBoxKey1);
                    CheckSelectedIndex(comboBoxKey2);
                    CheckSelectedIndex(comboBoxKey3);
                    CheckSelectedIndex(comboBoxKey4);
                    CheckSelectedIndex(comboBoxKey5);
                    CheckSelectedIndex(comboBoxKey6);
                    CheckSelectedIndex(comboBoxKey7);
                    CheckSelectedIndex(comboBoxKey8);
                    CheckSelectedIndex(comboBoxKey9);
                }
                else if (ETPData.Instance.BaseModel == BaseModelType.ES)
                {
                    // The ES branch does not call CheckSelectedIndex. An unmatched key leaves the
                    // box unselected, so Save_HotKeys skips it and the stored value is kept.
                    comboBoxKey1.SelectedIndex = comboBoxKey1.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey4));
                    comboBoxKey2.SelectedIndex = comboBoxKey2.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey2));
                    comboBoxKey3.SelectedIndex = comboBoxKey3.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey9));
                }
                else if (ETPData.Instance.BaseModel == BaseModelType.TA)
                {
                    comboBoxKey1.SelectedIndex = comboBoxKey1.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey5));
                    comboBoxKey2.SelectedIndex = comboBoxKey2.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey6));
                    comboBoxKey3.SelectedIndex = comboBoxKey3.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey7));
                    comboBoxKey4.SelectedIndex = comboBoxKey4.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey4));
                    comboBoxKey5.SelectedIndex = comboBoxKey5.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey2));
                    comboBoxKey6.SelectedIndex = comboBoxKey6.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey9));
                    comboBoxKey7.SelectedIndex = comboBoxKey7.Items.IndexOf(GetHoyKeyName(ETPData.Instance.Hotkeys.Hotkey8));
                    CheckSelectedIndex(comboBoxKey1);
                    CheckSelectedIndex(comboBoxKey2);
                    CheckSelectedIndex(comboBoxKey3);
                    CheckSelectedIndex(comboBoxKey4);
                    CheckSelectedIndex(comboBoxKey5);
                    CheckSelectedIndex(comboBoxKey6);
                    CheckSelectedIndex(comboBoxKey7);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        /// <summary>
        /// Selects the first item when nothing is selected. Setting index 0 on an empty list throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void CheckSelectedIndex(ComboBox targetComboBox)
        {
            if (targetComboBox.SelectedIndex < 0)
            {
                targetComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Writes the selected titles back to the Hotkey fields, using the per-model mapping from
        /// Load_HotKeys. A box with no selection leaves its field unchanged. Each title goes
        /// through GetHotKeyIndex, so a title missing from the dictionary is stored as 0.
        /// </summary>
        private void Save_HotKeys()
        {
            if (ETPData.Instance.BaseModel == BaseModelType.EP)
            {
                if (comboBoxKey1.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey1 = GetHotKeyIndex(comboBoxKey1.SelectedItem.ToString());
                }
                if (comboBoxKey2.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey5 = GetHotKeyIndex(comboBoxKey2.SelectedItem.ToString());
                }
                if (comboBoxKey3.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey6 = GetHotKeyIndex(comboBoxKey3.SelectedItem.ToString());
                }
                if (comboBoxKey4.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey3 = GetHotKeyIndex(comboBoxKey4.SelectedItem.ToString());
                }
                if (comboBoxKey5.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey7 = GetHotKeyIndex(comboBoxKey5.SelectedItem.ToString());
                }
                if (comboBoxKey6.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey8 = GetHotKeyIndex(comboBoxKey6.SelectedItem.ToString());
                }
                if (comboBoxKey7.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey4 = GetHotKeyIndex(comboBoxKey7.SelectedItem.ToString());
                }
                if (comboBoxKey8.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey2 = GetHotKeyIndex(comboBoxKey8.SelectedItem.ToString());
                }
                if (comboBoxKey9.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey9 = GetHotKeyIndex(comboBoxKey9.SelectedItem.ToString());
                }
            }
            else if (ETPData.Instance.BaseModel == BaseModelType.ES)
            {
                if (comboBoxKey1.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey4 = GetHotKeyIndex(comboBoxKey1.SelectedItem.ToString());
                }
                if (comboBoxKey2.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey2 = GetHotKeyIndex(comboBoxKey2.SelectedItem.ToString());
                }
                if (comboBoxKey3.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey9 = GetHotKeyIndex(comboBoxKey3.SelectedItem.ToString());
                }
            }
            else if (ETPData.Instance.BaseModel == BaseModelType.TA)
            {
                if (comboBoxKey1.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey5 = GetHotKeyIndex(comboBoxKey1.SelectedItem.ToString());
                }
                if (comboBoxKey2.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey6 = GetHotKeyIndex(comboBoxKey2.SelectedItem.ToString());
                }
                if (comboBoxKey3.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey7 = GetHotKeyIndex(comboBoxKey3.SelectedItem.ToString());
                }
                if (comboBoxKey4.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey4 = GetHotKeyIndex(comboBoxKey4.SelectedItem.ToString());
                }
                if (comboBoxKey5.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey2 = GetHotKeyIndex(comboBoxKey5.SelectedItem.ToString());
                }
                if (comboBoxKey6.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey9 = GetHotKeyIndex(comboBoxKey6.SelectedItem.ToString());
                }
                if (comboBoxKey7.SelectedItem != null)
                {
                    ETPData.Instance.Hotkeys.Hotkey8 = GetHotKeyIndex(comboBoxKey7.SelectedItem.ToString());
                }
            }
        }

        #endregion

        #region [  Squelch  ]

        /// <summary>
        /// Clears the list first, so calling it again does not duplicate items. The items "0" to
        /// "15" sit at the index equal to their value. Load_Squelch finds the level by its text,
        /// and Save_Squelch stores the index, and both give the same number.
        /// </summary>
        private void Init_Squelch()
        {
            comboBoxSquelchLevel.Items.Clear();
            for (int i = 0; i < 16; i++)
            {
                comboBoxSquelchLevel.Items.Add(Convert.ToString(i));
            }
        }

        private void Load_Squelch()
        {
            try
            {
                // A stored level outside 0 to 15 is not found. The result -1 clears the selection,
                // and a later Save_Squelch then stores -1.
                comboBoxSquelchLevel.SelectedIndex = comboBoxSquelchLevel.Items.IndexOf(ETPData.Instance.Squelch.SquelchLevel.ToString());
                checkBoxAutoSquelchEnabled.Checked = ETPData.Instance.Squelch.AutoSquelchEnabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void Save_Squelch()
        {
            ETPData.Instance.Squelch.SquelchLevel = comboBoxSquelchLevel.SelectedIndex;
            ETPData.Instance.Squelch.AutoSquelchEnabled = checkBoxAutoSquelchEnabled.Checked;
        }

        #endregion

        #region [  Scan  ]
        /// <summary>
        /// Fills the scan lists. Frequency scan speed runs from 70 to 500 in steps of 10 (44
        /// items). Tone scan speed runs from 160 to 500 (35 items). Both resume times run from 2 to
        /// 59. Voting level runs from 0 to 15, so its index equals the level. Unlike Init_Squelch,
        /// these lists are not cleared first.
        /// </summary>
        private void Init_Scan()
        {
            for (int i = 7; i <= 50; i++)
            {
                cbFScanSpeed.Items.Add(string.Format("{0:D}", i * 10));
            }

            for (int i = 16; i < 51; i++)
            {
                cbTScanSpeed.Items.Add(string.Format("{0:D}", i * 10));
            }

            for (int i = 2; i < 60; i++)
            {
                cbFScanResumeTime.Items.Add(string.Format("{0:D}", i));
                cbTScanResumeTime.Items.Add(string.Format("{0:D}", i));
            }

            for (int i = 0; i < 16; i++)
            {
                cbVotingLevel.Items.Add(string.Format("{0:D}", i));
            }

            // Lists the 1-based positions of enabled channels only, so the numbers can have gaps.
            // For example, if channel 2 of three is disabled, the items are "1" and "3". The
            // stored value is the channel number, not the list position.
            int iCount = 1;
            foreach (var chItem in ETPData.Instance.Channels.Channel)
            {
                if (chItem.Enabled)
                {
                    cbAutoScanChannel.Items.Add(iCount.ToString());
                }
                iCount++;
            }

            // Defaults, used when Load_Scan does not overwrite them.
            rbLastBusyChannel.Checked = true;

            // The order Normal, Selcall, Auto must match the index checks in Save_Scan. Load_Scan
            // selects by ScanType.ToString(), so these strings must also equal the enum names.
            cbScanType.Items.Clear();
            cbScanType.Items.Add("Normal");
            cbScanType.Items.Add("Selcall");
            cbScanType.Items.Add("Auto");

            cbScanType.SelectedIndex = 0;
        }
        /// <summary>
        /// Applies the stored scan settings. A statement that throws stops the rest of the method,
        /// so every setting after it keeps its Init default.
        /// </summary>
        private void Load_Scan()
        {
            try
            {
                if (ETPData.Instance.Scan.ScanMode == ScanModeType.Tone)
                {
                    ckbToneScan.Checked = true;
                }
                else
                {
                    ckbToneScan.Checked = false;
                }

                // Speeds are stored in tens and shown in full. A stored 12 becomes "120", which is
                // index 5 in the frequency list. The same 12 is below the tone list's minimum of
                // 160, so the tone box ends at -1.
                cbFScanSpeed.SelectedIndex = cbFScanSpeed.Items.IndexOf((ETPData.Instance.Scan.FrequencyScanSpeed * 10).ToString());
                cbTScanSpeed.SelectedIndex = cbTScanSpeed.Items.IndexOf((ETPData.Instance.Scan.ToneScanSpeed * 10).ToString());
                cbFScanResumeTime.SelectedIndex = cbFScanResumeTime.Items.IndexOf(ETPData.Instance.Scan.FrequencyResumeTime.ToString());
                cbTScanResumeTime.SelectedIndex = cbTScanResumeTime.Items.IndexOf(ETPData.Instance.Scan.ToneResumeTime.ToString());

                ckbVotingScan.Checked = ETPData.Instance.Scan.VotingScan;
                ckbScanResumeFuntion.Checked = ETPData.Instance.Scan.ScanResumeFunction;
                ckbBestVotingScan.Checked = ETPData.Instance.Scan.BestVotingScan;
                // Selects by position. A level above 15 throws ArgumentOutOfRangeException, which
                // skips the PTT mode, scan type, auto channel and power-on settings below.
                cbVotingLevel.SelectedIndex = ETPData.Instance.Scan.VotingLevel;

                if (ETPData.Instance.Scan.PTTScanMode == PTTScanModeType.HomeChannel)
                {
                    rbHomeChannel.Checked = true;
                }
                else
                {
                    rbLastBusyChannel.Checked = true;
                }

                cbScanType.SelectedIndex = cbScanType.Items.IndexOf(ETPData.Instance.Scan.ScanType.ToString());

                // 0 stands for no auto scan channel, so the box keeps its current selection. A
                // channel that is no longer enabled is not found and clears the selection.
                if (ETPData.Instance.Scan.AutoScanChannel != 0)
                {
                    cbAutoScanChannel.SelectedIndex = cbAutoScanChannel.Items.IndexOf(ETPData.Instance.Scan.AutoScanChannel.ToString());
                }

                ckbPowerOnScan.Checked = ETPData.Instance.Scan.PowerOnScan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the scan controls back. Unlike the Load methods, it catches nothing except around
        /// the auto scan channel.
        /// </summary>
        private void Save_Scan()
        {
            if (ckbToneScan.Checked)
            {
                ETPData.Instance.Scan.ScanMode = ScanModeType.Tone;
            }
            else
            {
                ETPData.Instance.Scan.ScanMode = ScanModeType.Frequency;
            }

            // Converts the shown speed back to tens by integer division: "120" gives 12. An empty
            // Text, when nothing is selected, makes Convert.ToInt32 throw FormatException, which
            // reaches the caller.
            ETPData.Instance.Scan.FrequencyScanSpeed = Convert.ToInt32(Convert.ToInt32(cbFScanSpeed.Text) / 10);
            ETPData.Instance.Scan.ToneScanSpeed = Convert.ToInt32(Convert.ToInt32(cbTScanSpeed.Text) / 10);
            ETPData.Instance.Scan.FrequencyResumeTime = Convert.ToInt32(cbFScanResumeTime.Text);
            ETPData.Instance.Scan.ToneResumeTime = Convert.ToInt32(cbTScanResumeTime.Text);

            ETPData.Instance.Scan.VotingScan = ckbVotingScan.Checked;
            ETPData.Instance.Scan.ScanResumeFunction = ckbScanResumeFuntion.Checked;
            ETPData.Instance.Scan.BestVotingScan = ckbBestVotingScan.Checked;
            // Stores the position, which equals the level because the items run from 0 to 15. No
            // selection stores -1.
            ETPData.Instance.Scan.VotingLevel = cbVotingLevel.SelectedIndex;

            if (rbHomeChannel.Checked)
            {
                ETPData.Instance.Scan.PTTScanMode = PTTScanModeType.HomeChannel;
            }
            else
            {
                ETPData.Instance.Scan.PTTScanMode = PTTScanModeType.LastBusyChannel;
            }

            // Maps by position in the list built by Init_Scan. With no selection (-1), the stored
            // ScanType is left unchanged.
            if (cbScanType.SelectedIndex == 0)
            {
                ETPData.Instance.Scan.ScanType = ScanType.Normal;
            }
            else if (cbScanType.SelectedIndex == 1)
            {
                ETPData.Instance.Scan.ScanType = ScanType.Selcall;
            }
            else if (cbScanType.SelectedIndex == 2)
            {
                ETPData.Instance.Scan.ScanType = ScanType.Auto;
            }

            try
            {
                // With no enabled channels the value is 0, the same "none" value Load_Scan skips.
                // With no selection it falls back to GetFirstUsedChannel. Otherwise the shown
                // channel number is parsed. Any failure stores 0.
                if (cbAutoScanChannel.Items.Count == 0)
                {
                    ETPData.Instance.Scan.AutoScanChannel = 0;
                }
                else if (cbAutoScanChannel.SelectedIndex < 0)
                {
                    ETPData.Instance.Scan.AutoScanChannel = ETPData.Instance.Channels.GetFirstUsedChannel();
                }
                else
                {
                    ETPData.Instance.Scan.AutoScanChannel = Convert.ToInt32(cbAutoScanChannel.Text);
                }
            }
            catch
            {
                ETPData.Instance.Scan.AutoScanChannel = 0;
            }

            ETPData.Instance.Scan.PowerOnScan = ckbPowerOnScan.Checked;
        }

        /// <summary>
        /// Voting-related controls are usable only while voting scan is checked.
        /// </summary>
        private void ckbVotingScan_CheckedChanged(object sender, EventArgs e)
        {
            ckbBestVotingScan.Enabled = ckbVotingScan.Checked;
            labelVotingLevel.Enabled = ckbVotingScan.Checked;
            cbVotingLevel.Enabled = ckbVotingScan.Checked;
        }

        /// <summary>
        /// The tone scan speed and resume controls and their labels are usable only while tone scan
        /// is checked. The frequency controls stay enabled either way.
        /// </summary>
        private void ckbToneScan_CheckedChanged(object sender, EventArgs e)
        {
            labelScanTone.Enabled = ckbToneScan.Checked;
            labelScanToneMs.Enabled = ckbToneScan.Checked;
            labelScanToneSec.Enabled = ckbToneScan.Checked;
            cbTScanSpeed.Enabled = ckbToneScan.Checked;
            cbTScanResumeTime.Enabled = ckbToneScan.Checked;
        }

        /// <summary>
        /// Matches the shown text against the three names added in Init_Scan. Only Auto enables the
        /// auto scan channel box, and Selcall disables the resume, start beep and power-on options.
        /// Any other text, such as an empty text with no selection, leaves the enabled states as
        /// they were.
        /// </summary>
        private void cbScanType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbScanType.Text == "Normal")
            {
                ckbScanResumeFuntion.Enabled = true;
                ckbScanStartBeep.Enabled = true;
                ckbPowerOnScan.Enabled = true;
                cbAutoScanChannel.Enabled = false;
            }else if (cbScanType.Text == "Selcall")
            {
                ckbScanResumeFuntion.Enabled = false;
                ckbScanStartBeep.Enabled = false;
                ckbPowerOnScan.Enabled = false;
                cbAutoScanChannel.Enabled = false;
            }else if(cbScanType.Text == "Auto")
            {
                ckbScanResumeFuntion.Enabled = true;
                ckbScanStartBeep.Enabled = true;
                ckbPowerOnScan.Enabled = true;
                cbAutoScanChannel.Enabled = true;
            }
        }
        #endregion

        #region [  Fix Channel  ]

        /// <summary>
        /// Gives each of the four fixed-channel boxes the same 1-based numbers of the enabled
        /// channels, with the same gaps as the auto scan list. The lists are not cleared first.
        /// </summary>
        private void Init_FixChannel()
        {
            int iCount = 1;
            foreach (var chItem in ETPData.Instance.Channels.Channel)
            {
                if (chItem.Enabled)
                {
                    cbFixChannel1.Items.Add(iCount.ToString());
                    cbFixChannel2.Items.Add(iCount.ToString());
                    cbFixChannel3.Items.Add(iCount.ToString());
                    cbFixChannel4.Items.Add(iCount.ToString());
                }
                iCount++;
            }
        }

        private void Load_FixChannel()
        {
            try
            {
                // Selects by channel number text. A stored channel that is disabled, or 0, is not
                // found and leaves the box at -1.
                cbFixChannel1.SelectedIndex = cbFixChannel1.Items.IndexOf(ETPData.Instance.FixChannel.FixChannel1.ToString());
                cbFixChannel2.SelectedIndex = cbFixChannel2.Items.IndexOf(ETPData.Instance.FixChannel.FixChannel2.ToString());
                cbFixChannel3.SelectedIndex = cbFixChannel3.Items.IndexOf(ETPData.Instance.FixChannel.FixChannel3.ToString());
                cbFixChannel4.SelectedIndex = cbFixChannel4.Items.IndexOf(ETPData.Instance.FixChannel.FixChannel4.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes only boxes that show text, so an empty box keeps the stored channel.
        /// Convert.ToByte throws OverflowException above 255 and FormatException on non-numeric
        /// text. Neither is caught here.
        /// </summary>
        private void Save_FixChannel()
        {
            if (cbFixChannel1.Text != string.Empty)
            {
                ETPData.Instance.FixChannel.FixChannel1 = Convert.ToByte(cbFixChannel1.Text);
            }
            if (cbFixChannel2.Text != string.Empty)
            {
                ETPData.Instance.FixChannel.FixChannel2 = Convert.ToByte(cbFixChannel2.Text);
            }
            if (cbFixChannel3.Text != string.Empty)
            {
                ETPData.Instance.FixChannel.FixChannel3 = Convert.ToByte(cbFixChannel3.Text);
            }
            if (cbFixChannel4.Text != string.Empty)
            {
                ETPData.Instance.FixChannel.FixChannel4 = Convert.ToByte(cbFixChannel4.Text);
            }
        }

        #endregion

        #region [  DTMF  ]

        /// <summary>
        /// Fills the DTMF lists, whose positions are what gets stored. ANI type positions are 0
        /// Lead, 1 Trail and 2 Lead+Trail. Lead-in delay runs from 100 to 750 in steps of 50, so
        /// index 0 is 100.
        /// </summary>
        private void Init_DTMF()
        {
            cbDTMFAniType.Items.Add("Lead");
            cbDTMFAniType.Items.Add("Trail");
            cbDTMFAniType.Items.Add("Lead+Trail");

            for (int i = 2; i < 16; i++)
            {
                cbLeadInDelay.Items.Add(string.Format("{0:D}", i * 50));
            }

            // "25" takes index 0, then 20 to 300 in steps of 20 follow. Index 1 is "20" and index
            // 2, the default set below, is "40", so the list is not in ascending order.
            cbDTMFGenerationPeriod.Items.Add("25");
            cbDTMFPausePeriod.Items.Add("25");
            for (int i = 1; i < 16; i++)
            {
                cbDTMFGenerationPeriod.Items.Add(string.Format("{0:D}", i * 20));
                cbDTMFPausePeriod.Items.Add(string.Format("{0:D}", i * 20));
            }

            // "Off" takes index 0, so the values 1 to 255 sit at the index equal to their value.
            cbDTMFAutoResetTime.Items.Add("Off");
            for (int i = 1; i < 256; i++)
            {
                cbDTMFAutoResetTime.Items.Add(string.Format("{0:D}", i));
            }

            cbDTMFAniType.SelectedIndex = 0;
            cbLeadInDelay.SelectedIndex = 0;
            cbDTMFGenerationPeriod.SelectedIndex = 2;
            cbDTMFPausePeriod.SelectedIndex = 2;
            cbDTMFAutoResetTime.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects every combo box by stored position rather than by text.
        /// </summary>
        private void Load_DTMF()
        {
            try
            {
                ckbDTMFEnabled.Checked = ETPData.Instance.DTMF.Enabled;
                textBoxDTMFCode.Text = ETPData.Instance.DTMF.DTMFCode;
                // Only the ANI type has its own fallback: an out-of-range value selects Lead
                // instead of aborting the load.
                try
                {
                    cbDTMFAniType.SelectedIndex = ETPData.Instance.DTMF.ANIType;
                }
                catch
                {
                    cbDTMFAniType.SelectedIndex = 0;
                }
                // An out-of-range value here throws to the outer catch and skips the lines after
                // it, in the order lead-in, pause, generation, auto reset.
                cbLeadInDelay.SelectedIndex = ETPData.Instance.DTMF.ReadInDelay;
                cbDTMFPausePeriod.SelectedIndex = ETPData.Instance.DTMF.PausePeriod;
                cbDTMFGenerationPeriod.SelectedIndex = ETPData.Instance.DTMF.GenerationPeriod;
                cbDTMFAutoResetTime.SelectedIndex = ETPData.Instance.DTMF.AutoResetTime;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Stores positions, not the shown numbers. Picking "100" for lead-in delay stores 0, and
        /// picking "40" for generation period stores 2. Boxes with no selection store -1.
        /// </summary>
        private void Save_DTMF()
        {
            ETPData.Instance.DTMF.Enabled = ckbDTMFEnabled.Checked;
            ETPData.Instance.DTMF.DTMFCode = textBoxDTMFCode.Text;
            ETPData.Instance.DTMF.ANIType = cbDTMFAniType.SelectedIndex;
            ETPData.Instance.DTMF.ReadInDelay = cbLeadInDelay.SelectedIndex;
            ETPData.Instance.DTMF.PausePeriod = cbDTMFPausePeriod.SelectedIndex;
            ETPData.Instance.DTMF.GenerationPeriod = cbDTMFGenerationPeriod.SelectedIndex;
            ETPData.Instance.DTMF.AutoResetTime = cbDTMFAutoResetTime.SelectedIndex;
        }

        /// <summary>
        /// Blocks every key first, then re-allows the accepted ones. Codes below 30 (Backspace, and
        /// also Ctrl combinations such as Ctrl+V at 22) pass, as do digits, a to d, A to D, '#'
        /// (35) and '*' (42). Only typed characters are filtered, so text pasted or set in code is
        /// not checked.
        /// </summary>
        private void textBoxDTMFCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            // Control keys (Backspace)
            if (e.KeyChar < 30)
            {
                e.Handled = false;
            }

            // '0' ~ '9'
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }

            // 'a' ~ 'd'
            if (e.KeyChar >= 97 && e.KeyChar <= 100)
            {
                e.Handled = false;
            }

            // 'A' ~ 'D'
            if (e.KeyChar >= 65 && e.KeyChar <= 68)
            {
                e.Handled = false;
            }

            if (e.KeyChar == 35 || e.KeyChar == 42)
            {
                e.Handled = false;
            }
        }
        #endregion

        #region [  VOX  ]
        /// <summary>
        /// Sensitivity runs from 0 to 15, so its index equals its value. Hold time shows multiples
        /// of 82 from 0 to 4838, so index 3 shows "246".
        /// </summary>
        private void Init_VOX()
        {
            for (int i = 0; i <= 15; i++)
            {
                cbVoxSensitivity.Items.Add(string.Format("{0:D}", i));
            }

            for (int i = 0; i < 60; i++)
            {
                cbVoxHoldTime.Items.Add(string.Format("{0:D}", i * 82));
            }
        }

        private void Load_VOX()
        {
            try
            {
                ckbVoxEnabled.Checked = ETPData.Instance.VOX.Enabled;
                // Both values are positions. A value past the end throws and skips the auto VOX
                // and start alarm check boxes.
                cbVoxSensitivity.SelectedIndex = ETPData.Instance.VOX.Sensitivity;
                cbVoxHoldTime.SelectedIndex = ETPData.Instance.VOX.HoldTime;
                ckbAutoVoxEnabled.Checked = ETPData.Instance.VOX.AutoVoxEnabled;
                ckbVoxStartAlram.Checked = ETPData.Instance.VOX.VoxStartAlram;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void Save_VOX()
        {
            ETPData.Instance.VOX.Enabled = ckbVoxEnabled.Checked;
            ETPData.Instance.VOX.Sensitivity = cbVoxSensitivity.SelectedIndex;
            // Stores the position: choosing "246" stores 3.
            ETPData.Instance.VOX.HoldTime = cbVoxHoldTime.SelectedIndex;
            ETPData.Instance.VOX.AutoVoxEnabled = ckbAutoVoxEnabled.Checked;
            ETPData.Instance.VOX.VoxStartAlram = ckbVoxStartAlram.Checked;
        }
        #endregion

        #region [   TOT ]

        private void Init_TOT()
        {
            
        }

        private void Load_TOT()
        {
            try
            {
                ckbTOTEnabled.Checked = ETPData.Instance.TOT.Enabled;
                // NumericUpDown throws ArgumentOutOfRangeException for a value outside its Minimum
                // and Maximum. If the limit time fails, the penalty time is not loaded.
                nudTxLimitTime.Value = ETPData.Instance.TOT.TxLimitTime;
                nudPenaltyTime.Value = ETPData.Instance.TOT.PenaltyTime;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void Save_TOT()
        {
            ETPData.Instance.TOT.Enabled = ckbTOTEnabled.Checked;
            // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves going to the
            // even neighbour, so a Value with decimals is stored rounded.
            ETPData.Instance.TOT.TxLimitTime = Convert.ToInt32(nudTxLimitTime.Value);
            ETPData.Instance.TOT.PenaltyTime = Convert.ToInt32(nudPenaltyTime.Value);
        }
        #endregion

        #region [  Password  ]
        private void Init_Password()
        {
        }

        private void Load_Password()
        {
            try
            {
                ckbPasswordEnabled.Checked = ETPData.Instance.Password.Enabled;
                textBoxPassword.Text = ETPData.Instance.Password.Password;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        private void Save_Password()
        {
            ETPData.Instance.Password.Enabled = ckbPasswordEnabled.Checked;
            ETPData.Instance.Password.Password = textBoxPassword.Text;
        }

        /// <summary>
        /// Same filtering approach as the DTMF code box, but it accepts only control codes below 30
        /// and ASCII letters and digits, so symbols and spaces are blocked.
        /// </summary>
        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            // Control keys (Backspace)
            if (e.KeyChar < 30)
            {
                e.Handled = false;
            }

            // '0' ~ '9'
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }

            // 'a' ~ 'z'
            if (e.KeyChar >= 97 && e.KeyChar <= 122)
            {
                e.Handled = false;
            }

            // 'A' ~ 'Z'
            if (e.KeyChar >= 65 && e.KeyChar <= 90)
            {
                e.Handled = false;
            }
        }


        #endregion

        #region [  Priority Functions  ]

        /// <summary>
        /// The priority channel list uses the same enabled-channel numbering as the scan and fixed
        /// channel lists. Both time lists run from 70 to 500 in steps of 10, and sampling runs from
        /// 1 to 15, one position lower than its value.
        /// </summary>
        private void Init_Priority()
        {
            int iCount = 1;
            foreach (var chItem in ETPData.Instance.Channels.Channel)
            {
                if (chItem.Enabled)
                {
                    cbPriorityScanChannel.Items.Add(iCount.ToString());
                }
                iCount++;
            }

            for (int i = 7; i <= 50; i++)
            {
                cbPriorityChannelTime.Items.Add(string.Format("{0:D}", i * 10));
                cbNormalChannelTime.Items.Add(string.Format("{0:D}", i * 10));
            }

            for (int i = 1; i <= 15; i++)
            {
                cbPriorityScanSampling.Items.Add(string.Format("{0:D}", i));
            }
        }

        private void Load_Priority()
        {
            try
            {
                ckbPriorityEnable.Checked = ETPData.Instance.Priority.Enabled;
                // 0 stands for no priority channel, so the box keeps its current selection.
                if (ETPData.Instance.Priority.PriorityScanChannel != 0)
                {
                    cbPriorityScanChannel.SelectedIndex = cbPriorityScanChannel.Items.IndexOf(ETPData.Instance.Priority.PriorityScanChannel.ToString());
                }
                // Times are stored in tens: a stored 20 is shown as "200".
                cbPriorityChannelTime.SelectedIndex = cbPriorityChannelTime.Items.IndexOf((ETPData.Instance.Priority.PriorityChannelTime * 10).ToString());
                cbNormalChannelTime.SelectedIndex = cbNormalChannelTime.Items.IndexOf((ETPData.Instance.Priority.NormalChannelTime * 10).ToString());
                // Selects by position, so a stored 4 shows "5" and a stored 0 shows "1". A value
                // above 14 throws and skips the two Pscan check boxes.
                cbPriorityScanSampling.SelectedIndex = ETPData.Instance.Priority.PriorityScanChannelSampling;
                cbSanPscan.Checked = ETPData.Instance.Priority.ScanPscan;
                cbNormalPscan.Checked = ETPData.Instance.Priority.NormalPscan;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion
    }
}
