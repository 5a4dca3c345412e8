namespace CylaTo.UI
{
    partial class FormFontEdit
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOutput2 = new System.Windows.Forms.TextBox();
            this.BMPLoad = new System.Windows.Forms.PictureBox();
            this.BmpOpenBtn = new System.Windows.Forms.Button();
            this.SaveFile = new System.Windows.Forms.SaveFileDialog();
            this.SaveBtn = new System.Windows.Forms.Button();
            this.ConvertBtn = new System.Windows.Forms.Button();
            this.OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.cbbWidth = new System.Windows.Forms.ComboBox();
            this.cbbHeight = new System.Windows.Forms.ComboBox();
            this.btInvert = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.BMPLoad)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 486);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "Height";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(203, 486);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "Width";
            // 
            // txtOutput2
            // 
            this.txtOutput2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput2.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutput2.Font = new System.Drawing.Font("맑은 고딕", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOutput2.Location = new System.Drawing.Point(460, 12);
            this.txtOutput2.Multiline = true;
            this.txtOutput2.Name = "txtOutput2";
            this.txtOutput2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput2.Size = new System.Drawing.Size(285, 437);
            this.txtOutput2.TabIndex = 12;
            // 
            // BMPLoad
            // 
            this.BMPLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.BMPLoad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMPLoad.Location = new System.Drawing.Point(12, 13);
            this.BMPLoad.Name = "BMPLoad";
            this.BMPLoad.Size = new System.Drawing.Size(113, 436);
            this.BMPLoad.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BMPLoad.TabIndex = 8;
            this.BMPLoad.TabStop = false;
            // 
            // BmpOpenBtn
            // 
            this.BmpOpenBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BmpOpenBtn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.BmpOpenBtn.Location = new System.Drawing.Point(12, 465);
            this.BmpOpenBtn.Name = "BmpOpenBtn";
            this.BmpOpenBtn.Size = new System.Drawing.Size(113, 33);
            this.BmpOpenBtn.TabIndex = 9;
            this.BmpOpenBtn.Text = "Load BMP";
            this.BmpOpenBtn.UseVisualStyleBackColor = true;
            this.BmpOpenBtn.Click += new System.EventHandler(this.BmpOpenBtn_Click);
            this.BmpOpenBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            // 
            // SaveFile
            // 
            this.SaveFile.Filter = "C 파일 (*.c)|*.c|모든 파일 (*.*)|*.*";
            // 
            // SaveBtn
            // 
            this.SaveBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveBtn.Location = new System.Drawing.Point(645, 465);
            this.SaveBtn.Name = "SaveBtn";
            this.SaveBtn.Size = new System.Drawing.Size(100, 33);
            this.SaveBtn.TabIndex = 14;
            this.SaveBtn.Text = "폰트 저장";
            this.SaveBtn.UseVisualStyleBackColor = true;
            this.SaveBtn.Click += new System.EventHandler(this.SaveBtn_Click);
            this.SaveBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            // 
            // ConvertBtn
            // 
            this.ConvertBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ConvertBtn.Location = new System.Drawing.Point(539, 465);
            this.ConvertBtn.Name = "ConvertBtn";
            this.ConvertBtn.Size = new System.Drawing.Size(100, 33);
            this.ConvertBtn.TabIndex = 13;
            this.ConvertBtn.Text = "Convert";
            this.ConvertBtn.UseVisualStyleBackColor = true;
            this.ConvertBtn.Click += new System.EventHandler(this.ConvertBtn_Click);
            this.ConvertBtn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            // 
            // OpenFile
            // 
            this.OpenFile.Filter = "그림 파일 (*.bmp)|*.bmp|모든 파일 (*.*)|*.*";
            // 
            // txtOutput
            // 
            this.txtOutput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOutput.BackColor = System.Drawing.SystemColors.Window;
            this.txtOutput.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtOutput.Location = new System.Drawing.Point(131, 12);
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOutput.Size = new System.Drawing.Size(323, 437);
            this.txtOutput.TabIndex = 11;
            // 
            // cbbWidth
            // 
            this.cbbWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbWidth.FormattingEnabled = true;
            this.cbbWidth.Location = new System.Drawing.Point(244, 478);
            this.cbbWidth.MaxDropDownItems = 15;
            this.cbbWidth.Name = "cbbWidth";
            this.cbbWidth.Size = new System.Drawing.Size(51, 20);
            this.cbbWidth.TabIndex = 15;
            this.cbbWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            // 
            // cbbHeight
            // 
            this.cbbHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbHeight.FormattingEnabled = true;
            this.cbbHeight.Location = new System.Drawing.Point(357, 478);
            this.cbbHeight.MaxDropDownItems = 15;
            this.cbbHeight.Name = "cbbHeight";
            this.cbbHeight.Size = new System.Drawing.Size(51, 20);
            this.cbbHeight.TabIndex = 16;
            this.cbbHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            // 
            // btInvert
            // 
            this.btInvert.Location = new System.Drawing.Point(433, 465);
            this.btInvert.Name = "btInvert";
            this.btInvert.Size = new System.Drawing.Size(100, 33);
            this.btInvert.TabIndex = 19;
            this.btInvert.Text = "Invert";
            this.btInvert.UseVisualStyleBackColor = true;
            this.btInvert.Click += new System.EventHandler(this.btInvert_Click);
            // 
            // FormFontEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 510);
            this.Controls.Add(this.btInvert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbWidth);
            this.Controls.Add(this.cbbHeight);
            this.Controls.Add(this.txtOutput2);
            this.Controls.Add(this.BMPLoad);
            this.Controls.Add(this.BmpOpenBtn);
            this.Controls.Add(this.SaveBtn);
            this.Controls.Add(this.ConvertBtn);
            this.Controls.Add(this.txtOutput);
            this.Name = "FormFontEdit";
            this.Text = "FormFontEdit";
            this.Load += new System.EventHandler(this.FormFontEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFontEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.BMPLoad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOutput2;
        private System.Windows.Forms.PictureBox BMPLoad;
        private System.Windows.Forms.Button BmpOpenBtn;
        private System.Windows.Forms.SaveFileDialog SaveFile;
        private System.Windows.Forms.Button SaveBtn;
        private System.Windows.Forms.Button ConvertBtn;
        private System.Windows.Forms.OpenFileDialog OpenFile;
        private System.Windows.Forms.TextBox txtOutput;
        private System.Windows.Forms.ComboBox cbbWidth;
        private System.Windows.Forms.ComboBox cbbHeight;
        private System.Windows.Forms.Button btInvert;
    }
}
