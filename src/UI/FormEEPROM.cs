/*
 * Shows the shared ETPData.Instance.Data buffer as a grid of 1024 rows by 16 columns, with one
 * byte per cell in decimal or hexadecimal depending on DisplayMode. RefreshList rebuilds every row
 * from the buffer. A double-click hands the clicked row's starting offset to FormEEPROMEdit, and
 * when that dialog returns OK, only that row's 16 bytes are read again. Changing DisplayMode does
 * not redraw anything by itself; the new format appears at the next RefreshList or row edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CylaTo.Utils;

namespace CylaTo.UI
{
    public class FormEEPROM : Form
    {
        private IContainer components;
        private ListView listViewChannel;
        private ColumnHeader columnHeaderRow;
        private ColumnHeader columnHeaderCol0;
        private ColumnHeader columnHeaderCol1;
        private ColumnHeader columnHeaderCol2;
        private ColumnHeader columnHeaderCol3;
        private ColumnHeader columnHeaderCol4;
        private ColumnHeader columnHeaderCol5;
        private ColumnHeader columnHeaderCol6;
        private ColumnHeader columnHeaderCol7;
        private ColumnHeader columnHeaderCol8;
        private ColumnHeader columnHeaderCol9;
        private ColumnHeader columnHeaderColA;
        private ColumnHeader columnHeaderColB;
        private ColumnHeader columnHeaderColC;
        private ColumnHeader columnHeaderColD;
        private ColumnHeader columnHeaderColE;
        private ColumnHeader columnHeaderColF;

        DisplayMode _displayMode = DisplayMode.Hex;
        internal DisplayMode DisplayMode
        {
            get { return _displayMode; }
            set { _displayMode = value; }
        }
        public FormEEPROM()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
        }
        public void RefreshList()
        {
            Cursor.Current = Cursors.WaitCursor;
            int SelectIndex = 0;
            if (listViewChannel.SelectedItems.Count > 0)
            {
                SelectIndex = listViewChannel.SelectedIndices[0];
            }
            // The selection moves on by one row. If row 5 was selected, row 6 ends up selected,
            // and after the last row it wraps to row 0. With nothing selected, row 1 ends up
            // selected. The count checked here is the list's length before it is cleared.
            int BottomIndex = (SelectIndex == listViewChannel.Items.Count - 1) ? 0 : SelectIndex + 1;

            // BeginUpdate and EndUpdate keep the list from redrawing while all 1024 rows are
            // rebuilt.
            listViewChannel.BeginUpdate();
            listViewChannel.Items.Clear();
            // 1024 rows of 16 bytes cover offsets 0 to 16383. Row 3 is labelled 0x0030 and its
            // cells hold bytes 48 to 63.
            for (int i = 0; i < 1024; i++)
            {

                ListViewItem lstItem = new ListViewItem();
                lstItem.Text = String.Format("0x{0:X4}", i * 16);
                for (int j = 0; j < 16; j++)
                {
                    if (_displayMode == DisplayMode.Dec)
                    {
                        lstItem.SubItems.Add(String.Format("{0:D}", ETPData.Instance.Data[i * 16 + j]));
                    }
                    else if (_displayMode == DisplayMode.Hex)
                    {
                        lstItem.SubItems.Add(String.Format("{0:X2}", ETPData.Instance.Data[i * 16 + j]));
                    }
                }
                listViewChannel.Items.Add(lstItem);
            }
            listViewChannel.EndUpdate();
            listViewChannel.Focus();
            listViewChannel.Items[BottomIndex].Selected = true;
            listViewChannel.Items[SelectIndex].Selected = false;
            Cursor.Current = Cursors.Default;
        }

        private void listViewChannel_DoubleClick(object sender, EventArgs e)
        {
            // The row index times 16 gives the buffer offset of the row's first byte, so row 10
            // starts at 160. Dividing by 16 below gets the row back.
            int Number = listViewChannel.SelectedIndices[0] * 16;
            FormEEPROMEdit f = new FormEEPROMEdit(Number, _displayMode);
            DialogResult ret = f.ShowDialog();
            if (ret == DialogResult.OK)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (_displayMode == DisplayMode.Dec)
                    {
                        // SubItems[0] is the address label, so byte i of the row sits in sub-item
                        // i+1.
                        listViewChannel.Items[Number / 16].SubItems[i + 1].Text = String.Format("{0:D}", ETPData.Instance.Data[Number + i]); ;
                    }
                    else if (_displayMode == DisplayMode.Hex)
                    {
                        listViewChannel.Items[Number / 16].SubItems[i + 1].Text = String.Format("{0:X2}", ETPData.Instance.Data[Number + i]);
                    }
                }
            }
        }

       

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one address column followed by sixteen byte columns, with their settings taken
        /// from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormEEPROM));
            listViewChannel = new ListView();
            columnHeaderRow = new ColumnHeader();
            columnHeaderCol0 = new ColumnHeader();
            columnHeaderCol1 = new ColumnHeader();
            columnHeaderCol2 = new ColumnHeader();
            columnHeaderCol3 = new ColumnHeader();
            columnHeaderCol4 = new ColumnHeader();
            columnHeaderCol5 = new ColumnHeader();
            columnHeaderCol6 = new ColumnHeader();
            columnHeaderCol7 = new ColumnHeader();
            columnHeaderCol8 = new ColumnHeader();
            columnHeaderCol9 = new ColumnHeader();
            columnHeaderColA = new ColumnHeader();
            columnHeaderColB = new ColumnHeader();
            columnHeaderColC = new ColumnHeader();
            columnHeaderColD = new ColumnHeader();
            columnHeaderColE = new ColumnHeader();
            columnHeaderColF = new ColumnHeader();
            SuspendLayout();
            // 
            // listViewChannel
            // 
            listViewChannel.AccessibleDescription = null;
            listViewChannel.AccessibleName = null;
            listViewChannel.Activation = ItemActivation.OneClick;
            resources.ApplyResources(listViewChannel, "listViewChannel");
            listViewChannel.BackgroundImage = null;
            listViewChannel.Columns.AddRange(new ColumnHeader[] {
            columnHeaderRow,
            columnHeaderCol0,
            columnHeaderCol1,
            columnHeaderCol2,
            columnHeaderCol3,
            columnHeaderCol4,
            columnHeaderCol5,
            columnHeaderCol6,
            columnHeaderCol7,
            columnHeaderCol8,
            columnHeaderCol9,
            columnHeaderColA,
            columnHeaderColB,
            columnHeaderColC,
            columnHeaderColD,
            columnHeaderColE,
            columnHeaderColF});
            listViewChannel.FullRowSelect = true;
            listViewChannel.GridLines = true;
            listViewChannel.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewChannel.HideSelection = false;
            listViewChannel.LabelEdit = true;
            listViewChannel.MultiSelect = false;
            listViewChannel.Name = "listViewChannel";
            listViewChannel.UseCompatibleStateImageBehavior = false;
            listViewChannel.View = View.Details;
            listViewChannel.DoubleClick += new EventHandler(listViewChannel_DoubleClick);
            // 
            // columnHeaderRow
            // 
            resources.ApplyResources(columnHeaderRow, "columnHeaderRow");
            // 
            // columnHeaderCol0
            // 
            resources.ApplyResources(columnHeaderCol0, "columnHeaderCol0");
            // 
            // columnHeaderCol1
            // 
            resources.ApplyResources(columnHeaderCol1, "columnHeaderCol1");
            // 
            // columnHeaderCol2
            // 
            resources.ApplyResources(columnHeaderCol2, "columnHeaderCol2");
            // 
            // columnHeaderCol3
            // 
            resources.ApplyResources(columnHeaderCol3, "columnHeaderCol3");
            // 
            // columnHeaderCol4
            // 
            resources.ApplyResources(columnHeaderCol4, "columnHeaderCol4");
            // 
            // columnHeaderCol5
            // 
            resources.ApplyResources(columnHeaderCol5, "columnHeaderCol5");
            // 
            // columnHeaderCol6
            // 
            resources.ApplyResources(columnHeaderCol6, "columnHeaderCol6");
            // 
            // columnHeaderCol7
            // 
            resources.ApplyResources(columnHeaderCol7, "columnHeaderCol7");
            // 
            // columnHeaderCol8
            // 
            resources.ApplyResources(columnHeaderCol8, "columnHeaderCol8");
            // 
            // columnHeaderCol9
            // 
            resources.ApplyResources(columnHeaderCol9, "columnHeaderCol9");
            // 
            // columnHeaderColA
            // 
            resources.ApplyResources(columnHeaderColA, "columnHeaderColA");
            // 
            // columnHeaderColB
            // 
            resources.ApplyResources(columnHeaderColB, "columnHeaderColB");
            // 
            // columnHeaderColC
            // 
            resources.ApplyResources(columnHeaderColC, "columnHeaderColC");
            // 
            // columnHeaderColD
            // 
            resources.ApplyResources(columnHeaderColD, "columnHeaderColD");
            // 
            // columnHeaderColE
            // 
            resources.ApplyResources(columnHeaderColE, "columnHeaderColE");
            // 
            // columnHeaderColF
            // 
            resources.ApplyResources(columnHeaderColF, "columnHeaderColF");
            // 
            // FormEEPROM
            // 
            AccessibleDescription = null;
            AccessibleName = null;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = null;
            ControlBox = false;
            Controls.Add(listViewChannel);
            FormBorderStyle = FormBorderStyle.None;
            Icon = null;
            Name = "FormEEPROM";
            ResumeLayout(false);
        }
    }
}
