using System;
using System.Windows.Forms;

namespace CylaTo
{
    /// <summary>
    /// Edits the two-character status-call prefix, ETPData.Instance.SelcallStatusCallPrefix.Prefix.
    /// The value reaches the image only on OK.
    /// </summary>
    public partial class FormStatusCallPrefix : Form
    {
        public FormStatusCallPrefix()
        {
            InitializeComponent();
        }

        private void FormStatusCallPrefix_Load(object sender, EventArgs e)
        {
            tbStatusCallPrefix.Text = ETPData.Instance.SelcallStatusCallPrefix.Prefix;
        }

        /// <summary>
        /// A character outside the code set is stored as the section stores it (as code 0).
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            ETPData.Instance.SelcallStatusCallPrefix.Prefix = tbStatusCallPrefix.Text;
            this.Close();
        }
    }
}
