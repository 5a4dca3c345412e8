namespace CylaTo
{
    partial class FormEEPROMEdit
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
            this.nUD0 = new System.Windows.Forms.NumericUpDown();
            this.nUD1 = new System.Windows.Forms.NumericUpDown();
            this.nUD2 = new System.Windows.Forms.NumericUpDown();
            this.nUD3 = new System.Windows.Forms.NumericUpDown();
            this.nUD7 = new System.Windows.Forms.NumericUpDown();
            this.nUD6 = new System.Windows.Forms.NumericUpDown();
            this.nUD5 = new System.Windows.Forms.NumericUpDown();
            this.nUD4 = new System.Windows.Forms.NumericUpDown();
            this.label0 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.nUDF = new System.Windows.Forms.NumericUpDown();
            this.nUDE = new System.Windows.Forms.NumericUpDown();
            this.nUDD = new System.Windows.Forms.NumericUpDown();
            this.nUDC = new System.Windows.Forms.NumericUpDown();
            this.nUDB = new System.Windows.Forms.NumericUpDown();
            this.nUDA = new System.Windows.Forms.NumericUpDown();
            this.nUD9 = new System.Windows.Forms.NumericUpDown();
            this.nUD8 = new System.Windows.Forms.NumericUpDown();
            this.labelF = new System.Windows.Forms.Label();
            this.labelE = new System.Windows.Forms.Label();
            this.labelD = new System.Windows.Forms.Label();
            this.labelC = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.labelA = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelbF = new System.Windows.Forms.Label();
            this.labelbE = new System.Windows.Forms.Label();
            this.labelbD = new System.Windows.Forms.Label();
            this.labelbC = new System.Windows.Forms.Label();
            this.labelbB = new System.Windows.Forms.Label();
            this.labelbA = new System.Windows.Forms.Label();
            this.labelb9 = new System.Windows.Forms.Label();
            this.labelb8 = new System.Windows.Forms.Label();
            this.labelb7 = new System.Windows.Forms.Label();
            this.labelb6 = new System.Windows.Forms.Label();
            this.labelb5 = new System.Windows.Forms.Label();
            this.labelb4 = new System.Windows.Forms.Label();
            this.labelb3 = new System.Windows.Forms.Label();
            this.labelb2 = new System.Windows.Forms.Label();
            this.labelb1 = new System.Windows.Forms.Label();
            this.labelb0 = new System.Windows.Forms.Label();
            this.rbDecimal = new System.Windows.Forms.RadioButton();
            this.rbHex = new System.Windows.Forms.RadioButton();
            this.gbEditMode = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.nUD0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD8)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbEditMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // nUD0
            // 
            this.nUD0.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD0.Location = new System.Drawing.Point(143, 22);
            this.nUD0.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD0.Name = "nUD0";
            this.nUD0.Size = new System.Drawing.Size(52, 22);
            this.nUD0.TabIndex = 0;
            this.nUD0.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD1
            // 
            this.nUD1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD1.Location = new System.Drawing.Point(143, 50);
            this.nUD1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD1.Name = "nUD1";
            this.nUD1.Size = new System.Drawing.Size(52, 22);
            this.nUD1.TabIndex = 1;
            this.nUD1.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD2
            // 
            this.nUD2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD2.Location = new System.Drawing.Point(143, 78);
            this.nUD2.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD2.Name = "nUD2";
            this.nUD2.Size = new System.Drawing.Size(52, 22);
            this.nUD2.TabIndex = 2;
            this.nUD2.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD3
            // 
            this.nUD3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD3.Location = new System.Drawing.Point(143, 106);
            this.nUD3.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD3.Name = "nUD3";
            this.nUD3.Size = new System.Drawing.Size(52, 22);
            this.nUD3.TabIndex = 3;
            this.nUD3.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD7
            // 
            this.nUD7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD7.Location = new System.Drawing.Point(143, 219);
            this.nUD7.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD7.Name = "nUD7";
            this.nUD7.Size = new System.Drawing.Size(52, 22);
            this.nUD7.TabIndex = 7;
            this.nUD7.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD6
            // 
            this.nUD6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD6.Location = new System.Drawing.Point(143, 191);
            this.nUD6.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD6.Name = "nUD6";
            this.nUD6.Size = new System.Drawing.Size(52, 22);
            this.nUD6.TabIndex = 6;
            this.nUD6.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD5
            // 
            this.nUD5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD5.Location = new System.Drawing.Point(143, 163);
            this.nUD5.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD5.Name = "nUD5";
            this.nUD5.Size = new System.Drawing.Size(52, 22);
            this.nUD5.TabIndex = 5;
            this.nUD5.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD4
            // 
            this.nUD4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD4.Location = new System.Drawing.Point(143, 134);
            this.nUD4.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD4.Name = "nUD4";
            this.nUD4.Size = new System.Drawing.Size(52, 22);
            this.nUD4.TabIndex = 4;
            this.nUD4.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // label0
            // 
            this.label0.AutoSize = true;
            this.label0.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label0.Location = new System.Drawing.Point(5, 24);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(29, 16);
            this.label0.TabIndex = 16;
            this.label0.Text = "0x0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label1.Location = new System.Drawing.Point(5, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 17;
            this.label1.Text = "0x1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label2.Location = new System.Drawing.Point(5, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 16);
            this.label2.TabIndex = 18;
            this.label2.Text = "0x2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label3.Location = new System.Drawing.Point(5, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 16);
            this.label3.TabIndex = 19;
            this.label3.Text = "0x3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label4.Location = new System.Drawing.Point(5, 137);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 16);
            this.label4.TabIndex = 20;
            this.label4.Text = "0x4";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label5.Location = new System.Drawing.Point(5, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 16);
            this.label5.TabIndex = 21;
            this.label5.Text = "0x5";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label6.Location = new System.Drawing.Point(5, 193);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 16);
            this.label6.TabIndex = 22;
            this.label6.Text = "0x6";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label7.Location = new System.Drawing.Point(5, 221);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 16);
            this.label7.TabIndex = 23;
            this.label7.Text = "0x7";
            // 
            // nUDF
            // 
            this.nUDF.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDF.Location = new System.Drawing.Point(351, 217);
            this.nUDF.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDF.Name = "nUDF";
            this.nUDF.Size = new System.Drawing.Size(50, 22);
            this.nUDF.TabIndex = 31;
            this.nUDF.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUDE
            // 
            this.nUDE.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDE.Location = new System.Drawing.Point(351, 189);
            this.nUDE.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDE.Name = "nUDE";
            this.nUDE.Size = new System.Drawing.Size(50, 22);
            this.nUDE.TabIndex = 30;
            this.nUDE.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUDD
            // 
            this.nUDD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDD.Location = new System.Drawing.Point(351, 161);
            this.nUDD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDD.Name = "nUDD";
            this.nUDD.Size = new System.Drawing.Size(50, 22);
            this.nUDD.TabIndex = 29;
            this.nUDD.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUDC
            // 
            this.nUDC.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDC.Location = new System.Drawing.Point(351, 132);
            this.nUDC.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDC.Name = "nUDC";
            this.nUDC.Size = new System.Drawing.Size(50, 22);
            this.nUDC.TabIndex = 28;
            this.nUDC.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUDB
            // 
            this.nUDB.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDB.Location = new System.Drawing.Point(351, 104);
            this.nUDB.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDB.Name = "nUDB";
            this.nUDB.Size = new System.Drawing.Size(50, 22);
            this.nUDB.TabIndex = 27;
            this.nUDB.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUDA
            // 
            this.nUDA.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUDA.Location = new System.Drawing.Point(351, 76);
            this.nUDA.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUDA.Name = "nUDA";
            this.nUDA.Size = new System.Drawing.Size(50, 22);
            this.nUDA.TabIndex = 26;
            this.nUDA.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD9
            // 
            this.nUD9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD9.Location = new System.Drawing.Point(351, 48);
            this.nUD9.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD9.Name = "nUD9";
            this.nUD9.Size = new System.Drawing.Size(50, 22);
            this.nUD9.TabIndex = 25;
            this.nUD9.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // nUD8
            // 
            this.nUD8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.nUD8.Location = new System.Drawing.Point(351, 20);
            this.nUD8.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nUD8.Name = "nUD8";
            this.nUD8.Size = new System.Drawing.Size(50, 22);
            this.nUD8.TabIndex = 24;
            this.nUD8.ValueChanged += new System.EventHandler(this.nUD0_ValueChanged);
            // 
            // labelF
            // 
            this.labelF.AutoSize = true;
            this.labelF.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelF.Location = new System.Drawing.Point(219, 219);
            this.labelF.Name = "labelF";
            this.labelF.Size = new System.Drawing.Size(30, 16);
            this.labelF.TabIndex = 39;
            this.labelF.Text = "0xF";
            // 
            // labelE
            // 
            this.labelE.AutoSize = true;
            this.labelE.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelE.Location = new System.Drawing.Point(219, 191);
            this.labelE.Name = "labelE";
            this.labelE.Size = new System.Drawing.Size(31, 16);
            this.labelE.TabIndex = 38;
            this.labelE.Text = "0xE";
            // 
            // labelD
            // 
            this.labelD.AutoSize = true;
            this.labelD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelD.Location = new System.Drawing.Point(219, 163);
            this.labelD.Name = "labelD";
            this.labelD.Size = new System.Drawing.Size(31, 16);
            this.labelD.TabIndex = 37;
            this.labelD.Text = "0xD";
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelC.Location = new System.Drawing.Point(219, 135);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(31, 16);
            this.labelC.TabIndex = 36;
            this.labelC.Text = "0xC";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelB.Location = new System.Drawing.Point(219, 106);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(31, 16);
            this.labelB.TabIndex = 35;
            this.labelB.Text = "0xB";
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelA.Location = new System.Drawing.Point(219, 78);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(31, 16);
            this.labelA.TabIndex = 34;
            this.labelA.Text = "0xA";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label9.Location = new System.Drawing.Point(219, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 16);
            this.label9.TabIndex = 33;
            this.label9.Text = "0x9";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.label8.Location = new System.Drawing.Point(219, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 16);
            this.label8.TabIndex = 32;
            this.label8.Text = "0x8";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(347, 324);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(64, 25);
            this.buttonCancel.TabIndex = 40;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOK.Location = new System.Drawing.Point(277, 323);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(64, 25);
            this.buttonOK.TabIndex = 41;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelbF);
            this.groupBox1.Controls.Add(this.labelbE);
            this.groupBox1.Controls.Add(this.labelbD);
            this.groupBox1.Controls.Add(this.labelbC);
            this.groupBox1.Controls.Add(this.labelbB);
            this.groupBox1.Controls.Add(this.labelbA);
            this.groupBox1.Controls.Add(this.labelb9);
            this.groupBox1.Controls.Add(this.labelb8);
            this.groupBox1.Controls.Add(this.labelb7);
            this.groupBox1.Controls.Add(this.labelb6);
            this.groupBox1.Controls.Add(this.labelb5);
            this.groupBox1.Controls.Add(this.labelb4);
            this.groupBox1.Controls.Add(this.labelb3);
            this.groupBox1.Controls.Add(this.labelb2);
            this.groupBox1.Controls.Add(this.labelb1);
            this.groupBox1.Controls.Add(this.labelb0);
            this.groupBox1.Controls.Add(this.nUD2);
            this.groupBox1.Controls.Add(this.nUD0);
            this.groupBox1.Controls.Add(this.nUD1);
            this.groupBox1.Controls.Add(this.labelF);
            this.groupBox1.Controls.Add(this.nUD3);
            this.groupBox1.Controls.Add(this.labelE);
            this.groupBox1.Controls.Add(this.nUD4);
            this.groupBox1.Controls.Add(this.labelD);
            this.groupBox1.Controls.Add(this.nUD5);
            this.groupBox1.Controls.Add(this.labelC);
            this.groupBox1.Controls.Add(this.nUD6);
            this.groupBox1.Controls.Add(this.labelB);
            this.groupBox1.Controls.Add(this.nUD7);
            this.groupBox1.Controls.Add(this.labelA);
            this.groupBox1.Controls.Add(this.label0);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.nUDF);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nUDE);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.nUDD);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.nUDC);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.nUDB);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.nUDA);
            this.groupBox1.Controls.Add(this.nUD8);
            this.groupBox1.Controls.Add(this.nUD9);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(10, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(415, 251);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Edit";
            // 
            // labelbF
            // 
            this.labelbF.AutoSize = true;
            this.labelbF.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbF.ForeColor = System.Drawing.Color.Gray;
            this.labelbF.Location = new System.Drawing.Point(275, 220);
            this.labelbF.Name = "labelbF";
            this.labelbF.Size = new System.Drawing.Size(68, 16);
            this.labelbF.TabIndex = 56;
            this.labelbF.Text = "0000 0000";
            // 
            // labelbE
            // 
            this.labelbE.AutoSize = true;
            this.labelbE.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbE.ForeColor = System.Drawing.Color.Gray;
            this.labelbE.Location = new System.Drawing.Point(275, 192);
            this.labelbE.Name = "labelbE";
            this.labelbE.Size = new System.Drawing.Size(68, 16);
            this.labelbE.TabIndex = 55;
            this.labelbE.Text = "0000 0000";
            // 
            // labelbD
            // 
            this.labelbD.AutoSize = true;
            this.labelbD.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbD.ForeColor = System.Drawing.Color.Gray;
            this.labelbD.Location = new System.Drawing.Point(275, 164);
            this.labelbD.Name = "labelbD";
            this.labelbD.Size = new System.Drawing.Size(68, 16);
            this.labelbD.TabIndex = 54;
            this.labelbD.Text = "0000 0000";
            // 
            // labelbC
            // 
            this.labelbC.AutoSize = true;
            this.labelbC.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbC.ForeColor = System.Drawing.Color.Gray;
            this.labelbC.Location = new System.Drawing.Point(275, 136);
            this.labelbC.Name = "labelbC";
            this.labelbC.Size = new System.Drawing.Size(68, 16);
            this.labelbC.TabIndex = 53;
            this.labelbC.Text = "0000 0000";
            // 
            // labelbB
            // 
            this.labelbB.AutoSize = true;
            this.labelbB.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbB.ForeColor = System.Drawing.Color.Gray;
            this.labelbB.Location = new System.Drawing.Point(275, 107);
            this.labelbB.Name = "labelbB";
            this.labelbB.Size = new System.Drawing.Size(68, 16);
            this.labelbB.TabIndex = 52;
            this.labelbB.Text = "0000 0000";
            // 
            // labelbA
            // 
            this.labelbA.AutoSize = true;
            this.labelbA.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelbA.ForeColor = System.Drawing.Color.Gray;
            this.labelbA.Location = new System.Drawing.Point(275, 79);
            this.labelbA.Name = "labelbA";
            this.labelbA.Size = new System.Drawing.Size(68, 16);
            this.labelbA.TabIndex = 51;
            this.labelbA.Text = "0000 0000";
            // 
            // labelb9
            // 
            this.labelb9.AutoSize = true;
            this.labelb9.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb9.ForeColor = System.Drawing.Color.Gray;
            this.labelb9.Location = new System.Drawing.Point(275, 51);
            this.labelb9.Name = "labelb9";
            this.labelb9.Size = new System.Drawing.Size(68, 16);
            this.labelb9.TabIndex = 50;
            this.labelb9.Text = "0000 0000";
            // 
            // labelb8
            // 
            this.labelb8.AutoSize = true;
            this.labelb8.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb8.ForeColor = System.Drawing.Color.Gray;
            this.labelb8.Location = new System.Drawing.Point(275, 23);
            this.labelb8.Name = "labelb8";
            this.labelb8.Size = new System.Drawing.Size(68, 16);
            this.labelb8.TabIndex = 49;
            this.labelb8.Text = "0000 0000";
            // 
            // labelb7
            // 
            this.labelb7.AutoSize = true;
            this.labelb7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb7.ForeColor = System.Drawing.Color.Gray;
            this.labelb7.Location = new System.Drawing.Point(65, 221);
            this.labelb7.Name = "labelb7";
            this.labelb7.Size = new System.Drawing.Size(68, 16);
            this.labelb7.TabIndex = 48;
            this.labelb7.Text = "0000 0000";
            // 
            // labelb6
            // 
            this.labelb6.AutoSize = true;
            this.labelb6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb6.ForeColor = System.Drawing.Color.Gray;
            this.labelb6.Location = new System.Drawing.Point(65, 193);
            this.labelb6.Name = "labelb6";
            this.labelb6.Size = new System.Drawing.Size(68, 16);
            this.labelb6.TabIndex = 47;
            this.labelb6.Text = "0000 0000";
            // 
            // labelb5
            // 
            this.labelb5.AutoSize = true;
            this.labelb5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb5.ForeColor = System.Drawing.Color.Gray;
            this.labelb5.Location = new System.Drawing.Point(65, 165);
            this.labelb5.Name = "labelb5";
            this.labelb5.Size = new System.Drawing.Size(68, 16);
            this.labelb5.TabIndex = 46;
            this.labelb5.Text = "0000 0000";
            // 
            // labelb4
            // 
            this.labelb4.AutoSize = true;
            this.labelb4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb4.ForeColor = System.Drawing.Color.Gray;
            this.labelb4.Location = new System.Drawing.Point(65, 137);
            this.labelb4.Name = "labelb4";
            this.labelb4.Size = new System.Drawing.Size(68, 16);
            this.labelb4.TabIndex = 45;
            this.labelb4.Text = "0000 0000";
            // 
            // labelb3
            // 
            this.labelb3.AutoSize = true;
            this.labelb3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb3.ForeColor = System.Drawing.Color.Gray;
            this.labelb3.Location = new System.Drawing.Point(65, 108);
            this.labelb3.Name = "labelb3";
            this.labelb3.Size = new System.Drawing.Size(68, 16);
            this.labelb3.TabIndex = 44;
            this.labelb3.Text = "0000 0000";
            // 
            // labelb2
            // 
            this.labelb2.AutoSize = true;
            this.labelb2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb2.ForeColor = System.Drawing.Color.Gray;
            this.labelb2.Location = new System.Drawing.Point(65, 80);
            this.labelb2.Name = "labelb2";
            this.labelb2.Size = new System.Drawing.Size(68, 16);
            this.labelb2.TabIndex = 43;
            this.labelb2.Text = "0000 0000";
            // 
            // labelb1
            // 
            this.labelb1.AutoSize = true;
            this.labelb1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb1.ForeColor = System.Drawing.Color.Gray;
            this.labelb1.Location = new System.Drawing.Point(65, 52);
            this.labelb1.Name = "labelb1";
            this.labelb1.Size = new System.Drawing.Size(68, 16);
            this.labelb1.TabIndex = 42;
            this.labelb1.Text = "0000 0000";
            // 
            // labelb0
            // 
            this.labelb0.AutoSize = true;
            this.labelb0.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelb0.ForeColor = System.Drawing.Color.Gray;
            this.labelb0.Location = new System.Drawing.Point(65, 24);
            this.labelb0.Name = "labelb0";
            this.labelb0.Size = new System.Drawing.Size(68, 16);
            this.labelb0.TabIndex = 40;
            this.labelb0.Text = "0000 0000";
            // 
            // rbDecimal
            // 
            this.rbDecimal.AutoSize = true;
            this.rbDecimal.Checked = true;
            this.rbDecimal.Location = new System.Drawing.Point(219, 20);
            this.rbDecimal.Name = "rbDecimal";
            this.rbDecimal.Size = new System.Drawing.Size(71, 19);
            this.rbDecimal.TabIndex = 40;
            this.rbDecimal.TabStop = true;
            this.rbDecimal.Text = "Decimal";
            this.rbDecimal.UseVisualStyleBackColor = true;
            this.rbDecimal.CheckedChanged += new System.EventHandler(this.rbDecimal_CheckedChanged);
            // 
            // rbHex
            // 
            this.rbHex.AutoSize = true;
            this.rbHex.Location = new System.Drawing.Point(326, 20);
            this.rbHex.Name = "rbHex";
            this.rbHex.Size = new System.Drawing.Size(46, 19);
            this.rbHex.TabIndex = 41;
            this.rbHex.Text = "Hex";
            this.rbHex.UseVisualStyleBackColor = true;
            this.rbHex.CheckedChanged += new System.EventHandler(this.rbHex_CheckedChanged);
            // 
            // gbEditMode
            // 
            this.gbEditMode.Controls.Add(this.rbHex);
            this.gbEditMode.Controls.Add(this.rbDecimal);
            this.gbEditMode.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbEditMode.Location = new System.Drawing.Point(10, 13);
            this.gbEditMode.Name = "gbEditMode";
            this.gbEditMode.Size = new System.Drawing.Size(415, 47);
            this.gbEditMode.TabIndex = 44;
            this.gbEditMode.TabStop = false;
            this.gbEditMode.Text = "Edit Mode";
            // 
            // FormEEPROMEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 361);
            this.Controls.Add(this.gbEditMode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormEEPROMEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.nUD0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUD8)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbEditMode.ResumeLayout(false);
            this.gbEditMode.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.NumericUpDown nUD0;
        private System.Windows.Forms.NumericUpDown nUD1;
        private System.Windows.Forms.NumericUpDown nUD2;
        private System.Windows.Forms.NumericUpDown nUD3;
        private System.Windows.Forms.NumericUpDown nUD7;
        private System.Windows.Forms.NumericUpDown nUD6;
        private System.Windows.Forms.NumericUpDown nUD5;
        private System.Windows.Forms.NumericUpDown nUD4;
        private System.Windows.Forms.Label label0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown nUDF;
        private System.Windows.Forms.NumericUpDown nUDE;
        private System.Windows.Forms.NumericUpDown nUDD;
        private System.Windows.Forms.NumericUpDown nUDC;
        private System.Windows.Forms.NumericUpDown nUDB;
        private System.Windows.Forms.NumericUpDown nUDA;
        private System.Windows.Forms.NumericUpDown nUD9;
        private System.Windows.Forms.NumericUpDown nUD8;
        private System.Windows.Forms.Label labelF;
        private System.Windows.Forms.Label labelE;
        private System.Windows.Forms.Label labelD;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbDecimal;
        private System.Windows.Forms.RadioButton rbHex;
        private System.Windows.Forms.GroupBox gbEditMode;
        private System.Windows.Forms.Label labelb0;
        private System.Windows.Forms.Label labelbF;
        private System.Windows.Forms.Label labelbE;
        private System.Windows.Forms.Label labelbD;
        private System.Windows.Forms.Label labelbC;
        private System.Windows.Forms.Label labelbB;
        private System.Windows.Forms.Label labelbA;
        private System.Windows.Forms.Label labelb9;
        private System.Windows.Forms.Label labelb8;
        private System.Windows.Forms.Label labelb7;
        private System.Windows.Forms.Label labelb6;
        private System.Windows.Forms.Label labelb5;
        private System.Windows.Forms.Label labelb4;
        private System.Windows.Forms.Label labelb3;
        private System.Windows.Forms.Label labelb2;
        private System.Windows.Forms.Label labelb1;
    }
}
