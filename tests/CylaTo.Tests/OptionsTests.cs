/*
 * Tests for the radio, menu and system option dialogs, each opened through the main window's own
 * menu handler. Each test arms a Ui.OnDialog watcher before the click that opens the dialog.
 * ShowDialog blocks the handler, and only the watcher's timer, ticking inside that modal loop, can
 * set the controls and close the dialog. Values are checked in both directions through the shared
 * ETPData.Instance image: set in the image and read from the controls, or set in the controls and
 * read from the image and from a reopened dialog. The "program" collection makes xUnit run these
 * tests one at a time alongside the other classes that share that image and the registry.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CylaTo;
using CylaTo.Datas.Data;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class OptionsTests
    {
        /// <summary>
        /// The main window on an EP model, chosen as the Model menu does: the start picks the last
        /// edited model from the registry, and the key boxes and the menu options depend on it.
        /// </summary>
        static FormMain MainOnEP()
        {
            // Ui.Main records EP100 as the last edited model before the window starts; the private
            // ChangeModelType handler then switches the window to EP30 before any dialog opens.
            FormMain main = Ui.Main();
            typeof(FormMain).GetMethod("ChangeModelType", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { ModelType.EP30, true });
            return main;
        }

        /// <summary>
        /// For a combo box this is the displayed item text, so the asserts compare what a user
        /// would see.
        /// </summary>
        static string Text(Form d, string control)
        {
            return Ui.Get<Control>(d, control).Text;
        }

        [Fact]
        public void RadioOptionsLoadEveryTabFromImage()
        {
            FormMain main = MainOnEP();
            EtpData image = ETPData.Instance;
            // One value is set in each option section of the image, so a single open of the dialog
            // checks that every section is loaded into its controls.
            image.Channels.Channel[2].Enabled = true;
            image.PSC.PowerOnPeriod = 9;
            image.Emergency.ReceiveWait = 7;
            image.Squelch.SquelchLevel = 6;
            image.ManDown.ManDownWaittime = 45;
            image.Hotkeys.Hotkey1 = 7;
            image.Group.Enabled = true;
            image.Miscellaneous.RadioOnMessage = "HELLO";
            image.Password.Password = "5678";
            image.LoneWorker.ResponseTime = 20;
            image.FixChannel.FixChannel1 = 3;
            image.Shunting.FirstToneLength = 50;
            image.StartANI.StartANICode = "12345";
            image.Scan.VotingLevel = 5;
            image.Priority.PriorityChannelTime = 20;
            image.BCLO.BCLO = BCLOType.MatchCarrier;
            image.DTMF.DTMFCode = "12AB";
            image.VOX.Sensitivity = 9;
            image.TOT.TxLimitTime = 120;

            string[] shown = null;
            bool group = false, bclo = false;
            var seen = Ui.OnDialog<FormRadioOptions>(d =>
            {
                shown = new[] { "cbPowerOnPeriod", "cbReceiveWait", "comboBoxSquelchLevel", "cbManDownWaitTime", "comboBoxKey1",
                    "textBoxMiscRadioOnMessage", "textBoxPassword", "cbLoneWorkerResponseTime", "cbFixChannel1", "cb1stToneLength",
                    "textBoxStartANICode", "cbVotingLevel", "cbPriorityChannelTime", "textBoxDTMFCode", "cbVoxSensitivity", "nudTxLimitTime" }
                    .Select(c => Text(d, c)).ToArray();
                group = Ui.Get<CheckBox>(d, "ckbGroupEnabled").Checked;
                bclo = Ui.Get<RadioButton>(d, "rbBCLOMatchCarrier").Checked;
                // Closing the dialog lets ShowDialog return to the menu handler; without it the
                // Click below would not return.
                d.Close();
            });
            // The watcher must already be armed here, because this call does not return until the
            // dialog closes.
            Ui.Click(main, "MenuItemRadioOptions_Click");

            Assert.True(seen());
            // Some controls show a scaled or named form of the stored value: FirstToneLength 50
            // shows as "500", PriorityChannelTime 20 as "200" and Hotkey1 7 as "Function 07".
            Assert.Equal(new[] { "9", "7", "6", "45", "Function 07", "HELLO", "5678", "20", "3", "500", "12345", "5", "200", "12AB", "9", "120" }, shown);
            Assert.True(group);
            Assert.True(bclo);
            main.Close();
        }

        [Fact]
        public void RadioOptionsOkWritesImageAndReopenShowsIt()
        {
            FormMain main = MainOnEP();
            // The channel image is generated before the dialog opens, so the dialog starts from
            // that state.
            ETPData.Instance.AutoGenerator(AutoEditTarget.aeBoth, 3, 3, 30m, 0, BandType.Wide, SwitchType.On);
            var seen = Ui.OnDialog<FormRadioOptions>(d =>
            {
                Ui.Get<ComboBox>(d, "cbEmergencyChannel").SelectedItem = "3";
                // The assert expects SquelchLevel 9, so the squelch list's index equals the level.
                Ui.Get<ComboBox>(d, "comboBoxSquelchLevel").SelectedIndex = 9;
                // The scan speed list shows tenfold values: choosing "100" stores
                // FrequencyScanSpeed 10.
                Ui.Get<ComboBox>(d, "cbFScanSpeed").SelectedItem = "100";
                Ui.Get<TextBox>(d, "textBoxMiscRadioOnMessage").Text = "HELLO";
                Ui.Get<ComboBox>(d, "comboBoxMiscLCDContrast").SelectedItem = "12";
                Ui.Get<CheckBox>(d, "checkBoxPowerUpChannel").Checked = true;
                Ui.Get<ComboBox>(d, "cbPowerOnPeriod").SelectedItem = "9";
                Ui.Get<ComboBox>(d, "comboBoxKey1").SelectedItem = "Function 07";
                Ui.Get<CheckBox>(d, "ckbGroupEnabled").Checked = true;
                Ui.Get<ComboBox>(d, "cbGroup1").SelectedItem = "200";
                Ui.Get<ComboBox>(d, "cbGroup2").SelectedItem = "5";
                // OK writes the controls back to the image and closes the dialog, which lets the
                // handler return.
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemRadioOptions_Click");
            Assert.True(seen());

            EtpData image = ETPData.Instance;
            Assert.Equal(3, image.Emergency.EmergencyChannel);
            Assert.Equal(9, image.Squelch.SquelchLevel);
            Assert.Equal(10, image.Scan.FrequencyScanSpeed);
            Assert.Equal("HELLO", image.Miscellaneous.RadioOnMessage);
            Assert.Equal(12, image.Miscellaneous.LcdContrast);
            Assert.True(image.Miscellaneous.PowerUpChannelEnabled);
            Assert.Equal(9, image.PSC.PowerOnPeriod);
            Assert.Equal(7, image.Hotkeys.Hotkey1);
            Assert.True(image.Group.Enabled);
            // The dialog changed only groups 1 and 2; group 10 is expected to keep 50.
            Assert.Equal(new[] { 200, 5, 50 }, new int[] { image.Group.Group1MaxCH, image.Group.Group2MaxCH, image.Group.Group10MaxCH });

            string[] shown = null;
            // A new watcher is needed because the first one stopped and disposed its timer when it
            // answered.
            seen = Ui.OnDialog<FormRadioOptions>(d =>
            {
                shown = new[] { "comboBoxSquelchLevel", "cbFScanSpeed", "textBoxMiscRadioOnMessage", "comboBoxMiscLCDContrast",
                    "cbPowerOnPeriod", "comboBoxKey1", "cbGroup1", "cbGroup2", "cbGroup10", "cbEmergencyChannel" }.Select(c => Text(d, c)).ToArray();
                d.Close();
            });
            Ui.Click(main, "MenuItemRadioOptions_Click");
            Assert.True(seen());
            Assert.Equal(new[] { "9", "100", "HELLO", "12", "9", "Function 07", "200", "5", "50", "3" }, shown);
            main.Close();
        }

        [Fact]
        public void RadioOptionsCancelWritesNothing()
        {
            FormMain main = MainOnEP();
            // Clone copies the bytes, so later writes to Data cannot change this copy.
            byte[] before = (byte[])ETPData.Instance.Data.Clone();
            var seen = Ui.OnDialog<FormRadioOptions>(d =>
            {
                Ui.Get<ComboBox>(d, "comboBoxSquelchLevel").SelectedIndex = 9;
                Ui.Get<TextBox>(d, "textBoxMiscRadioOnMessage").Text = "HELLO";
                Ui.Get<Button>(d, "buttonCancel").PerformClick();
            });
            Ui.Click(main, "MenuItemRadioOptions_Click");
            Assert.True(seen());
            // Cancel must leave every byte as it was, even though two controls were changed.
            Assert.Equal(before, ETPData.Instance.Data);
            main.Close();
        }

        [Fact]
        public void MenuOptionsTurnOffAndRenameWriteImageAndShowOnReopen()
        {
            FormMain main = MainOnEP();
            // Menu grid rows follow MenuOptionType order, so each enum value is used directly as a
            // row index.
            int missCall = (int)MenuOptionType.MISSCALL, group = (int)MenuOptionType.GROUP;
            var seen = Ui.OnDialog<FormMenuOptions>(d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewMenu");
                grid.Rows[missCall].Cells["columnEnabled"].Value = false;
                grid.Rows[group].Cells["columnAlias"].Value = "TEAM";
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemMenuOptions_Click");
            Assert.True(seen());

            MenuOptions[] items = ETPData.Instance.Menu.items;
            Assert.False(items[missCall].Enabled);
            // TrimEnd drops any trailing padding on the stored alias.
            Assert.Equal("TEAM", items[group].MenuAlias.TrimEnd());
            Assert.True(items[group].Enabled);
            // The renamed entry stays enabled and keeps its one-based number: row index plus one.
            Assert.Equal(group + 1, items[group].MenuNumber);

            object enabled = null, alias = null;
            seen = Ui.OnDialog<FormMenuOptions>(d =>
            {
                DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewMenu");
                enabled = grid.Rows[missCall].Cells["columnEnabled"].Value;
                alias = grid.Rows[group].Cells["columnAlias"].Value;
                d.Close();
            });
            Ui.Click(main, "MenuItemMenuOptions_Click");
            Assert.True(seen());
            Assert.Equal(false, enabled);
            Assert.Equal("TEAM", alias);
            main.Close();
        }

        /// <summary>
        /// Clicks the first button whose text equals button exactly; if no button matches, nothing
        /// is clicked.
        /// </summary>
        static void Answer(Form messageBox, string button)
        {
            foreach (Control c in messageBox.Controls)
            {
                if (c is Button && c.Text == button)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
        }

        [Fact]
        public void SystemOptionsAfterWarningWritesChangedValue()
        {
            FormMain main = Ui.Main();
            bool before = ETPData.Instance.SystemOptions.FastDCS;
            // This watcher accepts the first modal Form of any type. The test therefore expects
            // the warning box to appear before FormSystemOptions.
            var warned = Ui.OnDialog<Form>(m => Answer(m, "OK"));
            var seen = Ui.OnDialog<FormSystemOptions>(d =>
            {
                // Flips the setting: index 0 stores false and index 1 stores true. For example,
                // with FastDCS false the test picks 1 and expects true.
                Ui.Get<ComboBox>(d, "cbFastDCS").SelectedIndex = before ? 0 : 1;
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemSystemOptions_Click");
            Assert.True(warned());
            Assert.True(seen());
            Assert.Equal(!before, ETPData.Instance.SystemOptions.FastDCS);
            main.Close();
        }
    }
}
