namespace CylaTo
{
    partial class FormSignalOptionTable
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

        private void InitializeComponent()
        {
            this.ckbOpenCall = new System.Windows.Forms.CheckBox();
            this.ckbCallerIDANI = new System.Windows.Forms.CheckBox();
            this.ckbWhoseCalling = new System.Windows.Forms.CheckBox();
            this.ckbPTTANIPost = new System.Windows.Forms.CheckBox();
            this.ckbPTTANIPre = new System.Windows.Forms.CheckBox();
            this.ckbCallerIDAfterTxCall = new System.Windows.Forms.CheckBox();
            this.ckbPTTWithoutAckDecode = new System.Windows.Forms.CheckBox();
            this.ckbAck = new System.Windows.Forms.CheckBox();
            this.ckbAutoCall = new System.Windows.Forms.CheckBox();
            this.ckbLCDLampWhenCalled = new System.Windows.Forms.CheckBox();
            this.ckbDecodeWithSubtone = new System.Windows.Forms.CheckBox();
            this.cbAckCallCode = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbTranspondDelay = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbToneLength = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbFirstToneLength = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbLeadToneNumber = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbCallAlerts = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbStandardType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cbGroupTone = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbLeadDelay = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cbLeadOutDelay = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cbLeadInDelay = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cbRepeaterAccessCode = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cbAutoResetTime = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbResetCode = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbRepeatTone = new System.Windows.Forms.ComboBox();
            this.ckbLeadToneGap = new System.Windows.Forms.CheckBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.rbOnceOnly = new System.Windows.Forms.RadioButton();
            this.rbEveryPTT = new System.Windows.Forms.RadioButton();
            this.ckbEncodeTableAllDisplay = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ckbOpenCall
            // 
            this.ckbOpenCall.AutoSize = true;
            this.ckbOpenCall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbOpenCall.Location = new System.Drawing.Point(9, 15);
            this.ckbOpenCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbOpenCall.Name = "ckbOpenCall";
            this.ckbOpenCall.Size = new System.Drawing.Size(81, 19);
            this.ckbOpenCall.TabIndex = 0;
            this.ckbOpenCall.Text = "Open Call";
            this.ckbOpenCall.UseVisualStyleBackColor = true;
            this.ckbOpenCall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbCallerIDANI
            // 
            this.ckbCallerIDANI.AutoSize = true;
            this.ckbCallerIDANI.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbCallerIDANI.Location = new System.Drawing.Point(9, 38);
            this.ckbCallerIDANI.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbCallerIDANI.Name = "ckbCallerIDANI";
            this.ckbCallerIDANI.Size = new System.Drawing.Size(96, 19);
            this.ckbCallerIDANI.TabIndex = 1;
            this.ckbCallerIDANI.Text = "Caller ID ANI";
            this.ckbCallerIDANI.UseVisualStyleBackColor = true;
            this.ckbCallerIDANI.CheckedChanged += new System.EventHandler(this.ckbCallerIDANI_CheckedChanged);
            this.ckbCallerIDANI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbWhoseCalling
            // 
            this.ckbWhoseCalling.AutoSize = true;
            this.ckbWhoseCalling.Enabled = false;
            this.ckbWhoseCalling.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbWhoseCalling.Location = new System.Drawing.Point(9, 61);
            this.ckbWhoseCalling.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbWhoseCalling.Name = "ckbWhoseCalling";
            this.ckbWhoseCalling.Size = new System.Drawing.Size(104, 19);
            this.ckbWhoseCalling.TabIndex = 2;
            this.ckbWhoseCalling.Text = "Whose calling";
            this.ckbWhoseCalling.UseVisualStyleBackColor = true;
            this.ckbWhoseCalling.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbPTTANIPost
            // 
            this.ckbPTTANIPost.AutoSize = true;
            this.ckbPTTANIPost.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPTTANIPost.Location = new System.Drawing.Point(9, 130);
            this.ckbPTTANIPost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbPTTANIPost.Name = "ckbPTTANIPost";
            this.ckbPTTANIPost.Size = new System.Drawing.Size(97, 19);
            this.ckbPTTANIPost.TabIndex = 5;
            this.ckbPTTANIPost.Text = "PTT ANI post";
            this.ckbPTTANIPost.UseVisualStyleBackColor = true;
            this.ckbPTTANIPost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbPTTANIPre
            // 
            this.ckbPTTANIPre.AutoSize = true;
            this.ckbPTTANIPre.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPTTANIPre.Location = new System.Drawing.Point(9, 107);
            this.ckbPTTANIPre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbPTTANIPre.Name = "ckbPTTANIPre";
            this.ckbPTTANIPre.Size = new System.Drawing.Size(91, 19);
            this.ckbPTTANIPre.TabIndex = 4;
            this.ckbPTTANIPre.Text = "PTT ANI pre";
            this.ckbPTTANIPre.UseVisualStyleBackColor = true;
            this.ckbPTTANIPre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbCallerIDAfterTxCall
            // 
            this.ckbCallerIDAfterTxCall.AutoSize = true;
            this.ckbCallerIDAfterTxCall.Enabled = false;
            this.ckbCallerIDAfterTxCall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbCallerIDAfterTxCall.Location = new System.Drawing.Point(9, 84);
            this.ckbCallerIDAfterTxCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbCallerIDAfterTxCall.Name = "ckbCallerIDAfterTxCall";
            this.ckbCallerIDAfterTxCall.Size = new System.Drawing.Size(143, 19);
            this.ckbCallerIDAfterTxCall.TabIndex = 3;
            this.ckbCallerIDAfterTxCall.Text = "Caller ID After TX Call";
            this.ckbCallerIDAfterTxCall.UseVisualStyleBackColor = true;
            this.ckbCallerIDAfterTxCall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbPTTWithoutAckDecode
            // 
            this.ckbPTTWithoutAckDecode.AutoSize = true;
            this.ckbPTTWithoutAckDecode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbPTTWithoutAckDecode.Location = new System.Drawing.Point(239, 107);
            this.ckbPTTWithoutAckDecode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbPTTWithoutAckDecode.Name = "ckbPTTWithoutAckDecode";
            this.ckbPTTWithoutAckDecode.Size = new System.Drawing.Size(136, 19);
            this.ckbPTTWithoutAckDecode.TabIndex = 12;
            this.ckbPTTWithoutAckDecode.Text = "PTT w/o Ack decode";
            this.ckbPTTWithoutAckDecode.UseVisualStyleBackColor = true;
            this.ckbPTTWithoutAckDecode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbAck
            // 
            this.ckbAck.AutoSize = true;
            this.ckbAck.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAck.Location = new System.Drawing.Point(239, 84);
            this.ckbAck.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbAck.Name = "ckbAck";
            this.ckbAck.Size = new System.Drawing.Size(45, 19);
            this.ckbAck.TabIndex = 11;
            this.ckbAck.Text = "Ack";
            this.ckbAck.UseVisualStyleBackColor = true;
            this.ckbAck.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbAutoCall
            // 
            this.ckbAutoCall.AutoSize = true;
            this.ckbAutoCall.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAutoCall.Location = new System.Drawing.Point(239, 61);
            this.ckbAutoCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbAutoCall.Name = "ckbAutoCall";
            this.ckbAutoCall.Size = new System.Drawing.Size(69, 19);
            this.ckbAutoCall.TabIndex = 10;
            this.ckbAutoCall.Text = "Autocall";
            this.ckbAutoCall.UseVisualStyleBackColor = true;
            this.ckbAutoCall.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbLCDLampWhenCalled
            // 
            this.ckbLCDLampWhenCalled.AutoSize = true;
            this.ckbLCDLampWhenCalled.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbLCDLampWhenCalled.Location = new System.Drawing.Point(239, 38);
            this.ckbLCDLampWhenCalled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbLCDLampWhenCalled.Name = "ckbLCDLampWhenCalled";
            this.ckbLCDLampWhenCalled.Size = new System.Drawing.Size(151, 19);
            this.ckbLCDLampWhenCalled.TabIndex = 9;
            this.ckbLCDLampWhenCalled.Text = "LCD lamp when called";
            this.ckbLCDLampWhenCalled.UseVisualStyleBackColor = true;
            this.ckbLCDLampWhenCalled.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbDecodeWithSubtone
            // 
            this.ckbDecodeWithSubtone.AutoSize = true;
            this.ckbDecodeWithSubtone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbDecodeWithSubtone.Location = new System.Drawing.Point(239, 15);
            this.ckbDecodeWithSubtone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbDecodeWithSubtone.Name = "ckbDecodeWithSubtone";
            this.ckbDecodeWithSubtone.Size = new System.Drawing.Size(142, 19);
            this.ckbDecodeWithSubtone.TabIndex = 8;
            this.ckbDecodeWithSubtone.Text = "Decode with subtone";
            this.ckbDecodeWithSubtone.UseVisualStyleBackColor = true;
            this.ckbDecodeWithSubtone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // cbAckCallCode
            // 
            this.cbAckCallCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAckCallCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAckCallCode.FormattingEnabled = true;
            this.cbAckCallCode.Location = new System.Drawing.Point(240, 157);
            this.cbAckCallCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAckCallCode.Name = "cbAckCallCode";
            this.cbAckCallCode.Size = new System.Drawing.Size(80, 23);
            this.cbAckCallCode.TabIndex = 13;
            this.cbAckCallCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(326, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "Ack Call Code";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(326, 185);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "Transpond delay (ms)";
            // 
            // cbTranspondDelay
            // 
            this.cbTranspondDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTranspondDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTranspondDelay.FormattingEnabled = true;
            this.cbTranspondDelay.Location = new System.Drawing.Point(240, 182);
            this.cbTranspondDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTranspondDelay.Name = "cbTranspondDelay";
            this.cbTranspondDelay.Size = new System.Drawing.Size(80, 23);
            this.cbTranspondDelay.TabIndex = 15;
            this.cbTranspondDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(326, 210);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 15);
            this.label3.TabIndex = 18;
            this.label3.Text = "Tone length (ms)";
            // 
            // cbToneLength
            // 
            this.cbToneLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbToneLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToneLength.FormattingEnabled = true;
            this.cbToneLength.Location = new System.Drawing.Point(240, 207);
            this.cbToneLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbToneLength.Name = "cbToneLength";
            this.cbToneLength.Size = new System.Drawing.Size(80, 23);
            this.cbToneLength.TabIndex = 17;
            this.cbToneLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(326, 235);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 15);
            this.label4.TabIndex = 20;
            this.label4.Text = "First Tone length (ms)";
            // 
            // cbFirstToneLength
            // 
            this.cbFirstToneLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirstToneLength.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFirstToneLength.FormattingEnabled = true;
            this.cbFirstToneLength.Location = new System.Drawing.Point(240, 232);
            this.cbFirstToneLength.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbFirstToneLength.Name = "cbFirstToneLength";
            this.cbFirstToneLength.Size = new System.Drawing.Size(80, 23);
            this.cbFirstToneLength.TabIndex = 19;
            this.cbFirstToneLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(326, 310);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 15);
            this.label5.TabIndex = 26;
            this.label5.Text = "Lead tone number";
            // 
            // cbLeadToneNumber
            // 
            this.cbLeadToneNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeadToneNumber.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLeadToneNumber.FormattingEnabled = true;
            this.cbLeadToneNumber.Location = new System.Drawing.Point(240, 307);
            this.cbLeadToneNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLeadToneNumber.Name = "cbLeadToneNumber";
            this.cbLeadToneNumber.Size = new System.Drawing.Size(80, 23);
            this.cbLeadToneNumber.TabIndex = 25;
            this.cbLeadToneNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(326, 285);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 15);
            this.label6.TabIndex = 24;
            this.label6.Text = "Call Alerts";
            // 
            // cbCallAlerts
            // 
            this.cbCallAlerts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCallAlerts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCallAlerts.FormattingEnabled = true;
            this.cbCallAlerts.Location = new System.Drawing.Point(240, 282);
            this.cbCallAlerts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCallAlerts.Name = "cbCallAlerts";
            this.cbCallAlerts.Size = new System.Drawing.Size(80, 23);
            this.cbCallAlerts.TabIndex = 23;
            this.cbCallAlerts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(326, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 15);
            this.label7.TabIndex = 22;
            this.label7.Text = "Standard type";
            // 
            // cbStandardType
            // 
            this.cbStandardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStandardType.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStandardType.FormattingEnabled = true;
            this.cbStandardType.Location = new System.Drawing.Point(240, 257);
            this.cbStandardType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbStandardType.Name = "cbStandardType";
            this.cbStandardType.Size = new System.Drawing.Size(80, 23);
            this.cbStandardType.TabIndex = 21;
            this.cbStandardType.SelectedIndexChanged += new System.EventHandler(this.cbStandardType_SelectedIndexChanged);
            this.cbStandardType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(95, 238);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 15);
            this.label8.TabIndex = 34;
            this.label8.Text = "Group Tone";
            // 
            // cbGroupTone
            // 
            this.cbGroupTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroupTone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbGroupTone.FormattingEnabled = true;
            this.cbGroupTone.Location = new System.Drawing.Point(9, 232);
            this.cbGroupTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbGroupTone.Name = "cbGroupTone";
            this.cbGroupTone.Size = new System.Drawing.Size(80, 23);
            this.cbGroupTone.TabIndex = 33;
            this.cbGroupTone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(95, 212);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(96, 15);
            this.label9.TabIndex = 32;
            this.label9.Text = "Lead delay (ms)";
            // 
            // cbLeadDelay
            // 
            this.cbLeadDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeadDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLeadDelay.FormattingEnabled = true;
            this.cbLeadDelay.Location = new System.Drawing.Point(9, 207);
            this.cbLeadDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLeadDelay.Name = "cbLeadDelay";
            this.cbLeadDelay.Size = new System.Drawing.Size(80, 23);
            this.cbLeadDelay.TabIndex = 31;
            this.cbLeadDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(95, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 15);
            this.label10.TabIndex = 30;
            this.label10.Text = "Lead out delay (ms)";
            // 
            // cbLeadOutDelay
            // 
            this.cbLeadOutDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeadOutDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLeadOutDelay.FormattingEnabled = true;
            this.cbLeadOutDelay.Location = new System.Drawing.Point(9, 182);
            this.cbLeadOutDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLeadOutDelay.Name = "cbLeadOutDelay";
            this.cbLeadOutDelay.Size = new System.Drawing.Size(80, 23);
            this.cbLeadOutDelay.TabIndex = 29;
            this.cbLeadOutDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(95, 160);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(109, 15);
            this.label11.TabIndex = 28;
            this.label11.Text = "Lead in delay (ms)";
            // 
            // cbLeadInDelay
            // 
            this.cbLeadInDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeadInDelay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbLeadInDelay.FormattingEnabled = true;
            this.cbLeadInDelay.Location = new System.Drawing.Point(9, 157);
            this.cbLeadInDelay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbLeadInDelay.Name = "cbLeadInDelay";
            this.cbLeadInDelay.Size = new System.Drawing.Size(80, 23);
            this.cbLeadInDelay.TabIndex = 27;
            this.cbLeadInDelay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(95, 359);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 15);
            this.label12.TabIndex = 42;
            this.label12.Text = "Repeater Access Code";
            // 
            // cbRepeaterAccessCode
            // 
            this.cbRepeaterAccessCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRepeaterAccessCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRepeaterAccessCode.FormattingEnabled = true;
            this.cbRepeaterAccessCode.Location = new System.Drawing.Point(9, 356);
            this.cbRepeaterAccessCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRepeaterAccessCode.Name = "cbRepeaterAccessCode";
            this.cbRepeaterAccessCode.Size = new System.Drawing.Size(80, 23);
            this.cbRepeaterAccessCode.TabIndex = 41;
            this.cbRepeaterAccessCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(95, 316);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(129, 15);
            this.label13.TabIndex = 40;
            this.label13.Text = "Auto Reset Time (sec)";
            // 
            // cbAutoResetTime
            // 
            this.cbAutoResetTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoResetTime.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoResetTime.FormattingEnabled = true;
            this.cbAutoResetTime.Location = new System.Drawing.Point(9, 307);
            this.cbAutoResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbAutoResetTime.Name = "cbAutoResetTime";
            this.cbAutoResetTime.Size = new System.Drawing.Size(80, 23);
            this.cbAutoResetTime.TabIndex = 39;
            this.cbAutoResetTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(95, 290);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 15);
            this.label14.TabIndex = 38;
            this.label14.Text = "Reset Code";
            // 
            // cbResetCode
            // 
            this.cbResetCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResetCode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbResetCode.FormattingEnabled = true;
            this.cbResetCode.Location = new System.Drawing.Point(9, 282);
            this.cbResetCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbResetCode.Name = "cbResetCode";
            this.cbResetCode.Size = new System.Drawing.Size(80, 23);
            this.cbResetCode.TabIndex = 37;
            this.cbResetCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(95, 264);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 15);
            this.label15.TabIndex = 36;
            this.label15.Text = "Repeat Tone";
            // 
            // cbRepeatTone
            // 
            this.cbRepeatTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRepeatTone.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRepeatTone.FormattingEnabled = true;
            this.cbRepeatTone.Location = new System.Drawing.Point(9, 257);
            this.cbRepeatTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbRepeatTone.Name = "cbRepeatTone";
            this.cbRepeatTone.Size = new System.Drawing.Size(80, 23);
            this.cbRepeatTone.TabIndex = 35;
            this.cbRepeatTone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbLeadToneGap
            // 
            this.ckbLeadToneGap.AutoSize = true;
            this.ckbLeadToneGap.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbLeadToneGap.Location = new System.Drawing.Point(240, 342);
            this.ckbLeadToneGap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbLeadToneGap.Name = "ckbLeadToneGap";
            this.ckbLeadToneGap.Size = new System.Drawing.Size(109, 19);
            this.ckbLeadToneGap.TabIndex = 43;
            this.ckbLeadToneGap.Text = "Lead Tone gap";
            this.ckbLeadToneGap.UseVisualStyleBackColor = true;
            this.ckbLeadToneGap.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(278, 389);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 29);
            this.buttonOK.TabIndex = 44;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(359, 389);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 29);
            this.buttonCancel.TabIndex = 45;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // rbOnceOnly
            // 
            this.rbOnceOnly.AutoSize = true;
            this.rbOnceOnly.Location = new System.Drawing.Point(132, 106);
            this.rbOnceOnly.Name = "rbOnceOnly";
            this.rbOnceOnly.Size = new System.Drawing.Size(81, 19);
            this.rbOnceOnly.TabIndex = 46;
            this.rbOnceOnly.TabStop = true;
            this.rbOnceOnly.Text = "Once Only";
            this.rbOnceOnly.UseVisualStyleBackColor = true;
            this.rbOnceOnly.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // rbEveryPTT
            // 
            this.rbEveryPTT.AutoSize = true;
            this.rbEveryPTT.Location = new System.Drawing.Point(132, 129);
            this.rbEveryPTT.Name = "rbEveryPTT";
            this.rbEveryPTT.Size = new System.Drawing.Size(79, 19);
            this.rbEveryPTT.TabIndex = 47;
            this.rbEveryPTT.TabStop = true;
            this.rbEveryPTT.Text = "Every PTT";
            this.rbEveryPTT.UseVisualStyleBackColor = true;
            this.rbEveryPTT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // ckbEncodeTableAllDisplay
            // 
            this.ckbEncodeTableAllDisplay.AutoSize = true;
            this.ckbEncodeTableAllDisplay.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbEncodeTableAllDisplay.Location = new System.Drawing.Point(240, 362);
            this.ckbEncodeTableAllDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ckbEncodeTableAllDisplay.Name = "ckbEncodeTableAllDisplay";
            this.ckbEncodeTableAllDisplay.Size = new System.Drawing.Size(162, 19);
            this.ckbEncodeTableAllDisplay.TabIndex = 48;
            this.ckbEncodeTableAllDisplay.Text = "Encode Table All Display";
            this.ckbEncodeTableAllDisplay.UseVisualStyleBackColor = true;
            this.ckbEncodeTableAllDisplay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(99, 331);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 14);
            this.label16.TabIndex = 49;
            this.label16.Text = "(Selcall Re-TX Limit Time)";
            // 
            // FormSignalOptionTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 431);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ckbCallerIDANI);
            this.Controls.Add(this.ckbEncodeTableAllDisplay);
            this.Controls.Add(this.rbEveryPTT);
            this.Controls.Add(this.rbOnceOnly);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.ckbLeadToneGap);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cbRepeaterAccessCode);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.cbAutoResetTime);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbResetCode);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbRepeatTone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.cbGroupTone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cbLeadDelay);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cbLeadOutDelay);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbLeadInDelay);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbLeadToneNumber);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbCallAlerts);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbStandardType);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbFirstToneLength);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbToneLength);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTranspondDelay);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbAckCallCode);
            this.Controls.Add(this.ckbPTTWithoutAckDecode);
            this.Controls.Add(this.ckbAck);
            this.Controls.Add(this.ckbAutoCall);
            this.Controls.Add(this.ckbLCDLampWhenCalled);
            this.Controls.Add(this.ckbDecodeWithSubtone);
            this.Controls.Add(this.ckbPTTANIPost);
            this.Controls.Add(this.ckbPTTANIPre);
            this.Controls.Add(this.ckbCallerIDAfterTxCall);
            this.Controls.Add(this.ckbWhoseCalling);
            this.Controls.Add(this.ckbOpenCall);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormSignalOptionTable";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Signal Option Table";
            this.Load += new System.EventHandler(this.FormSignalOptionTable_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSignalOptionTable_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox ckbOpenCall;
        private System.Windows.Forms.CheckBox ckbCallerIDANI;
        private System.Windows.Forms.CheckBox ckbWhoseCalling;
        private System.Windows.Forms.CheckBox ckbPTTANIPost;
        private System.Windows.Forms.CheckBox ckbPTTANIPre;
        private System.Windows.Forms.CheckBox ckbCallerIDAfterTxCall;
        private System.Windows.Forms.CheckBox ckbPTTWithoutAckDecode;
        private System.Windows.Forms.CheckBox ckbAck;
        private System.Windows.Forms.CheckBox ckbAutoCall;
        private System.Windows.Forms.CheckBox ckbLCDLampWhenCalled;
        private System.Windows.Forms.CheckBox ckbDecodeWithSubtone;
        private System.Windows.Forms.ComboBox cbAckCallCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTranspondDelay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbToneLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbFirstToneLength;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbLeadToneNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbCallAlerts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbStandardType;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbGroupTone;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbLeadDelay;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbLeadOutDelay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbLeadInDelay;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbRepeaterAccessCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cbAutoResetTime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cbResetCode;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbRepeatTone;
        private System.Windows.Forms.CheckBox ckbLeadToneGap;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.RadioButton rbOnceOnly;
        private System.Windows.Forms.RadioButton rbEveryPTT;
        private System.Windows.Forms.CheckBox ckbEncodeTableAllDisplay;
        private System.Windows.Forms.Label label16;
    }
}
