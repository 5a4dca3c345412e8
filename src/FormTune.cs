/*
 * Fills one grid row per tuning channel from the shared image array and keeps the grid in step
 * with that array. The constructor binds the grid to the DataSet's TuneTable, then Load calls
 * LoadChannelTune, which builds each row through FillData. The grid is read-only, so values change
 * only through FormChannelTune; after that dialog closes, FillData rewrites just that row in
 * place. Row index and channel number stay tied (row i is channel i + 1), because rows are added
 * in channel order and no column can be sorted. Print passes the same DataSet instance to the
 * report.
 */
using System;
using System.Windows.Forms;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    /// <summary>
    /// The 32 tuning channels of the image in a grid whose schema is the DataSet's TuneTable. Each
    /// channel is a 9-byte block at DEF_EP_TX_SAMPLEING + (ch - 1) * 9 and a 4-byte block at
    /// DEF_EP_RX_SAMPLEING + (ch - 1) * 4. A double-click edits a channel in FormChannelTune, Write
    /// sends the tuner area to the radio through FormTuneWrite, and Print hands the table to
    /// FormReportTune.
    /// </summary>
    public class FormTune : Form
    {
        /// <summary>
        /// Number of tuning channels; the Tx and Rx blocks of DataDefine hold exactly this many.
        /// </summary>
        private const int TUNE_CHANNELS = 32;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dataGridViewTune;
        private System.Windows.Forms.DataGridViewTextBoxColumn chDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn endDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn lowPowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn midPowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn highPowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rxBPFDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQOffsetNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQOffsetWDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC0DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTC7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCSDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txAudioMODDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rxPllPortDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txPllPortDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rxBandPortDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txBandPortDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn txBPFDataGridViewTextBoxColumn;
        private System.Windows.Forms.Panel panelButtons;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonClose;
        /// <summary>
        /// One instance for the form's lifetime: the grid is bound to its TuneTable, and Print
        /// passes this same object on.
        /// </summary>
        private DataSet _dataSet = new DataSet();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTune = new System.Windows.Forms.DataGridView();
            this.chDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.endDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lowPowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.midPowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.highPowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxBPFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sQOffsetNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sQOffsetWDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC0DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTC7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCSDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txAudioMODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxPllPortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txPllPortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxBandPortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txBandPortDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txBPFDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelButtons = new System.Windows.Forms.Panel();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTune)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTune
            // 
            this.dataGridViewTune.AllowUserToAddRows = false;
            this.dataGridViewTune.AllowUserToDeleteRows = false;
            this.dataGridViewTune.AllowUserToResizeRows = false;
            this.dataGridViewTune.AutoGenerateColumns = false;
            this.dataGridViewTune.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTune.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTune.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTune.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chDataGridViewTextBoxColumn,
            this.startDataGridViewTextBoxColumn,
            this.endDataGridViewTextBoxColumn,
            this.lowPowerDataGridViewTextBoxColumn,
            this.midPowerDataGridViewTextBoxColumn,
            this.highPowerDataGridViewTextBoxColumn,
            this.rxBPFDataGridViewTextBoxColumn,
            this.sQOffsetNDataGridViewTextBoxColumn,
            this.sQOffsetWDataGridViewTextBoxColumn,
            this.cTC0DataGridViewTextBoxColumn,
            this.cTC1DataGridViewTextBoxColumn,
            this.cTC2DataGridViewTextBoxColumn,
            this.cTC3DataGridViewTextBoxColumn,
            this.cTC4DataGridViewTextBoxColumn,
            this.cTC5DataGridViewTextBoxColumn,
            this.cTC6DataGridViewTextBoxColumn,
            this.cTC7DataGridViewTextBoxColumn,
            this.dCSDataGridViewTextBoxColumn,
            this.txAudioMODDataGridViewTextBoxColumn,
            this.rxPllPortDataGridViewTextBoxColumn,
            this.txPllPortDataGridViewTextBoxColumn,
            this.rxBandPortDataGridViewTextBoxColumn,
            this.txBandPortDataGridViewTextBoxColumn,
            this.txBPFDataGridViewTextBoxColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTune.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTune.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTune.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewTune.MultiSelect = false;
            this.dataGridViewTune.Name = "dataGridViewTune";
            this.dataGridViewTune.ReadOnly = true;
            this.dataGridViewTune.RowHeadersWidth = 20;
            this.dataGridViewTune.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTune.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTune.Size = new System.Drawing.Size(1200, 560);
            this.dataGridViewTune.TabIndex = 0;
            this.dataGridViewTune.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTune_CellDoubleClick);
            // 
            // chDataGridViewTextBoxColumn
            // 
            this.chDataGridViewTextBoxColumn.DataPropertyName = "Ch";
            this.chDataGridViewTextBoxColumn.HeaderText = "Ch";
            this.chDataGridViewTextBoxColumn.Name = "chDataGridViewTextBoxColumn";
            this.chDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chDataGridViewTextBoxColumn.Width = 35;
            // 
            // startDataGridViewTextBoxColumn
            // 
            this.startDataGridViewTextBoxColumn.DataPropertyName = "Start";
            this.startDataGridViewTextBoxColumn.HeaderText = "Start";
            this.startDataGridViewTextBoxColumn.Name = "startDataGridViewTextBoxColumn";
            this.startDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.startDataGridViewTextBoxColumn.Width = 75;
            // 
            // endDataGridViewTextBoxColumn
            // 
            this.endDataGridViewTextBoxColumn.DataPropertyName = "End";
            this.endDataGridViewTextBoxColumn.HeaderText = "End";
            this.endDataGridViewTextBoxColumn.Name = "endDataGridViewTextBoxColumn";
            this.endDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.endDataGridViewTextBoxColumn.Width = 75;
            // 
            // lowPowerDataGridViewTextBoxColumn
            // 
            this.lowPowerDataGridViewTextBoxColumn.DataPropertyName = "LowPower";
            this.lowPowerDataGridViewTextBoxColumn.HeaderText = "Low Power";
            this.lowPowerDataGridViewTextBoxColumn.Name = "lowPowerDataGridViewTextBoxColumn";
            this.lowPowerDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lowPowerDataGridViewTextBoxColumn.Width = 70;
            // 
            // midPowerDataGridViewTextBoxColumn
            // 
            this.midPowerDataGridViewTextBoxColumn.DataPropertyName = "MidPower";
            this.midPowerDataGridViewTextBoxColumn.HeaderText = "Mid Power";
            this.midPowerDataGridViewTextBoxColumn.Name = "midPowerDataGridViewTextBoxColumn";
            this.midPowerDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.midPowerDataGridViewTextBoxColumn.Width = 70;
            // 
            // highPowerDataGridViewTextBoxColumn
            // 
            this.highPowerDataGridViewTextBoxColumn.DataPropertyName = "HighPower";
            this.highPowerDataGridViewTextBoxColumn.HeaderText = "High Power";
            this.highPowerDataGridViewTextBoxColumn.Name = "highPowerDataGridViewTextBoxColumn";
            this.highPowerDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.highPowerDataGridViewTextBoxColumn.Width = 70;
            // 
            // rxBPFDataGridViewTextBoxColumn
            // 
            this.rxBPFDataGridViewTextBoxColumn.DataPropertyName = "RxBPF";
            this.rxBPFDataGridViewTextBoxColumn.HeaderText = "Rx BPF";
            this.rxBPFDataGridViewTextBoxColumn.Name = "rxBPFDataGridViewTextBoxColumn";
            this.rxBPFDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rxBPFDataGridViewTextBoxColumn.Width = 45;
            // 
            // sQOffsetNDataGridViewTextBoxColumn
            // 
            this.sQOffsetNDataGridViewTextBoxColumn.DataPropertyName = "SQOffsetN";
            this.sQOffsetNDataGridViewTextBoxColumn.HeaderText = "SQ N";
            this.sQOffsetNDataGridViewTextBoxColumn.Name = "sQOffsetNDataGridViewTextBoxColumn";
            this.sQOffsetNDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sQOffsetNDataGridViewTextBoxColumn.Width = 40;
            // 
            // sQOffsetWDataGridViewTextBoxColumn
            // 
            this.sQOffsetWDataGridViewTextBoxColumn.DataPropertyName = "SQOffsetW";
            this.sQOffsetWDataGridViewTextBoxColumn.HeaderText = "SQ W";
            this.sQOffsetWDataGridViewTextBoxColumn.Name = "sQOffsetWDataGridViewTextBoxColumn";
            this.sQOffsetWDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sQOffsetWDataGridViewTextBoxColumn.Width = 40;
            // 
            // cTC0DataGridViewTextBoxColumn
            // 
            this.cTC0DataGridViewTextBoxColumn.DataPropertyName = "CTC0";
            this.cTC0DataGridViewTextBoxColumn.HeaderText = "CTC0";
            this.cTC0DataGridViewTextBoxColumn.Name = "cTC0DataGridViewTextBoxColumn";
            this.cTC0DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC0DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC1DataGridViewTextBoxColumn
            // 
            this.cTC1DataGridViewTextBoxColumn.DataPropertyName = "CTC1";
            this.cTC1DataGridViewTextBoxColumn.HeaderText = "CTC1";
            this.cTC1DataGridViewTextBoxColumn.Name = "cTC1DataGridViewTextBoxColumn";
            this.cTC1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC1DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC2DataGridViewTextBoxColumn
            // 
            this.cTC2DataGridViewTextBoxColumn.DataPropertyName = "CTC2";
            this.cTC2DataGridViewTextBoxColumn.HeaderText = "CTC2";
            this.cTC2DataGridViewTextBoxColumn.Name = "cTC2DataGridViewTextBoxColumn";
            this.cTC2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC2DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC3DataGridViewTextBoxColumn
            // 
            this.cTC3DataGridViewTextBoxColumn.DataPropertyName = "CTC3";
            this.cTC3DataGridViewTextBoxColumn.HeaderText = "CTC3";
            this.cTC3DataGridViewTextBoxColumn.Name = "cTC3DataGridViewTextBoxColumn";
            this.cTC3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC3DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC4DataGridViewTextBoxColumn
            // 
            this.cTC4DataGridViewTextBoxColumn.DataPropertyName = "CTC4";
            this.cTC4DataGridViewTextBoxColumn.HeaderText = "CTC4";
            this.cTC4DataGridViewTextBoxColumn.Name = "cTC4DataGridViewTextBoxColumn";
            this.cTC4DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC4DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC5DataGridViewTextBoxColumn
            // 
            this.cTC5DataGridViewTextBoxColumn.DataPropertyName = "CTC5";
            this.cTC5DataGridViewTextBoxColumn.HeaderText = "CTC5";
            this.cTC5DataGridViewTextBoxColumn.Name = "cTC5DataGridViewTextBoxColumn";
            this.cTC5DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC5DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC6DataGridViewTextBoxColumn
            // 
            this.cTC6DataGridViewTextBoxColumn.DataPropertyName = "CTC6";
            this.cTC6DataGridViewTextBoxColumn.HeaderText = "CTC6";
            this.cTC6DataGridViewTextBoxColumn.Name = "cTC6DataGridViewTextBoxColumn";
            this.cTC6DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC6DataGridViewTextBoxColumn.Width = 38;
            // 
            // cTC7DataGridViewTextBoxColumn
            // 
            this.cTC7DataGridViewTextBoxColumn.DataPropertyName = "CTC7";
            this.cTC7DataGridViewTextBoxColumn.HeaderText = "CTC7";
            this.cTC7DataGridViewTextBoxColumn.Name = "cTC7DataGridViewTextBoxColumn";
            this.cTC7DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cTC7DataGridViewTextBoxColumn.Width = 38;
            // 
            // dCSDataGridViewTextBoxColumn
            // 
            this.dCSDataGridViewTextBoxColumn.DataPropertyName = "DCS";
            this.dCSDataGridViewTextBoxColumn.HeaderText = "DCS";
            this.dCSDataGridViewTextBoxColumn.Name = "dCSDataGridViewTextBoxColumn";
            this.dCSDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dCSDataGridViewTextBoxColumn.Width = 38;
            // 
            // txAudioMODDataGridViewTextBoxColumn
            // 
            this.txAudioMODDataGridViewTextBoxColumn.DataPropertyName = "TxAudioMOD";
            this.txAudioMODDataGridViewTextBoxColumn.HeaderText = "Tx MOD";
            this.txAudioMODDataGridViewTextBoxColumn.Name = "txAudioMODDataGridViewTextBoxColumn";
            this.txAudioMODDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txAudioMODDataGridViewTextBoxColumn.Width = 55;
            // 
            // rxPllPortDataGridViewTextBoxColumn
            // 
            this.rxPllPortDataGridViewTextBoxColumn.DataPropertyName = "RxPllPort";
            this.rxPllPortDataGridViewTextBoxColumn.HeaderText = "Rx PLL";
            this.rxPllPortDataGridViewTextBoxColumn.Name = "rxPllPortDataGridViewTextBoxColumn";
            this.rxPllPortDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rxPllPortDataGridViewTextBoxColumn.Width = 45;
            // 
            // txPllPortDataGridViewTextBoxColumn
            // 
            this.txPllPortDataGridViewTextBoxColumn.DataPropertyName = "TxPllPort";
            this.txPllPortDataGridViewTextBoxColumn.HeaderText = "Tx PLL";
            this.txPllPortDataGridViewTextBoxColumn.Name = "txPllPortDataGridViewTextBoxColumn";
            this.txPllPortDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txPllPortDataGridViewTextBoxColumn.Width = 45;
            // 
            // rxBandPortDataGridViewTextBoxColumn
            // 
            this.rxBandPortDataGridViewTextBoxColumn.DataPropertyName = "RxBandPort";
            this.rxBandPortDataGridViewTextBoxColumn.HeaderText = "Rx Band";
            this.rxBandPortDataGridViewTextBoxColumn.Name = "rxBandPortDataGridViewTextBoxColumn";
            this.rxBandPortDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rxBandPortDataGridViewTextBoxColumn.Width = 55;
            // 
            // txBandPortDataGridViewTextBoxColumn
            // 
            this.txBandPortDataGridViewTextBoxColumn.DataPropertyName = "TxBandPort";
            this.txBandPortDataGridViewTextBoxColumn.HeaderText = "Tx Band";
            this.txBandPortDataGridViewTextBoxColumn.Name = "txBandPortDataGridViewTextBoxColumn";
            this.txBandPortDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txBandPortDataGridViewTextBoxColumn.Width = 55;
            // 
            // txBPFDataGridViewTextBoxColumn
            // 
            this.txBPFDataGridViewTextBoxColumn.DataPropertyName = "TxBPF";
            this.txBPFDataGridViewTextBoxColumn.HeaderText = "Tx BPF";
            this.txBPFDataGridViewTextBoxColumn.Name = "txBPFDataGridViewTextBoxColumn";
            this.txBPFDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.txBPFDataGridViewTextBoxColumn.Width = 45;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.buttonWrite);
            this.panelButtons.Controls.Add(this.buttonClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 560);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(1200, 45);
            this.panelButtons.TabIndex = 1;
            // 
            // buttonWrite
            // 
            this.buttonWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonWrite.Location = new System.Drawing.Point(1032, 9);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(75, 27);
            this.buttonWrite.TabIndex = 0;
            this.buttonWrite.Text = "&Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(1113, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 27);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // FormTune
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(1200, 605);
            this.Controls.Add(this.dataGridViewTune);
            this.Controls.Add(this.panelButtons);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.MinimizeBox = false;
            this.Name = "FormTune";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tuner Edit";
            this.Load += new System.EventHandler(this.FormTune_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTune)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        public FormTune()
        {
            InitializeComponent();

            // AutoGenerateColumns is off, so only the designer's columns appear; RxAudioOffset has
            // no column in this grid.
            this.dataGridViewTune.DataSource = _dataSet.TuneTable;
        }

        /// <summary>
        /// Rebuilds the table from the image, one row per tuning channel.
        /// </summary>
        public void LoadChannelTune()
        {
            // Clearing first lets LoadChannelTune be called again without duplicating rows, and
            // keeps row index = channel - 1 for the double-click handler.
            _dataSet.TuneTable.Clear();
            for (int channel = 1; channel <= TUNE_CHANNELS; channel++)
            {
                // The row is filled before it is added, so the bound grid sees each row only once
                // it is complete.
                DataSet.TuneTableRow row = _dataSet.TuneTable.NewTuneTableRow();
                FillData(row, channel);
                _dataSet.TuneTable.AddTuneTableRow(row);
            }
        }

        public void Print()
        {
            // Shown modeless, so the tuner window stays usable while the report is open.
            FormReportTune tuneReport = new FormReportTune(_dataSet);
            tuneReport.Show();
        }

        /// <summary>
        /// Channel is 1-based. The values are shown as FormChannelTune shows them: powers and Rx BPF
        /// as the raw byte, squelch offsets signed, CTC, DCS and audio as their 4-bit codes, and the
        /// port flags of the Rx block's first byte by their state names.
        /// </summary>
        private void FillData(DataSet.TuneTableRow row, int channel)
        {
            byte[] data = ETPData.Instance.Data;
            // Example: channel 3 gives tx = DEF_EP_TX_SAMPLEING + 18 and rx = DEF_EP_RX_SAMPLEING
            // + 8.
            int tx = DataDefine.DEF_EP_TX_SAMPLEING + (channel - 1) * 9;
            int rx = DataDefine.DEF_EP_RX_SAMPLEING + (channel - 1) * 4;

            // A tuning channel covers one of 32 equal parts of the model's band.
            decimal min = ETPData.Instance.MinFreqRange();
            // Decimal division, so no rounding is needed. Example: a band of 400 to 480 gives
            // width 2.5, and channel 3 shows Start 405.0000 and End 407.5000.
            decimal width = (ETPData.Instance.MaxFreqRange() - min) / TUNE_CHANNELS;

            row.Ch = channel.ToString();
            row.Start = string.Format("{0:F4}", min + width * (channel - 1));
            row.End = string.Format("{0:F4}", min + width * channel);
            row.LowPower = data[tx + 0].ToString();
            row.MidPower = data[tx + 1].ToString();
            row.HighPower = data[tx + 2].ToString();
            // Bytes 4-7 hold two CTC codes each, the even-numbered one in the low nibble.
            row.CTC0 = string.Format("{0:D2}", data[tx + 4] & 0x0F);
            // Example: byte 0x3A gives CTC0 "10" (0x0A) and CTC1 "03".
            row.CTC1 = string.Format("{0:D2}", (data[tx + 4] & 0xF0) >> 4);
            row.CTC2 = string.Format("{0:D2}", data[tx + 5] & 0x0F);
            row.CTC3 = string.Format("{0:D2}", (data[tx + 5] & 0xF0) >> 4);
            row.CTC4 = string.Format("{0:D2}", data[tx + 6] & 0x0F);
            row.CTC5 = string.Format("{0:D2}", (data[tx + 6] & 0xF0) >> 4);
            row.CTC6 = string.Format("{0:D2}", data[tx + 7] & 0x0F);
            row.CTC7 = string.Format("{0:D2}", (data[tx + 7] & 0xF0) >> 4);
            // Byte 8 is split the other way round: DCS takes the high nibble and Tx audio the low
            // one. Byte 3 of the Tx block is not shown.
            row.DCS = string.Format("{0:D2}", (data[tx + 8] & 0xF0) >> 4);
            row.TxAudioMOD = string.Format("{0:D2}", data[tx + 8] & 0x0F);

            // Bits 7 to 3 of the Rx block's first byte each drive one column. The low three bits
            // are not shown.
            row.RxPllPort = ((data[rx + 0] & 0x80) != 0) ? "High" : "Low";
            row.RxBandPort = ((data[rx + 0] & 0x40) != 0) ? "Rx Vco" : "Tx Vco";
            row.TxPllPort = ((data[rx + 0] & 0x20) != 0) ? "High" : "Low";
            row.TxBandPort = ((data[rx + 0] & 0x10) != 0) ? "Rx Vco" : "Tx Vco";
            row.TxBPF = ((data[rx + 0] & 0x08) != 0) ? "High" : "Low";
            row.RxBPF = data[rx + 1].ToString();
            // Shifted by 128, so a converted value of 128 shows as 0 and 100 shows as -28.
            row.SQOffsetN = (DataCov.SignedByteToInt(data[rx + 2]) - 128).ToString();
            row.SQOffsetW = (DataCov.SignedByteToInt(data[rx + 3]) - 128).ToString();
            // The image holds no per-channel Rx audio offset, so the column stays empty.
            row.RxAudioOffset = string.Empty;
        }

        private void FormTune_Load(object sender, EventArgs e)
        {
            // The table is built when the form loads, not in the constructor, so it reflects the
            // image as it is when the window is shown.
            this.LoadChannelTune();
        }

        private void dataGridViewTune_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header row gives RowIndex -1, which has no channel.
            if (e.RowIndex >= 0)
            {
                // FormChannelTune writes the image on OK and on Enter, so the row is re-read from
                // the image whatever the dialog returns.
                int channel = e.RowIndex + 1;
                FormChannelTune dlg = new FormChannelTune(channel);
                dlg.ShowDialog(this);
                // The row is looked up by index, which is safe only because the table keeps
                // channel order.
                DataSet.TuneTableRow row = _dataSet.TuneTable[e.RowIndex];
                // The existing row is rewritten, not replaced, so the grid keeps its rows and
                // current position. The field changes are committed together at EndEdit.
                row.BeginEdit();
                FillData(row, channel);
                row.EndEdit();
            }
        }

        private void buttonWrite_Click(object sender, EventArgs e)
        {
            // FormTuneWrite starts writing the tuner area (0 to DEF_EP_USER_START_ADDR - 1) as soon
            // as it loads, and closes itself when the radio has taken it.
            FormTuneWrite tuneWrite = new FormTuneWrite(true);
            // Modal with this form as owner, so the grid cannot be used while the write is
            // running.
            tuneWrite.ShowDialog(this);
        }
    }
}
