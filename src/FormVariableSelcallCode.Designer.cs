namespace CylaTo
{
    partial class FormVariableSelcallCode
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbFixedLeadingDigits = new System.Windows.Forms.ComboBox();
            this.tbVariableSelcallCode = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbVariableDecodeDisplay6 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay7 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay5 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay4 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay3 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay2 = new System.Windows.Forms.CheckBox();
            this.ckbVariableDecodeDisplay1 = new System.Windows.Forms.CheckBox();
            this.ckbAliasDisplayDisable = new System.Windows.Forms.CheckBox();
            this.ckbContactListCodeEdit = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Variable Selcall Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Fixed leading digits";
            // 
            // cbFixedLeadingDigits
            // 
            this.cbFixedLeadingDigits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFixedLeadingDigits.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFixedLeadingDigits.FormattingEnabled = true;
            this.cbFixedLeadingDigits.Location = new System.Drawing.Point(169, 69);
            this.cbFixedLeadingDigits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbFixedLeadingDigits.Name = "cbFixedLeadingDigits";
            this.cbFixedLeadingDigits.Size = new System.Drawing.Size(121, 23);
            this.cbFixedLeadingDigits.TabIndex = 2;
            // 
            // tbVariableSelcallCode
            // 
            this.tbVariableSelcallCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbVariableSelcallCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbVariableSelcallCode.Location = new System.Drawing.Point(169, 26);
            this.tbVariableSelcallCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbVariableSelcallCode.MaxLength = 11;
            this.tbVariableSelcallCode.Name = "tbVariableSelcallCode";
            this.tbVariableSelcallCode.Size = new System.Drawing.Size(121, 21);
            this.tbVariableSelcallCode.TabIndex = 3;
            this.tbVariableSelcallCode.TextChanged += new System.EventHandler(this.tbVariableSelcallCode_TextChanged);
            this.tbVariableSelcallCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVariableSelcallCode_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay6);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay7);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay5);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay4);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay3);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay2);
            this.groupBox1.Controls.Add(this.ckbVariableDecodeDisplay1);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 100);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(333, 66);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Variable Decode Display";
            // 
            // ckbVariableDecodeDisplay6
            // 
            this.ckbVariableDecodeDisplay6.AutoSize = true;
            this.ckbVariableDecodeDisplay6.Location = new System.Drawing.Point(215, 38);
            this.ckbVariableDecodeDisplay6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay6.Name = "ckbVariableDecodeDisplay6";
            this.ckbVariableDecodeDisplay6.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay6.TabIndex = 6;
            this.ckbVariableDecodeDisplay6.Text = "6";
            this.ckbVariableDecodeDisplay6.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay7
            // 
            this.ckbVariableDecodeDisplay7.AutoSize = true;
            this.ckbVariableDecodeDisplay7.Location = new System.Drawing.Point(255, 38);
            this.ckbVariableDecodeDisplay7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay7.Name = "ckbVariableDecodeDisplay7";
            this.ckbVariableDecodeDisplay7.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay7.TabIndex = 5;
            this.ckbVariableDecodeDisplay7.Text = "7";
            this.ckbVariableDecodeDisplay7.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay5
            // 
            this.ckbVariableDecodeDisplay5.AutoSize = true;
            this.ckbVariableDecodeDisplay5.Location = new System.Drawing.Point(175, 38);
            this.ckbVariableDecodeDisplay5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay5.Name = "ckbVariableDecodeDisplay5";
            this.ckbVariableDecodeDisplay5.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay5.TabIndex = 4;
            this.ckbVariableDecodeDisplay5.Text = "5";
            this.ckbVariableDecodeDisplay5.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay4
            // 
            this.ckbVariableDecodeDisplay4.AutoSize = true;
            this.ckbVariableDecodeDisplay4.Location = new System.Drawing.Point(135, 38);
            this.ckbVariableDecodeDisplay4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay4.Name = "ckbVariableDecodeDisplay4";
            this.ckbVariableDecodeDisplay4.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay4.TabIndex = 3;
            this.ckbVariableDecodeDisplay4.Text = "4";
            this.ckbVariableDecodeDisplay4.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay3
            // 
            this.ckbVariableDecodeDisplay3.AutoSize = true;
            this.ckbVariableDecodeDisplay3.Location = new System.Drawing.Point(95, 38);
            this.ckbVariableDecodeDisplay3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay3.Name = "ckbVariableDecodeDisplay3";
            this.ckbVariableDecodeDisplay3.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay3.TabIndex = 2;
            this.ckbVariableDecodeDisplay3.Text = "3";
            this.ckbVariableDecodeDisplay3.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay2
            // 
            this.ckbVariableDecodeDisplay2.AutoSize = true;
            this.ckbVariableDecodeDisplay2.Location = new System.Drawing.Point(55, 38);
            this.ckbVariableDecodeDisplay2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay2.Name = "ckbVariableDecodeDisplay2";
            this.ckbVariableDecodeDisplay2.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay2.TabIndex = 1;
            this.ckbVariableDecodeDisplay2.Text = "2";
            this.ckbVariableDecodeDisplay2.UseVisualStyleBackColor = true;
            // 
            // ckbVariableDecodeDisplay1
            // 
            this.ckbVariableDecodeDisplay1.AutoSize = true;
            this.ckbVariableDecodeDisplay1.Location = new System.Drawing.Point(15, 38);
            this.ckbVariableDecodeDisplay1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbVariableDecodeDisplay1.Name = "ckbVariableDecodeDisplay1";
            this.ckbVariableDecodeDisplay1.Size = new System.Drawing.Size(33, 19);
            this.ckbVariableDecodeDisplay1.TabIndex = 0;
            this.ckbVariableDecodeDisplay1.Text = "1";
            this.ckbVariableDecodeDisplay1.UseVisualStyleBackColor = true;
            // 
            // ckbAliasDisplayDisable
            // 
            this.ckbAliasDisplayDisable.AutoSize = true;
            this.ckbAliasDisplayDisable.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAliasDisplayDisable.Location = new System.Drawing.Point(26, 174);
            this.ckbAliasDisplayDisable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbAliasDisplayDisable.Name = "ckbAliasDisplayDisable";
            this.ckbAliasDisplayDisable.Size = new System.Drawing.Size(143, 19);
            this.ckbAliasDisplayDisable.TabIndex = 5;
            this.ckbAliasDisplayDisable.Text = "Alias Display Disable";
            this.ckbAliasDisplayDisable.UseVisualStyleBackColor = true;
            // 
            // ckbContactListCodeEdit
            // 
            this.ckbContactListCodeEdit.AutoSize = true;
            this.ckbContactListCodeEdit.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbContactListCodeEdit.Location = new System.Drawing.Point(194, 174);
            this.ckbContactListCodeEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbContactListCodeEdit.Name = "ckbContactListCodeEdit";
            this.ckbContactListCodeEdit.Size = new System.Drawing.Size(148, 19);
            this.ckbContactListCodeEdit.TabIndex = 6;
            this.ckbContactListCodeEdit.Text = "Contact List Code Edit";
            this.ckbContactListCodeEdit.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(182, 210);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 29);
            this.buttonOK.TabIndex = 7;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(267, 210);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(116, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 15);
            this.label3.TabIndex = 9;
            this.label3.Text = "( 0,1,2,3,4,5,6,7,8,9,A,B,C,D,E,F )";
            // 
            // FormVariableSelcallCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 252);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ckbContactListCodeEdit);
            this.Controls.Add(this.ckbAliasDisplayDisable);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbVariableSelcallCode);
            this.Controls.Add(this.cbFixedLeadingDigits);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormVariableSelcallCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Variable Selcall Code";
            this.Load += new System.EventHandler(this.FormVariableSelcallCode_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormVariableSelcallCode_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbFixedLeadingDigits;
        private System.Windows.Forms.TextBox tbVariableSelcallCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay3;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay2;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay1;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay6;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay7;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay5;
        private System.Windows.Forms.CheckBox ckbVariableDecodeDisplay4;
        private System.Windows.Forms.CheckBox ckbAliasDisplayDisable;
        private System.Windows.Forms.CheckBox ckbContactListCodeEdit;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label3;
    }
}
