using System;
using System.Windows.Forms;

namespace CylaTo
{
    public class FormMenuOptions : Form
    {
    }
}
