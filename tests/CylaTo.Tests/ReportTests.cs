/*
 * Tests for the frequency and tuner reports, opened through the main window's print handlers. Each
 * test sets channel data, either through the channel edit dialog or by writing bytes straight into
 * the ETPData.Instance image. It then finds the report form left open and checks the rows and
 * headers of the grid inside its viewer. The handler returns with the report still open, so only
 * the channel dialog needs a Ui.OnDialog watcher.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CylaTo;
using CylaTo.Datas.Data;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class ReportTests
    {
        /// <summary>
        /// The report window the print opened, and the rows its viewer shows.
        /// </summary>
        static DataGridView Report<T>(string viewer, out T report) where T : Form
        {
            // Single throws unless exactly one report of type T is open, so each test closes its
            // report before ending.
            report = Application.OpenForms.OfType<T>().Single();
            // The grid is taken to be the first child of the named viewer control.
            return (DataGridView)Ui.Get<Control>(report, viewer).Controls[0];
        }

        static void EditChannel(FormMain main, int row, decimal rx, decimal tx, int rxTone, int txTone, string name)
        {
            FormChannel channels = Ui.Get<FormChannel>(main, "_formChannel");
            // The watcher is armed before the double-click handler runs, because that handler
            // opens FormChannelData and returns only after OK.
            Ui.OnDialog<FormChannelData>(d =>
            {
                Ui.Get<NumericUpDown>(d, "numericUpDownRxFrequency").Value = rx;
                Ui.Get<NumericUpDown>(d, "numericUpDownTxFrequency").Value = tx;
                Ui.Get<ComboBox>(d, "comboBoxRxTone").SelectedIndex = rxTone;
                Ui.Get<ComboBox>(d, "comboBoxTxTone").SelectedIndex = txTone;
                Ui.Get<TextBox>(d, "textBoxChannelName").Text = name;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            // The event args give column 0 and a zero-based row, so row 1 is channel 2.
            channels.GetType().GetMethod("dataGridViewChannel_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(channels, new object[] { channels, new DataGridViewCellEventArgs(0, row) });
        }

        static string Cell(DataGridView grid, int row, string field)
        {
            // Convert.ToString turns a null cell into an empty string, and trailing padding is
            // trimmed.
            return Convert.ToString(grid.Rows[row].Cells[field].Value).TrimEnd();
        }

        [Fact]
        public void PrintListsTheEditedChannelsWithFrequenciesTonesAndNames()
        {
            FormMain main = Ui.Main();
            EditChannel(main, 1, 150.0125m, 151m, 13, 0, "BASE");
            EditChannel(main, 4, 160m, 160m, 0, 13, "CAR");
            Ui.Click(main, "printToolStripButton_Click");

            FormReportFrequency report;
            DataGridView rows = Report("reportViewerFrequency", out report);
            // Only the two edited channels are listed.
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("Rx Freq", rows.Columns["RxFreq"].HeaderText);
            Assert.Equal("2", Cell(rows, 0, "Ch"));
            Assert.Equal("BASE", Cell(rows, 0, "Name"));
            // Frequencies print with six decimals. Tone index 13 shows as 100.0 and index 0 as
            // Off.
            Assert.Equal("150.012500", Cell(rows, 0, "RxFreq"));
            Assert.Equal("151.000000", Cell(rows, 0, "TxFreq"));
            Assert.Equal("100.0", Cell(rows, 0, "RxTone"));
            Assert.Equal("Off", Cell(rows, 0, "TxTone"));
            Assert.Equal("5", Cell(rows, 1, "Ch"));
            Assert.Equal("CAR", Cell(rows, 1, "Name"));
            Assert.Equal("100.0", Cell(rows, 1, "TxTone"));
            // The report's filter leaves the channel grid listing every channel.
            Assert.Equal(255, Ui.Get<DataGridView>(Ui.Get<FormChannel>(main, "_formChannel"), "dataGridViewChannel").Rows.Count);
            report.Close();
            main.Close();
        }

        [Fact]
        public void TunerPrintListsTheThirtyTwoTuningChannels()
        {
            FormMain main = Ui.Main();
            ETPData.Instance.Data[DataDefine.DEF_EP_TX_SAMPLEING + 2 * 9] = 200;      // channel 3, low power
            ETPData.Instance.Data[DataDefine.DEF_EP_RX_SAMPLEING + 31 * 4 + 1] = 77;  // channel 32, Rx BPF
            Ui.Click(main, "MenuItemTunerPrint_Click");

            FormReportTune report;
            DataGridView rows = Report("reportViewerTune", out report);
            // The tuner report lists 32 rows, with row i holding channel i + 1.
            Assert.Equal(32, rows.Rows.Count);
            Assert.Equal("Low Power", rows.Columns["LowPower"].HeaderText);
            Assert.Equal("3", Cell(rows, 2, "Ch"));
            Assert.Equal("200", Cell(rows, 2, "LowPower"));
            Assert.Equal("0", Cell(rows, 3, "LowPower"));
            Assert.Equal("77", Cell(rows, 31, "RxBPF"));
            // The last row's End is the model's highest frequency, formatted with four decimals.
            Assert.Equal(string.Format("{0:F4}", ETPData.Instance.MaxFreqRange()), Cell(rows, 31, "End"));
            report.Close();
            main.Close();
        }

        [Fact]
        public void PrintWithNoChannelInUseOpensAnEmptyList()
        {
            FormMain main = Ui.Main();
            Ui.Click(main, "MenuItemPrint_Click");

            FormReportFrequency report;
            DataGridView rows = Report("reportViewerFrequency", out report);
            Assert.True(report.Visible);
            Assert.Equal(0, rows.Rows.Count);
            // With no channel in use, the report still opens with all 14 columns and no rows.
            Assert.Equal(14, rows.Columns.Count);
            report.Close();
            main.Close();
        }
    }
}
