namespace CylaTo
{
    partial class FormTwoToneTiming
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudDecoder1stTone = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudDecoder2ndTone = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudDecoderGroup = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.nudEncoder1stTone = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nudEncoder2ndTone = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.nudEncoderGroup = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoder1stTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoder2ndTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoder1stTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoder2ndTone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderGroup)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.nudDecoder1stTone);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nudDecoder2ndTone);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nudDecoderGroup);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(170, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Decoder";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.nudEncoder1stTone);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.nudEncoder2ndTone);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.nudEncoderGroup);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(192, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(170, 125);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Encoder";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "1st Tone";
            // 
            // nudDecoder1stTone
            // 
            this.nudDecoder1stTone.Location = new System.Drawing.Point(90, 26);
            this.nudDecoder1stTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudDecoder1stTone.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDecoder1stTone.Name = "nudDecoder1stTone";
            this.nudDecoder1stTone.Size = new System.Drawing.Size(60, 21);
            this.nudDecoder1stTone.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "2nd Tone";
            // 
            // nudDecoder2ndTone
            // 
            this.nudDecoder2ndTone.Location = new System.Drawing.Point(90, 57);
            this.nudDecoder2ndTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudDecoder2ndTone.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDecoder2ndTone.Name = "nudDecoder2ndTone";
            this.nudDecoder2ndTone.Size = new System.Drawing.Size(60, 21);
            this.nudDecoder2ndTone.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Group";
            // 
            // nudDecoderGroup
            // 
            this.nudDecoderGroup.Location = new System.Drawing.Point(90, 88);
            this.nudDecoderGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudDecoderGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDecoderGroup.Name = "nudDecoderGroup";
            this.nudDecoderGroup.Size = new System.Drawing.Size(60, 21);
            this.nudDecoderGroup.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 15);
            this.label4.TabIndex = 0;
            this.label4.Text = "1st Tone";
            // 
            // nudEncoder1stTone
            // 
            this.nudEncoder1stTone.Location = new System.Drawing.Point(90, 26);
            this.nudEncoder1stTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudEncoder1stTone.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEncoder1stTone.Name = "nudEncoder1stTone";
            this.nudEncoder1stTone.Size = new System.Drawing.Size(60, 21);
            this.nudEncoder1stTone.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "2nd Tone";
            // 
            // nudEncoder2ndTone
            // 
            this.nudEncoder2ndTone.Location = new System.Drawing.Point(90, 57);
            this.nudEncoder2ndTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudEncoder2ndTone.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEncoder2ndTone.Name = "nudEncoder2ndTone";
            this.nudEncoder2ndTone.Size = new System.Drawing.Size(60, 21);
            this.nudEncoder2ndTone.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Group";
            // 
            // nudEncoderGroup
            // 
            this.nudEncoderGroup.Location = new System.Drawing.Point(90, 88);
            this.nudEncoderGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudEncoderGroup.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudEncoderGroup.Name = "nudEncoderGroup";
            this.nudEncoderGroup.Size = new System.Drawing.Size(60, 21);
            this.nudEncoderGroup.TabIndex = 5;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(197, 147);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 29);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(278, 147);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormTwoToneTiming
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(365, 188);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTwoToneTiming";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Two Tone Timing";
            this.Load += new System.EventHandler(this.FormTwoToneTiming_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoder1stTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoder2ndTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDecoderGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoder1stTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoder2ndTone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEncoderGroup)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudDecoder1stTone;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudDecoder2ndTone;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudDecoderGroup;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudEncoder1stTone;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudEncoder2ndTone;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown nudEncoderGroup;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
