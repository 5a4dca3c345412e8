/*
 * Runs the Programming dialog's Read, Write, Verify and Auto buttons against the radio script on
 * /dev/ttyUSB20. It checks what reaches the radio's memory dump, the main window's views and the
 * dialog's status lines. xUnit builds a new instance for each test, so the constructor finds
 * stubs/radio.sh and deletes the old dump before every test, and Dispose stops the script after
 * it. Programming presses buttons in order and collects the status each one leaves, and
 * RadioMemory reads back the radio's memory. SilentPort and DeadPort make ports that answer
 * nothing or do not open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CylaTo;
using CylaTo.Datas.Data;
using CylaTo.Utils;
using Xunit;

namespace CylaTo.Tests
{
    /// <summary>
    /// Program ▸ Programming against the radio stand-in (stubs/radio.sh) on /dev/ttyUSB20.
    /// </summary>
    [Collection("program")]
    public class ProgrammingTests : IDisposable
    {
        /// <summary>
        /// StartRadio and Dispose pass the matching number 20 to the script.
        /// </summary>
        const string Port = "/dev/ttyUSB20";
        readonly string _radio;
        /// <summary>
        /// The script writes the radio's memory here on --dump. Deleting it in the constructor
        /// makes RadioMemory wait for this test's dump.
        /// </summary>
        readonly string _dump = Path.Combine(Path.GetTempPath(), "cylato-programming.epp");

        public ProgrammingTests()
        {
            // The program's SerialPort opens the stand-in's pty only with stubs/ptyshim preloaded.
            Assert.Contains("ptyshim", Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "radio.sh")))
            {
                // TrimEnd('/') keeps GetDirectoryName from returning the same folder for a
                // trailing slash; with no stubs/radio.sh above, root becomes null and Path.Combine
                // throws.
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            _radio = Path.Combine(root, "stubs", "radio.sh");
            File.Delete(_dump);
        }

        public void Dispose()
        {
            Process.Start("sh", _radio + " stop 20").WaitForExit();
        }

        void StartRadio(string options = "")
        {
            // Stopping first frees the port from a script left by an earlier start. Options go
            // after the dump path, for example "--load file --poke n=v".
            Process.Start("sh", _radio + " stop 20").WaitForExit();
            Process.Start("sh", _radio + " 20 --dump " + _dump + " " + options).WaitForExit();
        }

        byte[] RadioMemory()
        {
            // Waits up to 50 × 100 ms for the dump. It then skips the dump's first 160 bytes and
            // keeps DEF_EP_MAX bytes, the size of the program's image. A shorter dump makes
            // BlockCopy throw.
            for (int i = 0; i < 50 && !File.Exists(_dump); i++)
            {
                Thread.Sleep(100);
            }
            byte[] file = File.ReadAllBytes(_dump);
            byte[] memory = new byte[DataDefine.DEF_EP_MAX];
            Buffer.BlockCopy(file, 160, memory, 0, memory.Length);
            return memory;
        }

        /// <summary>
        /// Opens Program ▸ Programming on the main window, clicks each button in turn, each once
        /// the radio link of the one before has ended, then closes the dialog. Returns the dialog's
        /// status line after each button.
        /// </summary>
        static string[] Programming(FormMain main, params string[] buttons)
        {
            string[] said = new string[buttons.Length];
            Ui.OnDialog<FormProgramming>(d =>
            {
                // Every status text is appended with a trailing space, so a write leaves
                // "Connecting... Writing... " among the stages. Resetting the label to "" below
                // also fires TextChanged when it was not empty, which adds a lone space.
                Stages = "";
                Ui.Get<Label>(d, "labelStatus").TextChanged += (s, e) => Stages += ((Label)s).Text + " ";
                for (int i = 0; i < buttons.Length; i++)
                {
                    Button pressed = Ui.Get<Button>(d, buttons[i]);
                    // Clearing the status first makes the text read after the wait belong to this
                    // button alone.
                    Ui.Get<Label>(d, "labelStatus").Text = "";
                    pressed.PerformClick();
                    Stopwatch limit = Stopwatch.StartNew();
                    // A pressed button counts as finished once it is enabled again. After 30 s the
                    // wait gives up and whatever the labels show is recorded.
                    while (!pressed.Enabled && limit.ElapsedMilliseconds < 30000)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // The verify label is joined after the status, which is why tests use
                    // StartsWith for the outcome and EndsWith for the verify text.
                    said[i] = Ui.Get<Label>(d, "labelStatus").Text + " " + Ui.Get<Label>(d, "labelVerify").Text;
                }
                d.Close();
            });
            Ui.Click(main, "MenuItemProgramming_Click");
            return said;
        }

        /// <summary>
        /// Every text the dialog's status line took during the last Programming.
        /// </summary>
        static string Stages;

        /// <summary>
        /// A pty listed as /dev/ttyUSB24 with nothing answering on its other end.
        /// </summary>
        static Process SilentPort()
        {
            // socat joins two ptys, /dev/ttyUSB24 and /tmp/silent-ttyUSB24; nothing answers on the
            // second. The loop waits up to 5 s for the link to appear.
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=/dev/ttyUSB24 pty,raw,echo=0,link=/tmp/silent-ttyUSB24");
            for (int i = 0; i < 50 && !File.Exists("/dev/ttyUSB24"); i++)
            {
                Thread.Sleep(100);
            }
            return socat;
        }

        /// <summary>
        /// A port listed as /dev/ttyUSB23 that does not open: a link to nothing. File.Delete removes it.
        /// </summary>
        internal static string DeadPort()
        {
            // ln -s fails if the link already exists, so any earlier one is removed first.
            File.Delete("/dev/ttyUSB23");
            Process.Start("ln", "-s /nonexistent /dev/ttyUSB23").WaitForExit();
            return "/dev/ttyUSB23";
        }

        static void Stop(Process socat)
        {
            // Stopped, not killed, so that socat removes its links.
            Process.Start("kill", socat.Id.ToString()).WaitForExit();
            socat.WaitForExit();
        }

        [Fact]
        public void WriteStoresTheEditedChannelsInTheRadio()
        {
            StartRadio();
            FormMain main = Ui.Main();
            RegUtil.Write("Port", Port);
            // With start 150 and step 1, the third generated channel should read 152, which the
            // asserts below expect.
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeRX, 1, 3, 150m, 1m, BandType.Wide, SwitchType.On);
            Ui.Click(main, "MenuItemRxTx_Click");

            Assert.StartsWith("Complete", Programming(main, "buttonWrite")[0]);
            Assert.Contains("Connecting... Writing... ", Stages);
            main.Close();

            // The channel is decoded from the radio's memory, not the program's, so the asserts
            // check what the write actually stored.
            Channel third = new Channels(RadioMemory()).Channel[2];
            third.SetFreq(ETPData.Instance.MinFreqLimit, ETPData.Instance.MaxFreqLimit, 6.25m, 0);
            third.Reverse();
            Assert.Equal(152m, third.RxFreq);
            Assert.Equal(152m, third.TxFreq);
        }

        [Fact]
        public void ReadShowsTheRadiosChannelsAndFirmware()
        {
            string file = Path.Combine(Path.GetTempPath(), "cylato-radio.epp");
            FormMain main = Ui.Main();
            // Builds the radio's memory file: channels from 160 in steps of 0.5, and the 8 ASCII
            // bytes "EPV2.05 " at offset 4528, which the status bar must show after the read.
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeRX, 1, 2, 160m, 0.5m, BandType.Wide, SwitchType.On);
            Encoding.ASCII.GetBytes("EPV2.05 ", 0, 8, ETPData.Instance.Data, 4528);
            ETPData.Instance.SaveToFile(file);
            main.Close();
            StartRadio("--load " + file);

            main = Ui.Main();
            RegUtil.Write("Port", Port);
            Assert.StartsWith("Complete", Programming(main, "buttonRead")[0]);

            DataGridView grid = Ui.Get<DataGridView>(Ui.Get<FormChannel>(main, "_formChannel"), "dataGridViewChannel");
            // Row 1 is the second generated channel: 160 + 0.5.
            Assert.Contains("160.5", Convert.ToString(grid.Rows[1].Cells["rxFreqDataGridViewTextBoxColumn"].Value));
            int pll = DataDefine.DEF_EP_PLLRX + 9 + 1;
            ListView map = Ui.Get<ListView>(Ui.Get<FormEEPROM>(main, "_formEeprom"), "listViewChannel");
            // The map must show the radio's byte at DEF_EP_PLLRX + 10 once the read has replaced
            // the program's image.
            Assert.Equal(string.Format("{0:X2}", RadioMemory()[pll]), map.Items[pll / 16].SubItems[pll % 16 + 1].Text);
            Assert.Equal("Firmware VER : EPV2.05 ", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabelFirmwareVER").Text);
            main.Close();
        }

        [Fact]
        public void VerifyPassesAfterWriteAndNamesAChangedByte()
        {
            StartRadio();
            FormMain main = Ui.Main();
            RegUtil.Write("Port", Port);
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeRX, 1, 3, 150m, 1m, BandType.Wide, SwitchType.On);
            string[] said = Programming(main, "buttonWrite", "buttonVerify");
            Assert.StartsWith("Complete", said[0]);
            Assert.StartsWith("Complete", said[1]);

            int pll = DataDefine.DEF_EP_PLLRX + 2 * 9 + 1;
            byte program = ETPData.Instance.Data[pll];
            // XOR with 0x5A always gives a different byte. Poking it into a radio loaded from the
            // written dump makes exactly one offset differ, which Verify must name with both
            // values in hex.
            byte changed = (byte)(program ^ 0x5A);
            StartRadio(string.Format("--load {0} --poke {1}={2}", _dump, pll, changed));
            said = Programming(main, "buttonVerify");
            Assert.EndsWith(string.Format("Verify Data : 0x{0:X} [Program: 0x{1:X}, Device: 0x{2:X}]", pll, program, changed), said[0]);
            main.Close();
        }

        [Fact]
        public void AutoSearchSelectsThePortTheRadioAnswersOn()
        {
            StartRadio();
            // The stored port is the silent /dev/ttyUSB24, and a dead /dev/ttyUSB23 is also
            // listed, so only /dev/ttyUSB20 answers the search.
            Process silent = SilentPort();
            // A listed port that does not open is passed over.
            string dead = DeadPort();
            try
            {
                FormMain main = Ui.Main();
                RegUtil.Write("Port", "/dev/ttyUSB24");
                string said = null;
                Ui.OnMessageBox((box, text) => { said = text; Ui.Press(box, "OK"); });
                Programming(main, "buttonAuto");
                Assert.Equal("Device is connected to " + Port, said);
                // A successful search must also store the found port for later runs.
                Assert.Equal(Port, RegUtil.Read("Port"));
                main.Close();
            }
            finally
            {
                Stop(silent);
                File.Delete(dead);
            }
        }

        [Fact]
        public void NoRadioOnThePortEndsInConnectFailed()
        {
            Process silent = SilentPort();
            string dead = DeadPort();
            try
            {
                FormMain main = Ui.Main();
                RegUtil.Write("Port", "/dev/ttyUSB24");
                // A port that opens but never answers and a port that cannot be opened must both
                // end in the same failed-connection status.
                Assert.StartsWith("Connect to device failed!!", Programming(main, "buttonRead")[0]);
                main.Close();

                main = Ui.Main();
                RegUtil.Write("Port", dead);
                Assert.StartsWith("Connect to device failed!!", Programming(main, "buttonRead")[0]);
                main.Close();
            }
            finally
            {
                Stop(silent);
                File.Delete(dead);
            }
        }
    }
}
