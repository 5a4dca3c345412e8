/*
 * Runs the main window through its menu handlers and checks both the grid and the image behind it.
 * Message boxes, file dialogs and dialogs are modal and open inside a click, so each test arranges
 * their answers before clicking. Cell turns a name such as RxFreq into the column
 * rxFreqDataGridViewTextBoxColumn and reads channel n from row n - 1. Convert.ToString turns a
 * null cell into an empty string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CylaTo;
using CylaTo.Datas.Data;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class MainWindowTests
    {
        static DataGridView Grid(FormMain main)
        {
            return Ui.Get<DataGridView>(Ui.Get<FormChannel>(main, "_formChannel"), "dataGridViewChannel");
        }

        static string Cell(FormMain main, int channel, string column)
        {
            return Convert.ToString(Grid(main).Rows[channel - 1].Cells[char.ToLower(column[0]) + column.Substring(1) + "DataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void StartWithoutLicenceFileEndsWithMessageAndNoWindow()
        {
            // With no image set, the program's own entry point is run and is expected to show its
            // message and return. The handler presses OK so the box does not block the test.
            ETPData.Instance = null;
            string said = null;
            Ui.OnMessageBox((box, text) => { said = text; Ui.Press(box, "OK"); });
            typeof(FormMain).Assembly.EntryPoint.Invoke(null, null);

            Assert.StartsWith("No valid licence", said);
            Assert.Null(ETPData.Instance);
        }

        [Fact]
        public void StartShowsGridMapLicenceModelsAndCompany()
        {
            Licence.Start();
            // Disabling ES-60 in the key must hide its menu item, which is checked below.
            ETPData.KeyData.GetModel("ES-60").Enabled = false;
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();

            Assert.Equal(2, main.MdiChildren.Length);
            // 255 rows match the channel count passed to the image in Licence.Start.
            Assert.Equal(255, Grid(main).Rows.Count);
            foreach (DataGridViewColumn column in Grid(main).Columns)
                Assert.Equal(DataGridViewColumnSortMode.NotSortable, column.SortMode);
            Assert.Equal("Radio EP-100", Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemEP100").Text);
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemES60").Available);
            Assert.StartsWith("Model : Radio ", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabelModelName").Text);
            // The band is shown with one decimal, so a 136-174 band reads 136.0Mhz - 174.0Mhz.
            Assert.Equal(string.Format("{0:F1}Mhz - {1:F1}Mhz", ETPData.Instance.MinFreqRange(), ETPData.Instance.MaxFreqRange()),
                Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabelModelFreq").Text);
            Assert.StartsWith("CYLATO Programming Manager", main.Text);
            main.Close();
        }

        [Fact]
        public void NewAsksToSaveAndClearsTheImage()
        {
            FormMain main = Ui.Main();
            // Channel 1 is filled first so there is something to be asked about saving.
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeRX, 1, 1, 150m, 0, BandType.Wide, SwitchType.On);
            Ui.OnMessageBox((box, text) => Ui.Press(box, "Yes"));
            // The save dialog is picked out by its type name, and Cancel there aborts New after
            // the Yes, so channel 1 keeps 150.
            Ui.OnDialog<Form>(d => Ui.Press(d, "Cancel"), d => d.GetType().Name == "DialogForm");
            Ui.Click(main, "NewFile");
            Assert.Equal(150m, ETPData.Instance.Channels.Channel[0].RxFreq);   // the save was cancelled

            string asked = null;
            // Answering No skips saving and clears the image.
            Ui.OnMessageBox((box, text) => { asked = text; Ui.Press(box, "No"); });
            Ui.Click(main, "NewFile");

            Assert.Equal("Do you want to save?", asked);
            Assert.Equal(0m, ETPData.Instance.Channels.Channel[0].RxFreq);
            main.Close();
        }

        [Fact]
        public void SaveAsThenOpenShowsTheFileAndForeignFileIsRefused()
        {
            FormMain main = Ui.Main();
            string file = Path.Combine(Path.GetTempPath(), "cylato-save-test.epp");
            // Deleted first so that File.Exists below shows SaveAs wrote it.
            File.Delete(file);
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeBoth, 3, 3, 150.5m, 0, BandType.Wide, SwitchType.On);
            Ui.OnFileDialog(file);
            Ui.Click(main, "SaveAsToolStripMenuItem_Click");
            Assert.True(File.Exists(file));

            ETPData.Instance.AutoGenerator(AutoEditTarget.aeBoth, 3, 3, 160m, 0, BandType.Wide, SwitchType.On);
            // Once the window has a file name, Save writes there without asking. The 160 written
            // over 150.5 shows which save the later Open reads.
            Ui.Click(main, "SaveFile");                      // no dialog: the same file again
            Ui.OnMessageBox((box, text) => Ui.Press(box, "No"));
            // New clears the grid, so a 160 seen after Open can only come from the file.
            Ui.Click(main, "NewFile");
            Assert.Equal("", Cell(main, 3, "RxFreq"));

            Ui.OnFileDialog(file);
            Ui.Click(main, "OpenFile");
            Assert.Equal(160m, ETPData.Instance.Channels.Channel[2].RxFreq);
            Assert.Contains("160", Cell(main, 3, "RxFreq"));

            // Text that is not an image makes Open show its error message instead of loading.
            File.WriteAllText(file, "not a radio image");
            string said = null;
            Ui.OnMessageBox((box, text) => { said = text; Ui.Press(box, "OK"); });
            Ui.OnFileDialog(file);
            Ui.Click(main, "OpenFile");
            Assert.Equal("Invalied Data File", said);
            File.Delete(file);
            main.Close();
        }

        [Fact]
        public void ModelItemChangesModelAfterItsQuestion()
        {
            FormMain main = Ui.Main();
            ModelType before = ETPData.Instance.Model;
            // Cancel at the question leaves the model as it was. Yes changes it, writes the model
            // number into the low five bits of its byte and checks the menu item.
            Ui.OnMessageBox((box, text) => Ui.Press(box, "Cancel"));
            Ui.Click(main, "ToolStripMenuItemTA400_Click", Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemTA400"));
            Assert.Equal(before, ETPData.Instance.Model);

            Ui.OnMessageBox((box, text) => Ui.Press(box, "Yes"));
            Ui.Click(main, "ToolStripMenuItemTA400_Click", Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemTA400"));
            Assert.Equal(ModelType.TA400, ETPData.Instance.Model);
            Assert.Equal((int)ModelType.TA400, ETPData.Instance.Data[DataDefine.DEF_EP_MODEL] & 0x1F);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemTA400").Checked);

            Ui.OnMessageBox((box, text) => Ui.Press(box, "Yes"));
            Ui.Click(main, "ToolStripMenuItemTA30_Click", Ui.Get<ToolStripMenuItem>(main, "ToolStripMenuItemTA30"));
            // Channel[20] is the 21st channel.
            Assert.Equal(31.27m, ETPData.Instance.Channels.Channel[20].RxFreq);   // TA30's default plan
            main.Close();
        }

        [Fact]
        public void ChannelDialogWritesGridAndImageAndRefusesOutOfBand()
        {
            FormMain main = Ui.Main();
            FormChannel channels = Ui.Get<FormChannel>(main, "_formChannel");
            // Fills the channel dialog for row 4, channel 5. The grid's double-click handler is
            // private, so it is called through reflection.
            Ui.OnDialog<FormChannelData>(d =>
            {
                Ui.Get<NumericUpDown>(d, "numericUpDownRxFrequency").Value = 150.0125m;
                Ui.Get<NumericUpDown>(d, "numericUpDownTxFrequency").Value = 151m;
                Ui.Get<ComboBox>(d, "comboBoxRxTone").SelectedIndex = 13;
                Ui.Get<TextBox>(d, "textBoxChannelName").Text = "BASE";
                Ui.Get<CheckBox>(d, "cbCustomDCS").Checked = true;
                Ui.Get<TextBox>(d, "tbCustomDCSData").Text = "123";
                Ui.Get<CheckBox>(d, "checkBoxTxInvert").Checked = true;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            channels.GetType().GetMethod("dataGridViewChannel_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(channels, new object[] { channels, new DataGridViewCellEventArgs(0, 4) });

            // Decoded from a fresh Channels over the bytes, so this checks what was compiled into
            // the image, not just what the grid shows.
            Channel again = new Channels(ETPData.Instance.Data).Channel[4];
            again.SetFreq(ETPData.Instance.MinFreqLimit, ETPData.Instance.MaxFreqLimit, 6.25m, 0);
            again.Reverse();
            Assert.Equal(150.0125m, again.RxFreq);
            Assert.Equal(13, again.RxToneIndex);
            Assert.Equal(SwitchType.On, again.TxInvert);
            Assert.Equal("BASE", again.ChannelName);
            Assert.Equal("BASE", Cell(main, 5, "Name"));
            // With custom DCS on, the grid shows the custom code, although the image still holds
            // tone index 13.
            Assert.Equal("CustomDCS : 123", Cell(main, 5, "RxTone"));

            string said = null;
            Ui.OnDialog<FormChannelData>(d =>
            {
                // The error box is answered and the dialog closed from inside this handler,
                // because a refused OK leaves the dialog open and the call would not return.
                Ui.OnMessageBox((box, text) => { said = text; Ui.Press(box, "OK"); d.Close(); });
                Ui.Get<NumericUpDown>(d, "numericUpDownRxFrequency").Value = 300m;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            channels.GetType().GetMethod("dataGridViewChannel_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(channels, new object[] { channels, new DataGridViewCellEventArgs(0, 4) });
            Assert.Equal("Invalid Rx Frequency", said);
            // 300 is outside the band, so channel 5 keeps its earlier 150.0125.
            Assert.Equal(150.0125m, ETPData.Instance.Channels.Channel[4].RxFreq);
            main.Close();
        }

        [Fact]
        public void EditMenuCopiesRxTxAndCopiesPastesDeletesChannels()
        {
            FormMain main = Ui.Main();
            // Channels 1 and 2 get RX 150 and 151, and RxTx copies RX into TX, so channel 2 reads
            // 151.
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeRX, 1, 2, 150m, 1m, BandType.Wide, SwitchType.On);
            Ui.Click(main, "MenuItemRxTx_Click");
            Assert.Equal(151m, ETPData.Instance.Channels.Channel[1].TxFreq);
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeTX, 1, 1, 170m, 0, BandType.Wide, SwitchType.On);
            // TxRx copies the other way, so channel 1's TX of 170 becomes its RX.
            Ui.Click(main, "MenuItemTxRx_Click");
            Assert.Equal(170m, ETPData.Instance.Channels.Channel[0].RxFreq);

            DataGridView grid = Grid(main);
            // Copy takes selected row 1. Moving the selection to row 10 makes Paste write channel
            // 1 there, and Delete then clears and disables that channel.
            grid.Rows[0].Selected = true;
            Ui.Click(main, "MenuItemCopy_Click");
            grid.Rows[0].Selected = false;
            grid.Rows[9].Selected = true;
            Ui.Click(main, "MenuItemPaste_Click");
            Assert.Equal(170m, ETPData.Instance.Channels.Channel[9].RxFreq);
            Assert.Contains("170", Cell(main, 10, "RxFreq"));

            Ui.Click(main, "MenuItemDelete_Click");
            Assert.Equal(0m, ETPData.Instance.Channels.Channel[9].RxFreq);
            Assert.False(ETPData.Instance.Channels.Channel[9].Enabled);
            main.Close();
        }

        [Fact]
        public void ManualTellsTheReaderErrorAndAboutShowsVersion()
        {
            FormMain main = Ui.Main();
            // A small file with the manual's name lets the handler get as far as starting a
            // reader, whose error comes back in the message checked below.
            File.WriteAllText("EP_manual_eng.pdf", "%PDF-1.4");
            string said = null;
            var seen = Ui.OnMessageBox((box, text) => { said = text; Ui.Press(box, "OK"); });
            Ui.Click(main, "MenuItemManual_Click");
            // Deleted before the asserts, so a failing assert leaves no file behind.
            File.Delete("EP_manual_eng.pdf");
            Assert.True(seen());
            Assert.EndsWith(" : PDF File Reader", said);

            string version = null;
            Ui.OnDialog<FormAbout>(d => { version = Ui.Get<Label>(d, "labelVersion").Text; d.Close(); });
            Ui.Click(main, "MenuItemAbout_Click");
            Assert.StartsWith("Version ", version);

            // Exit takes the place of the main.Close that the other tests end with.
            Ui.Click(main, "ExitToolsStripMenuItem_Click");
            Assert.False(main.Visible);
        }
    }
}
