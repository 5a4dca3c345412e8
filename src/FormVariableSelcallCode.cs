/*
 * Edits the variable selcall settings held in ETPData.Instance.SelcallVariableSelcallCode. On Load
 * the stored values are copied into the controls. OK writes them back through Save_Settings and
 * closes, while Cancel or Escape closes without writing. The code box takes only hex characters,
 * and each edit rebuilds the fixed-leading-digits list from the code's length, keeping the current
 * choice if it still fits.
 */
using System;
using System.Windows.Forms;

namespace CylaTo
{
    public partial class FormVariableSelcallCode : Form
    {
        public FormVariableSelcallCode()
        {
            InitializeComponent();
            // Fills the list with Off and 1 to 5. Nothing is selected yet, so the restored index
            // of -1 leaves the list without a selection.
            InitializeUI();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Save_Settings();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region FormVariableSelcallCode_KeyDown
        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even while a child control has focus.
        /// </summary>
        private void FormVariableSelcallCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #endregion

        #region InitializeUI
        private void InitializeUI()
        {
            SetFixedLeadingDigitsContents(6);
        }

        /// <summary>
        /// Rebuilds the list as Off plus 1 through maxValue - 1, so a code of length 4 gives
        /// Off,1,2,3 and length 0 gives only Off. The list index is the stored digit count, with 0
        /// meaning Off.
        /// </summary>
        private void SetFixedLeadingDigitsContents(int maxValue)
        {
            // Captured before Clear, which drops the selection.
            int bakSelectedIndex = this.cbFixedLeadingDigits.SelectedIndex;

            try
            {
                this.cbFixedLeadingDigits.Items.Clear();
                this.cbFixedLeadingDigits.Items.Add("Off");
                for (int i = 1; i < maxValue; i++)
                {
                    this.cbFixedLeadingDigits.Items.Add(i.ToString());
                }

                // Keeps the old index only if it still exists. For example, with 3 selected and
                // the code cut to 3 characters, the list is Off,1,2, the count 3 is below 3+1, and
                // the choice falls back to Off.
                if (this.cbFixedLeadingDigits.Items.Count < (bakSelectedIndex + 1))
                {
                    this.cbFixedLeadingDigits.SelectedIndex = 0;
                }
                else
                {
                    this.cbFixedLeadingDigits.SelectedIndex = bakSelectedIndex;
                }
            }
            catch
            {
                // On any exception the list is reduced to Off alone, with Off selected.
                this.cbFixedLeadingDigits.Items.Clear();
                this.cbFixedLeadingDigits.Items.Add("Off");
                this.cbFixedLeadingDigits.SelectedIndex = 0;
            }
        }
        #endregion

        #region Data define change
        private void Load_Settings()
        {
            try
            {
                // The text is set first because its TextChanged rebuilds the list. The stored
                // index is applied afterwards and must be below the code's length, or 0, or
                // SelectedIndex throws.
                tbVariableSelcallCode.Text = ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode;
                cbFixedLeadingDigits.SelectedIndex = ETPData.Instance.SelcallVariableSelcallCode.FixedLeadingDigits;
                ckbVariableDecodeDisplay1.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay1;
                ckbVariableDecodeDisplay2.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay2;
                ckbVariableDecodeDisplay3.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay3;
                ckbVariableDecodeDisplay4.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay4;
                ckbVariableDecodeDisplay5.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay5;
                ckbVariableDecodeDisplay6.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay6;
                ckbVariableDecodeDisplay7.Checked = ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay7;
                ckbAliasDisplayDisable.Checked = ETPData.Instance.SelcallVariableSelcallCode.AliasDisplayDisable;
                ckbContactListCodeEdit.Checked = ETPData.Instance.SelcallVariableSelcallCode.ContactListCodeEdit;
            }
            catch (Exception ex)
            {
                // A failure skips the remaining assignments, so later check boxes keep their
                // unchecked designer state.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion

        #region Save_Settings
        private void Save_Settings()
        {
            ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode = tbVariableSelcallCode.Text;
            // Saves the index as is, so with no selection this stores -1.
            ETPData.Instance.SelcallVariableSelcallCode.FixedLeadingDigits = cbFixedLeadingDigits.SelectedIndex;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay1 = ckbVariableDecodeDisplay1.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay2 = ckbVariableDecodeDisplay2.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay3 = ckbVariableDecodeDisplay3.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay4 = ckbVariableDecodeDisplay4.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay5 = ckbVariableDecodeDisplay5.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay6 = ckbVariableDecodeDisplay6.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.VariableDecodeDisplay7 = ckbVariableDecodeDisplay7.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.AliasDisplayDisable = ckbAliasDisplayDisable.Checked;
            ETPData.Instance.SelcallVariableSelcallCode.ContactListCodeEdit = ckbContactListCodeEdit.Checked;
        }
        #endregion

        private void FormVariableSelcallCode_Load(object sender, System.EventArgs e)
        {
            Load_Settings();
        }

        private void tbVariableSelcallCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is rejected unless a check below re-allows it: codes below 30 such as
            // Backspace (8), digits, and a-f or A-F. CharacterCasing then uppercases the letters.
            e.Handled = true;
            if (e.KeyChar < 30) { e.Handled = false; }
            if (('0' <= e.KeyChar) && (e.KeyChar <= '9')) { e.Handled = false; }
            if (('a' <= e.KeyChar) && (e.KeyChar <= 'f')) { e.Handled = false; }
            if (('A' <= e.KeyChar) && (e.KeyChar <= 'F')) { e.Handled = false; }
        }

        private void tbVariableSelcallCode_TextChanged(object sender, EventArgs e)
        {
            // With MaxLength 11, the list offers at most Off plus 1 to 10.
            SetFixedLeadingDigitsContents(this.tbVariableSelcallCode.Text.Length);
        }
    }
}
