/*
 * Shows every channel held by the shared ETPData singleton as one row of a read-only, unsortable
 * grid, filled from a typed DataSet's FrequencyTable. The constructor creates one placeholder row
 * per channel, and Load then calls ResetConfig to fill each row from the channel model through
 * FillData. Double-click editing, Copy, Paste, Delete and the bulk Rx/Tx swaps all change the
 * model first and then refresh the rows they touched. Grid row index i, FrequencyTable row i and
 * Channel[i] must stay the same channel (channel number i + 1), because every handler converts
 * between them by plain arithmetic.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CylaTo.Datas;
using CylaTo.Utils;
using CylaTo.Datas.Data;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;

namespace CylaTo
{
    public class FormChannel : Form
    {
        /// <summary>
        /// Owns the binding source so that Dispose releases it along with the form.
        /// </summary>
        private IContainer components;
        private DataGridView dataGridViewChannel;
        private BindingSource frequencyTableBindingSource;
        /// <summary>
        /// The grid is bound to this set only by the designer code. InitializeDataGridViewChannel
        /// later rebinds the grid to _dataSet, so the rows the user sees come from _dataSet.
        /// </summary>
        private DataSet dataSet;
        /// <summary>
        /// Holds the rows actually displayed and printed. Row k shows channel k + 1.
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
        /// <summary>
        /// Column order matters here. The constructor restyles columns by position (0 = Ch, 2 = Tx
        /// Freq, 5 = Rx Freq), so reordering columns changes which ones get the bold style.
        /// KeyPreview lets the form's KeyDown handler see Ctrl+C, Ctrl+V and Delete even while the
        /// grid has focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewChannel = new System.Windows.Forms.DataGridView();
            this.chDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txFreqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txToneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txInvertDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxFreqDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxToneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rxInvertDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scanDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selcallDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.powerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monitorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scrambleDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.frequencyTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet = new DataSet();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewChannel
            // 
            this.dataGridViewChannel.AllowUserToAddRows = false;
            this.dataGridViewChannel.AllowUserToDeleteRows = false;
            this.dataGridViewChannel.AllowUserToResizeRows = false;
            this.dataGridViewChannel.AutoGenerateColumns = false;
            this.dataGridViewChannel.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewChannel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewChannel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewChannel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.txFreqDataGridViewTextBoxColumn,
            this.txToneDataGridViewTextBoxColumn,
            this.txInvertDataGridViewTextBoxColumn,
            this.rxFreqDataGridViewTextBoxColumn,
            this.rxToneDataGridViewTextBoxColumn,
            this.rxInvertDataGridViewTextBoxColumn,
            this.scanDataGridViewTextBoxColumn,
            this.selcallDataGridViewTextBoxColumn,
            this.bandDataGridViewTextBoxColumn,
            this.powerDataGridViewTextBoxColumn,
            this.monitorDataGridViewTextBoxColumn,
            this.scrambleDataGridViewTextBoxColumn});
            this.dataGridViewChannel.DataSource = this.frequencyTableBindingSource;
            this.dataGridViewChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewChannel.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewChannel.MultiSelect = false;
            this.dataGridViewChannel.Name = "dataGridViewChannel";
            this.dataGridViewChannel.RowHeadersWidth = 20;
            this.dataGridViewChannel.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewChannel.RowTemplate.ReadOnly = true;
            this.dataGridViewChannel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewChannel.Size = new System.Drawing.Size(976, 610);
            this.dataGridViewChannel.TabIndex = 0;
            this.dataGridViewChannel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewChannel_CellDoubleClick);
            this.dataGridViewChannel.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewChannel_CellFormatting);
            // 
            // chDataGridViewTextBoxColumn
            // 
            this.chDataGridViewTextBoxColumn.DataPropertyName = "Ch";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.chDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.chDataGridViewTextBoxColumn.HeaderText = "Ch";
            this.chDataGridViewTextBoxColumn.Name = "chDataGridViewTextBoxColumn";
            this.chDataGridViewTextBoxColumn.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.Width = 200;
            // 
            // txFreqDataGridViewTextBoxColumn
            // 
            this.txFreqDataGridViewTextBoxColumn.DataPropertyName = "TxFreq";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.txFreqDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.txFreqDataGridViewTextBoxColumn.HeaderText = "Tx Freq";
            this.txFreqDataGridViewTextBoxColumn.Name = "txFreqDataGridViewTextBoxColumn";
            this.txFreqDataGridViewTextBoxColumn.Width = 90;
            // 
            // txToneDataGridViewTextBoxColumn
            // 
            this.txToneDataGridViewTextBoxColumn.DataPropertyName = "TxTone";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.txToneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.txToneDataGridViewTextBoxColumn.HeaderText = "Tx Tone";
            this.txToneDataGridViewTextBoxColumn.Name = "txToneDataGridViewTextBoxColumn";
            this.txToneDataGridViewTextBoxColumn.Width = 140;
            // 
            // txInvertDataGridViewTextBoxColumn
            // 
            this.txInvertDataGridViewTextBoxColumn.DataPropertyName = "TxInvert";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.txInvertDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.txInvertDataGridViewTextBoxColumn.HeaderText = "Tx Invert";
            this.txInvertDataGridViewTextBoxColumn.Name = "txInvertDataGridViewTextBoxColumn";
            this.txInvertDataGridViewTextBoxColumn.Width = 60;
            // 
            // rxFreqDataGridViewTextBoxColumn
            // 
            this.rxFreqDataGridViewTextBoxColumn.DataPropertyName = "RxFreq";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rxFreqDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.rxFreqDataGridViewTextBoxColumn.HeaderText = "Rx Freq";
            this.rxFreqDataGridViewTextBoxColumn.Name = "rxFreqDataGridViewTextBoxColumn";
            this.rxFreqDataGridViewTextBoxColumn.Width = 90;
            // 
            // rxToneDataGridViewTextBoxColumn
            // 
            this.rxToneDataGridViewTextBoxColumn.DataPropertyName = "RxTone";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rxToneDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.rxToneDataGridViewTextBoxColumn.HeaderText = "Rx Tone";
            this.rxToneDataGridViewTextBoxColumn.Name = "rxToneDataGridViewTextBoxColumn";
            this.rxToneDataGridViewTextBoxColumn.Width = 140;
            // 
            // rxInvertDataGridViewTextBoxColumn
            // 
            this.rxInvertDataGridViewTextBoxColumn.DataPropertyName = "RxInvert";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.rxInvertDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.rxInvertDataGridViewTextBoxColumn.HeaderText = "Rx Invert";
            this.rxInvertDataGridViewTextBoxColumn.Name = "rxInvertDataGridViewTextBoxColumn";
            this.rxInvertDataGridViewTextBoxColumn.Width = 60;
            // 
            // scanDataGridViewTextBoxColumn
            // 
            this.scanDataGridViewTextBoxColumn.DataPropertyName = "Scan";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.scanDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.scanDataGridViewTextBoxColumn.HeaderText = "Scan";
            this.scanDataGridViewTextBoxColumn.Name = "scanDataGridViewTextBoxColumn";
            this.scanDataGridViewTextBoxColumn.Width = 50;
            // 
            // selcallDataGridViewTextBoxColumn
            // 
            this.selcallDataGridViewTextBoxColumn.DataPropertyName = "Selcall";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.selcallDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.selcallDataGridViewTextBoxColumn.HeaderText = "Selcall";
            this.selcallDataGridViewTextBoxColumn.Name = "selcallDataGridViewTextBoxColumn";
            this.selcallDataGridViewTextBoxColumn.Width = 50;
            // 
            // bandDataGridViewTextBoxColumn
            // 
            this.bandDataGridViewTextBoxColumn.DataPropertyName = "Band";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.bandDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.bandDataGridViewTextBoxColumn.HeaderText = "Band";
            this.bandDataGridViewTextBoxColumn.Name = "bandDataGridViewTextBoxColumn";
            this.bandDataGridViewTextBoxColumn.Width = 65;
            // 
            // powerDataGridViewTextBoxColumn
            // 
            this.powerDataGridViewTextBoxColumn.DataPropertyName = "Power";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.powerDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.powerDataGridViewTextBoxColumn.HeaderText = "Power";
            this.powerDataGridViewTextBoxColumn.Name = "powerDataGridViewTextBoxColumn";
            this.powerDataGridViewTextBoxColumn.Width = 65;
            // 
            // monitorDataGridViewTextBoxColumn
            // 
            this.monitorDataGridViewTextBoxColumn.DataPropertyName = "Monitor";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.monitorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle14;
            this.monitorDataGridViewTextBoxColumn.HeaderText = "Monitor";
            this.monitorDataGridViewTextBoxColumn.Name = "monitorDataGridViewTextBoxColumn";
            this.monitorDataGridViewTextBoxColumn.Width = 65;
            // 
            // scrambleDataGridViewTextBoxColumn
            // 
            this.scrambleDataGridViewTextBoxColumn.DataPropertyName = "Scramble";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.scrambleDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle15;
            this.scrambleDataGridViewTextBoxColumn.HeaderText = "Scramble";
            this.scrambleDataGridViewTextBoxColumn.Name = "scrambleDataGridViewTextBoxColumn";
            this.scrambleDataGridViewTextBoxColumn.Width = 75;
            // 
            // frequencyTableBindingSource
            // 
            this.frequencyTableBindingSource.DataMember = "FrequencyTable";
            this.frequencyTableBindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DataSet";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // FormChannel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 610);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewChannel);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "FormChannel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FormChannel";
            this.Load += new System.EventHandler(FormChannel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewChannel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frequencyTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DataGridViewTextBoxColumn chDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txFreqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txToneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn txInvertDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rxFreqDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rxToneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn rxInvertDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scanDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn selcallDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bandDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn powerDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn monitorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn scrambleDataGridViewTextBoxColumn;


        /// <summary>
        /// Columns 0, 2 and 5 get a bold, centred style that replaces their designer styles,
        /// including the left-aligned, padded Ch style. Only placeholder rows exist after
        /// construction; real values arrive when Load calls ResetConfig.
        /// </summary>
        public FormChannel()
        {
            this.InitializeComponent();

            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new Font(new FontFamily("Arial"), 9.0F, FontStyle.Bold);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dataGridViewChannel.Columns[0].DefaultCellStyle = style;
            this.dataGridViewChannel.Columns[2].DefaultCellStyle = style;
            this.dataGridViewChannel.Columns[5].DefaultCellStyle = style;

            this.WindowState = FormWindowState.Maximized;
            this.InitializeDataGridViewChannel();
        }

        /// <summary>
        /// Rebuilds MaxCH default rows. The Ch label starts at 0 or 1 depending on
        /// ChannelStartZero: with MaxCH 16, the labels run 0..15 or 1..16. FillData indexes these
        /// rows by position, so they must exist before any refresh.
        /// </summary>
        public void InitializeDataGridViewChannel()
        {
            _dataSet.Clear();

            if (ETPData.Instance.Miscellaneous.ChannelStartZero)
            {
                for (int i = 1; i <= ETPData.Instance.MaxCH; i++)
                {
                    _dataSet.FrequencyTable.AddFrequencyTableRow(
                      (i - 1).ToString(), "", "", "Off", "", "", "Off", "", "Yes", "Off", "Narrow", "High", "Off", "Off");
                }
            }
            else
            {
                for (int i = 1; i <= ETPData.Instance.MaxCH; i++)
                {
                    _dataSet.FrequencyTable.AddFrequencyTableRow(
                      i.ToString(), "", "", "Off", "", "", "Off", "", "Yes", "Off", "Narrow", "High", "Off", "Off");
                }
            }


            // Sorting is disabled because SelectedRows[0].Index and e.RowIndex are used directly
            // as channel indexes. A sorted grid would make edits land on the wrong channel.
            for (int i = 0; i < this.dataGridViewChannel.ColumnCount; i++)
            {
                this.dataGridViewChannel.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            // Binding straight to the table replaces the designer binding source, so later row
            // edits in _dataSet show up in the grid.
            this.dataGridViewChannel.DataSource = _dataSet.FrequencyTable;
        }

        public void ResetConfig()
        {
            this.RefreshList(1, ETPData.Instance.MaxCH);
        }

        /// <summary>
        /// start and end are 1-based and inclusive: RefreshList(3, 3) touches only Channel[2] and
        /// table row 2. Each channel's Reverse() runs before its row is refilled, and Update
        /// repaints the grid once after the whole range.
        /// </summary>
        public void RefreshList(int start, int end)
        {
            for (int i = start; i <= end; i++)
            {
                ETPData.Instance.Channels.Channel[i - 1].Reverse();
                this.FillData(i);
            }
            this.dataGridViewChannel.Update();
        }

        /// <summary>
        /// Copies one channel (1-based number) into its table row between BeginEdit and EndEdit.
        /// Any exception is shown in a message box instead of propagating, so the RefreshList loop
        /// goes on to the next channel.
        /// </summary>
        private void FillData(int Channel)
        {
            try
            {
                Channel chData = ETPData.Instance.Channels.Channel[Channel - 1];
                DataSet.FrequencyTableRow chRow = _dataSet.FrequencyTable[Channel - 1];

                chRow.BeginEdit();
                if (!ETPData.Instance.Group.Enabled)
                {
                    // With groups off and 32 channels, the label is bank-slot. Channel 18 gives
                    // (17 / 16 + 1)-(17 % 16 + 1) = "2-2", or "2-1" when numbering starts at zero.
                    // Channel 1 gives "1-1" or "1-0".
                    if (ETPData.Instance.MaxCH == 32)
                    {
                        if (ETPData.Instance.Miscellaneous.ChannelStartZero)
                            chRow.Ch = string.Format("{0:D}-{1:D}", (Channel - 1) / 16 + 1, (Channel - 1) % 16);
                        else
                            chRow.Ch = string.Format("{0:D}-{1:D}", (Channel - 1) / 16 + 1, (Channel - 1) % 16 + 1);
                    }
                    else
                    {
                        if (ETPData.Instance.Miscellaneous.ChannelStartZero)
                            chRow.Ch = (Channel - 1).ToString();
                        else
                            chRow.Ch = Channel.ToString();
                    }
                }
                else
                {
                    chRow.Ch = ChannelUtil.GetGroupChannel(Channel);
                }
                chRow.Name = chData.ChannelName;
                // A valid frequency is shown with six decimals, so 146.52 becomes "146.520000". An
                // invalid zero shows blank. Any other invalid value shows ERROR only if the
                // channel is Enabled. Enabled is read here before the Rx block below rewrites it,
                // so this test sees the value left by earlier code.
                if (chData.VerifyFreq(chData.TxFreq))
                {
                    chRow.TxFreq = string.Format("{0:F6}", chData.TxFreq);
                }
                else
                {
                    if (chData.TxFreq == 0)
                    {
                        chRow.TxFreq = string.Empty;
                    }
                    else
                    {
                        if (chData.Enabled)
                        {
                            chRow.TxFreq = "ERROR";
                        }
                        else
                        {
                            chRow.TxFreq = string.Empty;
                        }
                    }
                }
                // With the custom DCS flag set, the code is zero-padded to three digits (23 shows
                // as "CustomDCS : 023"). Otherwise the tone index is looked up in the tone table.
                // Any exception from either path shows "Off".
                try
                {
                    if (ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled)
                    {
                        chRow.TxTone = string.Format("CustomDCS : {0:D3}",
                            ETPData.Instance.Channels.Channel[Channel - 1].CustomDCSData);
                    }
                    else
                    {
                        chRow.TxTone = ChannelUtil.GetToneTable()[ETPData.Instance.Channels.Channel[Channel - 1].TxToneIndex];
                    }
                }
                catch
                {
                    chRow.TxTone = "Off";
                }
                // The invert value is shown for custom DCS and for tone indexes of 77 or more.
                // Below 77 it shows "-": index 76 gives "-", index 77 shows the value.
                if (ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled)
                {
                    chRow.TxInvert = chData.TxInvert.ToString();
                }
                else
                {
                    if (ETPData.Instance.Channels.Channel[Channel - 1].TxToneIndex < 77)
                    {
                        chRow.TxInvert = "-";
                    }
                    else
                    {
                        chRow.TxInvert = chData.TxInvert.ToString();
                    }
                }
                // Refreshing writes back to the model here. A valid RxFreq sets Enabled true, and
                // a zero or invalid one sets it false. CellFormatting greys rows by this flag, and
                // the Tx ERROR check above uses it on the next refresh.
                if (chData.VerifyFreq(chData.RxFreq))
                {
                    chData.Enabled = true;
                    chRow.RxFreq = string.Format("{0:F6}", chData.RxFreq);
                }
                else
                {
                    if (chData.RxFreq == 0)
                    {
                        chData.Enabled = false;
                        chRow.RxFreq = string.Empty;
                    }
                    else
                    {
                        chData.Enabled = false;
                        chRow.RxFreq = "ERROR";
                    }
                }
                try
                {
                    if (ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled)
                    {
                        chRow.RxTone = string.Format("CustomDCS : {0:D3}",
                            ETPData.Instance.Channels.Channel[Channel - 1].CustomDCSData);
                    }
                    else
                    {
                        chRow.RxTone = ChannelUtil.GetToneTable()[ETPData.Instance.Channels.Channel[Channel - 1].RxToneIndex];
                    }
                }
                catch
                {
                    chRow.RxTone = "Off";
                }

                if (ETPData.Instance.Channels.Channel[Channel - 1].CustomDSCEnabled)
                {
                    chRow.RxInvert = chData.RxInvert.ToString();
                }
                else
                {
                    if (ETPData.Instance.Channels.Channel[Channel - 1].RxToneIndex < 77)
                    {
                        chRow.RxInvert = "-";
                    }
                    else
                    {
                        chRow.RxInvert = chData.RxInvert.ToString();
                    }
                }
                chRow.Scan = chData.Scan.ToString();
                // A SelCall of zero is shown as "Off" rather than "0".
                if (chData.SelCall == 0)
                {
                    chRow.Selcall = "Off";
                }
                else
                {
                    chRow.Selcall = chData.SelCall.ToString();
                }
                chRow.Band = chData.Band.ToString();
                chRow.Power = chData.Power.ToString();
                chRow.Monitor = chData.Monitor.ToString();
                chRow.Scramble = chData.Scramble.ToString();
                chRow.EndEdit();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes from DataDefine.START_CH through MaxCH. That start value is passed on as a
        /// 1-based channel number.
        /// </summary>
        public void RefreshList()
        {
            this.RefreshList(CylaTo.Datas.Data.DataDefine.START_CH, ETPData.Instance.MaxCH);
        }
        private void FormChannel_Load(object sender, EventArgs e)
        {
            ResetConfig();
        }

        /// <summary>
        /// Walks channels by 0-based index across all MaxCH entries, then refreshes the whole list
        /// so every row matches the swapped values.
        /// </summary>
        public void RxToTx()
        {
            for (int i = 0; i < ETPData.Instance.MaxCH; i++)
            {
                ETPData.Instance.Channels.Channel[i].RxToTx();
            }
            this.RefreshList();
        }

        public void TxToRx()
        {
            for (int i = 0; i < ETPData.Instance.MaxCH; i++)
            {
                ETPData.Instance.Channels.Channel[i].TxToRx();
            }
            this.RefreshList();
        }

        /// <summary>
        /// The report receives _dataSet, so it prints the values last written by FillData, not
        /// values read fresh from the model.
        /// </summary>
        public void Print()
        {
            FormReportFrequency channelReprot = new FormReportFrequency(_dataSet);
            channelReprot.Show();
        }

        /// <summary>
        /// Serialises the selected channel into a new MemoryStream kept on ETPData, closing any
        /// earlier one. Field order and types form a format that Paste must read back identically,
        /// so adding a field means changing both methods. The name is written as a presence flag
        /// followed by the string, so a null name survives the round trip. The writer is flushed
        /// but not disposed, because disposing a BinaryWriter closes the stream it wraps.
        /// </summary>
        public void Copy()
        {
            if (dataGridViewChannel.SelectedRows.Count > 0)
            {
                int sel = dataGridViewChannel.SelectedRows[0].Index;
                Channel chData = ETPData.Instance.Channels.Channel[sel];
                if (ETPData.Instance.CopyChannelStream != null)
                {
                    ETPData.Instance.CopyChannelStream.Close();
                }
                ETPData.Instance.CopyChannelStream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(ETPData.Instance.CopyChannelStream);
                writer.Write(chData.RxFreq);
                writer.Write(chData.RxToneIndex);
                writer.Write(Convert.ToInt32(chData.RxInvert));
                writer.Write(Convert.ToInt32(chData.Band));
                writer.Write(chData.TxFreq);
                writer.Write(chData.TxToneIndex);
                writer.Write(Convert.ToInt32(chData.TxInvert));
                writer.Write(Convert.ToInt32(chData.Power));
                writer.Write(chData.SelCall);
                writer.Write(chData.ChannelName != null);
                if (chData.ChannelName != null)
                {
                    writer.Write(chData.ChannelName);
                }
                writer.Write(Convert.ToInt32(chData.Scan));
                writer.Write(Convert.ToInt32(chData.Monitor));
                writer.Write(Convert.ToInt32(chData.Scramble));
                writer.Write(chData.Enabled);
                writer.Write(chData.CustomDSCEnabled);
                writer.Write(chData.CustomDCSData);
                writer.Flush();
            }
        }

        /// <summary>
        /// Rewinding to 0 lets the same copy be pasted any number of times. The reader consumes the
        /// fields in exactly Copy's order, casting the Int32 values back to their enum types, and
        /// is left undisposed for the same reason as the writer. After both modes are recompiled,
        /// only the pasted row is refreshed; sel + 1 converts the 0-based row to RefreshList's
        /// 1-based number.
        /// </summary>
        public void Paste()
        {
            if (dataGridViewChannel.SelectedRows.Count > 0 && ETPData.Instance.CopyChannelStream != null)
            {
                ETPData.Instance.CopyChannelStream.Position = 0;
                int sel = dataGridViewChannel.SelectedRows[0].Index;
                BinaryReader reader = new BinaryReader(ETPData.Instance.CopyChannelStream);
                ETPData.Instance.Channels.Channel[sel].RxFreq = reader.ReadDecimal();
                ETPData.Instance.Channels.Channel[sel].RxToneIndex = reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].RxInvert = (SwitchType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].Band = (BandType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].TxFreq = reader.ReadDecimal();
                ETPData.Instance.Channels.Channel[sel].TxToneIndex = reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].TxInvert = (SwitchType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].Power = (PowerType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].SelCall = reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].ChannelName = reader.ReadBoolean() ? reader.ReadString() : null;
                ETPData.Instance.Channels.Channel[sel].Scan = (SwitchType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].Monitor = (SwitchType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].Scramble = (SwitchType)reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].Enabled = reader.ReadBoolean();
                ETPData.Instance.Channels.Channel[sel].CustomDSCEnabled = reader.ReadBoolean();
                ETPData.Instance.Channels.Channel[sel].CustomDCSData = reader.ReadInt32();
                ETPData.Instance.Channels.Channel[sel].CompileRxMode();
                ETPData.Instance.Channels.Channel[sel].CompileTxMode();
                this.RefreshList(sel + 1, sel + 1);
            }
        }

        /// <summary>
        /// sel is 1-based. The channel is disabled and cleared for the current model, then its row
        /// is refreshed. The priority scan update runs even when no row is selected.
        /// </summary>
        public void Delete()
        {
            if (dataGridViewChannel.SelectedRows.Count > 0)
            {
                int sel = dataGridViewChannel.SelectedRows[0].Index + 1;
                ModelType type = ETPData.Instance.Model;
                ETPData.Instance.Channels.Channel[sel - 1].Enabled = false;
                ETPData.Instance.Channels.Channel[sel - 1].Clear(type);
                this.RefreshList(sel, sel);
            }
            ETPData.Instance.Priority.UpdatePriorityScanChannel();
        }

        /// <summary>
        /// Header clicks report RowIndex -1 and are ignored. The dialog receives the 1-based
        /// channel number and is modal, so the row refresh runs only after it closes.
        /// </summary>
        private void dataGridViewChannel_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                int rowsel = e.RowIndex + 1;
                FormChannelData dlg = new FormChannelData(rowsel);
                dlg.ShowDialog();
                this.RefreshList(rowsel, rowsel);
            }
        }

        /// <summary>
        /// Delete is matched without checking modifiers, so Shift+Delete or Ctrl+Delete also clears
        /// the selected channel.
        /// </summary>
        private void FormChannel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                this.Copy();
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                this.Paste();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.Delete();
            }
        }

        /// <summary>
        /// The row index is used directly as the channel index, which is why sorting stays
        /// disabled. Channels whose Enabled flag is false, as set by FillData from RxFreq, are
        /// drawn on a WhiteSmoke background.
        /// </summary>
        private void dataGridViewChannel_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!ETPData.Instance.Channels.Channel[e.RowIndex].Enabled)
            {
                e.CellStyle.BackColor = Color.WhiteSmoke;
            }
            else
            {
                e.CellStyle.BackColor = Color.White;
            }
        }

    }
}
