/*
 * Drives the frequency and tone fill-in dialogs as a user would, then reads the channel grid back.
 * Each test opens a main window with Ui.Main and arranges a handler that fills the dialog and
 * clicks OK. Only then does it invoke the menu handler by name, because the dialog is modal and
 * opens inside that call. Cell reads channel n from grid row n - 1.
 */
using System.Windows.Forms;
using CylaTo;
using CylaTo.Utils;
using Xunit;

namespace CylaTo.Tests
{
    /// <summary>
    /// Shares the "program" collection with the other test classes, so xUnit runs them one at a
    /// time; they all rely on the static ETPData.Instance.
    /// </summary>
    [Collection("program")]
    public class AutoEditTests
    {
        static string Cell(FormMain main, int channel, string column)
        {
            // The channel grid is held in a private field of the main form, so it is fetched by
            // that field's name.
            FormChannel grid = Ui.Get<FormChannel>(main, "_formChannel");
            return (string)Ui.Get<DataGridView>(grid, "dataGridViewChannel").Rows[channel - 1].Cells[column].Value;
        }

        /// <summary>
        /// Opens the frequency dialog through the handler, asks for channels 1-8 from start with a
        /// 12.5 kHz step, up or down, and clicks OK. Returns whether OK was enabled.
        /// </summary>
        static bool AutoEdit(FormMain main, string handler, decimal start, bool decrease = false)
        {
            bool okEnabled = false;
            // okEnabled is read before the click, since it is the only sign of whether the dialog
            // accepted the entries.
            var seen = Ui.OnDialog<FormAutoEdit>(d =>
            {
                Ui.Get<NumericUpDown>(d, "nudStarCh").Value = 1;
                Ui.Get<NumericUpDown>(d, "nudEndCh").Value = 8;
                Ui.Get<NumericUpDown>(d, "nudStartFreq").Value = start;
                Ui.Get<NumericUpDown>(d, "nudFreqStep").Value = 12.5m;
                Ui.Get<RadioButton>(d, decrease ? "rbDecrease" : "rbIncrease").Checked = true;
                Button ok = Ui.Get<Button>(d, "buttonOK");
                okEnabled = ok.Enabled;
                ok.PerformClick();
                // With OK disabled the click does nothing and the dialog stays open, so it is
                // closed here to let the menu handler return.
                if (d.Visible)
                    d.Close();
            });
            Ui.Click(main, handler);
            // Fails the test if the dialog never opened.
            Assert.True(seen());
            return okEnabled;
        }

        [Fact]
        public void RxAutoEditFillsChannelsOneToEight()
        {
            FormMain main = Ui.Main();
            // Eight channels 12.5 kHz apart span start to start + 0.0875 MHz, which stays inside
            // the band when starting 1 above its minimum.
            decimal start = ETPData.Instance.MinFreqRange() + 1;
            Assert.True(AutoEdit(main, "MenuItemRxAutoEdit_Click", start));
            for (int ch = 1; ch <= 8; ch++)
            {
                // Channel 3, for example, must read start + 0.025 with six decimals, while an RX
                // fill leaves the TX column blank.
                Assert.Equal(string.Format("{0:F6}", start + (ch - 1) * 0.0125m), Cell(main, ch, "rxFreqDataGridViewTextBoxColumn"));
                Assert.Equal(string.Empty, Cell(main, ch, "txFreqDataGridViewTextBoxColumn"));
            }
            // Channel 9 lies past the 1-8 range and stays empty.
            Assert.Equal(string.Empty, Cell(main, 9, "rxFreqDataGridViewTextBoxColumn"));
            main.Close();
        }

        [Fact]
        public void StartOutsideLicenceBandKeepsOkDisabled()
        {
            FormMain main = Ui.Main();
            // A start above the band's maximum keeps OK disabled, so AutoEdit returns false and
            // channel 1 is not written.
            Assert.False(AutoEdit(main, "MenuItemRxAutoEdit_Click", ETPData.Instance.MaxFreqRange() + 10));
            Assert.Equal(string.Empty, Cell(main, 1, "rxFreqDataGridViewTextBoxColumn"));
            main.Close();
        }

        [Fact]
        public void TxAutoEditDecreaseFillsChannelsOneToEightDownwards()
        {
            FormMain main = Ui.Main();
            // Starting 2 above the minimum lets eight channels step down by 0.0875 MHz in all and
            // stay inside the band.
            decimal start = ETPData.Instance.MinFreqRange() + 2;
            Assert.True(AutoEdit(main, "MenuItemTxAutoEdit_Click", start, true));
            for (int ch = 1; ch <= 8; ch++)
            {
                Assert.Equal(string.Format("{0:F6}", start - (ch - 1) * 0.0125m), Cell(main, ch, "txFreqDataGridViewTextBoxColumn"));
                Assert.Equal(string.Empty, Cell(main, ch, "rxFreqDataGridViewTextBoxColumn"));
            }
            main.Close();
        }

        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        [InlineData(true, true)]
        public void ToneAutoEditFillsChosenSides(bool rx, bool tx)
        {
            FormMain main = Ui.Main();
            var seen = Ui.OnDialog<FormToneAutoEdit>(d =>
            {
                Ui.Get<CheckBox>(d, "cbRxTone").Checked = rx;
                Ui.Get<CheckBox>(d, "cbTxTone").Checked = tx;
                Ui.Get<NumericUpDown>(d, "nudStartCh").Value = 3;
                Ui.Get<NumericUpDown>(d, "nudEndCh").Value = 6;
                Ui.Get<ComboBox>(d, "comboBoxStartTone").SelectedIndex = 13;
                Ui.Get<NumericUpDown>(d, "nudStep").Value = 2;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "toneAutoEditToolStripMenuItem_Click");
            Assert.True(seen());

            string[] tones = ChannelUtil.GetToneTable();
            for (int ch = 2; ch <= 7; ch++)
            {
                string expected = ch >= 3 && ch <= 6 ? tones[13 + (ch - 3) * 2] : "Off";
                Assert.Equal(rx ? expected : "Off", Cell(main, ch, "rxToneDataGridViewTextBoxColumn"));
                Assert.Equal(tx ? expected : "Off", Cell(main, ch, "txToneDataGridViewTextBoxColumn"));
            }
            // Index 13 of the tone table reads 100.0 on whichever side was filled.
            Assert.Equal("100.0", Cell(main, 3, rx ? "rxToneDataGridViewTextBoxColumn" : "txToneDataGridViewTextBoxColumn"));
            main.Close();
        }
    }
}
