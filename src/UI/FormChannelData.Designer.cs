namespace CylaTo.UI {
    partial class FormChannelData {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelChannelNumber;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox gbCustomDCS;
        private System.Windows.Forms.CheckBox cbCustomTone;
        private System.Windows.Forms.TextBox textBoxChannelName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numericUpDownTxFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownRxFrequency;
        private System.Windows.Forms.Label labelFrequencyTxMhz;
        private System.Windows.Forms.Label labelFrequencyTx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBoxTone;
        private System.Windows.Forms.ComboBox comboBoxTxTone;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBoxRxTone;
        private System.Windows.Forms.Label labelChannelName;
        private System.Windows.Forms.GroupBox groupBoxInvert;
        private System.Windows.Forms.CheckBox checkBoxTxInvert;
        private System.Windows.Forms.CheckBox checkBoxRxInvert;
        private System.Windows.Forms.CheckBox ckbScramble;
        private System.Windows.Forms.GroupBox groupBoxBandwidth;
        private System.Windows.Forms.RadioButton radioButtonBandwidthWide;
        private System.Windows.Forms.RadioButton radioButtonBandwidthNarrow;
        private System.Windows.Forms.CheckBox ckbScan;
        private System.Windows.Forms.ComboBox comboBoxSelcallTable;
        private System.Windows.Forms.CheckBox ckbMonitor;
        private System.Windows.Forms.Label labelSelcallTable;
        private System.Windows.Forms.ComboBox comboBoxTxPower;
        private System.Windows.Forms.Label labelTxPower;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label labelChannelNameInfo1;
        private System.Windows.Forms.Label labelChannelNameInfo2;
        private System.Windows.Forms.NumericUpDown nudCustomToneData;
        private System.Windows.Forms.Label labelCustomToneDCSInfo;
        private System.Windows.Forms.Label labelCustomToneCTCInfo;
        private System.Windows.Forms.RadioButton rbDCS;
        private System.Windows.Forms.RadioButton rbCTC;
        private System.Windows.Forms.TextBox textBoxDCS;
        private System.Windows.Forms.CheckBox ckbBCLO;
        private System.Windows.Forms.RadioButton rbToneCustom;
        private System.Windows.Forms.RadioButton rbToneAll;
        private System.Windows.Forms.RadioButton rbToneCTC;
        private System.Windows.Forms.RadioButton rbToneDCS;
        private System.Windows.Forms.ComboBox comboBoxTxTone2;
        private System.Windows.Forms.ComboBox comboBoxRxTone2;
        private System.Windows.Forms.CheckBox ckShift;
        private System.Windows.Forms.CheckBox ckCompander;
        private System.Windows.Forms.TextBox tbCustomCTC65;
        private System.Windows.Forms.TextBox tbCustomCTC52;
		private System.Windows.Forms.TextBox tbCustomCTC39;
        private System.Windows.Forms.TextBox tbCustomCTC26;
        private System.Windows.Forms.TextBox tbCustomCTC13;
        private System.Windows.Forms.TextBox tbCustomCTC64;
        private System.Windows.Forms.TextBox tbCustomCTC51;
        private System.Windows.Forms.TextBox tbCustomCTC38;
        private System.Windows.Forms.TextBox tbCustomCTC25;
        private System.Windows.Forms.TextBox tbCustomCTC12;
        private System.Windows.Forms.TextBox tbCustomCTC63;
        private System.Windows.Forms.TextBox tbCustomCTC50;
        private System.Windows.Forms.TextBox tbCustomCTC37;
        private System.Windows.Forms.TextBox tbCustomCTC24;
        private System.Windows.Forms.TextBox tbCustomCTC71;
        private System.Windows.Forms.TextBox tbCustomCTC58;
        private System.Windows.Forms.TextBox tbCustomCTC45;
        private System.Windows.Forms.TextBox tbCustomCTC11;
        private System.Windows.Forms.TextBox tbCustomCTC32;
        private System.Windows.Forms.TextBox tbCustomCTC19;
        private System.Windows.Forms.TextBox tbCustomCTC62;
        private System.Windows.Forms.TextBox tbCustomCTC49;
        private System.Windows.Forms.TextBox tbCustomCTC06;
        private System.Windows.Forms.TextBox tbCustomCTC36;
        private System.Windows.Forms.TextBox tbCustomCTC70;
        private System.Windows.Forms.TextBox tbCustomCTC23;
        private System.Windows.Forms.TextBox tbCustomCTC57;
        private System.Windows.Forms.TextBox tbCustomCTC44;
        private System.Windows.Forms.TextBox tbCustomCTC10;
        private System.Windows.Forms.TextBox tbCustomCTC31;
        private System.Windows.Forms.TextBox tbCustomCTC18;
        private System.Windows.Forms.TextBox tbCustomCTC61;
        private System.Windows.Forms.TextBox tbCustomCTC48;
        private System.Windows.Forms.TextBox tbCustomCTC05;
        private System.Windows.Forms.TextBox tbCustomCTC35;
        private System.Windows.Forms.TextBox tbCustomCTC69;
        private System.Windows.Forms.TextBox tbCustomCTC22;
        private System.Windows.Forms.TextBox tbCustomCTC56;
        private System.Windows.Forms.TextBox tbCustomCTC43;
        private System.Windows.Forms.TextBox tbCustomCTC09;
        private System.Windows.Forms.TextBox tbCustomCTC30;
        private System.Windows.Forms.TextBox tbCustomCTC73;
        private System.Windows.Forms.TextBox tbCustomCTC17;
        private System.Windows.Forms.TextBox tbCustomCTC60;
        private System.Windows.Forms.TextBox tbCustomCTC47;
        private System.Windows.Forms.TextBox tbCustomCTC68;
        private System.Windows.Forms.TextBox tbCustomCTC04;
        private System.Windows.Forms.TextBox tbCustomCTC55;
        private System.Windows.Forms.TextBox tbCustomCTC34;
        private System.Windows.Forms.TextBox tbCustomCTC42;
        private System.Windows.Forms.TextBox tbCustomCTC72;
        private System.Windows.Forms.TextBox tbCustomCTC21;
        private System.Windows.Forms.TextBox tbCustomCTC59;
        private System.Windows.Forms.TextBox tbCustomCTC29;
        private System.Windows.Forms.TextBox tbCustomCTC46;
        private System.Windows.Forms.TextBox tbCustomCTC16;
        private System.Windows.Forms.TextBox tbCustomCTC67;
        private System.Windows.Forms.TextBox tbCustomCTC33;
        private System.Windows.Forms.TextBox tbCustomCTC54;
        private System.Windows.Forms.TextBox tbCustomCTC08;
        private System.Windows.Forms.TextBox tbCustomCTC41;
        private System.Windows.Forms.TextBox tbCustomCTC20;
        private System.Windows.Forms.TextBox tbCustomCTC66;
        private System.Windows.Forms.TextBox tbCustomCTC28;
        private System.Windows.Forms.TextBox tbCustomCTC53;
        private System.Windows.Forms.TextBox tbCustomCTC03;
        private System.Windows.Forms.TextBox tbCustomCTC40;
        private System.Windows.Forms.TextBox tbCustomCTC15;
        private System.Windows.Forms.TextBox tbCustomCTC27;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox tbCustomCTC07;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbCustomCTC14;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox tbCustomCTC02;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbCustomCTC01;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelData));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelChannelNumber = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbCustomCTC65 = new System.Windows.Forms.TextBox();
			this.tbCustomCTC52 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC39 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC26 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC13 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC64 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC51 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC38 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC25 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC12 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC63 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC50 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC37 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC24 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC71 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC58 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC45 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC11 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC32 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC19 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC62 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC49 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC06 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC36 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC70 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC23 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC57 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC44 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC10 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC31 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC18 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC61 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC48 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC05 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC35 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC69 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC22 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC56 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC43 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC09 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC30 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC73 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC17 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC60 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC47 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC68 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC04 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC55 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC34 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC42 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC72 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC21 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC59 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC29 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC46 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC16 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC67 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC33 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC54 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC08 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC41 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC20 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC66 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC28 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC53 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC03 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC40 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC15 = new System.Windows.Forms.TextBox();
            this.tbCustomCTC27 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.tbCustomCTC07 = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
            this.tbCustomCTC14 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
			this.tbCustomCTC02 = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.tbCustomCTC01 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ckCompander = new System.Windows.Forms.CheckBox();
            this.ckShift = new System.Windows.Forms.CheckBox();
            this.ckbBCLO = new System.Windows.Forms.CheckBox();
            this.labelChannelNameInfo2 = new System.Windows.Forms.Label();
            this.labelChannelNameInfo1 = new System.Windows.Forms.Label();
            this.gbCustomDCS = new System.Windows.Forms.GroupBox();
            this.rbDCS = new System.Windows.Forms.RadioButton();
            this.rbCTC = new System.Windows.Forms.RadioButton();
            this.textBoxDCS = new System.Windows.Forms.TextBox();
            this.labelCustomToneDCSInfo = new System.Windows.Forms.Label();
            this.labelCustomToneCTCInfo = new System.Windows.Forms.Label();
            this.nudCustomToneData = new System.Windows.Forms.NumericUpDown();
            this.cbCustomTone = new System.Windows.Forms.CheckBox();
            this.textBoxChannelName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.numericUpDownTxFrequency = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRxFrequency = new System.Windows.Forms.NumericUpDown();
            this.labelFrequencyTxMhz = new System.Windows.Forms.Label();
            this.labelFrequencyTx = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBoxTone = new System.Windows.Forms.GroupBox();
            this.comboBoxTxTone2 = new System.Windows.Forms.ComboBox();
            this.comboBoxRxTone2 = new System.Windows.Forms.ComboBox();
            this.rbToneCustom = new System.Windows.Forms.RadioButton();
            this.rbToneAll = new System.Windows.Forms.RadioButton();
            this.rbToneCTC = new System.Windows.Forms.RadioButton();
            this.rbToneDCS = new System.Windows.Forms.RadioButton();
            this.comboBoxTxTone = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();



            this.label5 = new System.Windows.Forms.Label();
            this.comboBoxRxTone = new System.Windows.Forms.ComboBox();
            this.labelChannelName = new System.Windows.Forms.Label();
            this.groupBoxInvert = new System.Windows.Forms.GroupBox();
            this.checkBoxTxInvert = new System.Windows.Forms.CheckBox();
            this.checkBoxRxInvert = new System.Windows.Forms.CheckBox();
            this.ckbScramble = new System.Windows.Forms.CheckBox();
            this.groupBoxBandwidth = new System.Windows.Forms.GroupBox();
            this.radioButtonBandwidthWide = new System.Windows.Forms.RadioButton();
            this.radioButtonBandwidthNarrow = new System.Windows.Forms.RadioButton();
            this.ckbScan = new System.Windows.Forms.CheckBox();
            this.comboBoxSelcallTable = new System.Windows.Forms.ComboBox();
            this.ckbMonitor = new System.Windows.Forms.CheckBox();
            this.labelSelcallTable = new System.Windows.Forms.Label();
            this.comboBoxTxPower = new System.Windows.Forms.ComboBox();
            this.labelTxPower = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbCustomDCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomToneData)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency)).BeginInit();
            this.groupBoxTone.SuspendLayout();
            this.groupBoxInvert.SuspendLayout();
            this.groupBoxBandwidth.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = null;
            this.buttonOK.AccessibleName = null;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackgroundImage = null;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = null;
            this.buttonCancel.AccessibleName = null;
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.BackgroundImage = null;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelChannelNumber
            // 
            this.labelChannelNumber.AccessibleDescription = null;
            this.labelChannelNumber.AccessibleName = null;
            resources.ApplyResources(this.labelChannelNumber, "labelChannelNumber");
            this.labelChannelNumber.Name = "labelChannelNumber";
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = null;
            this.tabPage2.AccessibleName = null;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackgroundImage = null;
            this.tabPage2.Controls.Add(this.tbCustomCTC65);
            this.tabPage2.Controls.Add(this.tbCustomCTC52);
            this.tabPage2.Controls.Add(this.tbCustomCTC39);
            this.tabPage2.Controls.Add(this.tbCustomCTC26);
            this.tabPage2.Controls.Add(this.tbCustomCTC13);
            this.tabPage2.Controls.Add(this.tbCustomCTC64);
            this.tabPage2.Controls.Add(this.tbCustomCTC51);
            this.tabPage2.Controls.Add(this.tbCustomCTC38);
            this.tabPage2.Controls.Add(this.tbCustomCTC25);
            this.tabPage2.Controls.Add(this.tbCustomCTC12);
            this.tabPage2.Controls.Add(this.tbCustomCTC63);
            this.tabPage2.Controls.Add(this.tbCustomCTC50);
            this.tabPage2.Controls.Add(this.tbCustomCTC37);
            this.tabPage2.Controls.Add(this.tbCustomCTC24);
            this.tabPage2.Controls.Add(this.tbCustomCTC71);
            this.tabPage2.Controls.Add(this.tbCustomCTC58);
            this.tabPage2.Controls.Add(this.tbCustomCTC45);
            this.tabPage2.Controls.Add(this.tbCustomCTC11);
            this.tabPage2.Controls.Add(this.tbCustomCTC32);
            this.tabPage2.Controls.Add(this.tbCustomCTC19);
            this.tabPage2.Controls.Add(this.tbCustomCTC62);
            this.tabPage2.Controls.Add(this.tbCustomCTC49);
            this.tabPage2.Controls.Add(this.tbCustomCTC06);
            this.tabPage2.Controls.Add(this.tbCustomCTC36);
            this.tabPage2.Controls.Add(this.tbCustomCTC70);
            this.tabPage2.Controls.Add(this.tbCustomCTC23);
            this.tabPage2.Controls.Add(this.tbCustomCTC57);
            this.tabPage2.Controls.Add(this.tbCustomCTC44);
            this.tabPage2.Controls.Add(this.tbCustomCTC10);
            this.tabPage2.Controls.Add(this.tbCustomCTC31);
            this.tabPage2.Controls.Add(this.tbCustomCTC18);
            this.tabPage2.Controls.Add(this.tbCustomCTC61);
            this.tabPage2.Controls.Add(this.tbCustomCTC48);
            this.tabPage2.Controls.Add(this.tbCustomCTC05);
            this.tabPage2.Controls.Add(this.tbCustomCTC35);
            this.tabPage2.Controls.Add(this.tbCustomCTC69);
            this.tabPage2.Controls.Add(this.tbCustomCTC22);
            this.tabPage2.Controls.Add(this.tbCustomCTC56);
            this.tabPage2.Controls.Add(this.tbCustomCTC43);
            this.tabPage2.Controls.Add(this.tbCustomCTC09);
            this.tabPage2.Controls.Add(this.tbCustomCTC30);
            this.tabPage2.Controls.Add(this.tbCustomCTC73);
            this.tabPage2.Controls.Add(this.tbCustomCTC17);
            this.tabPage2.Controls.Add(this.tbCustomCTC60);
            this.tabPage2.Controls.Add(this.tbCustomCTC47);
            this.tabPage2.Controls.Add(this.tbCustomCTC68);
            this.tabPage2.Controls.Add(this.tbCustomCTC04);
            this.tabPage2.Controls.Add(this.tbCustomCTC55);
            this.tabPage2.Controls.Add(this.tbCustomCTC34);
            this.tabPage2.Controls.Add(this.tbCustomCTC42);
            this.tabPage2.Controls.Add(this.tbCustomCTC72);
            this.tabPage2.Controls.Add(this.tbCustomCTC21);
            this.tabPage2.Controls.Add(this.tbCustomCTC59);
            this.tabPage2.Controls.Add(this.tbCustomCTC29);
            this.tabPage2.Controls.Add(this.tbCustomCTC46);
            this.tabPage2.Controls.Add(this.tbCustomCTC16);
            this.tabPage2.Controls.Add(this.tbCustomCTC67);
            this.tabPage2.Controls.Add(this.tbCustomCTC33);
            this.tabPage2.Controls.Add(this.tbCustomCTC54);
            this.tabPage2.Controls.Add(this.tbCustomCTC08);
            this.tabPage2.Controls.Add(this.tbCustomCTC41);
            this.tabPage2.Controls.Add(this.tbCustomCTC20);
            this.tabPage2.Controls.Add(this.tbCustomCTC66);
            this.tabPage2.Controls.Add(this.tbCustomCTC28);
            this.tabPage2.Controls.Add(this.tbCustomCTC53);
            this.tabPage2.Controls.Add(this.tbCustomCTC03);
            this.tabPage2.Controls.Add(this.tbCustomCTC40);
            this.tabPage2.Controls.Add(this.tbCustomCTC15);
            this.tabPage2.Controls.Add(this.tbCustomCTC27);
            this.tabPage2.Controls.Add(this.label79);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.tbCustomCTC07);
            this.tabPage2.Controls.Add(this.label57);
            this.tabPage2.Controls.Add(this.tbCustomCTC14);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.label78);
            this.tabPage2.Controls.Add(this.label69);
			this.tabPage2.Controls.Add(this.tbCustomCTC02);
			this.tabPage2.Controls.Add(this.label56);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.label40);
			this.tabPage2.Controls.Add(this.tbCustomCTC01);
            this.tabPage2.Controls.Add(this.label55);
            this.tabPage2.Controls.Add(this.label27);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.label61);
            this.tabPage2.Controls.Add(this.label77);
            this.tabPage2.Controls.Add(this.label67);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.label54);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.label76);
            this.tabPage2.Controls.Add(this.label66);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.label53);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.label74);
            this.tabPage2.Controls.Add(this.label65);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.label73);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.label50);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label75);
            this.tabPage2.Controls.Add(this.label34);
            this.tabPage2.Controls.Add(this.label62);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label49);
            this.tabPage2.Controls.Add(this.label16);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.label32);
            this.tabPage2.Controls.Add(this.label60);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.label31);
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.label72);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.label71);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label58);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbCustomCTC65
            // 
            this.tbCustomCTC65.AccessibleDescription = null;
            this.tbCustomCTC65.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC65, "tbCustomCTC65");
            this.tbCustomCTC65.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC65.BackgroundImage = null;
            this.tbCustomCTC65.Font = null;
            this.tbCustomCTC65.Name = "tbCustomCTC65";
            // 
            // tbCustomCTC52
            // 
            this.tbCustomCTC52.AccessibleDescription = null;
            this.tbCustomCTC52.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC52, "tbCustomCTC52");
            this.tbCustomCTC52.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC52.BackgroundImage = null;
            this.tbCustomCTC52.Font = null;
            this.tbCustomCTC52.Name = "tbCustomCTC52";
            // 
            // tbCustomCTC39
            // 
            this.tbCustomCTC39.AccessibleDescription = null;
            this.tbCustomCTC39.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC39, "tbCustomCTC39");
            this.tbCustomCTC39.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC39.BackgroundImage = null;
            this.tbCustomCTC39.Font = null;
            this.tbCustomCTC39.Name = "tbCustomCTC39";
            // 
            // tbCustomCTC26
            // 
            this.tbCustomCTC26.AccessibleDescription = null;
            this.tbCustomCTC26.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC26, "tbCustomCTC26");
            this.tbCustomCTC26.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC26.BackgroundImage = null;
            this.tbCustomCTC26.Font = null;
            this.tbCustomCTC26.Name = "tbCustomCTC26";
            // 
            // tbCustomCTC13
            // 
            this.tbCustomCTC13.AccessibleDescription = null;
            this.tbCustomCTC13.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC13, "tbCustomCTC13");
            this.tbCustomCTC13.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC13.BackgroundImage = null;
            this.tbCustomCTC13.Font = null;
            this.tbCustomCTC13.Name = "tbCustomCTC13";
            // 
            // tbCustomCTC64
            // 
            this.tbCustomCTC64.AccessibleDescription = null;
            this.tbCustomCTC64.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC64, "tbCustomCTC64");
            this.tbCustomCTC64.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC64.BackgroundImage = null;
            this.tbCustomCTC64.Font = null;
            this.tbCustomCTC64.Name = "tbCustomCTC64";
            // 
            // tbCustomCTC51
            // 
            this.tbCustomCTC51.AccessibleDescription = null;
            this.tbCustomCTC51.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC51, "tbCustomCTC51");
            this.tbCustomCTC51.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC51.BackgroundImage = null;
            this.tbCustomCTC51.Font = null;
            this.tbCustomCTC51.Name = "tbCustomCTC51";
            // 
            // tbCustomCTC38
            // 
            this.tbCustomCTC38.AccessibleDescription = null;
            this.tbCustomCTC38.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC38, "tbCustomCTC38");
            this.tbCustomCTC38.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC38.BackgroundImage = null;
            this.tbCustomCTC38.Font = null;
            this.tbCustomCTC38.Name = "tbCustomCTC38";
            // 
            // tbCustomCTC25
            // 
            this.tbCustomCTC25.AccessibleDescription = null;
            this.tbCustomCTC25.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC25, "tbCustomCTC25");
            this.tbCustomCTC25.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC25.BackgroundImage = null;
            this.tbCustomCTC25.Font = null;
            this.tbCustomCTC25.Name = "tbCustomCTC25";
            // 
            // tbCustomCTC12
            // 
            this.tbCustomCTC12.AccessibleDescription = null;
            this.tbCustomCTC12.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC12, "tbCustomCTC12");
            this.tbCustomCTC12.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC12.BackgroundImage = null;
            this.tbCustomCTC12.Font = null;
            this.tbCustomCTC12.Name = "tbCustomCTC12";
            // 
            // tbCustomCTC63
            // 
            this.tbCustomCTC63.AccessibleDescription = null;
            this.tbCustomCTC63.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC63, "tbCustomCTC63");
            this.tbCustomCTC63.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC63.BackgroundImage = null;
            this.tbCustomCTC63.Font = null;
            this.tbCustomCTC63.Name = "tbCustomCTC63";
            // 
            // tbCustomCTC50
            // 
            this.tbCustomCTC50.AccessibleDescription = null;
            this.tbCustomCTC50.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC50, "tbCustomCTC50");
            this.tbCustomCTC50.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC50.BackgroundImage = null;
            this.tbCustomCTC50.Font = null;
            this.tbCustomCTC50.Name = "tbCustomCTC50";
            // 
            // tbCustomCTC37
            // 
            this.tbCustomCTC37.AccessibleDescription = null;
            this.tbCustomCTC37.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC37, "tbCustomCTC37");
            this.tbCustomCTC37.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC37.BackgroundImage = null;
            this.tbCustomCTC37.Font = null;
            this.tbCustomCTC37.Name = "tbCustomCTC37";
            // 
            // tbCustomCTC24
            // 
            this.tbCustomCTC24.AccessibleDescription = null;
            this.tbCustomCTC24.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC24, "tbCustomCTC24");
            this.tbCustomCTC24.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC24.BackgroundImage = null;
            this.tbCustomCTC24.Font = null;
            this.tbCustomCTC24.Name = "tbCustomCTC24";
            // 
            // tbCustomCTC71
            // 
            this.tbCustomCTC71.AccessibleDescription = null;
            this.tbCustomCTC71.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC71, "tbCustomCTC71");
            this.tbCustomCTC71.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC71.BackgroundImage = null;
            this.tbCustomCTC71.Font = null;
            this.tbCustomCTC71.Name = "tbCustomCTC71";
            // 
            // tbCustomCTC58
            // 
            this.tbCustomCTC58.AccessibleDescription = null;
            this.tbCustomCTC58.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC58, "tbCustomCTC58");
            this.tbCustomCTC58.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC58.BackgroundImage = null;
            this.tbCustomCTC58.Font = null;
            this.tbCustomCTC58.Name = "tbCustomCTC58";
            // 
            // tbCustomCTC45
            // 
            this.tbCustomCTC45.AccessibleDescription = null;
            this.tbCustomCTC45.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC45, "tbCustomCTC45");
            this.tbCustomCTC45.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC45.BackgroundImage = null;
            this.tbCustomCTC45.Font = null;
            this.tbCustomCTC45.Name = "tbCustomCTC45";
            // 
            // tbCustomCTC11
            // 
            this.tbCustomCTC11.AccessibleDescription = null;
            this.tbCustomCTC11.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC11, "tbCustomCTC11");
            this.tbCustomCTC11.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC11.BackgroundImage = null;
            this.tbCustomCTC11.Font = null;
            this.tbCustomCTC11.Name = "tbCustomCTC11";
            // 
            // tbCustomCTC32
            // 
            this.tbCustomCTC32.AccessibleDescription = null;
            this.tbCustomCTC32.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC32, "tbCustomCTC32");
            this.tbCustomCTC32.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC32.BackgroundImage = null;
            this.tbCustomCTC32.Font = null;
            this.tbCustomCTC32.Name = "tbCustomCTC32";
            // 
            // tbCustomCTC19
            // 
            this.tbCustomCTC19.AccessibleDescription = null;
            this.tbCustomCTC19.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC19, "tbCustomCTC19");
            this.tbCustomCTC19.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC19.BackgroundImage = null;
            this.tbCustomCTC19.Font = null;
            this.tbCustomCTC19.Name = "tbCustomCTC19";
            // 
            // tbCustomCTC62
            // 
            this.tbCustomCTC62.AccessibleDescription = null;
            this.tbCustomCTC62.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC62, "tbCustomCTC62");
            this.tbCustomCTC62.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC62.BackgroundImage = null;
            this.tbCustomCTC62.Font = null;
            this.tbCustomCTC62.Name = "tbCustomCTC62";
            // 
            // tbCustomCTC49
            // 
            this.tbCustomCTC49.AccessibleDescription = null;
            this.tbCustomCTC49.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC49, "tbCustomCTC49");
            this.tbCustomCTC49.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC49.BackgroundImage = null;
            this.tbCustomCTC49.Font = null;
            this.tbCustomCTC49.Name = "tbCustomCTC49";
            // 
            // tbCustomCTC06
            // 
            this.tbCustomCTC06.AccessibleDescription = null;
            this.tbCustomCTC06.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC06, "tbCustomCTC06");
            this.tbCustomCTC06.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC06.BackgroundImage = null;
            this.tbCustomCTC06.Font = null;
            this.tbCustomCTC06.Name = "tbCustomCTC06";
            // 
            // tbCustomCTC36
            // 
            this.tbCustomCTC36.AccessibleDescription = null;
            this.tbCustomCTC36.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC36, "tbCustomCTC36");
            this.tbCustomCTC36.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC36.BackgroundImage = null;
            this.tbCustomCTC36.Font = null;
            this.tbCustomCTC36.Name = "tbCustomCTC36";
            // 
            // tbCustomCTC70
            // 
            this.tbCustomCTC70.AccessibleDescription = null;
            this.tbCustomCTC70.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC70, "tbCustomCTC70");
            this.tbCustomCTC70.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC70.BackgroundImage = null;
            this.tbCustomCTC70.Font = null;
            this.tbCustomCTC70.Name = "tbCustomCTC70";
            // 
            // tbCustomCTC23
            // 
            this.tbCustomCTC23.AccessibleDescription = null;
            this.tbCustomCTC23.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC23, "tbCustomCTC23");
            this.tbCustomCTC23.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC23.BackgroundImage = null;
            this.tbCustomCTC23.Font = null;
            this.tbCustomCTC23.Name = "tbCustomCTC23";
            // 
            // tbCustomCTC57
            // 
            this.tbCustomCTC57.AccessibleDescription = null;
            this.tbCustomCTC57.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC57, "tbCustomCTC57");
            this.tbCustomCTC57.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC57.BackgroundImage = null;
            this.tbCustomCTC57.Font = null;
            this.tbCustomCTC57.Name = "tbCustomCTC57";
            // 
            // tbCustomCTC44
            // 
            this.tbCustomCTC44.AccessibleDescription = null;
            this.tbCustomCTC44.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC44, "tbCustomCTC44");
            this.tbCustomCTC44.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC44.BackgroundImage = null;
            this.tbCustomCTC44.Font = null;
            this.tbCustomCTC44.Name = "tbCustomCTC44";
            // 
            // tbCustomCTC10
            // 
            this.tbCustomCTC10.AccessibleDescription = null;
            this.tbCustomCTC10.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC10, "tbCustomCTC10");
            this.tbCustomCTC10.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC10.BackgroundImage = null;
            this.tbCustomCTC10.Font = null;
            this.tbCustomCTC10.Name = "tbCustomCTC10";
            // 
            // tbCustomCTC31
            // 
            this.tbCustomCTC31.AccessibleDescription = null;
            this.tbCustomCTC31.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC31, "tbCustomCTC31");
            this.tbCustomCTC31.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC31.BackgroundImage = null;
            this.tbCustomCTC31.Font = null;
            this.tbCustomCTC31.Name = "tbCustomCTC31";
            // 
            // tbCustomCTC18
            // 
            this.tbCustomCTC18.AccessibleDescription = null;
            this.tbCustomCTC18.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC18, "tbCustomCTC18");
            this.tbCustomCTC18.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC18.BackgroundImage = null;
            this.tbCustomCTC18.Font = null;
            this.tbCustomCTC18.Name = "tbCustomCTC18";
            // 
            // tbCustomCTC61
            // 
            this.tbCustomCTC61.AccessibleDescription = null;
            this.tbCustomCTC61.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC61, "tbCustomCTC61");
            this.tbCustomCTC61.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC61.BackgroundImage = null;
            this.tbCustomCTC61.Font = null;
            this.tbCustomCTC61.Name = "tbCustomCTC61";
            // 
            // tbCustomCTC48
            // 
            this.tbCustomCTC48.AccessibleDescription = null;
            this.tbCustomCTC48.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC48, "tbCustomCTC48");
            this.tbCustomCTC48.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC48.BackgroundImage = null;
            this.tbCustomCTC48.Font = null;
            this.tbCustomCTC48.Name = "tbCustomCTC48";
            // 
            // tbCustomCTC05
            // 
            this.tbCustomCTC05.AccessibleDescription = null;
            this.tbCustomCTC05.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC05, "tbCustomCTC05");
            this.tbCustomCTC05.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC05.BackgroundImage = null;
            this.tbCustomCTC05.Font = null;
            this.tbCustomCTC05.Name = "tbCustomCTC05";
            // 
            // tbCustomCTC35
            // 
            this.tbCustomCTC35.AccessibleDescription = null;
            this.tbCustomCTC35.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC35, "tbCustomCTC35");
            this.tbCustomCTC35.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC35.BackgroundImage = null;
            this.tbCustomCTC35.Font = null;
            this.tbCustomCTC35.Name = "tbCustomCTC35";
            // 
            // tbCustomCTC69
            // 
            this.tbCustomCTC69.AccessibleDescription = null;
            this.tbCustomCTC69.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC69, "tbCustomCTC69");
            this.tbCustomCTC69.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC69.BackgroundImage = null;
            this.tbCustomCTC69.Font = null;
            this.tbCustomCTC69.Name = "tbCustomCTC69";
            // 
            // tbCustomCTC22
            // 
            this.tbCustomCTC22.AccessibleDescription = null;
            this.tbCustomCTC22.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC22, "tbCustomCTC22");
            this.tbCustomCTC22.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC22.BackgroundImage = null;
            this.tbCustomCTC22.Font = null;
            this.tbCustomCTC22.Name = "tbCustomCTC22";
            // 
            // tbCustomCTC56
            // 
            this.tbCustomCTC56.AccessibleDescription = null;
            this.tbCustomCTC56.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC56, "tbCustomCTC56");
            this.tbCustomCTC56.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC56.BackgroundImage = null;
            this.tbCustomCTC56.Font = null;
            this.tbCustomCTC56.Name = "tbCustomCTC56";
            // 
            // tbCustomCTC43
            // 
            this.tbCustomCTC43.AccessibleDescription = null;
            this.tbCustomCTC43.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC43, "tbCustomCTC43");
            this.tbCustomCTC43.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC43.BackgroundImage = null;
            this.tbCustomCTC43.Font = null;
            this.tbCustomCTC43.Name = "tbCustomCTC43";
            // 
            // tbCustomCTC09
            // 
            this.tbCustomCTC09.AccessibleDescription = null;
            this.tbCustomCTC09.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC09, "tbCustomCTC09");
            this.tbCustomCTC09.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC09.BackgroundImage = null;
            this.tbCustomCTC09.Font = null;
            this.tbCustomCTC09.Name = "tbCustomCTC09";
            // 
            // tbCustomCTC30
            // 
            this.tbCustomCTC30.AccessibleDescription = null;
            this.tbCustomCTC30.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC30, "tbCustomCTC30");
            this.tbCustomCTC30.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC30.BackgroundImage = null;
            this.tbCustomCTC30.Font = null;
            this.tbCustomCTC30.Name = "tbCustomCTC30";
            // 
            // tbCustomCTC73
            // 
            this.tbCustomCTC73.AccessibleDescription = null;
            this.tbCustomCTC73.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC73, "tbCustomCTC73");
            this.tbCustomCTC73.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC73.BackgroundImage = null;
            this.tbCustomCTC73.Font = null;
            this.tbCustomCTC73.Name = "tbCustomCTC73";
            // 
            // tbCustomCTC17
            // 
            this.tbCustomCTC17.AccessibleDescription = null;
            this.tbCustomCTC17.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC17, "tbCustomCTC17");
            this.tbCustomCTC17.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC17.BackgroundImage = null;
            this.tbCustomCTC17.Font = null;
            this.tbCustomCTC17.Name = "tbCustomCTC17";
            // 
            // tbCustomCTC60
            // 
            this.tbCustomCTC60.AccessibleDescription = null;
            this.tbCustomCTC60.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC60, "tbCustomCTC60");
            this.tbCustomCTC60.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC60.BackgroundImage = null;
            this.tbCustomCTC60.Font = null;
            this.tbCustomCTC60.Name = "tbCustomCTC60";
            // 
            // tbCustomCTC47
            // 
            this.tbCustomCTC47.AccessibleDescription = null;
            this.tbCustomCTC47.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC47, "tbCustomCTC47");
            this.tbCustomCTC47.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC47.BackgroundImage = null;
            this.tbCustomCTC47.Font = null;
            this.tbCustomCTC47.Name = "tbCustomCTC47";
            // 
            // tbCustomCTC68
            // 
            this.tbCustomCTC68.AccessibleDescription = null;
            this.tbCustomCTC68.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC68, "tbCustomCTC68");
            this.tbCustomCTC68.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC68.BackgroundImage = null;
            this.tbCustomCTC68.Font = null;
            this.tbCustomCTC68.Name = "tbCustomCTC68";
            // 
            // tbCustomCTC04
            // 
            this.tbCustomCTC04.AccessibleDescription = null;
            this.tbCustomCTC04.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC04, "tbCustomCTC04");
            this.tbCustomCTC04.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC04.BackgroundImage = null;
            this.tbCustomCTC04.Font = null;
            this.tbCustomCTC04.Name = "tbCustomCTC04";
            // 
            // tbCustomCTC55
            // 
            this.tbCustomCTC55.AccessibleDescription = null;
            this.tbCustomCTC55.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC55, "tbCustomCTC55");
            this.tbCustomCTC55.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC55.BackgroundImage = null;
            this.tbCustomCTC55.Font = null;
            this.tbCustomCTC55.Name = "tbCustomCTC55";
            // 
            // tbCustomCTC34
            // 
            this.tbCustomCTC34.AccessibleDescription = null;
            this.tbCustomCTC34.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC34, "tbCustomCTC34");
            this.tbCustomCTC34.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC34.BackgroundImage = null;
            this.tbCustomCTC34.Font = null;
            this.tbCustomCTC34.Name = "tbCustomCTC34";
            // 
            // tbCustomCTC42
            // 
            this.tbCustomCTC42.AccessibleDescription = null;
            this.tbCustomCTC42.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC42, "tbCustomCTC42");
            this.tbCustomCTC42.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC42.BackgroundImage = null;
            this.tbCustomCTC42.Font = null;
            this.tbCustomCTC42.Name = "tbCustomCTC42";
            // 
            // tbCustomCTC72
            // 
            this.tbCustomCTC72.AccessibleDescription = null;
            this.tbCustomCTC72.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC72, "tbCustomCTC72");
            this.tbCustomCTC72.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC72.BackgroundImage = null;
            this.tbCustomCTC72.Font = null;
            this.tbCustomCTC72.Name = "tbCustomCTC72";
            // 
            // tbCustomCTC21
            // 
            this.tbCustomCTC21.AccessibleDescription = null;
            this.tbCustomCTC21.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC21, "tbCustomCTC21");
            this.tbCustomCTC21.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC21.BackgroundImage = null;
            this.tbCustomCTC21.Font = null;
            this.tbCustomCTC21.Name = "tbCustomCTC21";
            // 
            // tbCustomCTC59
            // 
            this.tbCustomCTC59.AccessibleDescription = null;
            this.tbCustomCTC59.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC59, "tbCustomCTC59");
            this.tbCustomCTC59.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC59.BackgroundImage = null;
            this.tbCustomCTC59.Font = null;
            this.tbCustomCTC59.Name = "tbCustomCTC59";
            // 
            // tbCustomCTC29
            // 
            this.tbCustomCTC29.AccessibleDescription = null;
            this.tbCustomCTC29.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC29, "tbCustomCTC29");
            this.tbCustomCTC29.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC29.BackgroundImage = null;
            this.tbCustomCTC29.Font = null;
            this.tbCustomCTC29.Name = "tbCustomCTC29";
            // 
            // tbCustomCTC46
            // 
            this.tbCustomCTC46.AccessibleDescription = null;
            this.tbCustomCTC46.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC46, "tbCustomCTC46");
            this.tbCustomCTC46.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC46.BackgroundImage = null;
            this.tbCustomCTC46.Font = null;
            this.tbCustomCTC46.Name = "tbCustomCTC46";
            // 
            // tbCustomCTC16
            // 
            this.tbCustomCTC16.AccessibleDescription = null;
            this.tbCustomCTC16.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC16, "tbCustomCTC16");
            this.tbCustomCTC16.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC16.BackgroundImage = null;
            this.tbCustomCTC16.Font = null;
            this.tbCustomCTC16.Name = "tbCustomCTC16";
            // 
            // tbCustomCTC67
            // 
            this.tbCustomCTC67.AccessibleDescription = null;
            this.tbCustomCTC67.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC67, "tbCustomCTC67");
            this.tbCustomCTC67.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC67.BackgroundImage = null;
            this.tbCustomCTC67.Font = null;
            this.tbCustomCTC67.Name = "tbCustomCTC67";
            // 
            // tbCustomCTC33
            // 
            this.tbCustomCTC33.AccessibleDescription = null;
            this.tbCustomCTC33.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC33, "tbCustomCTC33");
            this.tbCustomCTC33.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC33.BackgroundImage = null;
            this.tbCustomCTC33.Font = null;
            this.tbCustomCTC33.Name = "tbCustomCTC33";
            // 
            // tbCustomCTC54
            // 
            this.tbCustomCTC54.AccessibleDescription = null;
            this.tbCustomCTC54.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC54, "tbCustomCTC54");
            this.tbCustomCTC54.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC54.BackgroundImage = null;
            this.tbCustomCTC54.Font = null;
            this.tbCustomCTC54.Name = "tbCustomCTC54";
            // 
            // tbCustomCTC08
            // 
            this.tbCustomCTC08.AccessibleDescription = null;
            this.tbCustomCTC08.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC08, "tbCustomCTC08");
            this.tbCustomCTC08.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC08.BackgroundImage = null;
            this.tbCustomCTC08.Font = null;
            this.tbCustomCTC08.Name = "tbCustomCTC08";
            // 
            // tbCustomCTC41
            // 
            this.tbCustomCTC41.AccessibleDescription = null;
            this.tbCustomCTC41.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC41, "tbCustomCTC41");
            this.tbCustomCTC41.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC41.BackgroundImage = null;
            this.tbCustomCTC41.Font = null;
            this.tbCustomCTC41.Name = "tbCustomCTC41";
            // 
            // tbCustomCTC20
            // 
            this.tbCustomCTC20.AccessibleDescription = null;
            this.tbCustomCTC20.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC20, "tbCustomCTC20");
            this.tbCustomCTC20.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC20.BackgroundImage = null;
            this.tbCustomCTC20.Font = null;
            this.tbCustomCTC20.Name = "tbCustomCTC20";
            // 
            // tbCustomCTC66
            // 
            this.tbCustomCTC66.AccessibleDescription = null;
            this.tbCustomCTC66.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC66, "tbCustomCTC66");
            this.tbCustomCTC66.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC66.BackgroundImage = null;
            this.tbCustomCTC66.Font = null;
            this.tbCustomCTC66.Name = "tbCustomCTC66";
            // 
            // tbCustomCTC28
            // 
            this.tbCustomCTC28.AccessibleDescription = null;
            this.tbCustomCTC28.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC28, "tbCustomCTC28");
            this.tbCustomCTC28.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC28.BackgroundImage = null;
            this.tbCustomCTC28.Font = null;
            this.tbCustomCTC28.Name = "tbCustomCTC28";
            // 
            // tbCustomCTC53
            // 
            this.tbCustomCTC53.AccessibleDescription = null;
            this.tbCustomCTC53.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC53, "tbCustomCTC53");
            this.tbCustomCTC53.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC53.BackgroundImage = null;
            this.tbCustomCTC53.Font = null;
            this.tbCustomCTC53.Name = "tbCustomCTC53";
            // 
            // tbCustomCTC03
            // 
            this.tbCustomCTC03.AccessibleDescription = null;
            this.tbCustomCTC03.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC03, "tbCustomCTC03");
            this.tbCustomCTC03.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC03.BackgroundImage = null;
            this.tbCustomCTC03.Font = null;
            this.tbCustomCTC03.Name = "tbCustomCTC03";
            // 
            // tbCustomCTC40
            // 
            this.tbCustomCTC40.AccessibleDescription = null;
            this.tbCustomCTC40.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC40, "tbCustomCTC40");
            this.tbCustomCTC40.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC40.BackgroundImage = null;
            this.tbCustomCTC40.Font = null;
            this.tbCustomCTC40.Name = "tbCustomCTC40";
            // 
            // tbCustomCTC15
            // 
            this.tbCustomCTC15.AccessibleDescription = null;
            this.tbCustomCTC15.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC15, "tbCustomCTC15");
            this.tbCustomCTC15.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC15.BackgroundImage = null;
            this.tbCustomCTC15.Font = null;
            this.tbCustomCTC15.Name = "tbCustomCTC15";
            // 
            // tbCustomCTC27
            // 
            this.tbCustomCTC27.AccessibleDescription = null;
            this.tbCustomCTC27.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC27, "tbCustomCTC27");
            this.tbCustomCTC27.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC27.BackgroundImage = null;
            this.tbCustomCTC27.Font = null;
            this.tbCustomCTC27.Name = "tbCustomCTC27";
            // 
            // label79
            // 
            this.label79.AccessibleDescription = null;
            this.label79.AccessibleName = null;
            resources.ApplyResources(this.label79, "label79");
            this.label79.Font = null;
            this.label79.Name = "label79";
            // 
            // label70
            // 
            this.label70.AccessibleDescription = null;
            this.label70.AccessibleName = null;
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // tbCustomCTC07
            // 
            this.tbCustomCTC07.AccessibleDescription = null;
            this.tbCustomCTC07.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC07, "tbCustomCTC07");
            this.tbCustomCTC07.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC07.BackgroundImage = null;
            this.tbCustomCTC07.Font = null;
            this.tbCustomCTC07.Name = "tbCustomCTC07";
            // 
            // label57
            // 
            this.label57.AccessibleDescription = null;
            this.label57.AccessibleName = null;
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // tbCustomCTC14
            // 
            this.tbCustomCTC14.AccessibleDescription = null;
            this.tbCustomCTC14.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC14, "tbCustomCTC14");
            this.tbCustomCTC14.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC14.BackgroundImage = null;
            this.tbCustomCTC14.Font = null;
            this.tbCustomCTC14.Name = "tbCustomCTC14";
            // 
            // label41
            // 
            this.label41.AccessibleDescription = null;
            this.label41.AccessibleName = null;
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label78
            // 
            this.label78.AccessibleDescription = null;
            this.label78.AccessibleName = null;
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // label69
            // 
            this.label69.AccessibleDescription = null;
            this.label69.AccessibleName = null;
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // tbCustomCTC02
            // 
            this.tbCustomCTC02.AccessibleDescription = null;
            this.tbCustomCTC02.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC02, "tbCustomCTC02");
            this.tbCustomCTC02.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC02.BackgroundImage = null;
            this.tbCustomCTC02.Font = null;
            this.tbCustomCTC02.Name = "tbCustomCTC02";
            // 
            // label56
            // 
            this.label56.AccessibleDescription = null;
            this.label56.AccessibleName = null;
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label28
            // 
            this.label28.AccessibleDescription = null;
            this.label28.AccessibleName = null;
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label40
            // 
            this.label40.AccessibleDescription = null;
            this.label40.AccessibleName = null;
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // tbCustomCTC01
            // 
            this.tbCustomCTC01.AccessibleDescription = null;
            this.tbCustomCTC01.AccessibleName = null;
            resources.ApplyResources(this.tbCustomCTC01, "tbCustomCTC01");
            this.tbCustomCTC01.BackColor = System.Drawing.SystemColors.Window;
            this.tbCustomCTC01.BackgroundImage = null;
            this.tbCustomCTC01.Font = null;
            this.tbCustomCTC01.Name = "tbCustomCTC01";
            // 
            // label55
            // 
            this.label55.AccessibleDescription = null;
            this.label55.AccessibleName = null;
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label27
            // 
            this.label27.AccessibleDescription = null;
            this.label27.AccessibleName = null;
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label39
            // 
            this.label39.AccessibleDescription = null;
            this.label39.AccessibleName = null;
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label45
            // 
            this.label45.AccessibleDescription = null;
            this.label45.AccessibleName = null;
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label61
            // 
            this.label61.AccessibleDescription = null;
            this.label61.AccessibleName = null;
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label77
            // 
            this.label77.AccessibleDescription = null;
            this.label77.AccessibleName = null;
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // label67
            // 
            this.label67.AccessibleDescription = null;
            this.label67.AccessibleName = null;
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // label23
            // 
            this.label23.AccessibleDescription = null;
            this.label23.AccessibleName = null;
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label54
            // 
            this.label54.AccessibleDescription = null;
            this.label54.AccessibleName = null;
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label46
            // 
            this.label46.AccessibleDescription = null;
            this.label46.AccessibleName = null;
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label38
            // 
            this.label38.AccessibleDescription = null;
            this.label38.AccessibleName = null;
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // label76
            // 
            this.label76.AccessibleDescription = null;
            this.label76.AccessibleName = null;
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // label66
            // 
            this.label66.AccessibleDescription = null;
            this.label66.AccessibleName = null;
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label44
            // 
            this.label44.AccessibleDescription = null;
            this.label44.AccessibleName = null;
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label53
            // 
            this.label53.AccessibleDescription = null;
            this.label53.AccessibleName = null;
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // label22
            // 
            this.label22.AccessibleDescription = null;
            this.label22.AccessibleName = null;
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label37
            // 
            this.label37.AccessibleDescription = null;
            this.label37.AccessibleName = null;
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label74
            // 
            this.label74.AccessibleDescription = null;
            this.label74.AccessibleName = null;
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // label65
            // 
            this.label65.AccessibleDescription = null;
            this.label65.AccessibleName = null;
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label13
            // 
            this.label13.AccessibleDescription = null;
            this.label13.AccessibleName = null;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label52
            // 
            this.label52.AccessibleDescription = null;
            this.label52.AccessibleName = null;
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // label21
            // 
            this.label21.AccessibleDescription = null;
            this.label21.AccessibleName = null;
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label36
            // 
            this.label36.AccessibleDescription = null;
            this.label36.AccessibleName = null;
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // label64
            // 
            this.label64.AccessibleDescription = null;
            this.label64.AccessibleName = null;
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // label12
            // 
            this.label12.AccessibleDescription = null;
            this.label12.AccessibleName = null;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label51
            // 
            this.label51.AccessibleDescription = null;
            this.label51.AccessibleName = null;
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label18
            // 
            this.label18.AccessibleDescription = null;
            this.label18.AccessibleName = null;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label35
            // 
            this.label35.AccessibleDescription = null;
            this.label35.AccessibleName = null;
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label73
            // 
            this.label73.AccessibleDescription = null;
            this.label73.AccessibleName = null;
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // label63
            // 
            this.label63.AccessibleDescription = null;
            this.label63.AccessibleName = null;
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label26
            // 
            this.label26.AccessibleDescription = null;
            this.label26.AccessibleName = null;
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label50
            // 
            this.label50.AccessibleDescription = null;
            this.label50.AccessibleName = null;
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // label17
            // 
            this.label17.AccessibleDescription = null;
            this.label17.AccessibleName = null;
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label75
            // 
            this.label75.AccessibleDescription = null;
            this.label75.AccessibleName = null;
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // label34
            // 
            this.label34.AccessibleDescription = null;
            this.label34.AccessibleName = null;
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label62
            // 
            this.label62.AccessibleDescription = null;
            this.label62.AccessibleName = null;
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // label11
            // 
            this.label11.AccessibleDescription = null;
            this.label11.AccessibleName = null;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label49
            // 
            this.label49.AccessibleDescription = null;
            this.label49.AccessibleName = null;
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label16
            // 
            this.label16.AccessibleDescription = null;
            this.label16.AccessibleName = null;
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label33
            // 
            this.label33.AccessibleDescription = null;
            this.label33.AccessibleName = null;
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label25
            // 
            this.label25.AccessibleDescription = null;
            this.label25.AccessibleName = null;
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label48
            // 
            this.label48.AccessibleDescription = null;
            this.label48.AccessibleName = null;
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // label15
            // 
            this.label15.AccessibleDescription = null;
            this.label15.AccessibleName = null;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label32
            // 
            this.label32.AccessibleDescription = null;
            this.label32.AccessibleName = null;
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label60
            // 
            this.label60.AccessibleDescription = null;
            this.label60.AccessibleName = null;
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label47
            // 
            this.label47.AccessibleDescription = null;
            this.label47.AccessibleName = null;
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // label14
            // 
            this.label14.AccessibleDescription = null;
            this.label14.AccessibleName = null;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label31
            // 
            this.label31.AccessibleDescription = null;
            this.label31.AccessibleName = null;
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label59
            // 
            this.label59.AccessibleDescription = null;
            this.label59.AccessibleName = null;
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // label24
            // 
            this.label24.AccessibleDescription = null;
            this.label24.AccessibleName = null;
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label43
            // 
            this.label43.AccessibleDescription = null;
            this.label43.AccessibleName = null;
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label72
            // 
            this.label72.AccessibleDescription = null;
            this.label72.AccessibleName = null;
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label68
            // 
            this.label68.AccessibleDescription = null;
            this.label68.AccessibleName = null;
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label71
            // 
            this.label71.AccessibleDescription = null;
            this.label71.AccessibleName = null;
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // label30
            // 
            this.label30.AccessibleDescription = null;
            this.label30.AccessibleName = null;
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label58
            // 
            this.label58.AccessibleDescription = null;
            this.label58.AccessibleName = null;
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label42
            // 
            this.label42.AccessibleDescription = null;
            this.label42.AccessibleName = null;
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label29
            // 
            this.label29.AccessibleDescription = null;
            this.label29.AccessibleName = null;
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label20
            // 
            this.label20.AccessibleDescription = null;
            this.label20.AccessibleName = null;
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label19
            // 
            this.label19.AccessibleDescription = null;
            this.label19.AccessibleName = null;
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = null;
            this.tabPage1.AccessibleName = null;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackgroundImage = null;
            this.tabPage1.Controls.Add(this.ckCompander);
            this.tabPage1.Controls.Add(this.ckShift);
            this.tabPage1.Controls.Add(this.ckbBCLO);
            this.tabPage1.Controls.Add(this.labelChannelNameInfo2);
            this.tabPage1.Controls.Add(this.labelChannelNameInfo1);
            this.tabPage1.Controls.Add(this.gbCustomDCS);
            this.tabPage1.Controls.Add(this.textBoxChannelName);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBoxTone);
            this.tabPage1.Controls.Add(this.labelChannelName);
            this.tabPage1.Controls.Add(this.groupBoxInvert);
            this.tabPage1.Controls.Add(this.ckbScramble);
            this.tabPage1.Controls.Add(this.groupBoxBandwidth);
            this.tabPage1.Controls.Add(this.ckbScan);
            this.tabPage1.Controls.Add(this.comboBoxSelcallTable);
            this.tabPage1.Controls.Add(this.ckbMonitor);
            this.tabPage1.Controls.Add(this.labelSelcallTable);
            this.tabPage1.Controls.Add(this.comboBoxTxPower);
            this.tabPage1.Controls.Add(this.labelTxPower);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ckCompander
            // 
            this.ckCompander.AccessibleDescription = null;
            this.ckCompander.AccessibleName = null;
            resources.ApplyResources(this.ckCompander, "ckCompander");
            this.ckCompander.BackgroundImage = null;
            this.ckCompander.Font = null;
            this.ckCompander.Name = "ckCompander";
            this.ckCompander.UseVisualStyleBackColor = true;
            // 
            // ckShift
            // 
            this.ckShift.AccessibleDescription = null;
            this.ckShift.AccessibleName = null;
            resources.ApplyResources(this.ckShift, "ckShift");
            this.ckShift.BackgroundImage = null;
            this.ckShift.Font = null;
            this.ckShift.Name = "ckShift";
            this.ckShift.UseVisualStyleBackColor = true;
            // 
            // ckbBCLO
            // 
            this.ckbBCLO.AccessibleDescription = null;
            this.ckbBCLO.AccessibleName = null;
            resources.ApplyResources(this.ckbBCLO, "ckbBCLO");
            this.ckbBCLO.BackgroundImage = null;
            this.ckbBCLO.Font = null;
            this.ckbBCLO.Name = "ckbBCLO";
            this.ckbBCLO.UseVisualStyleBackColor = true;
            // 
            // labelChannelNameInfo2
            // 
            this.labelChannelNameInfo2.AccessibleDescription = null;
            this.labelChannelNameInfo2.AccessibleName = null;
            resources.ApplyResources(this.labelChannelNameInfo2, "labelChannelNameInfo2");
            this.labelChannelNameInfo2.Font = null;
            this.labelChannelNameInfo2.Name = "labelChannelNameInfo2";
            // 
            // labelChannelNameInfo1
            // 
            this.labelChannelNameInfo1.AccessibleDescription = null;
            this.labelChannelNameInfo1.AccessibleName = null;
            resources.ApplyResources(this.labelChannelNameInfo1, "labelChannelNameInfo1");
            this.labelChannelNameInfo1.Font = null;
            this.labelChannelNameInfo1.Name = "labelChannelNameInfo1";
            // 
            // gbCustomDCS
            // 
            this.gbCustomDCS.AccessibleDescription = null;
            this.gbCustomDCS.AccessibleName = null;
            resources.ApplyResources(this.gbCustomDCS, "gbCustomDCS");
            this.gbCustomDCS.BackgroundImage = null;
            this.gbCustomDCS.Controls.Add(this.rbDCS);
            this.gbCustomDCS.Controls.Add(this.rbCTC);
            this.gbCustomDCS.Controls.Add(this.textBoxDCS);
            this.gbCustomDCS.Controls.Add(this.labelCustomToneDCSInfo);
            this.gbCustomDCS.Controls.Add(this.labelCustomToneCTCInfo);
            this.gbCustomDCS.Controls.Add(this.nudCustomToneData);
            this.gbCustomDCS.Controls.Add(this.cbCustomTone);
            this.gbCustomDCS.Font = null;
            this.gbCustomDCS.Name = "gbCustomDCS";
            this.gbCustomDCS.TabStop = false;
            // 
            // rbDCS
            // 
            this.rbDCS.AccessibleDescription = null;
            this.rbDCS.AccessibleName = null;
            resources.ApplyResources(this.rbDCS, "rbDCS");
            this.rbDCS.BackgroundImage = null;
            this.rbDCS.Name = "rbDCS";
            this.rbDCS.UseVisualStyleBackColor = true;
            // 
            // rbCTC
            // 
            this.rbCTC.AccessibleDescription = null;
            this.rbCTC.AccessibleName = null;
            resources.ApplyResources(this.rbCTC, "rbCTC");
            this.rbCTC.BackgroundImage = null;
            this.rbCTC.Checked = true;
            this.rbCTC.Name = "rbCTC";
            this.rbCTC.TabStop = true;
            this.rbCTC.UseVisualStyleBackColor = true;
            this.rbCTC.CheckedChanged += new System.EventHandler(this.rbCTC_CheckedChanged);
            // 
            // textBoxDCS
            // 
            this.textBoxDCS.AccessibleDescription = null;
            this.textBoxDCS.AccessibleName = null;
            resources.ApplyResources(this.textBoxDCS, "textBoxDCS");
            this.textBoxDCS.BackgroundImage = null;
            this.textBoxDCS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBoxDCS.Font = null;
            this.textBoxDCS.Name = "textBoxDCS";
            this.textBoxDCS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDCS_KeyPress);
            // 
            // labelCustomToneDCSInfo
            // 
            this.labelCustomToneDCSInfo.AccessibleDescription = null;
            this.labelCustomToneDCSInfo.AccessibleName = null;
            resources.ApplyResources(this.labelCustomToneDCSInfo, "labelCustomToneDCSInfo");
            this.labelCustomToneDCSInfo.Font = null;
            this.labelCustomToneDCSInfo.Name = "labelCustomToneDCSInfo";
            // 
            // labelCustomToneCTCInfo
            // 
            this.labelCustomToneCTCInfo.AccessibleDescription = null;
            this.labelCustomToneCTCInfo.AccessibleName = null;
            resources.ApplyResources(this.labelCustomToneCTCInfo, "labelCustomToneCTCInfo");
            this.labelCustomToneCTCInfo.Font = null;
            this.labelCustomToneCTCInfo.Name = "labelCustomToneCTCInfo";
            // 
            // nudCustomToneData
            // 
            this.nudCustomToneData.AccessibleDescription = null;
            this.nudCustomToneData.AccessibleName = null;
            resources.ApplyResources(this.nudCustomToneData, "nudCustomToneData");
            this.nudCustomToneData.DecimalPlaces = 1;
            this.nudCustomToneData.Font = null;
            this.nudCustomToneData.Maximum = new decimal(new int[] {
            260,
            0,
            0,
            0});
            this.nudCustomToneData.Name = "nudCustomToneData";
            this.nudCustomToneData.Value = new decimal(new int[] {
            62,
            0,
            0,
            0});
            this.nudCustomToneData.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomToneData_Validating);
            // 
            // cbCustomTone
            // 
            this.cbCustomTone.AccessibleDescription = null;
            this.cbCustomTone.AccessibleName = null;
            resources.ApplyResources(this.cbCustomTone, "cbCustomTone");
            this.cbCustomTone.BackgroundImage = null;
            this.cbCustomTone.Name = "cbCustomTone";
            this.cbCustomTone.UseVisualStyleBackColor = true;
            this.cbCustomTone.CheckStateChanged += new System.EventHandler(this.cbCustomDCS_CheckStateChanged);
            // 
            // textBoxChannelName
            // 
            this.textBoxChannelName.AccessibleDescription = null;
            this.textBoxChannelName.AccessibleName = null;
            resources.ApplyResources(this.textBoxChannelName, "textBoxChannelName");
            this.textBoxChannelName.BackgroundImage = null;
            this.textBoxChannelName.Font = null;
            this.textBoxChannelName.Name = "textBoxChannelName";
            this.textBoxChannelName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxChannelName_KeyPress);
            this.textBoxChannelName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxChannelName_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.numericUpDownTxFrequency);
            this.groupBox1.Controls.Add(this.numericUpDownRxFrequency);
            this.groupBox1.Controls.Add(this.labelFrequencyTxMhz);
            this.groupBox1.Controls.Add(this.labelFrequencyTx);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // numericUpDownTxFrequency
            // 
            this.numericUpDownTxFrequency.AccessibleDescription = null;
            this.numericUpDownTxFrequency.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownTxFrequency, "numericUpDownTxFrequency");
            this.numericUpDownTxFrequency.DecimalPlaces = 6;
            this.numericUpDownTxFrequency.Font = null;
            this.numericUpDownTxFrequency.Increment = new decimal(new int[] {
            125,
            0,
            0,
            262144});
            this.numericUpDownTxFrequency.Name = "numericUpDownTxFrequency";
            this.numericUpDownTxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownTxFrequency_Validating);
            // 
            // numericUpDownRxFrequency
            // 
            this.numericUpDownRxFrequency.AccessibleDescription = null;
            this.numericUpDownRxFrequency.AccessibleName = null;
            resources.ApplyResources(this.numericUpDownRxFrequency, "numericUpDownRxFrequency");
            this.numericUpDownRxFrequency.DecimalPlaces = 6;
            this.numericUpDownRxFrequency.Font = null;
            this.numericUpDownRxFrequency.Increment = new decimal(new int[] {
            125,
            0,
            0,
            262144});
            this.numericUpDownRxFrequency.Name = "numericUpDownRxFrequency";
            this.numericUpDownRxFrequency.ValueChanged += new System.EventHandler(this.numericUpDownRxFrequency_ValueChanged);
            this.numericUpDownRxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownTxFrequency_Validating);
            this.numericUpDownRxFrequency.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownRxFrequency_KeyUp);
            // 
            // labelFrequencyTxMhz
            // 
            this.labelFrequencyTxMhz.AccessibleDescription = null;
            this.labelFrequencyTxMhz.AccessibleName = null;
            resources.ApplyResources(this.labelFrequencyTxMhz, "labelFrequencyTxMhz");
            this.labelFrequencyTxMhz.Name = "labelFrequencyTxMhz";
            // 
            // labelFrequencyTx
            // 
            this.labelFrequencyTx.AccessibleDescription = null;
            this.labelFrequencyTx.AccessibleName = null;
            resources.ApplyResources(this.labelFrequencyTx, "labelFrequencyTx");
            this.labelFrequencyTx.Name = "labelFrequencyTx";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label7
            // 
            this.label7.AccessibleDescription = null;
            this.label7.AccessibleName = null;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // groupBoxTone
            // 
            this.groupBoxTone.AccessibleDescription = null;
            this.groupBoxTone.AccessibleName = null;
            resources.ApplyResources(this.groupBoxTone, "groupBoxTone");
            this.groupBoxTone.BackgroundImage = null;
            this.groupBoxTone.Controls.Add(this.comboBoxTxTone2);
            this.groupBoxTone.Controls.Add(this.comboBoxRxTone2);
            this.groupBoxTone.Controls.Add(this.rbToneCustom);
            this.groupBoxTone.Controls.Add(this.rbToneAll);
            this.groupBoxTone.Controls.Add(this.rbToneCTC);
            this.groupBoxTone.Controls.Add(this.rbToneDCS);
            this.groupBoxTone.Controls.Add(this.comboBoxTxTone);
            this.groupBoxTone.Controls.Add(this.label4);
            this.groupBoxTone.Controls.Add(this.label5);
            this.groupBoxTone.Controls.Add(this.comboBoxRxTone);
            this.groupBoxTone.Name = "groupBoxTone";
            this.groupBoxTone.TabStop = false;
            // 
            // comboBoxTxTone2
            // 
            this.comboBoxTxTone2.AccessibleDescription = null;
            this.comboBoxTxTone2.AccessibleName = null;
            resources.ApplyResources(this.comboBoxTxTone2, "comboBoxTxTone2");
            this.comboBoxTxTone2.BackgroundImage = null;
            this.comboBoxTxTone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxTone2.Font = null;
            this.comboBoxTxTone2.FormattingEnabled = true;
            this.comboBoxTxTone2.Name = "comboBoxTxTone2";
            this.comboBoxTxTone2.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxTone2_SelectedIndexChanged);
            // 
            // comboBoxRxTone2
            // 
            this.comboBoxRxTone2.AccessibleDescription = null;
            this.comboBoxRxTone2.AccessibleName = null;
            resources.ApplyResources(this.comboBoxRxTone2, "comboBoxRxTone2");
            this.comboBoxRxTone2.BackgroundImage = null;
            this.comboBoxRxTone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRxTone2.Font = null;
            this.comboBoxRxTone2.FormattingEnabled = true;
            this.comboBoxRxTone2.Name = "comboBoxRxTone2";
            this.comboBoxRxTone2.SelectedIndexChanged += new System.EventHandler(this.comboBoxRxTone2_SelectedIndexChanged);
            // 
            // rbToneCustom
            // 
            this.rbToneCustom.AccessibleDescription = null;
            this.rbToneCustom.AccessibleName = null;
            resources.ApplyResources(this.rbToneCustom, "rbToneCustom");
            this.rbToneCustom.BackgroundImage = null;
            this.rbToneCustom.Font = null;
            this.rbToneCustom.Name = "rbToneCustom";
            this.rbToneCustom.TabStop = true;
            this.rbToneCustom.UseVisualStyleBackColor = true;
            this.rbToneCustom.CheckedChanged += new System.EventHandler(this.rbTone_CheckedChanged);
            // 
            // rbToneAll
            // 
            this.rbToneAll.AccessibleDescription = null;
            this.rbToneAll.AccessibleName = null;
            resources.ApplyResources(this.rbToneAll, "rbToneAll");
            this.rbToneAll.BackgroundImage = null;
            this.rbToneAll.Checked = true;
            this.rbToneAll.Font = null;
            this.rbToneAll.Name = "rbToneAll";
            this.rbToneAll.TabStop = true;
            this.rbToneAll.UseVisualStyleBackColor = true;
            this.rbToneAll.CheckedChanged += new System.EventHandler(this.rbTone_CheckedChanged);
            // 
            // rbToneCTC
            // 
            this.rbToneCTC.AccessibleDescription = null;
            this.rbToneCTC.AccessibleName = null;
            resources.ApplyResources(this.rbToneCTC, "rbToneCTC");
            this.rbToneCTC.BackgroundImage = null;
            this.rbToneCTC.Font = null;
            this.rbToneCTC.Name = "rbToneCTC";
            this.rbToneCTC.TabStop = true;
            this.rbToneCTC.UseVisualStyleBackColor = true;
            this.rbToneCTC.CheckedChanged += new System.EventHandler(this.rbTone_CheckedChanged);
            // 
            // rbToneDCS
            // 
            this.rbToneDCS.AccessibleDescription = null;
            this.rbToneDCS.AccessibleName = null;
            resources.ApplyResources(this.rbToneDCS, "rbToneDCS");
            this.rbToneDCS.BackgroundImage = null;
            this.rbToneDCS.Font = null;
            this.rbToneDCS.Name = "rbToneDCS";
            this.rbToneDCS.TabStop = true;
            this.rbToneDCS.UseVisualStyleBackColor = true;
            this.rbToneDCS.CheckedChanged += new System.EventHandler(this.rbTone_CheckedChanged);
            // 
            // comboBoxTxTone
            // 
            this.comboBoxTxTone.AccessibleDescription = null;
            this.comboBoxTxTone.AccessibleName = null;
            resources.ApplyResources(this.comboBoxTxTone, "comboBoxTxTone");
            this.comboBoxTxTone.BackgroundImage = null;
            this.comboBoxTxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxTone.FormattingEnabled = true;
            this.comboBoxTxTone.Name = "comboBoxTxTone";
            this.comboBoxTxTone.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxTone_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // comboBoxRxTone
            // 
            this.comboBoxRxTone.AccessibleDescription = null;
            this.comboBoxRxTone.AccessibleName = null;
            resources.ApplyResources(this.comboBoxRxTone, "comboBoxRxTone");
            this.comboBoxRxTone.BackgroundImage = null;
            this.comboBoxRxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRxTone.FormattingEnabled = true;
            this.comboBoxRxTone.Name = "comboBoxRxTone";
            this.comboBoxRxTone.SelectedIndexChanged += new System.EventHandler(this.comboBoxRxTone_SelectedIndexChanged);
            // 
            // labelChannelName
            // 
            this.labelChannelName.AccessibleDescription = null;
            this.labelChannelName.AccessibleName = null;
            resources.ApplyResources(this.labelChannelName, "labelChannelName");
            this.labelChannelName.Name = "labelChannelName";
            // 
            // groupBoxInvert
            // 
            this.groupBoxInvert.AccessibleDescription = null;
            this.groupBoxInvert.AccessibleName = null;
            resources.ApplyResources(this.groupBoxInvert, "groupBoxInvert");
            this.groupBoxInvert.BackgroundImage = null;
            this.groupBoxInvert.Controls.Add(this.checkBoxTxInvert);
            this.groupBoxInvert.Controls.Add(this.checkBoxRxInvert);
            this.groupBoxInvert.Name = "groupBoxInvert";
            this.groupBoxInvert.TabStop = false;
            // 
            // checkBoxTxInvert
            // 
            this.checkBoxTxInvert.AccessibleDescription = null;
            this.checkBoxTxInvert.AccessibleName = null;
            resources.ApplyResources(this.checkBoxTxInvert, "checkBoxTxInvert");
            this.checkBoxTxInvert.BackgroundImage = null;
            this.checkBoxTxInvert.Name = "checkBoxTxInvert";
            this.checkBoxTxInvert.UseVisualStyleBackColor = true;
            // 
            // checkBoxRxInvert
            // 
            this.checkBoxRxInvert.AccessibleDescription = null;
            this.checkBoxRxInvert.AccessibleName = null;
            resources.ApplyResources(this.checkBoxRxInvert, "checkBoxRxInvert");
            this.checkBoxRxInvert.BackgroundImage = null;
            this.checkBoxRxInvert.Name = "checkBoxRxInvert";
            this.checkBoxRxInvert.UseVisualStyleBackColor = true;
            // 
            // ckbScramble
            // 
            this.ckbScramble.AccessibleDescription = null;
            this.ckbScramble.AccessibleName = null;
            resources.ApplyResources(this.ckbScramble, "ckbScramble");
            this.ckbScramble.BackgroundImage = null;
            this.ckbScramble.Name = "ckbScramble";
            this.ckbScramble.UseVisualStyleBackColor = true;
            // 
            // groupBoxBandwidth
            // 
            this.groupBoxBandwidth.AccessibleDescription = null;
            this.groupBoxBandwidth.AccessibleName = null;
            resources.ApplyResources(this.groupBoxBandwidth, "groupBoxBandwidth");
            this.groupBoxBandwidth.BackgroundImage = null;
            this.groupBoxBandwidth.Controls.Add(this.radioButtonBandwidthWide);
            this.groupBoxBandwidth.Controls.Add(this.radioButtonBandwidthNarrow);
            this.groupBoxBandwidth.Name = "groupBoxBandwidth";
            this.groupBoxBandwidth.TabStop = false;
            // 
            // radioButtonBandwidthWide
            // 
            this.radioButtonBandwidthWide.AccessibleDescription = null;
            this.radioButtonBandwidthWide.AccessibleName = null;
            resources.ApplyResources(this.radioButtonBandwidthWide, "radioButtonBandwidthWide");
            this.radioButtonBandwidthWide.BackgroundImage = null;
            this.radioButtonBandwidthWide.Name = "radioButtonBandwidthWide";
            this.radioButtonBandwidthWide.UseVisualStyleBackColor = true;
            // 
            // radioButtonBandwidthNarrow
            // 
            this.radioButtonBandwidthNarrow.AccessibleDescription = null;
            this.radioButtonBandwidthNarrow.AccessibleName = null;
            resources.ApplyResources(this.radioButtonBandwidthNarrow, "radioButtonBandwidthNarrow");
            this.radioButtonBandwidthNarrow.BackgroundImage = null;
            this.radioButtonBandwidthNarrow.Checked = true;
            this.radioButtonBandwidthNarrow.Name = "radioButtonBandwidthNarrow";
            this.radioButtonBandwidthNarrow.TabStop = true;
            this.radioButtonBandwidthNarrow.UseVisualStyleBackColor = true;
            // 
            // ckbScan
            // 
            this.ckbScan.AccessibleDescription = null;
            this.ckbScan.AccessibleName = null;
            resources.ApplyResources(this.ckbScan, "ckbScan");
            this.ckbScan.BackgroundImage = null;
            this.ckbScan.Name = "ckbScan";
            this.ckbScan.UseVisualStyleBackColor = true;
            // 
            // comboBoxSelcallTable
            // 
            this.comboBoxSelcallTable.AccessibleDescription = null;
            this.comboBoxSelcallTable.AccessibleName = null;
            resources.ApplyResources(this.comboBoxSelcallTable, "comboBoxSelcallTable");
            this.comboBoxSelcallTable.BackgroundImage = null;
            this.comboBoxSelcallTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelcallTable.FormattingEnabled = true;
            this.comboBoxSelcallTable.Name = "comboBoxSelcallTable";
            // 
            // ckbMonitor
            // 
            this.ckbMonitor.AccessibleDescription = null;
            this.ckbMonitor.AccessibleName = null;
            resources.ApplyResources(this.ckbMonitor, "ckbMonitor");
            this.ckbMonitor.BackgroundImage = null;
            this.ckbMonitor.Name = "ckbMonitor";
            this.ckbMonitor.UseVisualStyleBackColor = true;
            // 
            // labelSelcallTable
            // 
            this.labelSelcallTable.AccessibleDescription = null;
            this.labelSelcallTable.AccessibleName = null;
            resources.ApplyResources(this.labelSelcallTable, "labelSelcallTable");
            this.labelSelcallTable.Name = "labelSelcallTable";
            // 
            // comboBoxTxPower
            // 
            this.comboBoxTxPower.AccessibleDescription = null;
            this.comboBoxTxPower.AccessibleName = null;
            resources.ApplyResources(this.comboBoxTxPower, "comboBoxTxPower");
            this.comboBoxTxPower.BackgroundImage = null;
            this.comboBoxTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTxPower.FormattingEnabled = true;
            this.comboBoxTxPower.Name = "comboBoxTxPower";
            // 
            // labelTxPower
            // 
            this.labelTxPower.AccessibleDescription = null;
            this.labelTxPower.AccessibleName = null;
            resources.ApplyResources(this.labelTxPower, "labelTxPower");
            this.labelTxPower.Name = "labelTxPower";
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = null;
            this.tabControl1.AccessibleName = null;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackgroundImage = null;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // FormChannelData
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.labelChannelNumber);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormChannelData";
            this.Load += new System.EventHandler(this.FormChannelData_Load);
            this.VisibleChanged += new System.EventHandler(this.FormChannelData_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelData_KeyDown);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbCustomDCS.ResumeLayout(false);
            this.gbCustomDCS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCustomToneData)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency)).EndInit();
            this.groupBoxTone.ResumeLayout(false);
            this.groupBoxTone.PerformLayout();
            this.groupBoxInvert.ResumeLayout(false);
            this.groupBoxInvert.PerformLayout();
            this.groupBoxBandwidth.ResumeLayout(false);
            this.groupBoxBandwidth.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
	}
}
