namespace CylaTo
{
    partial class FormToneAutoEdit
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelTarget = new System.Windows.Forms.Label();
            this.cbRxTone = new System.Windows.Forms.CheckBox();
            this.cbTxTone = new System.Windows.Forms.CheckBox();
            this.labelStartCh = new System.Windows.Forms.Label();
            this.nudStartCh = new System.Windows.Forms.NumericUpDown();
            this.labelEndCh = new System.Windows.Forms.Label();
            this.nudEndCh = new System.Windows.Forms.NumericUpDown();
            this.labelStartTone = new System.Windows.Forms.Label();
            this.comboBoxStartTone = new System.Windows.Forms.ComboBox();
            this.labelStep = new System.Windows.Forms.Label();
            this.nudStep = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartCh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndCh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStep)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelTarget);
            this.panel1.Controls.Add(this.cbRxTone);
            this.panel1.Controls.Add(this.cbTxTone);
            this.panel1.Controls.Add(this.labelStartCh);
            this.panel1.Controls.Add(this.nudStartCh);
            this.panel1.Controls.Add(this.labelEndCh);
            this.panel1.Controls.Add(this.nudEndCh);
            this.panel1.Controls.Add(this.labelStartTone);
            this.panel1.Controls.Add(this.comboBoxStartTone);
            this.panel1.Controls.Add(this.labelStep);
            this.panel1.Controls.Add(this.nudStep);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(276, 146);
            this.panel1.TabIndex = 0;
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(10, 14);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.Size = new System.Drawing.Size(38, 13);
            this.labelTarget.TabIndex = 0;
            this.labelTarget.Text = "Target";
            // 
            // cbRxTone
            // 
            this.cbRxTone.AutoSize = true;
            this.cbRxTone.Checked = true;
            this.cbRxTone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbRxTone.Location = new System.Drawing.Point(132, 12);
            this.cbRxTone.Name = "cbRxTone";
            this.cbRxTone.Size = new System.Drawing.Size(64, 17);
            this.cbRxTone.TabIndex = 1;
            this.cbRxTone.Text = "Rx Tone";
            this.cbRxTone.UseVisualStyleBackColor = true;
            // 
            // cbTxTone
            // 
            this.cbTxTone.AutoSize = true;
            this.cbTxTone.Checked = true;
            this.cbTxTone.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbTxTone.Location = new System.Drawing.Point(202, 12);
            this.cbTxTone.Name = "cbTxTone";
            this.cbTxTone.Size = new System.Drawing.Size(63, 17);
            this.cbTxTone.TabIndex = 2;
            this.cbTxTone.Text = "Tx Tone";
            this.cbTxTone.UseVisualStyleBackColor = true;
            // 
            // labelStartCh
            // 
            this.labelStartCh.AutoSize = true;
            this.labelStartCh.Location = new System.Drawing.Point(10, 40);
            this.labelStartCh.Name = "labelStartCh";
            this.labelStartCh.Size = new System.Drawing.Size(70, 13);
            this.labelStartCh.TabIndex = 3;
            this.labelStartCh.Text = "Start Channel";
            // 
            // nudStartCh
            // 
            this.nudStartCh.Location = new System.Drawing.Point(132, 36);
            this.nudStartCh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudStartCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStartCh.Name = "nudStartCh";
            this.nudStartCh.Size = new System.Drawing.Size(134, 20);
            this.nudStartCh.TabIndex = 4;
            this.nudStartCh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelEndCh
            // 
            this.labelEndCh.AutoSize = true;
            this.labelEndCh.Location = new System.Drawing.Point(10, 66);
            this.labelEndCh.Name = "labelEndCh";
            this.labelEndCh.Size = new System.Drawing.Size(67, 13);
            this.labelEndCh.TabIndex = 5;
            this.labelEndCh.Text = "End Channel";
            // 
            // nudEndCh
            // 
            this.nudEndCh.Location = new System.Drawing.Point(132, 62);
            this.nudEndCh.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEndCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEndCh.Name = "nudEndCh";
            this.nudEndCh.Size = new System.Drawing.Size(134, 20);
            this.nudEndCh.TabIndex = 6;
            this.nudEndCh.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // labelStartTone
            // 
            this.labelStartTone.AutoSize = true;
            this.labelStartTone.Location = new System.Drawing.Point(10, 92);
            this.labelStartTone.Name = "labelStartTone";
            this.labelStartTone.Size = new System.Drawing.Size(57, 13);
            this.labelStartTone.TabIndex = 7;
            this.labelStartTone.Text = "Start Tone";
            // 
            // comboBoxStartTone
            // 
            this.comboBoxStartTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartTone.FormattingEnabled = true;
            this.comboBoxStartTone.Location = new System.Drawing.Point(132, 88);
            this.comboBoxStartTone.MaxDropDownItems = 16;
            this.comboBoxStartTone.Name = "comboBoxStartTone";
            this.comboBoxStartTone.Size = new System.Drawing.Size(134, 21);
            this.comboBoxStartTone.TabIndex = 8;
            // 
            // labelStep
            // 
            this.labelStep.AutoSize = true;
            this.labelStep.Location = new System.Drawing.Point(10, 119);
            this.labelStep.Name = "labelStep";
            this.labelStep.Size = new System.Drawing.Size(55, 13);
            this.labelStep.TabIndex = 9;
            this.labelStep.Text = "Tone Step";
            // 
            // nudStep
            // 
            this.nudStep.Location = new System.Drawing.Point(132, 115);
            this.nudStep.Name = "nudStep";
            this.nudStep.Size = new System.Drawing.Size(134, 20);
            this.nudStep.TabIndex = 10;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(132, 168);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(213, 168);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // FormToneAutoEdit
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(300, 203);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormToneAutoEdit";
            this.ShowInTaskbar = false;
            this.Text = "Tone Auto Edit";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartCh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndCh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStep)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.CheckBox cbRxTone;
        private System.Windows.Forms.CheckBox cbTxTone;
        private System.Windows.Forms.Label labelStartCh;
        private System.Windows.Forms.NumericUpDown nudStartCh;
        private System.Windows.Forms.Label labelEndCh;
        private System.Windows.Forms.NumericUpDown nudEndCh;
        private System.Windows.Forms.Label labelStartTone;
        private System.Windows.Forms.ComboBox comboBoxStartTone;
        private System.Windows.Forms.Label labelStep;
        private System.Windows.Forms.NumericUpDown nudStep;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
