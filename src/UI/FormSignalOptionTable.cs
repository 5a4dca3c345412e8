/*
 * Edits one selcall option table held in the shared ETPData.Instance.SelcallOptions.Items list,
 * selected by a zero-based table number. The constructor builds the controls and fills every
 * drop-down with its fixed choices and defaults. The form's Load event then overwrites those
 * defaults from the stored entry. OK, or Enter in a control, writes the controls back to the same
 * entry and closes; Cancel or Escape closes without writing. Stored values are list positions in
 * the drop-downs, while the public getters return the displayed text instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CylaTo
{
    public partial class FormSignalOptionTable : Form
    {
        /// <summary>
        /// Names for the standard-type drop-down; position 8 is "USER", which InitializeUI selects
        /// as the default.
        /// </summary>
        private List<string> StandardTypeList = new List<string>();
        /// <summary>
        /// Tone lengths in ms, in display order: 33, 40, 70, then 100 to 1000 in steps of 100, then
        /// 1200, 1500 and 2000, giving 16 entries. cbToneLength and cbFirstToneLength are both
        /// filled from this list, so an index means the same length in either box.
        /// </summary>
        private List<int> ToneTypeList = new List<int>();
        /// <summary>
        /// Zero-based position of the edited entry in SelcallOptions.Items, used by both
        /// Load_Settings and Save_Settings.
        /// </summary>
        private int _tableNumber;

        public FormSignalOptionTable(int TableNumber)
        {
            // Stored before InitializeUI and before Load fires, because Load_Settings and
            // Save_Settings index the shared list with it.
            _tableNumber = TableNumber;
            InitializeComponent();
            // The title counts tables from 1, so table number 0 shows as "Signal Option Table :
            // 1".
            this.Text = "Signal Option Table : " + (_tableNumber + 1);
            // Must follow InitializeComponent, which creates the combo boxes and wires
            // cbStandardType_SelectedIndexChanged.
            InitializeUI();
        }

        /// <summary>
        /// Fills each drop-down and picks a default. Stored settings are indices into these lists,
        /// so changing an item's order or count changes what every saved index means.
        /// </summary>
        void InitializeUI()
        {
            int i;
            // Both lists get 255 entries, and index i shows i*50 ms (0 to 12700). Default index 6
            // shows 300.
            for (i = 0; i < 255; i++)
            {
                cbLeadInDelay.Items.Add(string.Format("{0:D}", i * 50));
                cbLeadOutDelay.Items.Add(string.Format("{0:D}", i * 50));
            }
            cbLeadInDelay.SelectedIndex = 6;
            cbLeadOutDelay.SelectedIndex = 6;

            // Index 0 here is the text "Lead In" rather than 0 ms. Indices 1 to 254 show i*50, so
            // the default index 6 again shows 300.
            cbLeadDelay.Items.Add("Lead In");
            for( i = 1; i< 255; i++)
            {
                cbLeadDelay.Items.Add(string.Format("{0:D}", i * 50));
            }
            cbLeadDelay.SelectedIndex = 6;

            // Builds 15 choices: "0" to "9" at indices 0 to 9, then "A" to "E" at indices 10 to
            // 14.
            for (i = 0; i <= 9; i++)
            {
                cbGroupTone.Items.Add(Convert.ToChar(i + '0').ToString());
                cbRepeatTone.Items.Add(Convert.ToChar(i + '0').ToString());
            }
            for (i = 0; i < 5; i++)
            {
                cbGroupTone.Items.Add(Convert.ToChar(i + 'A').ToString());
                cbRepeatTone.Items.Add(Convert.ToChar(i + 'A').ToString());
            }

            // Index 10 is "A" and index 14 is "E".
            cbGroupTone.SelectedIndex = 10;
            cbRepeatTone.SelectedIndex = 14;

            cbResetCode.Items.Add("Off");
            cbRepeaterAccessCode.Items.Add("Off");
            cbAckCallCode.Items.Add("Off");
            // Index 0 is "Off" and indices 1 to 60 show their own number, so a stored index equals
            // the code number and 0 means off.
            for (i = 1; i <= 60; i++)
            {
                cbResetCode.Items.Add(string.Format("{0:D}", i));
                cbRepeaterAccessCode.Items.Add(string.Format("{0:D}", i));
                cbAckCallCode.Items.Add(string.Format("{0:D}", i));
            }
            cbResetCode.SelectedIndex = 0;
            cbRepeaterAccessCode.SelectedIndex = 0;
            cbAckCallCode.SelectedIndex = 0;

            cbAutoResetTime.Items.Add("Off");
            // Index 0 is "Off" and indices 1 to 254 show the same number of seconds. The default
            // index 10 shows "10".
            for (i = 1; i < 255; i++)
            {
                cbAutoResetTime.Items.Add(string.Format("{0:D}", i));
            }
            cbAutoResetTime.SelectedIndex = 10;

            // 16 entries each. TranspondDelay shows i*50 ms (0 to 750), so default index 3 is 150
            // ms. CallAlerts shows i, so default index 4 is "4".
            for (i = 0; i <= 15; i++)
            {
                cbTranspondDelay.Items.Add(string.Format("{0:D}", i * 50));
                cbCallAlerts.Items.Add(string.Format("{0:D}", i));
            }
            cbTranspondDelay.SelectedIndex = 3;
            cbCallAlerts.SelectedIndex = 4;

            ToneTypeList.Add(33);
            ToneTypeList.Add(40);
            ToneTypeList.Add(70);
            for (i = 1; i <= 10; i++)
            {
                ToneTypeList.Add(i * 100);
            }
            ToneTypeList.Add(1200);
            ToneTypeList.Add(1500);
            ToneTypeList.Add(2000);

            foreach (int i2 in ToneTypeList)
            {
                cbToneLength.Items.Add(i2.ToString());
            }
            // This default is temporary. Selecting standard type 8 below raises
            // cbStandardType_SelectedIndexChanged, which moves both tone-length boxes to "100"
            // (index 3).
            cbToneLength.SelectedIndex = 0;

            foreach (int i2 in ToneTypeList)
            {
                cbFirstToneLength.Items.Add(i2.ToString());
            }
            cbFirstToneLength.SelectedIndex = 0;

            StandardTypeList.Add("CCIR");
            StandardTypeList.Add("CCIR-2");
            StandardTypeList.Add("EEA");
            StandardTypeList.Add("ZVEI");
            StandardTypeList.Add("ZVEI-S");
            StandardTypeList.Add("ZVEI-D");
            StandardTypeList.Add("ZVEI-P");
            StandardTypeList.Add("EIA");
            StandardTypeList.Add("USER");

            foreach (string i2 in StandardTypeList)
            {
                cbStandardType.Items.Add(i2);
            }
            cbStandardType.SelectedIndex = 8;

            // Same 0 to 9 and A to E sequence as the group tone, plus "Off" as a 16th entry at
            // index 15, which is the default.
            for (i = 0; i <= 9; i++)
            {
                cbLeadToneNumber.Items.Add(Convert.ToChar(i + '0').ToString());
            }
            for (i = 0; i < 5; i++)
            {
                cbLeadToneNumber.Items.Add(Convert.ToChar(i + 'A').ToString());
            }
            cbLeadToneNumber.Items.Add("Off");

            cbLeadToneNumber.SelectedIndex = 15;
        }

        /// <summary>
        /// Saves before closing, so the shared entry already holds the new values when the dialog
        /// returns.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            Save_Settings();

            this.Close();
        }

        /// <summary>
        /// Nothing is written back. Edits live only in the controls until Save_Settings runs, so
        /// closing here leaves the shared entry unchanged.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Preset tone lengths for each standard. Each case looks up the text in cbToneLength.
        /// Using that index for cbFirstToneLength is valid only because both boxes were filled from
        /// ToneTypeList in the same order. For example, "70" is found at index 2 in both. An index
        /// other than 0 to 8 changes nothing.
        /// </summary>
        private void cbStandardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cbStandardType.SelectedIndex)
            {
                // CCIR
                case 0:
                    // 100/100
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("100");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("100");
                    break;

                // CCIR-2
                case 1:
                    // 70/70
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("70");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("70");
                    break;

                // EEA
                case 2:
                    // 40/40
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("40");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("40");
                    break;

                // ZVEI series
                case 3:
                case 4:
                case 5:
                case 6:
                    // 70/70
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("70");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("70");
                    break;

                // EIA
                case 7:
                    // 33/33
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("33");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("33");
                    break;

                // USER
                case 8:
                    // 100/100
                    cbToneLength.SelectedIndex = cbToneLength.Items.IndexOf("100");
                    cbFirstToneLength.SelectedIndex = cbToneLength.Items.IndexOf("100");
                    break;
            }
        }

        //load & save settings
        public void Load_Settings()
        {
            // Any exception from the stored entry, such as a stored index outside a drop-down's
            // range, is shown in a message box. Assignments after the failing one are skipped, so
            // those controls keep their InitializeUI defaults.
            try
            {
                ckbOpenCall.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].OpenCall;
                // Setting this raises ckbCallerIDANI_CheckedChanged, which enables or disables the
                // Caller ID After TX Call box to match.
                ckbCallerIDANI.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].CallerIDANI;
                ckbWhoseCalling.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].WhoseCalling;
                ckbCallerIDAfterTxCall.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].CallerIDAfterTXCall;
                ckbPTTANIPre.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTANIPre;
                ckbPTTANIPost.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTANIPost;
                ckbDecodeWithSubtone.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].DecodeWithSubtone;
                ckbLCDLampWhenCalled.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].LCDLampWhenCalled;
                ckbAutoCall.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].AutoCall;
                ckbAck.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].ACK;
                ckbPTTWithoutAckDecode.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTWithoutACKDecode;

                // Exactly one of the two radio buttons is set. A false OnceOnly selects Every PTT.
                if (ETPData.Instance.SelcallOptions.Items[_tableNumber].OnceOnly == true)
                {
                    rbOnceOnly.Checked = true;
                }
                else
                {
                    rbEveryPTT.Checked = true;
                }

                cbLeadInDelay.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadInDelay;
                cbLeadOutDelay.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadOutDelay;
                cbLeadDelay.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadDelay;
                cbGroupTone.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].GroupTone;
                cbRepeatTone.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].RepeatTone;
                cbResetCode.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].ResetCode;
                cbAutoResetTime.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].AutoResetTime;
                cbRepeaterAccessCode.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].RepeaterAccessCode;
                cbAckCallCode.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].ACKCallCode;
                cbTranspondDelay.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].TranspondDelay;
                // StandardType is applied before ToneLength and FirstToneLength on purpose. A
                // change here raises the preset handler, and the two stored lengths below then
                // overwrite those presets. If this line moved after them, a saved custom length
                // could be replaced by the standard's default.
                cbStandardType.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].StandardType;
                cbToneLength.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].ToneLength;
                cbCallAlerts.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].CallAlerts;
                cbLeadToneNumber.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadToneNumber;
                cbFirstToneLength.SelectedIndex = ETPData.Instance.SelcallOptions.Items[_tableNumber].FirstToneLength;

                ckbLeadToneGap.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadToneGap;
                ckbEncodeTableAllDisplay.Checked = ETPData.Instance.SelcallOptions.Items[_tableNumber].EncodeTableAllDisplay;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());            
            }
        }

        /// <summary>
        /// Copies each control into the shared entry at _tableNumber. Drop-downs are stored as
        /// SelectedIndex, not as their text, and the radio pair is reduced to the single OnceOnly
        /// flag.
        /// </summary>
        private void Save_Settings()
        {
            ETPData.Instance.SelcallOptions.Items[_tableNumber].OpenCall = ckbOpenCall.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].CallerIDANI = ckbCallerIDANI.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].WhoseCalling = ckbWhoseCalling.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].CallerIDAfterTXCall = ckbCallerIDAfterTxCall.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTANIPre = ckbPTTANIPre.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTANIPost = ckbPTTANIPost.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].DecodeWithSubtone = ckbDecodeWithSubtone.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].LCDLampWhenCalled = ckbLCDLampWhenCalled.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].AutoCall = ckbAutoCall.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].ACK = ckbAck.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].PTTWithoutACKDecode = ckbPTTWithoutAckDecode.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].OnceOnly = rbOnceOnly.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadInDelay = cbLeadInDelay.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadOutDelay = cbLeadOutDelay.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadDelay = cbLeadDelay.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].GroupTone = cbGroupTone.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].RepeatTone = cbRepeatTone.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].ResetCode = cbResetCode.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].AutoResetTime = cbAutoResetTime.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].RepeaterAccessCode = cbRepeaterAccessCode.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].ACKCallCode = cbAckCallCode.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].TranspondDelay = cbTranspondDelay.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].ToneLength = cbToneLength.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].FirstToneLength = cbFirstToneLength.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].StandardType = cbStandardType.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].CallAlerts = cbCallAlerts.SelectedIndex;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadToneNumber = cbLeadToneNumber.SelectedIndex;

            ETPData.Instance.SelcallOptions.Items[_tableNumber].LeadToneGap = ckbLeadToneGap.Checked;
            ETPData.Instance.SelcallOptions.Items[_tableNumber].EncodeTableAllDisplay = ckbEncodeTableAllDisplay.Checked;
        }

        /// <summary>
        /// Loading runs here rather than in the constructor, so the stored values replace the
        /// InitializeUI defaults each time the form loads.
        /// </summary>
        private void FormSignalOptionTable_Load(object sender, EventArgs e)
        {
            Load_Settings();
        }

        // get values
        public string GetOpenCall() { return ckbOpenCall.Checked.ToString(); }
        /// <summary>
        /// Check boxes and the radio button report bool.ToString(), which gives "True" or "False".
        /// </summary>
        public string GetCallerIDANI() { return ckbCallerIDANI.Checked.ToString(); }
        public string GetWhoseCalling() { return ckbWhoseCalling.Checked.ToString(); }
        public string GetCallerIDAfterTXCall() { return ckbCallerIDAfterTxCall.Checked.ToString(); }
        public string GetPTTANIPre() { return ckbPTTANIPre.Checked.ToString(); }
        public string GetPTTANIPost() { return ckbPTTANIPost.Checked.ToString(); }
        public string GetDecodeWithSubtone() { return ckbDecodeWithSubtone.Checked.ToString(); }
        public string GetLCDLampWhenCalled() { return ckbLCDLampWhenCalled.Checked.ToString(); }
        public string GetAutoCall() { return ckbAutoCall.Checked.ToString(); }
        public string GetACK() { return ckbAck.Checked.ToString(); }
        public string GetPTTWithoutACKDecode() { return ckbPTTWithoutAckDecode.Checked.ToString(); }
        public string GetOnceOnly() { return rbOnceOnly.Checked.ToString(); }
        /// <summary>
        /// The drop-down getters return the shown text, not the stored index. For example, lead-in
        /// index 6 returns "300", and cbLeadDelay index 0 returns "Lead In".
        /// </summary>
        public string GetLeadInDelay() { return cbLeadInDelay.Text; }
        public string GetLeadOutDelay() { return cbLeadOutDelay.Text; }
        public string GetLeadDelay() { return cbLeadDelay.Text; }
        public string GetGroupTone() { return cbGroupTone.Text; }
        public string GetRepeatTone() { return cbRepeatTone.Text; }
        public string GetResetCode() { return cbResetCode.Text; }
        public string GetAutoResetTime() { return cbAutoResetTime.Text; }
        public string GetRepeaterAccessCode() { return cbRepeaterAccessCode.Text; }
        public string GetACKCallCode() { return cbAckCallCode.Text; }
        public string GetTranspondDelay() { return cbTranspondDelay.Text; }
        public string GetToneLength() { return cbToneLength.Text; }
        public string GetFirstToneLength() { return cbFirstToneLength.Text; }
        public string GetStandardType() { return cbStandardType.Text; }
        public string GetCallAlerts() { return cbCallAlerts.Text; }
        public string GetLeadToneNumber() { return cbLeadToneNumber.Text; }

        public string GetLeadToneGap() { return ckbLeadToneGap.Checked.ToString(); }

        public string GetEncodeTableAllDisplay() { return ckbEncodeTableAllDisplay.Checked.ToString(); }

        /// <summary>
        /// Ties the Caller ID After TX Call box to Caller ID ANI. The designer starts it disabled,
        /// so it becomes usable only once Caller ID ANI is checked, either by the user or by
        /// Load_Settings.
        /// </summary>
        private void ckbCallerIDANI_CheckedChanged(object sender, EventArgs e)
        {
            ckbCallerIDAfterTxCall.Enabled = ckbCallerIDANI.Checked;
        }

        /// <summary>
        /// Shared KeyDown handler for the form and its check boxes, radio buttons and combo boxes.
        /// Escape discards edits and closes, while Enter follows the OK path and saves first.
        /// </summary>
        private void FormSignalOptionTable_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                buttonOK_Click(sender, e);
            }
        }
    }
}
