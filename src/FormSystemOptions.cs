/*
 * Shows four on/off system options from the shared ETPData.Instance.SystemOptions as two-entry
 * drop-down lists and writes them back. The Load event calls Load_Data, which sets each list's
 * index from its bool. OK calls Save_Data and then closes, while Cancel only closes, so the shared
 * options change only through OK. Squelch hysteresis is inverted: its index 0 ("Enable") means
 * true, whereas the other three lists map index 0 to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CylaTo
{
	public class FormSystemOptions : System.Windows.Forms.Form
	{
        private System.ComponentModel.IContainer components;
        private ComboBox cbToneErrorTime;
        private Label label58;
        private ComboBox cbSquelchDelayTime;
        private Label label1;
        private GroupBox groupBox1;
        private Button buttonCancel;
        private Button buttonOK;
        private ComboBox cbFastDCS;
        private Label label2;
        private ComboBox cbSquelchHysteresis;
        private Label label3;

        public FormSystemOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns each bool into index 0 or 1, choosing between the two items each list was given in
        /// InitializeComponent, so the lists and the item order there must stay in step.
        /// </summary>
        public void Load_Data()
        {

            if (ETPData.Instance.SystemOptions.ToneErrorTime == false)
                cbToneErrorTime.SelectedIndex = 0;
            else
                cbToneErrorTime.SelectedIndex = 1;

            if (ETPData.Instance.SystemOptions.SquelchDelayTime == false)
                cbSquelchDelayTime.SelectedIndex = 0;
            else
                cbSquelchDelayTime.SelectedIndex = 1;

            if (ETPData.Instance.SystemOptions.FastDCS == false)
                cbFastDCS.SelectedIndex = 0;
            else
                cbFastDCS.SelectedIndex = 1;

            // Inverted mapping: true selects index 0, which is "Enable" in this list.
            if (ETPData.Instance.SystemOptions.SquelchHysteresis == true)
                cbSquelchHysteresis.SelectedIndex = 0;
            else
                cbSquelchHysteresis.SelectedIndex = 1;
        }

        /// <summary>
        /// Reads each list back by testing only for index 0, so any other index (for example -1 if
        /// nothing were selected) counts as the second item.
        /// </summary>
        public void Save_Data()
        {
            if (cbToneErrorTime.SelectedIndex == 0)
                ETPData.Instance.SystemOptions.ToneErrorTime = false;
            else
                ETPData.Instance.SystemOptions.ToneErrorTime = true;

            if (cbSquelchDelayTime.SelectedIndex == 0)
                ETPData.Instance.SystemOptions.SquelchDelayTime = false;
            else
                ETPData.Instance.SystemOptions.SquelchDelayTime = true;
            if (cbFastDCS.SelectedIndex == 0)
                ETPData.Instance.SystemOptions.FastDCS = false;
            else
                ETPData.Instance.SystemOptions.FastDCS = true;

            // Mirrors the inverted load mapping: index 0 ("Enable") stores true.
            if (cbSquelchHysteresis.SelectedIndex == 0)
                ETPData.Instance.SystemOptions.SquelchHysteresis = true;
            else
                ETPData.Instance.SystemOptions.SquelchHysteresis = false;
        }
        private void FormSystemOptions_Load(object sender, EventArgs e)
        {
            Load_Data();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Saving happens before Close so the options are written while the controls still hold
            // the user's choices.
            Save_Data();
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

	
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// When called from a finalizer (disposing false) only the base cleanup runs and the
			// component container is left alone.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            cbToneErrorTime = new ComboBox();
            label58 = new Label();
            cbSquelchDelayTime = new ComboBox();
            label1 = new Label();
            groupBox1 = new GroupBox();
            cbFastDCS = new ComboBox();
            label2 = new Label();
            buttonCancel = new Button();
            buttonOK = new Button();
            label3 = new Label();
            cbSquelchHysteresis = new ComboBox();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // cbToneErrorTime
            // 
            cbToneErrorTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cbToneErrorTime.FormattingEnabled = true;
            cbToneErrorTime.Items.AddRange(new object[] {
            "Normal",
            "High"});
            cbToneErrorTime.Location = new Point(124, 19);
            cbToneErrorTime.Name = "cbToneErrorTime";
            cbToneErrorTime.Size = new Size(80, 21);
            cbToneErrorTime.TabIndex = 71;
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new Point(21, 22);
            label58.Name = "label58";
            label58.Size = new Size(83, 13);
            label58.TabIndex = 70;
            label58.Text = "Tone Error Time";
            label58.TextAlign = ContentAlignment.TopRight;
            // 
            // cbSquelchDelayTime
            // 
            cbSquelchDelayTime.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSquelchDelayTime.FormattingEnabled = true;
            cbSquelchDelayTime.Items.AddRange(new object[] {
            "Normal",
            "High"});
            cbSquelchDelayTime.Location = new Point(124, 49);
            cbSquelchDelayTime.Name = "cbSquelchDelayTime";
            cbSquelchDelayTime.Size = new Size(80, 21);
            cbSquelchDelayTime.TabIndex = 73;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(21, 52);
            label1.Name = "label1";
            label1.Size = new Size(102, 13);
            label1.TabIndex = 72;
            label1.Text = "Squelch Delay Time";
            label1.TextAlign = ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(cbSquelchHysteresis);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cbFastDCS);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(cbToneErrorTime);
            groupBox1.Controls.Add(cbSquelchDelayTime);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label58);
            groupBox1.Location = new Point(35, 29);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(251, 148);
            groupBox1.TabIndex = 74;
            groupBox1.TabStop = false;
            // 
            // cbFastDCS
            // 
            cbFastDCS.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFastDCS.FormattingEnabled = true;
            cbFastDCS.Items.AddRange(new object[] {
            "Normal",
            "Fast"});
            cbFastDCS.Location = new Point(124, 78);
            cbFastDCS.Name = "cbFastDCS";
            cbFastDCS.Size = new Size(80, 21);
            cbFastDCS.TabIndex = 75;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(21, 81);
            label2.Name = "label2";
            label2.Size = new Size(52, 13);
            label2.TabIndex = 74;
            label2.Text = "Fast DCS";
            label2.TextAlign = ContentAlignment.TopRight;
            // 
            // buttonCancel
            // 
            buttonCancel.Location = new Point(211, 184);
            buttonCancel.Margin = new Padding(3, 4, 3, 4);
            buttonCancel.Name = "buttonCancel";
            buttonCancel.Size = new Size(75, 29);
            buttonCancel.TabIndex = 76;
            buttonCancel.Text = "Cancel";
            buttonCancel.UseVisualStyleBackColor = true;
            buttonCancel.Click += buttonCancel_Click;
            // 
            // buttonOK
            // 
            buttonOK.Location = new Point(130, 184);
            buttonOK.Margin = new Padding(3, 4, 3, 4);
            buttonOK.Name = "buttonOK";
            buttonOK.Size = new Size(75, 29);
            buttonOK.TabIndex = 75;
            buttonOK.Text = "OK";
            buttonOK.UseVisualStyleBackColor = true;
            buttonOK.Click += buttonOK_Click;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(21, 109);
            label3.Name = "label3";
            label3.Size = new Size(95, 13);
            label3.TabIndex = 76;
            label3.Text = "Squelch hysteresis";
            label3.TextAlign = ContentAlignment.TopRight;
            // 
            // cbSquelchHysteresis
            // 
            cbSquelchHysteresis.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSquelchHysteresis.FormattingEnabled = true;
            cbSquelchHysteresis.Items.AddRange(new object[] {
            "Enable",
            "Disable"});
            cbSquelchHysteresis.Location = new Point(124, 105);
            cbSquelchHysteresis.Name = "cbSquelchHysteresis";
            cbSquelchHysteresis.Size = new Size(80, 21);
            cbSquelchHysteresis.TabIndex = 77;
            // 
            // FormSystemOptions
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(317, 223);
            Controls.Add(buttonCancel);
            Controls.Add(buttonOK);
            Controls.Add(groupBox1);
            Name = "FormSystemOptions";
            Text = "System Options";
            Load += FormSystemOptions_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

 
		#endregion
	}
}
