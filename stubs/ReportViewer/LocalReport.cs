// Stand-in for Microsoft.Reporting.WinForms.LocalReport (Microsoft.ReportViewer.WinForms), which no
// package registry here serves. Only the members the report forms use.
using System.Collections.ObjectModel;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// The report a ReportViewer shows: the manifest resource name of its definition (.rdlc) and
    /// the data sources its data sets are filled from.
    /// </summary>
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> _dataSources = new Collection<ReportDataSource>();

        public Collection<ReportDataSource> DataSources
        {
            get { return _dataSources; }
        }

        public string ReportEmbeddedResource { get; set; }
    }
}
