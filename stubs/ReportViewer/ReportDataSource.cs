// Stand-in for Microsoft.Reporting.WinForms.ReportDataSource (Microsoft.ReportViewer.WinForms), which
// no package registry here serves. Only the members the report forms use.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Binds a data set of the report definition, by its Name, to the data the form supplies
    /// (a BindingSource over a DataTable in this program).
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}
