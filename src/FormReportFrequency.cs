using System;
using System.Data;
using System.Windows.Forms;

namespace CylaTo
{
    public partial class FormReportFrequency : Form
    {
        /// <summary>
        /// Holds the caller's DataSet; the FrequencyTable binding is set on Load, after the
        /// designer wiring, so the report reads this data and not the designer's empty DataSet.
        /// </summary>
        DataSet _data;
        public FormReportFrequency(DataSet data)
        {
            _data = data;
            InitializeComponent();
        }

        private void FormReportFrequency_Load(object sender, EventArgs e)
        {
            // A view of its own, so the binding's filter (channels in use: FormChannel leaves RxFreq
            // empty for the others) leaves the table's default view, which the channel grid shows, as it is.
            frequencyTableBindingSource.DataSource = new DataView(_data.FrequencyTable);
            reportViewerFrequency.RefreshReport();
        }
    }
}
