namespace CylaTo
{
    partial class FormSelcallData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSelcall = new System.Windows.Forms.TabPage();
            this.dgvSelcall = new System.Windows.Forms.DataGridView();
            this.tabPageEncoder = new System.Windows.Forms.TabPage();
            this.dgvEncoder = new System.Windows.Forms.DataGridView();
            this.tabPageDecoder = new System.Windows.Forms.TabPage();
            this.dgvDecoder = new System.Windows.Forms.DataGridView();
            this.tabPageStatusCall = new System.Windows.Forms.TabPage();
            this.dgvStatusCall = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSignalOptionTable = new System.Windows.Forms.ComboBox();
            this.buttonSignalOptionTable = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageSelcall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelcall)).BeginInit();
            this.tabPageEncoder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEncoder)).BeginInit();
            this.tabPageDecoder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDecoder)).BeginInit();
            this.tabPageStatusCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusCall)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageSelcall);
            this.tabControl1.Controls.Add(this.tabPageEncoder);
            this.tabControl1.Controls.Add(this.tabPageDecoder);
            this.tabControl1.Controls.Add(this.tabPageStatusCall);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(860, 480);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageSelcall
            // 
            this.tabPageSelcall.Controls.Add(this.dgvSelcall);
            this.tabPageSelcall.Location = new System.Drawing.Point(4, 24);
            this.tabPageSelcall.Name = "tabPageSelcall";
            this.tabPageSelcall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelcall.Size = new System.Drawing.Size(852, 452);
            this.tabPageSelcall.TabIndex = 0;
            this.tabPageSelcall.Text = "Selcall";
            this.tabPageSelcall.UseVisualStyleBackColor = true;
            // 
            // dgvSelcall
            // 
            this.dgvSelcall.AllowUserToAddRows = false;
            this.dgvSelcall.AllowUserToDeleteRows = false;
            this.dgvSelcall.AllowUserToResizeRows = false;
            this.dgvSelcall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSelcall.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSelcall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelcall.Location = new System.Drawing.Point(3, 3);
            this.dgvSelcall.Name = "dgvSelcall";
            this.dgvSelcall.RowHeadersWidth = 50;
            this.dgvSelcall.RowTemplate.Height = 23;
            this.dgvSelcall.Size = new System.Drawing.Size(846, 446);
            this.dgvSelcall.TabIndex = 0;
            this.dgvSelcall.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvSelcall.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // tabPageEncoder
            // 
            this.tabPageEncoder.Controls.Add(this.dgvEncoder);
            this.tabPageEncoder.Location = new System.Drawing.Point(4, 24);
            this.tabPageEncoder.Name = "tabPageEncoder";
            this.tabPageEncoder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEncoder.Size = new System.Drawing.Size(852, 452);
            this.tabPageEncoder.TabIndex = 1;
            this.tabPageEncoder.Text = "Encoder";
            this.tabPageEncoder.UseVisualStyleBackColor = true;
            // 
            // dgvEncoder
            // 
            this.dgvEncoder.AllowUserToAddRows = false;
            this.dgvEncoder.AllowUserToDeleteRows = false;
            this.dgvEncoder.AllowUserToResizeRows = false;
            this.dgvEncoder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvEncoder.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvEncoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEncoder.Location = new System.Drawing.Point(3, 3);
            this.dgvEncoder.Name = "dgvEncoder";
            this.dgvEncoder.RowHeadersWidth = 50;
            this.dgvEncoder.RowTemplate.Height = 23;
            this.dgvEncoder.Size = new System.Drawing.Size(846, 446);
            this.dgvEncoder.TabIndex = 0;
            this.dgvEncoder.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvEncoder.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // tabPageDecoder
            // 
            this.tabPageDecoder.Controls.Add(this.dgvDecoder);
            this.tabPageDecoder.Location = new System.Drawing.Point(4, 24);
            this.tabPageDecoder.Name = "tabPageDecoder";
            this.tabPageDecoder.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDecoder.Size = new System.Drawing.Size(852, 452);
            this.tabPageDecoder.TabIndex = 2;
            this.tabPageDecoder.Text = "Decoder";
            this.tabPageDecoder.UseVisualStyleBackColor = true;
            // 
            // dgvDecoder
            // 
            this.dgvDecoder.AllowUserToAddRows = false;
            this.dgvDecoder.AllowUserToDeleteRows = false;
            this.dgvDecoder.AllowUserToResizeRows = false;
            this.dgvDecoder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDecoder.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDecoder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDecoder.Location = new System.Drawing.Point(3, 3);
            this.dgvDecoder.Name = "dgvDecoder";
            this.dgvDecoder.RowHeadersWidth = 50;
            this.dgvDecoder.RowTemplate.Height = 23;
            this.dgvDecoder.Size = new System.Drawing.Size(846, 446);
            this.dgvDecoder.TabIndex = 0;
            this.dgvDecoder.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvDecoder.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // tabPageStatusCall
            // 
            this.tabPageStatusCall.Controls.Add(this.dgvStatusCall);
            this.tabPageStatusCall.Location = new System.Drawing.Point(4, 24);
            this.tabPageStatusCall.Name = "tabPageStatusCall";
            this.tabPageStatusCall.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageStatusCall.Size = new System.Drawing.Size(852, 452);
            this.tabPageStatusCall.TabIndex = 3;
            this.tabPageStatusCall.Text = "Status Call";
            this.tabPageStatusCall.UseVisualStyleBackColor = true;
            // 
            // dgvStatusCall
            // 
            this.dgvStatusCall.AllowUserToAddRows = false;
            this.dgvStatusCall.AllowUserToDeleteRows = false;
            this.dgvStatusCall.AllowUserToResizeRows = false;
            this.dgvStatusCall.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvStatusCall.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvStatusCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatusCall.Location = new System.Drawing.Point(3, 3);
            this.dgvStatusCall.Name = "dgvStatusCall";
            this.dgvStatusCall.RowHeadersWidth = 50;
            this.dgvStatusCall.RowTemplate.Height = 23;
            this.dgvStatusCall.Size = new System.Drawing.Size(846, 446);
            this.dgvStatusCall.TabIndex = 0;
            this.dgvStatusCall.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgvStatusCall.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 509);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Signal Option Table";
            // 
            // cbSignalOptionTable
            // 
            this.cbSignalOptionTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSignalOptionTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSignalOptionTable.FormattingEnabled = true;
            this.cbSignalOptionTable.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbSignalOptionTable.Location = new System.Drawing.Point(140, 505);
            this.cbSignalOptionTable.Name = "cbSignalOptionTable";
            this.cbSignalOptionTable.Size = new System.Drawing.Size(50, 23);
            this.cbSignalOptionTable.TabIndex = 2;
            // 
            // buttonSignalOptionTable
            // 
            this.buttonSignalOptionTable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSignalOptionTable.Location = new System.Drawing.Point(200, 502);
            this.buttonSignalOptionTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonSignalOptionTable.Name = "buttonSignalOptionTable";
            this.buttonSignalOptionTable.Size = new System.Drawing.Size(75, 29);
            this.buttonSignalOptionTable.TabIndex = 3;
            this.buttonSignalOptionTable.Text = "Edit...";
            this.buttonSignalOptionTable.UseVisualStyleBackColor = true;
            this.buttonSignalOptionTable.Click += new System.EventHandler(this.buttonSignalOptionTable_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(716, 502);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 29);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(797, 502);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormSelcallData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 544);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonSignalOptionTable);
            this.Controls.Add(this.cbSignalOptionTable);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "FormSelcallData";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Selcall Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSelcallData_FormClosing);
            this.Load += new System.EventHandler(this.FormSelcallData_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSelcall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelcall)).EndInit();
            this.tabPageEncoder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEncoder)).EndInit();
            this.tabPageDecoder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDecoder)).EndInit();
            this.tabPageStatusCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatusCall)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSelcall;
        private System.Windows.Forms.DataGridView dgvSelcall;
        private System.Windows.Forms.TabPage tabPageEncoder;
        private System.Windows.Forms.DataGridView dgvEncoder;
        private System.Windows.Forms.TabPage tabPageDecoder;
        private System.Windows.Forms.DataGridView dgvDecoder;
        private System.Windows.Forms.TabPage tabPageStatusCall;
        private System.Windows.Forms.DataGridView dgvStatusCall;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSignalOptionTable;
        private System.Windows.Forms.Button buttonSignalOptionTable;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
