// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (Microsoft.ReportViewer.WinForms), which no
// package registry here serves. It is a plain viewer, not a report renderer: RefreshReport reads the
// table of the embedded report definition (.rdlc) and lists the bound rows under the report's
// column captions in a read-only grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : Control
    {
        /// <summary>
        /// A detail cell shows one field, written =Fields!Name.Value in the definition.
        /// </summary>
        private static readonly Regex FieldExpression = new Regex(@"^\s*=\s*Fields!(\w+)\.Value\s*$");

        private readonly LocalReport _localReport = new LocalReport();
        private readonly DataGridView _grid = new DataGridView();

        public ReportViewer()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersVisible = false;
            _grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.Controls.Add(_grid);
        }

        public LocalReport LocalReport
        {
            get { return _localReport; }
        }

        /// <summary>
        /// Loads the definition named by LocalReport.ReportEmbeddedResource and shows the rows of the
        /// data source bound to its table's data set. The rows are copied, as a report shows the data
        /// as it was when it was refreshed.
        /// </summary>
        public void RefreshReport()
        {
            XmlDocument definition = new XmlDocument();
            using (Stream stream = OpenDefinition(_localReport.ReportEmbeddedResource))
            {
                definition.Load(stream);
            }

            XmlNode tablix = definition.SelectSingleNode("//" + Path("Tablix"));
            if (tablix == null)
                throw new InvalidOperationException("The report definition has no table.");
            string dataSetName = tablix.SelectSingleNode(Path("DataSetName")).InnerText;

            // Field name -> data column, from the data set's Fields.
            Dictionary<string, string> dataFields = new Dictionary<string, string>();
            foreach (XmlNode field in definition.SelectNodes("//" + Path("DataSets/DataSet") +
                "[@Name='" + dataSetName + "']/" + Path("Fields/Field")))
            {
                XmlNode dataField = field.SelectSingleNode(Path("DataField"));
                dataFields[field.Attributes["Name"].Value] = dataField != null ? dataField.InnerText : field.Attributes["Name"].Value;
            }

            // The detail row is the first whose cells all show a field; the row above it holds
            // the captions.
            List<string> captions = null;
            List<string> fields = null;
            foreach (XmlNode row in tablix.SelectNodes(Path("TablixBody/TablixRows/TablixRow")))
            {
                List<string> texts = new List<string>();
                foreach (XmlNode cell in row.SelectNodes(Path("TablixCells/TablixCell")))
                {
                    texts.Add(CellText(cell));
                }
                if (texts.Count > 0 && texts.TrueForAll(t => FieldExpression.IsMatch(t)))
                {
                    fields = texts.ConvertAll(t => FieldExpression.Match(t).Groups[1].Value);
                    break;
                }
                captions = texts;
            }
            if (fields == null)
                throw new InvalidOperationException("The report table has no detail row.");

            ReportDataSource source = null;
            foreach (ReportDataSource candidate in _localReport.DataSources)
            {
                if (candidate.Name == dataSetName)
                    source = candidate;
            }
            if (source == null || source.Value == null)
                throw new InvalidOperationException(string.Format(
                    "A data source instance has not been supplied for the data set '{0}'.", dataSetName));

            // A BindingSource over a DataTable lists DataRowViews and describes their columns.
            PropertyDescriptorCollection properties = ListBindingHelper.GetListItemProperties(source.Value);
            PropertyDescriptor[] columns = new PropertyDescriptor[fields.Count];
            for (int i = 0; i < fields.Count; i++)
            {
                string dataField;
                if (!dataFields.TryGetValue(fields[i], out dataField))
                    dataField = fields[i];
                columns[i] = properties.Find(dataField, true);
                if (columns[i] == null)
                    throw new InvalidOperationException(string.Format(
                        "The data set '{0}' has no column '{1}'.", dataSetName, dataField));
            }

            _grid.SuspendLayout();
            _grid.Rows.Clear();
            _grid.Columns.Clear();
            for (int i = 0; i < fields.Count; i++)
            {
                string caption = captions != null && i < captions.Count ? captions[i] : fields[i];
                _grid.Columns.Add(fields[i], caption);
            }
            foreach (object item in (IEnumerable)ListBindingHelper.GetList(source.Value))
            {
                object[] values = new object[columns.Length];
                for (int i = 0; i < columns.Length; i++)
                {
                    values[i] = columns[i].GetValue(item);
                }
                _grid.Rows.Add(values);
            }
            _grid.ResumeLayout();
            _grid.AutoResizeColumns();
        }

        /// <summary>
        /// The definition is a manifest resource of the assembly that embeds it (the forms' own).
        /// </summary>
        private static Stream OpenDefinition(string name)
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (!assembly.IsDynamic && Array.IndexOf(assembly.GetManifestResourceNames(), name) >= 0)
                    return assembly.GetManifestResourceStream(name);
            }
            throw new InvalidOperationException(string.Format(
                "The report definition '{0}' is not embedded in any loaded assembly.", name));
        }

        /// <summary>
        /// The text of a cell's text box: its text runs' values, joined.
        /// </summary>
        private static string CellText(XmlNode cell)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlNode value in cell.SelectNodes(Path("CellContents/Textbox/Paragraphs/Paragraph/TextRuns/TextRun/Value")))
            {
                text.Append(value.InnerText);
            }
            return text.ToString();
        }

        /// <summary>
        /// An XPath over element local names, so the RDL 2008 and 2010 namespaces both read.
        /// </summary>
        private static string Path(string names)
        {
            return "*[local-name()='" + names.Replace("/", "']/*[local-name()='") + "']";
        }
    }
}
