using System;
using System.Windows.Forms;

namespace CylaTo
{
    public class FormTwoToneTiming : Form
    {
    }
}
