using System;
using System.Collections.Generic;
using System.Windows.Forms;

using CylaTo.Datas.Data;

namespace CylaTo
{
    public partial class FormRadioOptions : Form
    {
        private bool _isGroupValueChanged;
        private List<int> hotkeyMenuEP = new List<int>();
        private List<int> hotkeyMenuES = new List<int>();
        private List<int> hotkeyMenuTA = new List<int>();

        private void Init_Miscellaneous() { }
        private void Load_Miscellaneous() { }
        private void Save_Miscellaneous() { }
        private void Init_PSC() { }
        private void Load_PSC() { }
        private void Save_PSC() { }
        private void checkBoxMiscPerCHMonitor_CheckedChanged(object sender, EventArgs e) { }
        private void checkBoxPowerUpChannel_CheckedChanged(object sender, EventArgs e) { }
    }
}
