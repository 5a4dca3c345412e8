/*
 * Shows a tune report from the embedded CylaTo.ReportTune.rdlc. The report is bound through
 * tuneTableBindingSource to the TuneTable of the data set passed to the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CylaTo
{
	public class FormReportTune : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerTune;
        private System.Windows.Forms.BindingSource tuneTableBindingSource;
        private DataSet dataSet;
        private DataSet _data;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.tuneTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new DataSet();
            this.reportViewerTune = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.tuneTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tuneTableBindingSource
            // 
            this.tuneTableBindingSource.DataMember = "TuneTable";
            this.tuneTableBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewerTune
            // 
            this.reportViewerTune.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource.Name = "DataSet_TuneTable";
            reportDataSource.Value = this.tuneTableBindingSource;
            this.reportViewerTune.LocalReport.DataSources.Add(reportDataSource);
            this.reportViewerTune.LocalReport.ReportEmbeddedResource = "CylaTo.ReportTune.rdlc";
            this.reportViewerTune.Location = new System.Drawing.Point(0, 0);
            this.reportViewerTune.Name = "reportViewerTune";
            this.reportViewerTune.Size = new System.Drawing.Size(784, 564);
            this.reportViewerTune.TabIndex = 0;
            // 
            // FormReportTune
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.reportViewerTune);
            this.Name = "FormReportTune";
            this.Text = "Report Tune";
            this.Load += new System.EventHandler(this.FormReportTune_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tuneTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);

        }
        
        public FormReportTune(DataSet data)
        {
            this._data = data;
            InitializeComponent();
        }

        /// <summary>
        /// At load, the binding moves from the designer's empty dataSet to the caller's table, and
        /// only then is the report rendered.
        /// </summary>
        private void FormReportTune_Load(object sender, EventArgs e)
        {
            this.tuneTableBindingSource.DataSource = this._data.TuneTable;
            this.reportViewerTune.RefreshReport();
        }
    }
}
