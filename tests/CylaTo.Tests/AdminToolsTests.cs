/*
 * Drives the main window's admin tools through their password gate and checks the results in the
 * EEPROM image (ETPData.Instance.Data) and in the grids and hex map that show it. The tests share
 * three helpers. Password fills the password dialog's text box and presses OK. EditTuneRow calls
 * the tune form's private double-click handler by reflection. Map reaches the hex list of the main
 * window's EEPROM form. Each test builds its own FormMain and closes it at the end. The
 * tuner-write test also starts and stops the radio script on /dev/ttyUSB17 and needs the ptyshim
 * preload.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CylaTo;
using CylaTo.Datas.Data;
using CylaTo.Licenses;
using CylaTo.Utils;
using Xunit;

namespace CylaTo.Tests
{
    /// <summary>
    /// Sharing the "program" collection with ProgrammingTests keeps xUnit from running these tests
    /// alongside those. Both sets use the one ETPData instance, the stored "Port" value and
    /// stubs/radio.sh.
    /// </summary>
    [Collection("program")]
    public class AdminToolsTests
    {
        static void Password(string text)
        {
            Ui.OnDialog<FormTunerPass>(d =>
            {
                // The text goes in unchanged; DataDefine.authPassword is the answer these tests
                // treat as correct, and "wrong" as a refused one.
                Ui.Get<TextBox>(d, "textBoxPassword").Text = text;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
        }

        static void EditTuneRow(FormTune tune, int row)
        {
            // The handler is private, so it is looked up by name with Instance | NonPublic. The
            // form is passed as sender and column 0 of the given row as the clicked cell. If the
            // handler is renamed, GetMethod returns null and the Invoke call throws.
            tune.GetType().GetMethod("dataGridViewTune_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tune, new object[] { tune, new DataGridViewCellEventArgs(0, row) });
        }

        static ListView Map(FormMain main)
        {
            // The list shows the image 16 bytes to an item, so byte n sits in item n / 16 at
            // sub-item n % 16 + 1. The + 1 skips the item's own first column.
            return Ui.Get<ListView>(Ui.Get<FormEEPROM>(main, "_formEeprom"), "listViewChannel");
        }

        [Fact]
        public void TunerEditOpensOnlyForTheRightPassword()
        {
            FormMain main = Ui.Main();
            var tune = Ui.OnDialog<FormTune>(d => d.Close());
            // With "wrong" the tuner editor must stay shut, so tune() has to be false; the correct
            // password must then open it.
            Password("wrong");
            Ui.Click(main, "MenuItemTunerEdit_Click");
            Assert.False(tune());

            Password(DataDefine.authPassword);
            Ui.Click(main, "MenuItemTunerEdit_Click");
            Assert.True(tune());
            main.Close();
        }

        [Fact]
        public void TuningChannelEditWritesTheImageAndTheMapShowsIt()
        {
            FormMain main = Ui.Main();
            string lowPower = null;
            Password(DataDefine.authPassword);
            Ui.OnDialog<FormChannelTune>(d =>
            {
                // Index 200 is stored as the byte value 200, which the hex map shows as C8.
                Ui.Get<ComboBox>(d, "cbLowPower").SelectedIndex = 200;
                Ui.Get<CheckBox>(d, "ckbTxBpf").Checked = true;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.OnDialog<FormTune>(d =>
            {
                // Row 2 is double-clicked inside the tune form's handler, which opens
                // FormChannelTune. That is why the FormChannelTune handler is set up before the
                // menu click.
                EditTuneRow(d, 2);
                // Read after the channel dialog has returned, so it shows whether the grid row
                // took the new low power.
                lowPower = Convert.ToString(Ui.Get<DataGridView>(d, "dataGridViewTune").Rows[2].Cells["lowPowerDataGridViewTextBoxColumn"].Value);
                d.Close();
            });
            Ui.Click(main, "MenuItemTunerEdit_Click");

            // The expected offsets are DEF_EP_TX_SAMPLEING + 18 for the low power and
            // DEF_EP_RX_SAMPLEING + 8 for the TX band-pass byte. For the map, tx gives item tx /
            // 16 and sub-item tx % 16 + 1.
            int tx = DataDefine.DEF_EP_TX_SAMPLEING + 2 * 9;
            Assert.Equal(200, ETPData.Instance.Data[tx]);
            // Masking with 0x08 tests only the bit the TX BPF box sets, so the other bits of that
            // byte do not matter.
            Assert.Equal(0x08, ETPData.Instance.Data[DataDefine.DEF_EP_RX_SAMPLEING + 2 * 4] & 0x08);
            Assert.Equal("200", lowPower);
            Assert.Equal("C8", Map(main).Items[tx / 16].SubItems[tx % 16 + 1].Text);
            main.Close();
        }

        [Fact]
        public void TunerWriteSendsTheTunerAreaToTheRadio()
        {
            // The program's SerialPort opens the stand-in's pty only with stubs/ptyshim preloaded.
            Assert.Contains("ptyshim", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holding stubs/radio.sh is found.
            // TrimEnd('/') keeps GetDirectoryName from returning the same folder for a path that
            // ends in a slash. If no folder above has the script, root becomes null and
            // Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "stubs", "radio.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            string radio = Path.Combine(root, "stubs", "radio.sh");
            string dump = Path.Combine(Path.GetTempPath(), "cylato-tuner-write.epp");
            // Deleting the old dump lets the wait below tell this run's dump from an earlier one.
            File.Delete(dump);
            // Any script left on port 17 is stopped before a fresh one starts with the dump path.
            Process.Start("sh", radio + " stop 17").WaitForExit();
            Process.Start("sh", radio + " 17 --dump " + dump).WaitForExit();
            string dead = ProgrammingTests.DeadPort();
            try
            {
                FormMain main = Ui.Main();
                RegUtil.Write("Port", "/dev/ttyUSB17");
                // 77 marks one tuner byte in the program's image; the radio's memory must hold 77
                // at the same offset after the write.
                ETPData.Instance.Data[DataDefine.DEF_EP_TX_SAMPLEING + 4 * 9] = 77;
                Password(DataDefine.authPassword);
                // Starts as true, so the assert at the end shows that the handler ran and found
                // Write disabled.
                bool writeOffered = true;
                Ui.OnDialog<FormTuneWrite>(w =>
                {
                    // No second operation can start while the load's write runs.
                    writeOffered = Ui.Get<Button>(w, "buttonWrite").Enabled;
                    // It closes itself once the radio has the tuner area; a failed write is closed here.
                    System.Windows.Forms.Timer limit = new System.Windows.Forms.Timer();
                    limit.Interval = 15000;
                    // IsDisposed is checked because on success the dialog has already closed
                    // itself before the 15 s tick.
                    limit.Tick += delegate { limit.Stop(); if (!w.IsDisposed) w.Close(); };
                    limit.Start();
                });
                // The tune form's Write leads on to FormTuneWrite, which is why its handler is set
                // up before the menu click.
                Ui.OnDialog<FormTune>(d => { Ui.Get<Button>(d, "buttonWrite").PerformClick(); d.Close(); });
                Ui.Click(main, "MenuItemTunerEdit_Click");
                main.Close();

                // Polls every 100 ms, 50 times, so the radio script gets about 5 s to write its
                // dump.
                for (int i = 0; i < 50 && !File.Exists(dump); i++)
                {
                    Thread.Sleep(100);
                }
                byte[] radioMemory = File.ReadAllBytes(dump);
                // The dump holds 160 bytes ahead of the memory image (RadioMemory in
                // ProgrammingTests skips the same), so image offset n is dump byte 160 + n.
                Assert.Equal(77, radioMemory[160 + DataDefine.DEF_EP_TX_SAMPLEING + 4 * 9]);
                // 0x0000..0x0200 is the 512-byte range the radio's log must report as written.
                Assert.Contains("WRITE 0x0000..0x0200 done", File.ReadAllText("/tmp/radio-ttyUSB17.log"));
                Assert.False(writeOffered);

                // A listed port that does not open: the write and a read after it end in a failed connection.
                main = Ui.Main();
                // DeadPort's symlink to /nonexistent is listed as a port but cannot be opened.
                RegUtil.Write("Port", dead);
                string[] said = new string[2];
                Password(DataDefine.authPassword);
                Ui.OnDialog<FormTuneWrite>(w =>
                {
                    Button read = Ui.Get<Button>(w, "buttonRead");
                    // In pass 0 the loop waits for the failed write to re-enable Read, records the
                    // status, then clicks Read. Pass 1 waits for that read to fail and records the
                    // status again. DoEvents lets queued window messages run so the button can
                    // change while this loop holds the thread; each wait gives up after 10 s.
                    for (int i = 0; i < 2; i++)
                    {
                        Stopwatch limit = Stopwatch.StartNew();
                        while (!read.Enabled && limit.ElapsedMilliseconds < 10000)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        said[i] = Ui.Get<Label>(w, "labelStatus").Text;
                        if (i == 0)
                        {
                            Ui.Click(w, "buttonRead_Click");
                        }
                    }
                    w.Close();
                });
                Ui.OnDialog<FormTune>(d => { Ui.Get<Button>(d, "buttonWrite").PerformClick(); d.Close(); });
                Ui.Click(main, "MenuItemTunerEdit_Click");
                main.Close();
                Assert.Equal(new[] { "Connect to device failed!!", "Connect to device failed!!" }, said);
            }
            finally
            {
                File.Delete(dead);
                Process.Start("sh", radio + " stop 17").WaitForExit();
            }
        }

        [Fact]
        public void MapEditShowsAndEditsTheImageInHexOrDecimal()
        {
            FormMain main = Ui.Main();
            int name = DataDefine.DEF_EP_CHNAME;
            ListView map = Map(main);
            Password(DataDefine.authPassword);
            Ui.Get<ToolStripMenuItem>(main, "tsMenuItemMapEdit").PerformClick();
            // With map edit on, the map shows each byte as two uppercase hex digits.
            Assert.Equal(string.Format("{0:X2}", ETPData.Instance.Data[name]), map.Items[name / 16].SubItems[name % 16 + 1].Text);

            map.Items[name / 16].Selected = true;
            Ui.OnDialog<FormEEPROMEdit>(d =>
            {
                // The edit dialog names its boxes nUD0 to nUDF, one per byte of the selected item.
                // For example, name % 16 == 10 picks nUDA.
                Ui.Get<NumericUpDown>(d, "nUD" + (name % 16).ToString("X")).Value = 0x0A;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(Ui.Get<FormEEPROM>(main, "_formEeprom"), "listViewChannel_DoubleClick");
            Assert.Equal(0x0A, ETPData.Instance.Data[name]);
            Assert.Equal("0A", map.Items[name / 16].SubItems[name % 16 + 1].Text);

            Ui.Get<ToolStripButton>(main, "tsBtnDisplayMode").PerformClick();
            // The display-mode button switches the map to decimal, so 0x0A reads 10.
            Assert.Equal("10", map.Items[name / 16].SubItems[name % 16 + 1].Text);

            Ui.Get<ToolStripMenuItem>(main, "tsMenuItemMapEdit").PerformClick();
            DataGridView channels = Ui.Get<DataGridView>(Ui.Get<FormChannel>(main, "_formChannel"), "dataGridViewChannel");
            // After a second click on map edit, the channel grid's first name must reflect the
            // edited byte.
            Assert.Equal("A", Convert.ToString(channels.Rows[0].Cells["nameDataGridViewTextBoxColumn"].Value).Trim());
            main.Close();
        }

        [Fact]
        public void MapEditRefusedLeavesTheMapOff()
        {
            FormMain main = Ui.Main();
            ToolStripMenuItem mapEdit = Ui.Get<ToolStripMenuItem>(main, "tsMenuItemMapEdit");
            Password("wrong");
            mapEdit.PerformClick();
            // A refused password leaves the menu item unchecked and the display-mode button
            // disabled.
            Assert.False(mapEdit.Checked);
            Assert.False(Ui.Get<ToolStripButton>(main, "tsBtnDisplayMode").Enabled);
            main.Close();
        }

        [Fact]
        public void ClearAuthAsksForThePasswordAgain()
        {
            FormMain main = Ui.Main();
            Password(DataDefine.authPassword);
            Ui.OnDialog<FormTune>(d => d.Close());
            Ui.Click(main, "MenuItemTunerEdit_Click");

            // After one correct password, opening the tuner editor again must not ask again.
            // Clearing auth must make the next opening ask.
            var asked = Ui.OnDialog<FormTunerPass>(d => d.Close());
            var tune = Ui.OnDialog<FormTune>(d => d.Close());
            Ui.Click(main, "MenuItemTunerEdit_Click");
            Assert.True(tune());
            Assert.False(asked());

            Ui.Click(main, "tsMenuItemClearAuth_Click");
            Ui.Click(main, "MenuItemTunerEdit_Click");
            Assert.True(asked());
            main.Close();
        }

        [Fact]
        public void AdminToolsShowOnlyForAdminLicences()
        {
            FormMain main = Ui.Main(ProgramType.User);
            // Available is checked rather than Visible: Visible reads false whenever the parent
            // menu is not shown, while Available follows the item's own setting.
            Assert.False(Ui.Get<ToolStripMenuItem>(main, "adminToolStripMenuItem").Available);
            main.Close();

            main = Ui.Main(ProgramType.Admin);
            Assert.True(Ui.Get<ToolStripMenuItem>(main, "adminToolStripMenuItem").Available);
            main.Close();
        }
    }
}
