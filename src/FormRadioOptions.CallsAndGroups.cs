/*
 * Moves radio option settings between the ETPData.Instance singleton and the option form's
 * controls, one section at a time: priority scan, emergency call, start ANI, lone worker, man
 * down, shunting tones, channel groups and busy channel lockout. Each section has an Init step
 * that fills combo boxes with their choices and defaults, a Load step that selects the stored
 * values, and a Save step that writes the controls back. The form load handler runs every Init
 * before any Load, and Apply runs every Save. Many stored values are list indexes, or displayed
 * numbers divided by 10 or 100, so Init's item lists and the Load and Save steps must change
 * together. KeyPress handlers limit the code text boxes to allowed characters, and the group combo
 * boxes share a budget of 255 channels that a flag-guarded refresh keeps in step.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace CylaTo
{
    public partial class FormRadioOptions : Form
    {
        #region 优先扫描 Priority Scan
        /// <summary>
        /// Writes the priority scan controls into ETPData.Instance.Priority. A channel or time
        /// whose text is not a number falls back to 0 instead of throwing, so a bad entry here does
        /// not stop the rest of Apply.
        /// </summary>
        void Save_Priority()
        {
            ETPData.Instance.Priority.Enabled = ckbPriorityEnable.Checked;

            try
            {
                // An empty channel list stores 0. Otherwise the displayed text is parsed, so the
                // stored value is the channel number and not the list index.
                if (cbPriorityScanChannel.Items.Count == 0)
                {
                    ETPData.Instance.Priority.PriorityScanChannel = 0;
                }
                else
                {
                    ETPData.Instance.Priority.PriorityScanChannel = System.Convert.ToInt32(cbPriorityScanChannel.Text);
                }
            }
            catch
            {
                ETPData.Instance.Priority.PriorityScanChannel = 0;
            }

            try
            {
                // Times are stored in units of ten: a displayed 500 is stored as 50, and integer
                // division drops any remainder, so 505 is also stored as 50.
                ETPData.Instance.Priority.PriorityChannelTime = System.Convert.ToInt32(System.Convert.ToInt32(cbPriorityChannelTime.Text) / 10);
            }
            catch
            {
                ETPData.Instance.Priority.PriorityChannelTime = 0;
            }
            try
            {
                ETPData.Instance.Priority.NormalChannelTime = System.Convert.ToInt32(System.Convert.ToInt32(cbNormalChannelTime.Text) / 10);
            }
            catch
            {
                ETPData.Instance.Priority.NormalChannelTime = 0;
            }
            // Sampling is stored as the list index, not the item text.
            ETPData.Instance.Priority.PriorityScanChannelSampling = cbPriorityScanSampling.SelectedIndex;
            ETPData.Instance.Priority.ScanPscan = cbSanPscan.Checked;
            ETPData.Instance.Priority.NormalPscan = cbNormalPscan.Checked;
        }
        #endregion

        #region calling emergency(选呼紧急)

        /// <summary>
        /// Fills the emergency combo boxes and selects their first items. Channel items are
        /// numbered by position in ETPData.Instance.Channels.Channel, counting disabled channels
        /// too, but only enabled ones are listed after "Home". With channel 1 disabled and channels
        /// 2 and 3 enabled, the list is Home, 2, 3. Must run before Load_Emergency, which selects
        /// among these items.
        /// </summary>
        void Init_Emergency()
        {
            int i = 1;
            cbEmergencyChannel.Items.Add("Home");
            foreach (Channel channel in ETPData.Instance.Channels.Channel)
            {
                if (channel.Enabled)
                {
                    cbEmergencyChannel.Items.Add(i.ToString());
                }
                i++;
            }
            cbEmergencyChannel.SelectedIndex = 0;
            // Cycle index 0 is Forever and index k means k cycles, so Save stores the index
            // directly as the cycle count.
            cbEmergencyCycles.Items.Add("Forever");
            for (int k = 1; k <= 15; k++)
            {
                cbEmergencyCycles.Items.Add(string.Format("{0:D}", k));
            }
            cbEmergencyCycles.SelectedIndex = 0;
            // Signal option items show 1 to 5 but are saved and loaded as the index 0 to 4.
            for (int j = 1; j <= 5; j++)
            {
                cbSignalOption.Items.Add(string.Format("{0:D}", j));
            }
            cbSignalOption.SelectedIndex = 0;
            // Debounce items run from 0 to 15, so each index equals its value, and saving the
            // index matches Load's lookup by text.
            for (int j = 0; j <= 15; j++)
            {
                cbButtonDebounce.Items.Add(string.Format("{0:D}", j));
            }
            cbButtonDebounce.SelectedIndex = 0;
            // This item order is cast to and from SelcallType by index, so it must match that
            // enum's values.
            cbEncodeType.Items.Add("Selcall");
            cbEncodeType.Items.Add("DTMF");
            cbEncodeType.Items.Add("Two Tone");
            cbEncodeType.SelectedIndex = 0;
            // In these three lists index 0 is Off and index k shows k, so the saved index is the
            // value, with 0 meaning Off.
            cbSirenTime.Items.Add("Off");
            cbTxTime.Items.Add("Off");
            cbReceiveWait.Items.Add("Off");
            for (int j = 1; j <= 15; j++)
            {
                cbSirenTime.Items.Add(string.Format("{0:D}", j));
                cbTxTime.Items.Add(string.Format("{0:D}", j));
                cbReceiveWait.Items.Add(string.Format("{0:D}", j));
            }
            cbSirenTime.SelectedIndex = 0;
            cbTxTime.SelectedIndex = 0;
            cbReceiveWait.SelectedIndex = 0;
        }
        /// <summary>
        /// Selects the stored emergency values in the controls prepared by Init_Emergency. Any
        /// exception, such as a stored cycle or signal option outside its list, is shown in a
        /// message box and leaves the remaining emergency controls unloaded.
        /// </summary>
        void Load_Emergency()
        {
            try
            {
                // Stored as the channel number with "Home" as 0; a number not in the list selects
                // "Home".
                cbEmergencyChannel.SelectedIndex = cbEmergencyChannel.Items.IndexOf(ETPData.Instance.Emergency.EmergencyChannel.ToString());
                if (cbEmergencyChannel.SelectedIndex == -1)
                {
                    cbEmergencyChannel.SelectedIndex = 0;
                }
                cbEmergencyCycles.SelectedIndex = ETPData.Instance.Emergency.EmergencyCycle;
                tbEmergencyCode.Text = ETPData.Instance.Emergency.EmergencyCode;
                tbANICode.Text = ETPData.Instance.Emergency.ANICode;

                // A value of 255 marks the signal as disabled. Any other value enables it, and the
                // encode type is then read from its own EncodeType field rather than from this
                // byte.
                if (ETPData.Instance.Emergency.EmergencySignalEnable != 255)
                {
                    ckbEmergencySignalEnable.Checked = true;
                    cbEncodeType.SelectedIndex = (int)ETPData.Instance.Emergency.EncodeType;
                    cbSignalOption.SelectedIndex = ETPData.Instance.Emergency.SignalOptionTable;
                }
                else
                {
                    ckbEmergencySignalEnable.Checked = false;
                    // With the signal off, the encode type and option lists fall back to their
                    // first items.
                    cbEncodeType.SelectedIndex = 0;
                    cbSignalOption.SelectedIndex = 0;
                }
                // Debounce is found by its text; a value outside 0 to 15 gives -1 and leaves no
                // selection.
                cbButtonDebounce.SelectedIndex = cbButtonDebounce.Items.IndexOf(ETPData.Instance.Emergency.ButtonDebounce.ToString());
                // An off value of 0 has no "0" item, so IndexOf gives -1 here, and the checks
                // below move those lists to Off.
                cbSirenTime.SelectedIndex = cbSirenTime.Items.IndexOf(ETPData.Instance.Emergency.SirenTime.ToString());
                cbTxTime.SelectedIndex = cbTxTime.Items.IndexOf(ETPData.Instance.Emergency.TxTime.ToString());
                cbReceiveWait.SelectedIndex = cbReceiveWait.Items.IndexOf(ETPData.Instance.Emergency.ReceiveWait.ToString());
                //support off
                if (ETPData.Instance.Emergency.SirenTime == 0)
                {
                    cbSirenTime.SelectedIndex = 0;
                }
                if (ETPData.Instance.Emergency.TxTime == 0)
                {
                    cbTxTime.SelectedIndex = 0;
                }
                if (ETPData.Instance.Emergency.ReceiveWait == 0)
                {
                    cbReceiveWait.SelectedIndex = 0;
                }
                ckbFirstEmergencyTone.Checked = ETPData.Instance.Emergency.FirstEmergenyTone;
                ckbSpeakerOn.Checked = ETPData.Instance.Emergency.SpeakerOn;
                // Called directly so the code, ANI, encode and option controls follow the
                // checkbox, even when setting Checked did not change its value and so raised no
                // CheckedChanged event.
                ckbEmergencySignalEnable_CheckedChanged(this, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Writes the emergency controls back to ETPData.Instance.Emergency. The channel is saved
        /// as its displayed number, and the other lists as their indexes.
        /// </summary>
        void Save_Emergency()
        {
            // Index 0 (Home) and no selection (-1) both store channel 0.
            if (cbEmergencyChannel.SelectedIndex <= 0)
            {
                ETPData.Instance.Emergency.EmergencyChannel = 0;//already support home
            }
            else
            {
                // The item text is the channel's position number, so with disabled channels item 2
                // can hold channel 5.
                ETPData.Instance.Emergency.EmergencyChannel = Convert.ToInt32(cbEmergencyChannel.Text);
            }
            ETPData.Instance.Emergency.EmergencyCycle = cbEmergencyCycles.SelectedIndex;
            ETPData.Instance.Emergency.EmergencyCode = tbEmergencyCode.Text;
            ETPData.Instance.Emergency.ANICode = tbANICode.Text;
            ETPData.Instance.Emergency.EncodeType = (SelcallType)cbEncodeType.SelectedIndex;
            ETPData.Instance.Emergency.SignalOptionTable = cbSignalOption.SelectedIndex;
            ETPData.Instance.Emergency.ButtonDebounce = cbButtonDebounce.SelectedIndex;
            
            ETPData.Instance.Emergency.SirenTime = cbSirenTime.SelectedIndex;
            ETPData.Instance.Emergency.TxTime = cbTxTime.SelectedIndex;
            ETPData.Instance.Emergency.ReceiveWait = cbReceiveWait.SelectedIndex;
            
            ETPData.Instance.Emergency.FirstEmergenyTone = ckbFirstEmergencyTone.Checked;
            ETPData.Instance.Emergency.SpeakerOn = ckbSpeakerOn.Checked;
            // When the signal is on, the enable byte carries the encode type (0, 1 or 2); when it
            // is off, it holds 255, the value Load_Emergency tests. EncodeType is assigned above,
            // so it already holds the current selection.
            if (ckbEmergencySignalEnable.Checked)
            {
                ETPData.Instance.Emergency.EmergencySignalEnable = Convert.ToByte((int)ETPData.Instance.Emergency.EncodeType);
            } else { 
                ETPData.Instance.Emergency.EmergencySignalEnable =255;
            }
        }
        #endregion

        #region

        /// <summary>
        /// Enables the code, ANI, encode type and signal option controls and their labels only
        /// while the emergency signal box is checked.
        /// </summary>
        void ckbEmergencySignalEnable_CheckedChanged(object sender, EventArgs e)
        {
            labelEmergencyCode.Enabled = ckbEmergencySignalEnable.Checked;
            labelANICode.Enabled = ckbEmergencySignalEnable.Checked;
            labelEncodeType.Enabled = ckbEmergencySignalEnable.Checked;
            labelSignalOption.Enabled = ckbEmergencySignalEnable.Checked;

            tbEmergencyCode.Enabled = ckbEmergencySignalEnable.Checked;
            tbANICode.Enabled = ckbEmergencySignalEnable.Checked;
            cbEncodeType.Enabled = ckbEmergencySignalEnable.Checked;
            cbSignalOption.Enabled = ckbEmergencySignalEnable.Checked;
        }

        /// <summary>
        /// Accepts only hexadecimal digits in either case, plus control characters below 0x1E such
        /// as backspace. Setting Handled to true first drops every other key, and each matching
        /// test clears it again.
        /// </summary>
        void tbEmergencyCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            if (e.KeyChar < 0x1E)
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
            {
                e.Handled = false;
            }
        }
        #endregion

        #region startANI
        /// <summary>
        /// Fills the start ANI lists. The send channel list is built like the emergency one, with
        /// Home first and then the position numbers of enabled channels. The signal option and send
        /// channel lists get no selection here; Load_StartANI selects them.
        /// </summary>
        void Init_StartANI()
        {
            for (int i = 1; i <= 5; i++)
            {
                cbStartANISignalOption.Items.Add(string.Format("{0:D}", i));
            }
            cbStartANIEncodeType.Items.Clear();
            cbStartANIEncodeType.Items.Add("Selcall");
            cbStartANIEncodeType.Items.Add("DTMF");
            cbStartANIEncodeType.Items.Add("Two Tone");
            cbStartANIEncodeType.SelectedIndex = 0;
            int j = 1;
            cbStartANISendChannel.Items.Add("Home");
            foreach (Channel channel in ETPData.Instance.Channels.Channel)
            {
                if (channel.Enabled)
                {
                    cbStartANISendChannel.Items.Add(j.ToString());
                }
                j++;
            }
            rbPowerOnANI.Checked = true;
        }


        /// <summary>
        /// Selects the stored start ANI values. Unlike the emergency section, the signal option is
        /// stored as the displayed number 1 to 5 and found by its text, so a stored 0 leaves no
        /// selection.
        /// </summary>
        void Load_StartANI()
        {
            try
            {
                ckbStartANIEnable.Checked = ETPData.Instance.StartANI.Enable;
                cbStartANISignalOption.SelectedIndex = cbStartANISignalOption.Items.IndexOf(ETPData.Instance.StartANI.SignalOptionTable.ToString());
                cbStartANIEncodeType.SelectedIndex = (int)ETPData.Instance.StartANI.EncodeType;
                //support home
                cbStartANISendChannel.SelectedIndex = cbStartANISendChannel.Items.IndexOf(ETPData.Instance.StartANI.SendChannel.ToString());
                // Home is stored as 0, which has no item, so it lands here and selects Home, as
                // does any number missing from the list.
                if (cbStartANISendChannel.SelectedIndex == -1)
                {
                    cbStartANISendChannel.SelectedIndex = 0;
                }

                // StartANIType false means power-on ANI and true means first-PTT ANI; Save writes
                // the same mapping.
                if (ETPData.Instance.StartANI.StartANIType == false)
                {
                    rbPowerOnANI.Checked = true;
                }
                else
                {
                    rbFirstPTTANI.Checked = true;
                }
                textBoxStartANICode.Text = ETPData.Instance.StartANI.StartANICode;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }


        void Save_StartANI()
        {
            ETPData.Instance.StartANI.Enable = ckbStartANIEnable.Checked;
            // The text is parsed, so the stored value is 1 to 5 rather than the 0-based index used
            // by the emergency section.
            ETPData.Instance.StartANI.SignalOptionTable = Convert.ToInt32(cbStartANISignalOption.Text);
            ETPData.Instance.StartANI.EncodeType = (SelcallType)cbStartANIEncodeType.SelectedIndex;
            //support 0
            if (cbStartANISendChannel.SelectedIndex <= 0)
            {
                ETPData.Instance.StartANI.SendChannel = 0;
            }
            else
            {
                ETPData.Instance.StartANI.SendChannel = Convert.ToInt32(cbStartANISendChannel.Text);
            }

            if (rbPowerOnANI.Checked)
            {
                ETPData.Instance.StartANI.StartANIType = false;
            }
            else
            {
                ETPData.Instance.StartANI.StartANIType = true;
            }
            ETPData.Instance.StartANI.StartANICode = textBoxStartANICode.Text;
        }

        /// <summary>
        /// Filters start ANI code keys by the selected encode type. Digits and control characters
        /// always pass. Selcall and Two Tone also accept A to E, and DTMF accepts A to D plus * and
        /// #, with letters in either case.
        /// </summary>
        void textBoxStartANICode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            if (e.KeyChar < 0x1E)
            {
                e.Handled = false;
            }

            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }

            if (cbStartANIEncodeType.SelectedIndex == 0 || cbStartANIEncodeType.SelectedIndex == 2) // Selcall || twotone
            {
                if ((e.KeyChar >= 'a') && (e.KeyChar <= 'e'))
                {
                    e.Handled = false;
                }
                if ((e.KeyChar >= 'A') && (e.KeyChar <= 'E'))
                {
                    e.Handled = false;
                }
            }
            else if (cbStartANIEncodeType.SelectedIndex == 1) // DTMF
            {
                if ((e.KeyChar >= 'a') && (e.KeyChar <= 'd'))
                {
                    e.Handled = false;
                }
                if ((e.KeyChar >= 'A') && (e.KeyChar <= 'D'))
                {
                    e.Handled = false;
                }
                if ((e.KeyChar == '*') || (e.KeyChar == '#'))
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// Uses the same hexadecimal filter as the emergency code box.
        /// </summary>
        void tbANICode_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

            if (e.KeyChar < 0x1E)
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= 'a') && (e.KeyChar <= 'f'))
            {
                e.Handled = false;
            }
            if ((e.KeyChar >= 'A') && (e.KeyChar <= 'F'))
            {
                e.Handled = false;
            }
        }
        #endregion                               

        #region lone worker

        /// <summary>
        /// Builds the lone worker lists and defaults. Remainder items are Off and then 1 to 255, so
        /// index equals value. Response items start at 3, so index is value minus 3. The default
        /// index 255 shows 255, and index 9 shows 12.
        /// </summary>
        void Init_LoneWorker()
        {
            ckbLoneWorkerEnable.Checked = false;
            cbLoneWorkerRemainderTime.Items.Clear();
            cbLoneWorkerResponseTime.Items.Clear();
            cbLoneWorkerRemainderTime.Items.Add("Off");
            for (int i = 1; i <= 255; i++)
            {
                cbLoneWorkerRemainderTime.Items.Add(string.Format("{0:D}", i));
            }
            for (int j = 3; j <= 255; j++)
            {
                cbLoneWorkerResponseTime.Items.Add(string.Format("{0:D}", j));
            }
            cbLoneWorkerRemainderTime.SelectedIndex = 255;
            cbLoneWorkerResponseTime.SelectedIndex = 9;
            ckbLoneWorkerAlram1Min.Checked = true;
        }

        void Load_LoneWorker()
        {
            try
            {
                ckbLoneWorkerEnable.Checked = ETPData.Instance.LoneWorker.Enabled;
                // Response times below 3 have no item and show the first item, 3.
                if (ETPData.Instance.LoneWorker.ResponseTime >= 3)
                {
                    cbLoneWorkerResponseTime.SelectedIndex = ETPData.Instance.LoneWorker.ResponseTime - 3;
                }
                else
                {
                    cbLoneWorkerResponseTime.SelectedIndex = 0;
                }
                // The remainder time is used directly as the index, with 0 selecting Off. A value
                // above 255 throws, and the catch reports it.
                cbLoneWorkerRemainderTime.SelectedIndex = ETPData.Instance.LoneWorker.RemainderTime;
                ckbLoneWorkerAlram1Min.Checked = ETPData.Instance.LoneWorker.Alram1Min;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        void Save_LoneWorker()
        {
            ETPData.Instance.LoneWorker.Enabled = ckbLoneWorkerEnable.Checked;
            // Adds back the offset of 3, so index 9 is saved as 12.
            ETPData.Instance.LoneWorker.ResponseTime = cbLoneWorkerResponseTime.SelectedIndex + 3;
            ETPData.Instance.LoneWorker.RemainderTime = cbLoneWorkerRemainderTime.SelectedIndex;
            ETPData.Instance.LoneWorker.Alram1Min = ckbLoneWorkerAlram1Min.Checked;
        }
        #endregion

        #region


        /// <summary>
        /// Builds the man down lists. Sensing Off, Low and High are indexes 0 to 2. Wait items run
        /// from 0 to 255, so index equals value. Delay items go in steps of 100 from 0 to 25500.
        /// The default wait index 30 shows 30, and the default delay index 12 shows 1200.
        /// </summary>
        void Init_ManDown()
        {
            ckbManDownEnabled.Checked = false;
            cbManDownSensing.Items.Clear();
            cbManDownSensing.Items.Add("Off");
            cbManDownSensing.Items.Add("Low");
            cbManDownSensing.Items.Add("High");
            cbManDownSensing.SelectedIndex = 0;
            cbManDownWaitTime.Items.Clear();
            for (int i = 0; i <= 255; i++)
            {
                cbManDownWaitTime.Items.Add(string.Format("{0:D}", i));
            }
            cbManDownWaitTime.SelectedIndex = 30;
            cbManDownDelayTime.Items.Clear();
            for (int j = 0; j <= 255; j++)
            {
                cbManDownDelayTime.Items.Add(string.Format("{0:D}", j * 100));
            }
            cbManDownDelayTime.SelectedIndex = 12;
            ckbManDownAlarm.Checked = true;
        }

        void Load_ManDown()
        {
            try
            {
                ckbManDownEnabled.Checked = ETPData.Instance.ManDown.Enabled;
                cbManDownSensing.SelectedIndex = ETPData.Instance.ManDown.ManDownSensing;
                cbManDownWaitTime.SelectedIndex = cbManDownWaitTime.Items.IndexOf(ETPData.Instance.ManDown.ManDownWaittime.ToString());
                //j=0, item*100=0
                cbManDownDelayTime.SelectedIndex = cbManDownDelayTime.Items.IndexOf((ETPData.Instance.ManDown.ManDownDelayTime * 100).ToString());
                ckbManDownAlarm.Checked = ETPData.Instance.ManDown.AlarmEnabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        void Save_ManDown()
        {
            ETPData.Instance.ManDown.Enabled = ckbManDownEnabled.Checked;
            ETPData.Instance.ManDown.ManDownSensing = cbManDownSensing.SelectedIndex;
            ETPData.Instance.ManDown.ManDownWaittime = cbManDownWaitTime.SelectedIndex;
            // Saves the index, which is the shown delay divided by 100, to match Load's
            // multiplication by 100.
            ETPData.Instance.ManDown.ManDownDelayTime = cbManDownDelayTime.SelectedIndex;
            ETPData.Instance.ManDown.AlarmEnabled = ckbManDownAlarm.Checked;
        }


        #endregion

        #region Shunting

        /// <summary>
        /// Frequency lists hold Off and then 300 to 3000 in steps of 10, so item n (n at least 1)
        /// shows (n + 29) × 10. The default index 90 shows 1190, and index 210 shows 2390.
        /// </summary>
        void Init_Shunting()
        {
            cb1stToneFreq.Items.Add("Off");
            for (int i = 30; i <= 300; i++)
            {
                cb1stToneFreq.Items.Add(string.Format("{0:D}", i * 10));
            }
            //frequency = n * 10 (n = 30 - 300)
            cb1stToneFreq.SelectedIndex = 90;

            cb2ndToneFreq.Items.Add("Off");
            for (int j = 30; j <= 300; j++)
            {
                cb2ndToneFreq.Items.Add(string.Format("{0:D}", j * 10));
            }
            cb2ndToneFreq.SelectedIndex = 210;


            // Length lists show 0 to 2550 in steps of 10, so index 82 shows 820.
            for (int l = 0; l <= 255; l++)
            {
                cb1stToneLength.Items.Add(string.Format("{0:D}", l * 10));
            }
            cb1stToneLength.SelectedIndex = 82;//(ms)

            for (int l = 0; l <= 255; l++)
            {
                cb2ndToneLength.Items.Add(string.Format("{0:D}", l * 10));
            }
            cb2ndToneLength.SelectedIndex = 82;//(ms)
        }

        /// <summary>
        /// Frequencies are stored as the shown value, with 0 for Off. A frequency that is not in
        /// the list, such as 305, gives -1 and leaves no selection.
        /// </summary>
        void Load_Shunting()
        {
            try
            {
                if (ETPData.Instance.Shunting.FirstToneFrequency == 0)
                {
                    cb1stToneFreq.SelectedIndex = 0;
                }
                else
                {
                    cb1stToneFreq.SelectedIndex = cb1stToneFreq.Items.IndexOf(ETPData.Instance.Shunting.FirstToneFrequency.ToString());
                }

                if (ETPData.Instance.Shunting.SecondToneFrequency == 0)
                {
                    cb2ndToneFreq.SelectedIndex = 0;
                }
                else
                {
                    cb2ndToneFreq.SelectedIndex = cb2ndToneFreq.Items.IndexOf(ETPData.Instance.Shunting.SecondToneFrequency.ToString());
                }

                // Lengths are stored in tens, so a stored 82 is looked up as the text 820.
                cb1stToneLength.SelectedIndex = cb1stToneLength.Items.IndexOf(Convert.ToString(ETPData.Instance.Shunting.FirstToneLength * 10));
                cb2ndToneLength.SelectedIndex = cb2ndToneLength.Items.IndexOf(Convert.ToString(ETPData.Instance.Shunting.SecondToneLength * 10));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Index 0 is Off and is saved as 0. Other frequencies are saved as the parsed text, such
        /// as 1190, not as the index.
        /// </summary>
        void Save_Shunting()
        {
            if (cb1stToneFreq.SelectedIndex == 0)
            {
                ETPData.Instance.Shunting.FirstToneFrequency = 0;
            }
            else
            {
                ETPData.Instance.Shunting.FirstToneFrequency = Convert.ToInt32(cb1stToneFreq.Text);
            }

            if (cb2ndToneFreq.SelectedIndex == 0)
            {
                ETPData.Instance.Shunting.SecondToneFrequency = 0;
            }
            else
            {
                ETPData.Instance.Shunting.SecondToneFrequency = Convert.ToInt32(cb2ndToneFreq.Text);
            }

            // Divides the shown length by 10, so 820 is saved as 82.
            ETPData.Instance.Shunting.FirstToneLength = Convert.ToInt32(cb1stToneLength.Text) / 10;
            ETPData.Instance.Shunting.SecondToneLength = Convert.ToInt32(cb2ndToneLength.Text) / 10;
        }
        #endregion

        #region Group

        /// <summary>
        /// Does no work; the group lists are built in Load_Group from the stored values.
        /// </summary>
        void Init_Group()
        {
            
        }

        /// <summary>
        /// Sets the group controls to match the stored enable flag, and rebuilds each combo so its
        /// items run from 0 to that group's stored value. Only then does it show the stored value
        /// as text, so that value already exists as the last item.
        /// </summary>
        void Load_Group()
        {
            try
            {
                ckbGroupEnabled.Checked = ETPData.Instance.Group.Enabled;
                ckbGroupEnabled_CheckedChanged(this, new EventArgs());
                GroupComboBox_MaxValue();

                cbGroup1.Text = ETPData.Instance.Group.Group1MaxCH.ToString();
                cbGroup2.Text = ETPData.Instance.Group.Group2MaxCH.ToString();
                cbGroup3.Text = ETPData.Instance.Group.Group3MaxCH.ToString();
                cbGroup4.Text = ETPData.Instance.Group.Group4MaxCH.ToString();
                cbGroup5.Text = ETPData.Instance.Group.Group5MaxCH.ToString();
                cbGroup6.Text = ETPData.Instance.Group.Group6MaxCH.ToString();
                cbGroup7.Text = ETPData.Instance.Group.Group7MaxCH.ToString();
                cbGroup8.Text = ETPData.Instance.Group.Group8MaxCH.ToString();
                cbGroup9.Text = ETPData.Instance.Group.Group9MaxCH.ToString();
                cbGroup10.Text = ETPData.Instance.Group.Group10MaxCH.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Parses each group text as a byte, then calls RefreshStartCH. Text that is not a number
        /// from 0 to 255 throws at that group. The message is shown, groups before it keep their
        /// new values, and RefreshStartCH is not reached.
        /// </summary>
        void Save_Group()
        {
            try
            {
                ETPData.Instance.Group.Enabled = ckbGroupEnabled.Checked;
                ETPData.Instance.Group.Group1MaxCH = Convert.ToByte(cbGroup1.Text);
                ETPData.Instance.Group.Group2MaxCH = Convert.ToByte(cbGroup2.Text);
                ETPData.Instance.Group.Group3MaxCH = Convert.ToByte(cbGroup3.Text);
                ETPData.Instance.Group.Group4MaxCH = Convert.ToByte(cbGroup4.Text);
                ETPData.Instance.Group.Group5MaxCH = Convert.ToByte(cbGroup5.Text);
                ETPData.Instance.Group.Group6MaxCH = Convert.ToByte(cbGroup6.Text);
                ETPData.Instance.Group.Group7MaxCH = Convert.ToByte(cbGroup7.Text);
                ETPData.Instance.Group.Group8MaxCH = Convert.ToByte(cbGroup8.Text);
                ETPData.Instance.Group.Group9MaxCH = Convert.ToByte(cbGroup9.Text);
                ETPData.Instance.Group.Group10MaxCH = Convert.ToByte(cbGroup10.Text);
                ETPData.Instance.Group.RefreshStartCH();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Sizes each combo from the stored values, as used at load before any refresh.
        /// </summary>
        private void GroupComboBox_MaxValue()
        {
            GroupInitItemValue(cbGroup1, ETPData.Instance.Group.Group1MaxCH);
            GroupInitItemValue(cbGroup2, ETPData.Instance.Group.Group2MaxCH);
            GroupInitItemValue(cbGroup3, ETPData.Instance.Group.Group3MaxCH);
            GroupInitItemValue(cbGroup4, ETPData.Instance.Group.Group4MaxCH);
            GroupInitItemValue(cbGroup5, ETPData.Instance.Group.Group5MaxCH);
            GroupInitItemValue(cbGroup6, ETPData.Instance.Group.Group6MaxCH);
            GroupInitItemValue(cbGroup7, ETPData.Instance.Group.Group7MaxCH);
            GroupInitItemValue(cbGroup8, ETPData.Instance.Group.Group8MaxCH);
            GroupInitItemValue(cbGroup9, ETPData.Instance.Group.Group9MaxCH);
            GroupInitItemValue(cbGroup10, ETPData.Instance.Group.Group10MaxCH);
        }

        /// <summary>
        /// Rebalances the group lists against the budget of 255. Each combo's top item becomes its
        /// current value plus the unassigned remainder, so no group can be raised past what is
        /// left, and group 10 is set to that remainder. For example, groups 1 to 9 at 20 each leave
        /// 255 − 180 = 75. cbGroup1 then offers 0 to 95, and group 10 is set to 75.
        /// </summary>
        private void GroupComboBox_MaxValueRefresh()
        {
            int remainvalue = GroupCheckBoxRemainValue();
            // Raised so that the SelectedIndexChanged events fired by rebuilding and reselecting
            // the combos return early instead of starting this refresh again.
            _isGroupValueChanged = true;
            GroupInitItemValue(cbGroup1, ConvertTextToInt(cbGroup1.Text) + remainvalue);
            GroupInitItemValue(cbGroup2, ConvertTextToInt(cbGroup2.Text) + remainvalue);
            GroupInitItemValue(cbGroup3, ConvertTextToInt(cbGroup3.Text) + remainvalue);
            GroupInitItemValue(cbGroup4, ConvertTextToInt(cbGroup4.Text) + remainvalue);
            GroupInitItemValue(cbGroup5, ConvertTextToInt(cbGroup5.Text) + remainvalue);
            GroupInitItemValue(cbGroup6, ConvertTextToInt(cbGroup6.Text) + remainvalue);
            GroupInitItemValue(cbGroup7, ConvertTextToInt(cbGroup7.Text) + remainvalue);
            GroupInitItemValue(cbGroup8, ConvertTextToInt(cbGroup8.Text) + remainvalue);
            GroupInitItemValue(cbGroup9, ConvertTextToInt(cbGroup9.Text) + remainvalue);
            GroupInitItemValue(cbGroup10, ConvertTextToInt(cbGroup10.Text) + remainvalue);
            // Every group list counts up from 0, so an index found in cbGroup1's list equals the
            // value. cbGroup1's list reaches at least the remainder, so the lookup finds it.
            cbGroup10.SelectedIndex = cbGroup1.Items.IndexOf(remainvalue.ToString());
            _isGroupValueChanged = false;
        }

        /// <summary>
        /// Null or empty text counts as 0; other non-numeric text throws FormatException.
        /// </summary>
        private int ConvertTextToInt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }
            return Convert.ToInt32(text);
        }

        /// <summary>
        /// Replaces the items with 0 to MaxValue and keeps the earlier selected index, which equals
        /// the earlier value, clamped to the new last item. For example, a combo at 40 that is
        /// rebuilt with MaxValue 30 ends at 30. With MaxValue 0 the list is just "0", and it is
        /// selected.
        /// </summary>
        private void GroupInitItemValue(ComboBox groupComboBox, int MaxValue)
        {
            // Read before Clear, which resets the selection.
            int selectedIndex = groupComboBox.SelectedIndex;
            groupComboBox.BeginUpdate();
            groupComboBox.Items.Clear();
            if (MaxValue == 0)
            {
                groupComboBox.Items.Add("0");
                groupComboBox.SelectedIndex = 0;
                groupComboBox.EndUpdate();
                return;
            }

            for (int i = 0; i <= MaxValue; i++)
            {
                groupComboBox.Items.Add(i.ToString());
            }
            groupComboBox.EndUpdate();

            if (selectedIndex >= groupComboBox.Items.Count)
            {
                groupComboBox.SelectedIndex = groupComboBox.Items.Count - 1;
                return;
            }

            groupComboBox.SelectedIndex = selectedIndex;

        }

        /// <summary>
        /// Returns 255 minus the sum of groups 1 to 9; group 10 is left out because it receives
        /// this remainder. A result below 0 or above 255 becomes 0, so over-assigned groups leave
        /// group 10 nothing.
        /// </summary>
        private int GroupCheckBoxRemainValue()
        {
            int value = 255;
            value = value - ConvertTextToInt(cbGroup1.Text);
            value = value - ConvertTextToInt(cbGroup2.Text);
            value = value - ConvertTextToInt(cbGroup3.Text);
            value = value - ConvertTextToInt(cbGroup4.Text);
            value = value - ConvertTextToInt(cbGroup5.Text);
            value = value - ConvertTextToInt(cbGroup6.Text);
            value = value - ConvertTextToInt(cbGroup7.Text);
            value = value - ConvertTextToInt(cbGroup8.Text);
            value = value - ConvertTextToInt(cbGroup9.Text);
            if (value < 0 | value > 255)
            {
                value = 0;
            }
            return value;
        }

        /// <summary>
        /// Toggles groups 1 to 9 with the checkbox. cbGroup10 is not toggled here, because the
        /// refresh sets its value.
        /// </summary>
        private void ckbGroupEnabled_CheckedChanged(object sender, EventArgs e)
        {
            cbGroup1.Enabled = ckbGroupEnabled.Checked;
            cbGroup2.Enabled = ckbGroupEnabled.Checked;
            cbGroup3.Enabled = ckbGroupEnabled.Checked;
            cbGroup4.Enabled = ckbGroupEnabled.Checked;
            cbGroup5.Enabled = ckbGroupEnabled.Checked;
            cbGroup6.Enabled = ckbGroupEnabled.Checked;
            cbGroup7.Enabled = ckbGroupEnabled.Checked;
            cbGroup8.Enabled = ckbGroupEnabled.Checked;
            cbGroup9.Enabled = ckbGroupEnabled.Checked;
        }

        /// <summary>
        /// Any group selection change rebalances all the group lists, except while a refresh is
        /// already running.
        /// </summary>
        private void cbGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isGroupValueChanged)
            {
                return;
            }
            GroupComboBox_MaxValueRefresh();
        }

        #endregion

        #region BCLO

        /// <summary>
        /// Checks the radio button for the stored lockout type. Any value other than the three
        /// matched types shows Off.
        /// </summary>
        void Load_BCLO()
        {
            try
            {
                if (ETPData.Instance.BCLO.BCLO == BCLOType.MatchCarrier)
                {
                    rbBCLOMatchCarrier.Checked = true;
                }
                else if (ETPData.Instance.BCLO.BCLO == BCLOType.MatchCarrierAndSubtone)
                {
                    rbBCLOMatchCarrierAndSubtone.Checked = true;
                }
                else if (ETPData.Instance.BCLO.BCLO == BCLOType.MatchDifferentSubtone)
                {
                    rbBCLOMatchDifferentSubtone.Checked = true;
                }
                else
                {
                    rbBCLOOff.Checked = true;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Maps the checked radio button back, and stores Off when none of the three is checked.
        /// </summary>
        void Save_BCLO()
        {
            if (rbBCLOMatchCarrier.Checked)
            {
                ETPData.Instance.BCLO.BCLO = BCLOType.MatchCarrier;
            }
            else if (rbBCLOMatchCarrierAndSubtone.Checked)
            {
                ETPData.Instance.BCLO.BCLO = BCLOType.MatchCarrierAndSubtone;
            }
            else if (rbBCLOMatchDifferentSubtone.Checked)
            {
                ETPData.Instance.BCLO.BCLO = BCLOType.MatchDifferentSubtone;
            }
            else
            {
                ETPData.Instance.BCLO.BCLO = BCLOType.Off;
            }
        }
        #endregion

        #region Form Load

        /// <summary>
        /// Saves through the Apply handler first, then closes.
        /// </summary>
        void buttonOK_Click(object sender, EventArgs e)
        {            
            buttonApply_Click(sender, e);
            Close();
        }

        /// <summary>
        /// Closes without saving; only the Save methods write controls into ETPData.Instance.
        /// </summary>
        void buttonCancel_Click(object sender, EventArgs e)
        {            
            Close();
        }

        /// <summary>
        /// Escape acts like Cancel and closes without saving.
        /// </summary>
        private void FormRadioOptions_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Every Init runs before any Load, because each Load selects items by index or text that
        /// exist only after Init has filled the lists. Load_BCLO has no Init step, and Load_Group
        /// builds its own lists.
        /// </summary>
        private void FormRadioOptions_Load(object sender, EventArgs e)
        {
            Init_Miscellaneous();
            Init_PSC();
            Init_HotKeys();
            Init_Squelch();
            Init_Scan();
            Init_FixChannel();
            Init_DTMF();
            Init_VOX();
            Init_TOT();
            Init_Password();
            Init_Priority();
            Init_Emergency();
            Init_StartANI();
            Init_LoneWorker();
            Init_ManDown();
            Init_Shunting();
            Init_Group();

            Load_Miscellaneous();
            Load_PSC();
            Load_HotKeys();
            Load_Squelch();
            Load_Scan();
            Load_FixChannel();
            Load_BCLO();
            Load_DTMF();
            Load_VOX();
            Load_TOT();
            Load_Password();
            Load_Priority();
            Load_Emergency();
            Load_StartANI();
            Load_LoneWorker();
            Load_ManDown();
            Load_Shunting();
            Load_Group();

        }

        /// <summary>
        /// Saves every section into ETPData.Instance, in the same section order as the load.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            Save_Miscellaneous();
            Save_PSC();
            Save_HotKeys();
            Save_Squelch();
            Save_Scan();
            Save_FixChannel();
            Save_BCLO();
            Save_DTMF();
            Save_VOX();
            Save_TOT();
            Save_Password();
            Save_Priority();
            Save_Emergency();
            Save_StartANI();
            Save_LoneWorker();
            Save_ManDown();
            Save_Shunting();
            Save_Group();
        }
        #endregion

        /// <summary>
        /// When the encode type changes, the start ANI code is cleared if OptionStartANI rejects it
        /// for the new type. The key filter in textBoxStartANICode_KeyPress differs by type, so
        /// text entered under one type may not suit another.
        /// </summary>
        private void cbStartANIEncodeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbStartANIEncodeType.SelectedIndex == 0 || cbStartANIEncodeType.SelectedIndex == 2) // Selcall || twotone
            {
                if (!OptionStartANI.isValidSelcall(textBoxStartANICode.Text))
                {
                    textBoxStartANICode.Text = string.Empty;
                }
            }
            if (cbStartANIEncodeType.SelectedIndex == 1) // DTMF
            {
                if (!OptionStartANI.isValidDTMF(textBoxStartANICode.Text))
                {
                    textBoxStartANICode.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's components container when called with disposing set, then
        /// disposes the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
