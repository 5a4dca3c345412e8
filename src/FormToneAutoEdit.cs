using System;
using System.Windows.Forms;

namespace CylaTo
{
    public class FormToneAutoEdit : Form
    {
        public bool RxTone { get; private set; }
        public bool TxTone { get; private set; }
        public int StartChannel { get; private set; }
        public int EndChannel { get; private set; }
        public int Step { get; private set; }
        public int StartToneIndex { get; private set; }
    }
}
