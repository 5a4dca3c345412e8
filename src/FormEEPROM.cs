/*
 * Shows the shared ETPData.Instance.Data buffer as a grid of 512 rows of 16 bytes, so the buffer
 * must hold at least 8192 bytes. Cells are written in hex or decimal according to DisplayMode, and
 * a changed mode appears only after the next RefreshList. RefreshList rebuilds every row from the
 * buffer. Double-clicking a row opens FormEEPROMEdit at that row's address, and after OK only that
 * row's cells are re-read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CylaTo.Utils;

namespace CylaTo
{
    public class FormEEPROM : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView listViewChannel;
        private System.Windows.Forms.ColumnHeader columnHeaderRow;
        private System.Windows.Forms.ColumnHeader columnHeaderCol0;
        private System.Windows.Forms.ColumnHeader columnHeaderCol1;
        private System.Windows.Forms.ColumnHeader columnHeaderCol2;
        private System.Windows.Forms.ColumnHeader columnHeaderCol3;
        private System.Windows.Forms.ColumnHeader columnHeaderCol4;
        private System.Windows.Forms.ColumnHeader columnHeaderCol5;
        private System.Windows.Forms.ColumnHeader columnHeaderCol6;
        private System.Windows.Forms.ColumnHeader columnHeaderCol7;
        private System.Windows.Forms.ColumnHeader columnHeaderCol8;
        private System.Windows.Forms.ColumnHeader columnHeaderCol9;
        private System.Windows.Forms.ColumnHeader columnHeaderColA;
        private System.Windows.Forms.ColumnHeader columnHeaderColB;
        private System.Windows.Forms.ColumnHeader columnHeaderColC;
        private System.Windows.Forms.ColumnHeader columnHeaderColD;
        private System.Windows.Forms.ColumnHeader columnHeaderColE;
        private System.Windows.Forms.ColumnHeader columnHeaderColF;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout text and sizes come from the form's resources, and the double-click handler is
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEEPROM));
            this.listViewChannel = new System.Windows.Forms.ListView();
            this.columnHeaderRow = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCol9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColA = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColB = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColC = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColD = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColE = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderColF = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            //
            // listViewChannel
            //
            this.listViewChannel.AccessibleDescription = null;
            this.listViewChannel.AccessibleName = null;
            this.listViewChannel.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.listViewChannel, "listViewChannel");
            this.listViewChannel.BackgroundImage = null;
            this.listViewChannel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                                                                                                   this.columnHeaderRow,
                                                                                                   this.columnHeaderCol0,
                                                                                                   this.columnHeaderCol1,
                                                                                                   this.columnHeaderCol2,
                                                                                                   this.columnHeaderCol3,
                                                                                                   this.columnHeaderCol4,
                                                                                                   this.columnHeaderCol5,
                                                                                                   this.columnHeaderCol6,
                                                                                                   this.columnHeaderCol7,
                                                                                                   this.columnHeaderCol8,
                                                                                                   this.columnHeaderCol9,
                                                                                                   this.columnHeaderColA,
                                                                                                   this.columnHeaderColB,
                                                                                                   this.columnHeaderColC,
                                                                                                   this.columnHeaderColD,
                                                                                                   this.columnHeaderColE,
                                                                                                   this.columnHeaderColF});
            this.listViewChannel.FullRowSelect = true;
            this.listViewChannel.GridLines = true;
            this.listViewChannel.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewChannel.HideSelection = false;
            this.listViewChannel.LabelEdit = true;
            this.listViewChannel.MultiSelect = false;
            this.listViewChannel.Name = "listViewChannel";
            this.listViewChannel.UseCompatibleStateImageBehavior = false;
            this.listViewChannel.View = System.Windows.Forms.View.Details;
            this.listViewChannel.DoubleClick += new System.EventHandler(this.listViewChannel_DoubleClick);
            //
            // columnHeaderRow
            //
            resources.ApplyResources(this.columnHeaderRow, "columnHeaderRow");
            //
            // columnHeaderCol0
            //
            resources.ApplyResources(this.columnHeaderCol0, "columnHeaderCol0");
            //
            // columnHeaderCol1
            //
            resources.ApplyResources(this.columnHeaderCol1, "columnHeaderCol1");
            //
            // columnHeaderCol2
            //
            resources.ApplyResources(this.columnHeaderCol2, "columnHeaderCol2");
            //
            // columnHeaderCol3
            //
            resources.ApplyResources(this.columnHeaderCol3, "columnHeaderCol3");
            //
            // columnHeaderCol4
            //
            resources.ApplyResources(this.columnHeaderCol4, "columnHeaderCol4");
            //
            // columnHeaderCol5
            //
            resources.ApplyResources(this.columnHeaderCol5, "columnHeaderCol5");
            //
            // columnHeaderCol6
            //
            resources.ApplyResources(this.columnHeaderCol6, "columnHeaderCol6");
            //
            // columnHeaderCol7
            //
            resources.ApplyResources(this.columnHeaderCol7, "columnHeaderCol7");
            //
            // columnHeaderCol8
            //
            resources.ApplyResources(this.columnHeaderCol8, "columnHeaderCol8");
            //
            // columnHeaderCol9
            //
            resources.ApplyResources(this.columnHeaderCol9, "columnHeaderCol9");
            //
            // columnHeaderColA
            //
            resources.ApplyResources(this.columnHeaderColA, "columnHeaderColA");
            //
            // columnHeaderColB
            //
            resources.ApplyResources(this.columnHeaderColB, "columnHeaderColB");
            //
            // columnHeaderColC
            //
            resources.ApplyResources(this.columnHeaderColC, "columnHeaderColC");
            //
            // columnHeaderColD
            //
            resources.ApplyResources(this.columnHeaderColD, "columnHeaderColD");
            //
            // columnHeaderColE
            //
            resources.ApplyResources(this.columnHeaderColE, "columnHeaderColE");
            //
            // columnHeaderColF
            //
            resources.ApplyResources(this.columnHeaderColF, "columnHeaderColF");
            //
            // FormEEPROM
            //
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.listViewChannel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = null;
            this.Name = "FormEEPROM";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 표시 모드
        /// </summary>
        internal DisplayMode DisplayMode
        {
            get
            {
                return _displayMode;
            }
            set
            {
                _displayMode = value;
            }
        } DisplayMode _displayMode = DisplayMode.dmHex;

        public FormEEPROM()
        {
            InitializeComponent();

            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// 리스트를 갱신하여 ETPData가 변경된 사항을 표시합니다. 
        /// </summary>
        public void RefreshList()
        {
            Cursor.Current = Cursors.WaitCursor;

            int selectedIndex = 0;

            if (listViewChannel.SelectedItems.Count > 0)
            {
                selectedIndex = listViewChannel.SelectedIndices[0];
            }

            // The selection moves one row down and wraps from the last row to row 0; for example,
            // row 511 goes to row 0. With no selection, row 0 counts as selected, so row 1 is
            // chosen.
            int nextSelectedIndex = (selectedIndex == listViewChannel.Items.Count - 1) ? 0 : selectedIndex + 1;

            listViewChannel.BeginUpdate();

            listViewChannel.Items.Clear();

            //Rows
            for (int i = 0; i < 512; i++)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();

                // The row label is the row's start address; for example, row 2 shows 0x0020.
                item.Text = string.Format("0x{0:X4}", i * 16);

                //Coulmns
                for (int j = 0; j < 16; j++)
                {
                    // Only dmDecimal and dmHex add cells, so any other mode leaves the row without
                    // byte columns.
                    switch (this._displayMode)
                    {
                        case DisplayMode.dmDecimal:
                            item.SubItems.Add(string.Format("{0:D}", ETPData.Instance.Data[(i * 16) + j]));
                            break;

                        case DisplayMode.dmHex:
                            item.SubItems.Add(string.Format("{0:X2}", ETPData.Instance.Data[(i * 16) + j]));
                            break;
                    }
                }

                listViewChannel.Items.Add(item);
            }

            listViewChannel.EndUpdate();

            listViewChannel.Focus();

            // The items were rebuilt, so the selection is applied again by index once EndUpdate
            // has run.
            listViewChannel.Items[nextSelectedIndex].Selected = true;
            listViewChannel.Items[selectedIndex].Selected = false;

            Cursor.Current = Cursors.Default;
        }

        #region 이벤트 핸들러

        /// <summary>
        /// 더블 클릭 이벤트 핸들러
        /// </summary>
        private void listViewChannel_DoubleClick(object sender, EventArgs e)
        {
            // Each row covers 16 bytes, so the row index times 16 is its start address.
            // SelectedIndices[0] requires a selected row.
            int targetAddress = listViewChannel.SelectedIndices[0] * 16;

            FormEEPROMEdit dialog = new FormEEPROMEdit(targetAddress, this._displayMode);

            System.Windows.Forms.DialogResult result = dialog.ShowDialog();

            // SubItems use index j + 1 because index 0 holds the address label.
            if (result == DialogResult.OK)
            {
                //Coulmns
                for (int j = 0; j < 16; j++)
                {
                    switch (this._displayMode)
                    {
                        case DisplayMode.dmDecimal:
                            listViewChannel.Items[targetAddress / 16].SubItems[j + 1].Text = string.Format("{0:D}", ETPData.Instance.Data[targetAddress + j]);
                            break;

                        case DisplayMode.dmHex:
                            listViewChannel.Items[targetAddress / 16].SubItems[j + 1].Text = string.Format("{0:X2}", ETPData.Instance.Data[targetAddress + j]);
                            break;
                    }
                }
            }
        }

        #endregion
    }
}
