using System;
using System.Windows.Forms;

namespace CylaTo
{
    public class FormTune : Form
    {
        public void LoadChannelTune()
        {
        }

        public void Print()
        {
        }
    }
}
