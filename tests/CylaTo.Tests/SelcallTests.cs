/*
 * Tests for the selcall dialogs: the selcall data grids, the signal option table, the variable
 * selcall code, the user tone table, the status call prefix and two-tone timing. Each test arms a
 * Ui.OnDialog watcher, runs the main window's menu or toolbar handler that opens the dialog, and
 * in the answer edits controls and presses OK or Cancel. Writes are checked on the shared
 * ETPData.Instance image, and most are then read back from a reopened dialog. The grid helpers
 * select the tab page holding a grid before touching it. The last test checks that the TA model
 * turns the selcall commands off.
 */
using System.Windows.Forms;
using CylaTo;
using Xunit;

namespace CylaTo.Tests
{
    [Collection("program")]
    public class SelcallTests
    {
        /// <summary>
        /// Types text into a grid cell as a user does: shows its tab, makes it current, edits, commits.
        /// </summary>
        static void Type(DataGridView grid, int row, string column, string text)
        {
            ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
            // The grid sits directly on a TabPage inside a TabControl. Selecting that page and
            // pumping messages lets the grid show before a cell is made current.
            Application.DoEvents();
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit(true) opens the cell's editing control with its text selected. Setting
            // that control's text and then calling EndEdit commits the value through the grid's
            // edit path instead of setting it directly.
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        static void Tick(DataGridView grid, int row, string column)
        {
            ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
            Application.DoEvents();
            // Check box cells are set through Value directly, without an edit session.
            grid.Rows[row].Cells[column].Value = true;
        }

        static string Cell(FormSelcallData d, string grid, int row, string column)
        {
            DataGridView g = Ui.Get<DataGridView>(d, grid);
            ((TabControl)g.Parent.Parent).SelectedTab = (TabPage)g.Parent;
            Application.DoEvents();
            // FormattedValue is the text the cell displays, so a combo cell reads as its item
            // name, such as DTMF.
            return g.Rows[row].Cells[column].FormattedValue.ToString();
        }

        [Fact]
        public void SelcallDataEditsAreWrittenAndShownOnReopen()
        {
            FormMain main = Ui.Main();
            EtpData image = ETPData.Instance;
            var edited = Ui.OnDialog<FormSelcallData>(d =>
            {
                Type(Ui.Get<DataGridView>(d, "dgvSelcall"), 0, "Call1", "5");
                Type(Ui.Get<DataGridView>(d, "dgvSelcall"), 1, "Type1", "DTMF");
                Tick(Ui.Get<DataGridView>(d, "dgvSelcall"), 1, "DecoderTable16");
                Type(Ui.Get<DataGridView>(d, "dgvEncoder"), 0, "Code", "1234");
                Type(Ui.Get<DataGridView>(d, "dgvEncoder"), 0, "Alias", "ALPHA");
                // 'X' is not in the code set: the section stores it as code 0.
                Type(Ui.Get<DataGridView>(d, "dgvEncoder"), 1, "Code", "12X4");
                Tick(Ui.Get<DataGridView>(d, "dgvEncoder"), 1, "ContactList");
                Type(Ui.Get<DataGridView>(d, "dgvDecoder"), 2, "Code", "555");
                Type(Ui.Get<DataGridView>(d, "dgvDecoder"), 2, "Type", "3");
                // Lower case "a3" is expected back as "A3", both in the image and in the reopened
                // grid.
                Type(Ui.Get<DataGridView>(d, "dgvStatusCall"), 0, "Code", "a3");
                Type(Ui.Get<DataGridView>(d, "dgvStatusCall"), 0, "Alias", "BUSY");
                // OK writes the edits from all four grids to the image.
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemSelcallData_Click");
            Assert.True(edited());

            Assert.Equal(5, image.Selcalls.Selcall[0].Call1);
            Assert.Equal(SelcallType.DTMF, image.Selcalls.Selcall[1].Type1);
            Assert.True(image.Selcalls.Selcall[1].DecoderTable16);
            Assert.Equal("1234", image.SelcallEncoders.Items[0].Code);
            Assert.Equal("ALPHA", image.SelcallEncoders.Items[0].Alias);
            Assert.Equal("1204", image.SelcallEncoders.Items[1].Code);
            Assert.True(image.SelcallEncoders.Items[1].ContactList);
            Assert.Equal("555", image.SelcallDecoders.Items[2].Code);
            Assert.Equal(3, image.SelcallDecoders.Items[2].Type);
            Assert.Equal("A3", image.SelcallStatusCalls.Items[0].Code);
            Assert.Equal("BUSY", image.SelcallStatusCalls.Items[0].Alias);

            string[] shown = null;
            var reopened = Ui.OnDialog<FormSelcallData>(d =>
            {
                shown = new[] {
                    Cell(d, "dgvSelcall", 0, "Call1"), Cell(d, "dgvSelcall", 1, "Type1"),
                    Cell(d, "dgvEncoder", 0, "Alias"), Cell(d, "dgvEncoder", 1, "Code"),
                    Cell(d, "dgvDecoder", 2, "Code"), Cell(d, "dgvStatusCall", 0, "Code") };
                d.Close();
            });
            // The toolbar Call button opens the same FormSelcallData dialog, so the reopen also
            // covers that path.
            Ui.Click(main, "toolStripButtonCall_Click");
            Assert.True(reopened());
            Assert.Equal(new[] { "5", "DTMF", "ALPHA", "1204", "555", "A3" }, shown);
            main.Close();
        }

        [Fact]
        public void SignalOptionTableIsWritten()
        {
            FormMain main = Ui.Main();
            var edited = Ui.OnDialog<FormSelcallData>(d =>
            {
                // Index 1 selects the second table, which is checked below as Items[1].
                Ui.Get<ComboBox>(d, "cbSignalOptionTable").SelectedIndex = 1;
                // This inner watcher is armed inside the outer answer while FormSelcallData is
                // modal, so it is ready before the button opens the table dialog.
                Ui.OnDialog<FormSignalOptionTable>(s =>
                {
                    Ui.Get<CheckBox>(s, "ckbAck").Checked = true;
                    Ui.Get<RadioButton>(s, "rbOnceOnly").Checked = true;
                    Ui.Get<ComboBox>(s, "cbLeadInDelay").SelectedIndex = 10;
                    Ui.Get<Button>(s, "buttonOK").PerformClick();
                });
                // This click blocks until the inner answer presses OK on the table dialog; only
                // then does the outer OK run.
                Ui.Get<Button>(d, "buttonSignalOptionTable").PerformClick();
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemSelcallData_Click");
            Assert.True(edited());
            SelcallOption table = ETPData.Instance.SelcallOptions.Items[1];
            Assert.True(table.ACK);
            Assert.True(table.OnceOnly);
            Assert.Equal(10, table.LeadInDelay);
            // The first table keeps ACK off, so the edit reached only the chosen table.
            Assert.False(ETPData.Instance.SelcallOptions.Items[0].ACK);
            main.Close();
        }

        [Fact]
        public void SelcallDataCancelLeavesTheImage()
        {
            FormMain main = Ui.Main();
            byte[] before = (byte[])ETPData.Instance.Data.Clone();
            var cancelled = Ui.OnDialog<FormSelcallData>(d =>
            {
                Type(Ui.Get<DataGridView>(d, "dgvEncoder"), 0, "Code", "1234");
                // Cancel after a grid edit must leave every byte unchanged.
                Ui.Get<Button>(d, "buttonCancel").PerformClick();
            });
            Ui.Click(main, "MenuItemSelcallData_Click");
            Assert.True(cancelled());
            Assert.Equal(before, ETPData.Instance.Data);
            main.Close();
        }

        [Fact]
        public void VariableSelcallCodeIsWrittenAndShownOnReopen()
        {
            FormMain main = Ui.Main();
            var edited = Ui.OnDialog<FormVariableSelcallCode>(d =>
            {
                // An eleven-character code of ten digits and an A is expected to be stored and
                // shown back unchanged.
                Ui.Get<TextBox>(d, "tbVariableSelcallCode").Text = "9876543210A";
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemVariableSelcallCode_Click");
            Assert.True(edited());
            Assert.Equal("9876543210A", ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode);

            string shown = null;
            var reopened = Ui.OnDialog<FormVariableSelcallCode>(d => { shown = Ui.Get<TextBox>(d, "tbVariableSelcallCode").Text; d.Close(); });
            Ui.Click(main, "MenuItemVariableSelcallCode_Click");
            Assert.True(reopened());
            Assert.Equal("9876543210A", shown);
            main.Close();
        }

        [Fact]
        public void UserToneIsWrittenAndShownOnReopen()
        {
            FormMain main = Ui.Main();
            var edited = Ui.OnDialog<FormSelcallUserToneTable>(d =>
            {
                Ui.Get<NumericUpDown>(d, "nudUserTone9").Value = 1500;
                Ui.Get<Button>(d, "ButtonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemUserToneTable_Click");
            Assert.True(edited());
            // The stored tone is a string, so the value 1500 compares as "1500".
            Assert.Equal("1500", ETPData.Instance.SelcallUserToneTable.UserTone9);

            decimal shown = 0;
            var reopened = Ui.OnDialog<FormSelcallUserToneTable>(d => { shown = Ui.Get<NumericUpDown>(d, "nudUserTone9").Value; d.Close(); });
            Ui.Click(main, "MenuItemUserToneTable_Click");
            Assert.True(reopened());
            Assert.Equal(1500, shown);
            main.Close();
        }

        [Fact]
        public void StatusCallPrefixIsWrittenAndShownOnReopen()
        {
            FormMain main = Ui.Main();
            var edited = Ui.OnDialog<FormStatusCallPrefix>(d =>
            {
                Ui.Get<TextBox>(d, "tbStatusCallPrefix").Text = "3E";
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemStatusCallPrefix_Click");
            Assert.True(edited());
            Assert.Equal("3E", ETPData.Instance.SelcallStatusCallPrefix.Prefix);

            string shown = null;
            var reopened = Ui.OnDialog<FormStatusCallPrefix>(d => { shown = Ui.Get<TextBox>(d, "tbStatusCallPrefix").Text; d.Close(); });
            Ui.Click(main, "MenuItemStatusCallPrefix_Click");
            Assert.True(reopened());
            Assert.Equal("3E", shown);
            main.Close();
        }

        [Fact]
        public void TwoToneTimingIsWrittenAndShownOnReopen()
        {
            FormMain main = Ui.Main();
            string[] names = { "nudDecoder1stTone", "nudDecoder2ndTone", "nudDecoderGroup", "nudEncoder1stTone", "nudEncoder2ndTone", "nudEncoderGroup" };
            var edited = Ui.OnDialog<FormTwoToneTiming>(d =>
            {
                for (int i = 0; i < names.Length; i++)
                {
                    // Each box gets 200 plus its index, so two mixed-up fields would show as
                    // swapped numbers below.
                    Ui.Get<NumericUpDown>(d, names[i]).Value = 200 + i;
                }
                Ui.Get<Button>(d, "buttonOK").PerformClick();
            });
            Ui.Click(main, "MenuItemTwoToneTiming_Click");
            Assert.True(edited());
            SelcallTwoTimeTiming timing = ETPData.Instance.SelcallTwoTimeTiming;
            // The six image fields are listed in the same order as names.
            Assert.Equal(new[] { 200, 201, 202, 203, 204, 205 }, new[] { timing.TwoToneDecoder1stTone, timing.TwoToneDecoder2ndTone,
                timing.TwoToneDecoderGroup, timing.TwoToneEncoder1stTone, timing.TwoToneEncoder2ndTone, timing.TwoToneEncoderGroup });

            decimal shown = 0;
            var reopened = Ui.OnDialog<FormTwoToneTiming>(d => { shown = Ui.Get<NumericUpDown>(d, "nudEncoderGroup").Value; d.Close(); });
            Ui.Click(main, "MenuItemTwoToneTiming_Click");
            Assert.True(reopened());
            // The encoder group, the last box, reads back 200 + 5.
            Assert.Equal(205, shown);
            main.Close();
        }

        [Fact]
        public void TaModelDisablesSelcallMenuAndCallButton()
        {
            // The model chosen is kept for the next start: put the one before back afterwards.
            string lastModel = CylaTo.Utils.RegUtil.Read("LastEditModel");
            FormMain main = Ui.Main();
            // Presses every button reading No on the modal box the model change raises; the &
            // access key marker is stripped first. The watcher's result is not checked.
            Ui.OnDialog<Form>(box =>
            {
                foreach (Control c in box.Controls)
                {
                    if (c is Button && c.Text.Replace("&", "") == "No") ((Button)c).PerformClick();
                }
            });
            Ui.Click(main, "ToolStripMenuItemTA30_Click");
            // Both states are read before the window closes.
            bool menu = Ui.Get<ToolStripMenuItem>(main, "selcallToolStripMenuItem").Enabled;
            bool call = Ui.Get<ToolStripButton>(main, "toolStripButtonCall").Enabled;
            main.Close();
            // The registry is restored before the asserts, so a failing assert still leaves the
            // previous last model in place.
            CylaTo.Utils.RegUtil.Write("LastEditModel", lastModel);
            // TA30 is expected to switch the base model to TA, which disables the selcall menu and
            // the Call button.
            Assert.Equal(CylaTo.Datas.Data.BaseModelType.TA, ETPData.Instance.BaseModel);
            Assert.False(menu);
            Assert.False(call);
        }
    }
}
