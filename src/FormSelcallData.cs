using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CylaTo
{
    /// <summary>
    /// Edits the 26 selcall entries, the 60 encoders, the 16 decoders and the 30 status calls. Each
    /// grid is bound to its section's items, so a committed cell is written into the image through
    /// the section's own setter (a code character outside the code set is stored as code 0). The
    /// five signal option tables are edited in FormSignalOptionTable.
    /// </summary>
    public partial class FormSelcallData : Form
    {
        /// <summary>
        /// The image as it was on opening; anything but OK puts it back, the signal option tables
        /// included.
        /// </summary>
        private byte[] _backup;

        public FormSelcallData()
        {
            InitializeComponent();
        }

        private void FormSelcallData_Load(object sender, EventArgs e)
        {
            _backup = (byte[])ETPData.Instance.Data.Clone();
            cbSignalOptionTable.SelectedIndex = 0;
            Bind(dgvSelcall, ETPData.Instance.Selcalls.Selcall);
            Bind(dgvEncoder, ETPData.Instance.SelcallEncoders.Items);
            Bind(dgvDecoder, ETPData.Instance.SelcallDecoders.Items);
            Bind(dgvStatusCall, ETPData.Instance.SelcallStatusCalls.Items);
        }

        /// <summary>
        /// A BindingList over the items (not a copy) lets the grid edit them: Mono makes the
        /// columns of a plain array read-only.
        /// </summary>
        private void Bind<T>(DataGridView grid, T[] items)
        {
            grid.DataSource = new BindingList<T>(items);
        }

        /// <summary>
        /// Rows are numbered from 1 in their headers, the numbers the entries are known by. A grid
        /// on a hidden tab makes its rows only when first shown, so this runs then.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in ((DataGridView)sender).Rows)
            {
                row.HeaderCell.Value = (row.Index + 1).ToString();
            }
        }

        private void FormSelcallData_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
            {
                Array.Copy(_backup, ETPData.Instance.Data, _backup.Length);
            }
        }

        private void buttonSignalOptionTable_Click(object sender, EventArgs e)
        {
            FormSignalOptionTable fsoForm = new FormSignalOptionTable(cbSignalOptionTable.SelectedIndex);
            fsoForm.StartPosition = FormStartPosition.CenterParent;
            fsoForm.ShowDialog();
        }

        /// <summary>
        /// A value the section refuses (a number too large for its byte, text in a number column)
        /// is reported; the image keeps its old value.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(e.Exception.Message);
        }
    }
}
