/*
 * Shows five two-choice lists for flags on ETPData.Instance.SystemOptions and copies values
 * between them and that shared object. The Load event fills the lists through Load_Data. OK (or
 * Enter) runs Save_Data and closes, while Cancel or Escape closes without writing. Each flag maps
 * to list index 0 or 1, with the mapping inverted for two of them.
 */
using System;
using System.Windows.Forms;

namespace CylaTo.UI
{
    public partial class FormSystemOptions : Form
    {
        public FormSystemOptions()
        {
            InitializeComponent();
        }

        public void Load_Data()
        {
            // For ToneErrorTime, SquelchDelayTime and FastDCS, false selects index 0 and true
            // selects index 1.
            if(ETPData.Instance.SystemOptions.ToneErrorTime == false)
            {
                cbToneErrorTime.SelectedIndex = 0;
            }else{
                cbToneErrorTime.SelectedIndex = 1;
            }

            if (ETPData.Instance.SystemOptions.SquelchDelayTime == false)
            {
                cbSquelchDelayTime.SelectedIndex = 0;
            }
            else
            {
                cbSquelchDelayTime.SelectedIndex = 1;
            }
            
            if (ETPData.Instance.SystemOptions.FastDCS == false)
            {
                cbFastDCS.SelectedIndex = 0;
            }
            else
            {
                cbFastDCS.SelectedIndex = 1;
            }

            // SquelchHysteresis and LedAllOFF are reversed: true selects index 0, the "Enable"
            // item.
            if (ETPData.Instance.SystemOptions.SquelchHysteresis == true)
            {
                cbSquelchHysteresis.SelectedIndex = 0;
            }
            else
            {
                cbSquelchHysteresis.SelectedIndex = 1;
            }

            if (ETPData.Instance.SystemOptions.LedAllOFF == true)
            {
                cbLedAllOFF.SelectedIndex = 0;
            }
            else
            {
                cbLedAllOFF.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// Mirrors Load_Data. Any index other than 0, including -1 when nothing is selected, counts
        /// as the second choice.
        /// </summary>
        public void Save_Data()
        {
            if(cbToneErrorTime.SelectedIndex == 0)
            {
                ETPData.Instance.SystemOptions.ToneErrorTime = false;
            }else{
                ETPData.Instance.SystemOptions.ToneErrorTime = true;
            }

            if (cbSquelchDelayTime.SelectedIndex == 0)
            {
                ETPData.Instance.SystemOptions.SquelchDelayTime = false;
            }
            else
            {
                ETPData.Instance.SystemOptions.SquelchDelayTime = true;
            }

            if (cbFastDCS.SelectedIndex == 0)
            {
                ETPData.Instance.SystemOptions.FastDCS = false;
            }
            else
            {
                ETPData.Instance.SystemOptions.FastDCS = true;
            }

            // Inverted as in Load_Data: index 0 stores true.
            if (cbSquelchHysteresis.SelectedIndex == 0)
            {
                ETPData.Instance.SystemOptions.SquelchHysteresis = true;
            }
            else
            {
                ETPData.Instance.SystemOptions.SquelchHysteresis = false;
            }

            if (cbLedAllOFF.SelectedIndex == 0)
            {
                ETPData.Instance.SystemOptions.LedAllOFF = true;
            }
            else
            {
                ETPData.Instance.SystemOptions.LedAllOFF = false;
            }

        }


        

        private void FormSystemOptions_Load(object sender, EventArgs e)
        {
            Load_Data();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Save_Data();
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyDown handler shared by all five lists: Escape closes without saving, and Enter saves
        /// and closes through buttonOK_Click.
        /// </summary>
        private void cbToneErrorTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
            if (e.KeyCode == Keys.Enter)
                buttonOK_Click(sender, e);
        }

       
    }
}
