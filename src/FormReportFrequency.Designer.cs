namespace CylaTo
{
    partial class FormReportFrequency
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.frequencyTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewerFrequency = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dataSet = new DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // frequencyTableBindingSource
            // 
            this.frequencyTableBindingSource.DataMember = "FrequencyTable";
            this.frequencyTableBindingSource.DataSource = this.dataSet;
            this.frequencyTableBindingSource.Filter = "RxFreq <> ''";
            // 
            // reportViewerFrequency
            // 
            this.reportViewerFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet_FrequencyTable";
            reportDataSource1.Value = this.frequencyTableBindingSource;
            this.reportViewerFrequency.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFrequency.LocalReport.ReportEmbeddedResource = "CylaTo.ReportFrequency.rdlc";
            this.reportViewerFrequency.Location = new System.Drawing.Point(0, 0);
            this.reportViewerFrequency.Name = "reportViewerFrequency";
            this.reportViewerFrequency.Size = new System.Drawing.Size(784, 564);
            this.reportViewerFrequency.TabIndex = 0;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FormReportFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.reportViewerFrequency);
            this.Name = "FormReportFrequency";
            this.Text = "Report Frequency";
            this.Load += new System.EventHandler(this.FormReportFrequency_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frequencyTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFrequency;
        private System.Windows.Forms.BindingSource frequencyTableBindingSource;
        private DataSet dataSet;
    }
}
