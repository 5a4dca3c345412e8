using System;
using System.Windows.Forms;

namespace CylaTo
{
    public class FormTunerPass : Form
    {
        public FormTunerPass(string password)
        {
        }
    }
}
