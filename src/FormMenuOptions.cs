/*
 * Edits the menu entries in ETPData.Instance.Menu.items through a grid. Loading adds one row per
 * MenuOptionType value, and OK writes every row back by its row index, so rows and items must stay
 * in the same order. Cancel and Escape close the form without writing anything. The designer caps
 * typed input at 3 digits for the number and 10 characters for the alias.
 */
using System;
using System.Windows.Forms;

using CylaTo.Datas.Data;

namespace CylaTo
{
    /// <summary>
    /// Options ▸ Menu Options (EP models): one row per radio menu entry of MenuOptionType, showing
    /// whether it is on, its number and its alias, all held in ETPData.Instance.Menu.items. Changes
    /// reach the image only through OK.
    /// </summary>
    public class FormMenuOptions : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dataGridViewMenu;
        private DataGridViewTextBoxColumn columnMenu;
        private DataGridViewCheckBoxColumn columnEnabled;
        private DataGridViewTextBoxColumn columnNumber;
        private DataGridViewTextBoxColumn columnAlias;
        private Button buttonOK;
        private Button buttonCancel;

        public FormMenuOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row n is the entry whose MenuOptionType value is n. Aliases read back padded with
        /// blanks to the slot, so they are shown trimmed.
        /// </summary>
        private void Load_Data()
        {
            // Cleared first so that running the load again cannot append a second set of rows.
            dataGridViewMenu.Rows.Clear();
            foreach (MenuOptionType menu in Enum.GetValues(typeof(MenuOptionType)))
            {
                // Load indexes by the enum's numeric value, while Save_Data indexes by row. The
                // two agree only while the values run 0, 1, 2 and so on, since Enum.GetValues
                // returns them sorted by value.
                MenuOptions item = ETPData.Instance.Menu.items[Convert.ToInt32(menu)];
                dataGridViewMenu.Rows.Add(menu.ToString(), item.Enabled, item.MenuNumber.ToString(), item.MenuAlias.TrimEnd());
            }
        }

        /// <summary>
        /// A number that is not 1 to 128 keeps the stored one.
        /// </summary>
        private void Save_Data()
        {
            // Commits a cell that is still being edited. Without this, the last typed value would
            // not yet be in its cell's Value and would be lost.
            dataGridViewMenu.EndEdit();
            foreach (DataGridViewRow row in dataGridViewMenu.Rows)
            {
                MenuOptions item = ETPData.Instance.Menu.items[row.Index];
                // A null cell converts to false.
                item.Enabled = Convert.ToBoolean(row.Cells[columnEnabled.Index].Value);

                int number;
                // Example: "12" stores 12. "0", "200", "abc" and an empty cell all leave
                // MenuNumber unchanged.
                if (int.TryParse(Convert.ToString(row.Cells[columnNumber.Index].Value), out number) && number >= 1 && number <= 128)
                {
                    item.MenuNumber = number;
                }

                // Convert.ToString of a null cell gives an empty string, so a cleared cell stores
                // an empty alias.
                item.MenuAlias = Convert.ToString(row.Cells[columnAlias.Index].Value).Trim();
            }
        }

        private void FormMenuOptions_Load(object sender, EventArgs e)
        {
            Load_Data();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Save_Data();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormMenuOptions_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form catch Escape even while a grid cell has focus.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewMenu = new System.Windows.Forms.DataGridView();
            this.columnMenu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEnabled = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.columnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMenu
            // 
            this.dataGridViewMenu.AllowUserToAddRows = false;
            this.dataGridViewMenu.AllowUserToDeleteRows = false;
            this.dataGridViewMenu.AllowUserToResizeRows = false;
            this.dataGridViewMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMenu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnMenu,
            this.columnEnabled,
            this.columnNumber,
            this.columnAlias});
            this.dataGridViewMenu.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewMenu.MultiSelect = false;
            this.dataGridViewMenu.Name = "dataGridViewMenu";
            this.dataGridViewMenu.RowHeadersVisible = false;
            this.dataGridViewMenu.Size = new System.Drawing.Size(360, 400);
            this.dataGridViewMenu.TabIndex = 0;
            // 
            // columnMenu
            // 
            this.columnMenu.HeaderText = "Menu";
            this.columnMenu.Name = "columnMenu";
            this.columnMenu.ReadOnly = true;
            this.columnMenu.Width = 100;
            // 
            // columnEnabled
            // 
            this.columnEnabled.HeaderText = "Enable";
            this.columnEnabled.Name = "columnEnabled";
            this.columnEnabled.Width = 60;
            // 
            // columnNumber
            // 
            this.columnNumber.HeaderText = "No.";
            this.columnNumber.MaxInputLength = 3;
            this.columnNumber.Name = "columnNumber";
            this.columnNumber.Width = 50;
            // 
            // columnAlias
            // 
            this.columnAlias.HeaderText = "Alias";
            this.columnAlias.MaxInputLength = 10;
            this.columnAlias.Name = "columnAlias";
            this.columnAlias.Width = 120;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(216, 422);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 29);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(297, 422);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormMenuOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 463);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.dataGridViewMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMenuOptions";
            this.ShowInTaskbar = false;
            this.Text = "Menu Options";
            this.Load += new System.EventHandler(this.FormMenuOptions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMenuOptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMenu)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
