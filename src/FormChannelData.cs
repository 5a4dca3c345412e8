/*
 * A modal dialog that edits one channel of the shared ETPData and the shared list of twenty custom
 * tones. On load, InitUI fills the lists and sets default values, and the Reverse* methods copy
 * the channel's stored values into the controls. While the Rx frequency is edited, FreqValueCheck
 * decides whether SetPanelEnabled and SetTxPanelEnabled turn the other controls on or off. Turning
 * them off also runs InitUI, which resets every choice to its default. OK checks both frequencies,
 * writes the controls back through the Compile* methods and the channel's own compile calls, then
 * closes. Cancel and Escape only close the form.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using CylaTo.Datas.Data;
using CylaTo.Utils;
using Data = CylaTo.Datas.Data;

namespace CylaTo
{
	/// <summary>
	/// FormChannelData の概要の説明です。
	/// </summary>
	public class FormChannelData : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		// 設定用UI
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelFrequencyTxMhz;
		private System.Windows.Forms.Label labelFrequencyTx;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		// レシーバー・トランスミッター TONE用

		private GroupBox groupBoxTone;
		private ComboBox comboBoxTxTone;
		private Label label4;
		private Label label5;
		private ComboBox comboBoxRxTone;



		private GroupBox groupBoxInvert;
		private CheckBox checkBoxTxInvert;
		private CheckBox checkBoxRxInvert;
		private GroupBox groupBoxBandwidth;
		private RadioButton radioButtonBandwidthWide;
		private RadioButton radioButtonBandwidthNarrow;

		private ComboBox comboBoxTxPower;
		private Label labelTxPower;
		private Label labelSelcallTable;
		private ComboBox comboBoxSelcallTable;

		private CheckBox ckbMonitor;
		private CheckBox ckbScan;
		private CheckBox ckbScramble;
		private Label labelChannelName;

		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Button buttonOK;
		private Button buttonCancel;
		private Label label16;
		private Label label15;
		private Label label14;
		private Label label13;
		private Label label12;
		private Label label11;
		private Label label10;
		private Label labelChannelNumber;
		private NumericUpDown numericUpDownRxFrequency;
		private NumericUpDown numericUpDownTxFrequency;
		private NumericUpDown nudCustomTone3;
		private NumericUpDown nudCustomTone2;
		private NumericUpDown nudCustomTone1;
		private Label label2;
		private NumericUpDown nudCustomTone10;
		private NumericUpDown nudCustomTone9;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private NumericUpDown nudCustomTone8;
		private NumericUpDown nudCustomTone7;
		private NumericUpDown nudCustomTone6;
		private Label label21;
		private Label label22;
		private Label label23;
		private Label label24;
		private Label label25;
		private Label label26;
		private NumericUpDown nudCustomTone5;
		private NumericUpDown nudCustomTone4;
		private Label label3;
		private Label label6;
		private Label label8;
		private Label label9;
		private NumericUpDown nudCustomTone20;
		private NumericUpDown nudCustomTone19;
		private Label label27;
		private Label label28;
		private Label label29;
		private Label label30;
		private NumericUpDown nudCustomTone18;
		private NumericUpDown nudCustomTone17;
		private NumericUpDown nudCustomTone16;
		private Label label31;
		private Label label32;
		private Label label33;
		private Label label34;
		private Label label35;
		private Label label36;
		private NumericUpDown nudCustomTone15;
		private NumericUpDown nudCustomTone14;
		private Label label37;
		private Label label38;
		private Label label39;
		private Label label40;
		private NumericUpDown nudCustomTone13;
		private NumericUpDown nudCustomTone12;
		private NumericUpDown nudCustomTone11;
		private Label label41;
		private Label label42;
		private Label label43;
		private Label label44;
		private Label label45;
		private Label label46;
		private TextBox textBoxChannelName;
		private CheckBox cbCustomDCS;
		private GroupBox gbCustomDCS;
		private Label label47;
		private TextBox tbCustomDCSData;
		/// <summary>
		/// One-based channel number from the caller. Load accepts 1 to 255, and InitUI shows it
		/// shifted or mapped to a group channel.
		/// </summary>
		private int _channelNumber;
		/// <summary>
		/// Channel record picked from ETPData by _channelNumber. Only the OK path assigns its
		/// fields from the controls.
		/// </summary>
		private Channel _channel;

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
        {
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.numericUpDownTxFrequency = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownRxFrequency = new System.Windows.Forms.NumericUpDown();
			this.labelFrequencyTxMhz = new System.Windows.Forms.Label();
			this.labelFrequencyTx = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBoxTone = new System.Windows.Forms.GroupBox();
			this.comboBoxTxTone = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxRxTone = new System.Windows.Forms.ComboBox();
			this.groupBoxInvert = new System.Windows.Forms.GroupBox();
			this.checkBoxTxInvert = new System.Windows.Forms.CheckBox();
			this.checkBoxRxInvert = new System.Windows.Forms.CheckBox();
			this.groupBoxBandwidth = new System.Windows.Forms.GroupBox();
			this.radioButtonBandwidthWide = new System.Windows.Forms.RadioButton();
			this.radioButtonBandwidthNarrow = new System.Windows.Forms.RadioButton();
			this.comboBoxTxPower = new System.Windows.Forms.ComboBox();
			this.labelTxPower = new System.Windows.Forms.Label();
			this.labelSelcallTable = new System.Windows.Forms.Label();
			this.comboBoxSelcallTable = new System.Windows.Forms.ComboBox();
			this.ckbMonitor = new System.Windows.Forms.CheckBox();
			this.ckbScan = new System.Windows.Forms.CheckBox();
			this.ckbScramble = new System.Windows.Forms.CheckBox();
			this.labelChannelName = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.gbCustomDCS = new System.Windows.Forms.GroupBox();
			this.tbCustomDCSData = new System.Windows.Forms.TextBox();
			this.label47 = new System.Windows.Forms.Label();
			this.cbCustomDCS = new System.Windows.Forms.CheckBox();
			this.textBoxChannelName = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.nudCustomTone20 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone19 = new System.Windows.Forms.NumericUpDown();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.nudCustomTone18 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone17 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone16 = new System.Windows.Forms.NumericUpDown();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.nudCustomTone15 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone14 = new System.Windows.Forms.NumericUpDown();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.nudCustomTone13 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone12 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone11 = new System.Windows.Forms.NumericUpDown();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.nudCustomTone10 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone9 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.nudCustomTone8 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone7 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone6 = new System.Windows.Forms.NumericUpDown();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.nudCustomTone5 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone4 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.nudCustomTone3 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone2 = new System.Windows.Forms.NumericUpDown();
			this.nudCustomTone1 = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelChannelNumber = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency)).BeginInit();
			this.groupBoxTone.SuspendLayout();
			this.groupBoxInvert.SuspendLayout();
			this.groupBoxBandwidth.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.gbCustomDCS.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone1)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.numericUpDownTxFrequency);
			this.groupBox1.Controls.Add(this.numericUpDownRxFrequency);
			this.groupBox1.Controls.Add(this.labelFrequencyTxMhz);
			this.groupBox1.Controls.Add(this.labelFrequencyTx);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Font = new System.Drawing.Font("Arial", 9F);
			this.groupBox1.Location = new System.Drawing.Point(8, 14);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBox1.Size = new System.Drawing.Size(195, 81);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Frequency";
			// 
			// numericUpDownTxFrequency
			// 
			this.numericUpDownTxFrequency.DecimalPlaces = 6;
			this.numericUpDownTxFrequency.Enabled = false;
			this.numericUpDownTxFrequency.Increment = new decimal(new int[] {
            125,
            0,
            0,
            262144});
			this.numericUpDownTxFrequency.Location = new System.Drawing.Point(51, 51);
			this.numericUpDownTxFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDownTxFrequency.Name = "numericUpDownTxFrequency";
			this.numericUpDownTxFrequency.Size = new System.Drawing.Size(105, 21);
			this.numericUpDownTxFrequency.TabIndex = 4;
			this.numericUpDownTxFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownTxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownTxFrequency_Validating);
			this.numericUpDownTxFrequency.Enter += new System.EventHandler(this.numericUpDownTxFrequency_Enter);
			// 
			// numericUpDownRxFrequency
			// 
			this.numericUpDownRxFrequency.DecimalPlaces = 6;
			this.numericUpDownRxFrequency.Increment = new decimal(new int[] {
            125,
            0,
            0,
            262144});
			this.numericUpDownRxFrequency.Location = new System.Drawing.Point(51, 25);
			this.numericUpDownRxFrequency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.numericUpDownRxFrequency.Name = "numericUpDownRxFrequency";
			this.numericUpDownRxFrequency.Size = new System.Drawing.Size(105, 21);
			this.numericUpDownRxFrequency.TabIndex = 1;
			this.numericUpDownRxFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDownRxFrequency.ValueChanged += new System.EventHandler(this.numericUpDownRxFrequency_ValueChanged);
			this.numericUpDownRxFrequency.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDownRxFrequency_Validating);
			this.numericUpDownRxFrequency.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownRxFrequency_KeyUp);
			this.numericUpDownRxFrequency.Enter += new System.EventHandler(this.numericUpDownRxFrequency_Enter);
			// 
			// labelFrequencyTxMhz
			// 
			this.labelFrequencyTxMhz.AutoSize = true;
			this.labelFrequencyTxMhz.Enabled = false;
			this.labelFrequencyTxMhz.Font = new System.Drawing.Font("Arial", 9F);
			this.labelFrequencyTxMhz.Location = new System.Drawing.Point(162, 50);
			this.labelFrequencyTxMhz.Name = "labelFrequencyTxMhz";
			this.labelFrequencyTxMhz.Size = new System.Drawing.Size(30, 15);
			this.labelFrequencyTxMhz.TabIndex = 16;
			this.labelFrequencyTxMhz.Text = "MHz";
			this.labelFrequencyTxMhz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelFrequencyTx
			// 
			this.labelFrequencyTx.Enabled = false;
			this.labelFrequencyTx.Font = new System.Drawing.Font("Arial", 9F);
			this.labelFrequencyTx.Location = new System.Drawing.Point(-3, 50);
			this.labelFrequencyTx.Name = "labelFrequencyTx";
			this.labelFrequencyTx.Size = new System.Drawing.Size(37, 19);
			this.labelFrequencyTx.TabIndex = 14;
			this.labelFrequencyTx.Text = "TX";
			this.labelFrequencyTx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.Location = new System.Drawing.Point(162, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 15);
			this.label1.TabIndex = 13;
			this.label1.Text = "MHz";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Arial", 9F);
			this.label7.Location = new System.Drawing.Point(-3, 26);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(37, 19);
			this.label7.TabIndex = 11;
			this.label7.Text = "RX";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBoxTone
			// 
			this.groupBoxTone.Controls.Add(this.comboBoxTxTone);
			this.groupBoxTone.Controls.Add(this.label4);
			this.groupBoxTone.Controls.Add(this.label5);
			this.groupBoxTone.Controls.Add(this.comboBoxRxTone);
			this.groupBoxTone.Font = new System.Drawing.Font("Arial", 9F);
			this.groupBoxTone.Location = new System.Drawing.Point(219, 14);
			this.groupBoxTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxTone.Name = "groupBoxTone";
			this.groupBoxTone.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxTone.Size = new System.Drawing.Size(224, 81);
			this.groupBoxTone.TabIndex = 1;
			this.groupBoxTone.TabStop = false;
			this.groupBoxTone.Text = "Tone";
			// 
			// comboBoxTxTone
			// 
			this.comboBoxTxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTxTone.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxTxTone.FormattingEnabled = true;
			this.comboBoxTxTone.Location = new System.Drawing.Point(60, 49);
			this.comboBoxTxTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxTxTone.Name = "comboBoxTxTone";
			this.comboBoxTxTone.Size = new System.Drawing.Size(151, 23);
			this.comboBoxTxTone.TabIndex = 5;
			this.comboBoxTxTone.SelectedIndexChanged += new System.EventHandler(this.comboBoxTxTone_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Arial", 9F);
			this.label4.Location = new System.Drawing.Point(6, 52);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(37, 19);
			this.label4.TabIndex = 27;
			this.label4.Text = "TX";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Arial", 9F);
			this.label5.Location = new System.Drawing.Point(6, 26);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(37, 19);
			this.label5.TabIndex = 26;
			this.label5.Text = "RX";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxRxTone
			// 
			this.comboBoxRxTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRxTone.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxRxTone.FormattingEnabled = true;
			this.comboBoxRxTone.Location = new System.Drawing.Point(60, 24);
			this.comboBoxRxTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxRxTone.Name = "comboBoxRxTone";
			this.comboBoxRxTone.Size = new System.Drawing.Size(151, 23);
			this.comboBoxRxTone.TabIndex = 2;
			this.comboBoxRxTone.SelectedIndexChanged += new System.EventHandler(this.comboBoxRxTone_SelectedIndexChanged);
			// 
			// groupBoxInvert
			// 
			this.groupBoxInvert.Controls.Add(this.checkBoxTxInvert);
			this.groupBoxInvert.Controls.Add(this.checkBoxRxInvert);
			this.groupBoxInvert.Font = new System.Drawing.Font("Arial", 9F);
			this.groupBoxInvert.Location = new System.Drawing.Point(449, 14);
			this.groupBoxInvert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxInvert.Name = "groupBoxInvert";
			this.groupBoxInvert.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxInvert.Size = new System.Drawing.Size(79, 153);
			this.groupBoxInvert.TabIndex = 2;
			this.groupBoxInvert.TabStop = false;
			this.groupBoxInvert.Text = "DCS Invert";
			// 
			// checkBoxTxInvert
			// 
			this.checkBoxTxInvert.AutoSize = true;
			this.checkBoxTxInvert.Font = new System.Drawing.Font("Arial", 9F);
			this.checkBoxTxInvert.Location = new System.Drawing.Point(22, 93);
			this.checkBoxTxInvert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBoxTxInvert.Name = "checkBoxTxInvert";
			this.checkBoxTxInvert.Size = new System.Drawing.Size(40, 19);
			this.checkBoxTxInvert.TabIndex = 6;
			this.checkBoxTxInvert.Text = "TX";
			this.checkBoxTxInvert.UseVisualStyleBackColor = true;
			// 
			// checkBoxRxInvert
			// 
			this.checkBoxRxInvert.AutoSize = true;
			this.checkBoxRxInvert.Font = new System.Drawing.Font("Arial", 9F);
			this.checkBoxRxInvert.Location = new System.Drawing.Point(22, 49);
			this.checkBoxRxInvert.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.checkBoxRxInvert.Name = "checkBoxRxInvert";
			this.checkBoxRxInvert.Size = new System.Drawing.Size(42, 19);
			this.checkBoxRxInvert.TabIndex = 3;
			this.checkBoxRxInvert.Text = "RX";
			this.checkBoxRxInvert.UseVisualStyleBackColor = true;
			// 
			// groupBoxBandwidth
			// 
			this.groupBoxBandwidth.Controls.Add(this.radioButtonBandwidthWide);
			this.groupBoxBandwidth.Controls.Add(this.radioButtonBandwidthNarrow);
			this.groupBoxBandwidth.Font = new System.Drawing.Font("Arial", 9F);
			this.groupBoxBandwidth.Location = new System.Drawing.Point(8, 96);
			this.groupBoxBandwidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxBandwidth.Name = "groupBoxBandwidth";
			this.groupBoxBandwidth.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.groupBoxBandwidth.Size = new System.Drawing.Size(195, 71);
			this.groupBoxBandwidth.TabIndex = 3;
			this.groupBoxBandwidth.TabStop = false;
			this.groupBoxBandwidth.Text = "Bandwidth";
			// 
			// radioButtonBandwidthWide
			// 
			this.radioButtonBandwidthWide.AutoSize = true;
			this.radioButtonBandwidthWide.Font = new System.Drawing.Font("Arial", 9F);
			this.radioButtonBandwidthWide.Location = new System.Drawing.Point(103, 35);
			this.radioButtonBandwidthWide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonBandwidthWide.Name = "radioButtonBandwidthWide";
			this.radioButtonBandwidthWide.Size = new System.Drawing.Size(53, 19);
			this.radioButtonBandwidthWide.TabIndex = 8;
			this.radioButtonBandwidthWide.Text = "Wide";
			this.radioButtonBandwidthWide.UseVisualStyleBackColor = true;
			// 
			// radioButtonBandwidthNarrow
			// 
			this.radioButtonBandwidthNarrow.AutoSize = true;
			this.radioButtonBandwidthNarrow.Checked = true;
			this.radioButtonBandwidthNarrow.Font = new System.Drawing.Font("Arial", 9F);
			this.radioButtonBandwidthNarrow.Location = new System.Drawing.Point(17, 35);
			this.radioButtonBandwidthNarrow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.radioButtonBandwidthNarrow.Name = "radioButtonBandwidthNarrow";
			this.radioButtonBandwidthNarrow.Size = new System.Drawing.Size(65, 19);
			this.radioButtonBandwidthNarrow.TabIndex = 7;
			this.radioButtonBandwidthNarrow.TabStop = true;
			this.radioButtonBandwidthNarrow.Text = "Narrow";
			this.radioButtonBandwidthNarrow.UseVisualStyleBackColor = true;
			// 
			// comboBoxTxPower
			// 
			this.comboBoxTxPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTxPower.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxTxPower.FormattingEnabled = true;
			this.comboBoxTxPower.Location = new System.Drawing.Point(344, 231);
			this.comboBoxTxPower.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxTxPower.Name = "comboBoxTxPower";
			this.comboBoxTxPower.Size = new System.Drawing.Size(86, 23);
			this.comboBoxTxPower.TabIndex = 10;
			// 
			// labelTxPower
			// 
			this.labelTxPower.Font = new System.Drawing.Font("Arial", 9F);
			this.labelTxPower.Location = new System.Drawing.Point(242, 232);
			this.labelTxPower.Name = "labelTxPower";
			this.labelTxPower.Size = new System.Drawing.Size(93, 19);
			this.labelTxPower.TabIndex = 31;
			this.labelTxPower.Text = "Tx Power";
			this.labelTxPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelSelcallTable
			// 
			this.labelSelcallTable.Font = new System.Drawing.Font("Arial", 9F);
			this.labelSelcallTable.Location = new System.Drawing.Point(239, 205);
			this.labelSelcallTable.Name = "labelSelcallTable";
			this.labelSelcallTable.Size = new System.Drawing.Size(96, 19);
			this.labelSelcallTable.TabIndex = 30;
			this.labelSelcallTable.Text = "Selcall Table";
			this.labelSelcallTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxSelcallTable
			// 
			this.comboBoxSelcallTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSelcallTable.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxSelcallTable.FormattingEnabled = true;
			this.comboBoxSelcallTable.Location = new System.Drawing.Point(344, 204);
			this.comboBoxSelcallTable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxSelcallTable.Name = "comboBoxSelcallTable";
			this.comboBoxSelcallTable.Size = new System.Drawing.Size(86, 23);
			this.comboBoxSelcallTable.TabIndex = 9;
			// 
			// ckbMonitor
			// 
			this.ckbMonitor.AutoSize = true;
			this.ckbMonitor.Font = new System.Drawing.Font("Arial", 9F);
			this.ckbMonitor.Location = new System.Drawing.Point(449, 201);
			this.ckbMonitor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ckbMonitor.Name = "ckbMonitor";
			this.ckbMonitor.Size = new System.Drawing.Size(66, 19);
			this.ckbMonitor.TabIndex = 12;
			this.ckbMonitor.Text = "Monitor";
			this.ckbMonitor.UseVisualStyleBackColor = true;
			// 
			// ckbScan
			// 
			this.ckbScan.AutoSize = true;
			this.ckbScan.Font = new System.Drawing.Font("Arial", 9F);
			this.ckbScan.Location = new System.Drawing.Point(449, 220);
			this.ckbScan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ckbScan.Name = "ckbScan";
			this.ckbScan.Size = new System.Drawing.Size(54, 19);
			this.ckbScan.TabIndex = 13;
			this.ckbScan.Text = "Scan";
			this.ckbScan.UseVisualStyleBackColor = true;
			// 
			// ckbScramble
			// 
			this.ckbScramble.AutoSize = true;
			this.ckbScramble.Font = new System.Drawing.Font("Arial", 9F);
			this.ckbScramble.Location = new System.Drawing.Point(449, 239);
			this.ckbScramble.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.ckbScramble.Name = "ckbScramble";
			this.ckbScramble.Size = new System.Drawing.Size(79, 19);
			this.ckbScramble.TabIndex = 14;
			this.ckbScramble.Text = "Scramble";
			this.ckbScramble.UseVisualStyleBackColor = true;
			// 
			// labelChannelName
			// 
			this.labelChannelName.Font = new System.Drawing.Font("Arial", 9F);
			this.labelChannelName.Location = new System.Drawing.Point(6, 205);
			this.labelChannelName.Name = "labelChannelName";
			this.labelChannelName.Size = new System.Drawing.Size(111, 19);
			this.labelChannelName.TabIndex = 36;
			this.labelChannelName.Text = "Channel Name :";
			this.labelChannelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("Arial", 9F);
			this.tabControl1.Location = new System.Drawing.Point(12, 31);
			this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(543, 324);
			this.tabControl1.TabIndex = 38;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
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
			this.tabPage1.Font = new System.Drawing.Font("Arial", 9F);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage1.Size = new System.Drawing.Size(535, 296);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Channel";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// gbCustomDCS
			// 
			this.gbCustomDCS.Controls.Add(this.tbCustomDCSData);
			this.gbCustomDCS.Controls.Add(this.label47);
			this.gbCustomDCS.Controls.Add(this.cbCustomDCS);
			this.gbCustomDCS.Location = new System.Drawing.Point(219, 96);
			this.gbCustomDCS.Name = "gbCustomDCS";
			this.gbCustomDCS.Size = new System.Drawing.Size(224, 71);
			this.gbCustomDCS.TabIndex = 40;
			this.gbCustomDCS.TabStop = false;
			this.gbCustomDCS.Text = "Custom DCS";
			// 
			// tbCustomDCSData
			// 
			this.tbCustomDCSData.Location = new System.Drawing.Point(149, 24);
			this.tbCustomDCSData.MaxLength = 3;
			this.tbCustomDCSData.Name = "tbCustomDCSData";
			this.tbCustomDCSData.Size = new System.Drawing.Size(62, 21);
			this.tbCustomDCSData.TabIndex = 41;
			this.tbCustomDCSData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCustomDCSData_KeyPress);
			this.tbCustomDCSData.Validating += new System.ComponentModel.CancelEventHandler(this.tbCustomDCSData_Validating);
			// 
			// label47
			// 
			this.label47.AutoSize = true;
			this.label47.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label47.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.label47.Location = new System.Drawing.Point(151, 46);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(53, 14);
			this.label47.TabIndex = 42;
			this.label47.Text = "001 - 777";
			// 
			// cbCustomDCS
			// 
			this.cbCustomDCS.AutoSize = true;
			this.cbCustomDCS.Font = new System.Drawing.Font("Arial", 9F);
			this.cbCustomDCS.Location = new System.Drawing.Point(24, 26);
			this.cbCustomDCS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.cbCustomDCS.Name = "cbCustomDCS";
			this.cbCustomDCS.Size = new System.Drawing.Size(99, 19);
			this.cbCustomDCS.TabIndex = 37;
			this.cbCustomDCS.Text = "Custom DCS";
			this.cbCustomDCS.UseVisualStyleBackColor = true;
			this.cbCustomDCS.CheckStateChanged += new System.EventHandler(this.cbCustomDCS_CheckStateChanged);
			// 
			// textBoxChannelName
			// 
			this.textBoxChannelName.Location = new System.Drawing.Point(111, 206);
			this.textBoxChannelName.MaxLength = 8;
			this.textBoxChannelName.Name = "textBoxChannelName";
			this.textBoxChannelName.Size = new System.Drawing.Size(92, 21);
			this.textBoxChannelName.TabIndex = 11;
			this.textBoxChannelName.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxChannelName_Validating);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.nudCustomTone20);
			this.tabPage2.Controls.Add(this.nudCustomTone19);
			this.tabPage2.Controls.Add(this.label27);
			this.tabPage2.Controls.Add(this.label28);
			this.tabPage2.Controls.Add(this.label29);
			this.tabPage2.Controls.Add(this.label30);
			this.tabPage2.Controls.Add(this.nudCustomTone18);
			this.tabPage2.Controls.Add(this.nudCustomTone17);
			this.tabPage2.Controls.Add(this.nudCustomTone16);
			this.tabPage2.Controls.Add(this.label31);
			this.tabPage2.Controls.Add(this.label32);
			this.tabPage2.Controls.Add(this.label33);
			this.tabPage2.Controls.Add(this.label34);
			this.tabPage2.Controls.Add(this.label35);
			this.tabPage2.Controls.Add(this.label36);
			this.tabPage2.Controls.Add(this.nudCustomTone15);
			this.tabPage2.Controls.Add(this.nudCustomTone14);
			this.tabPage2.Controls.Add(this.label37);
			this.tabPage2.Controls.Add(this.label38);
			this.tabPage2.Controls.Add(this.label39);
			this.tabPage2.Controls.Add(this.label40);
			this.tabPage2.Controls.Add(this.nudCustomTone13);
			this.tabPage2.Controls.Add(this.nudCustomTone12);
			this.tabPage2.Controls.Add(this.nudCustomTone11);
			this.tabPage2.Controls.Add(this.label41);
			this.tabPage2.Controls.Add(this.label42);
			this.tabPage2.Controls.Add(this.label43);
			this.tabPage2.Controls.Add(this.label44);
			this.tabPage2.Controls.Add(this.label45);
			this.tabPage2.Controls.Add(this.label46);
			this.tabPage2.Controls.Add(this.nudCustomTone10);
			this.tabPage2.Controls.Add(this.nudCustomTone9);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.label18);
			this.tabPage2.Controls.Add(this.label19);
			this.tabPage2.Controls.Add(this.label20);
			this.tabPage2.Controls.Add(this.nudCustomTone8);
			this.tabPage2.Controls.Add(this.nudCustomTone7);
			this.tabPage2.Controls.Add(this.nudCustomTone6);
			this.tabPage2.Controls.Add(this.label21);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.label23);
			this.tabPage2.Controls.Add(this.label24);
			this.tabPage2.Controls.Add(this.label25);
			this.tabPage2.Controls.Add(this.label26);
			this.tabPage2.Controls.Add(this.nudCustomTone5);
			this.tabPage2.Controls.Add(this.nudCustomTone4);
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.label6);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.label9);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.nudCustomTone3);
			this.tabPage2.Controls.Add(this.nudCustomTone2);
			this.tabPage2.Controls.Add(this.nudCustomTone1);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Font = new System.Drawing.Font("Arial", 9F);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.tabPage2.Size = new System.Drawing.Size(535, 296);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Custom Tone";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// nudCustomTone20
			// 
			this.nudCustomTone20.DecimalPlaces = 1;
			this.nudCustomTone20.Location = new System.Drawing.Point(359, 246);
			this.nudCustomTone20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone20.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone20.Name = "nudCustomTone20";
			this.nudCustomTone20.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone20.TabIndex = 102;
			this.nudCustomTone20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone19
			// 
			this.nudCustomTone19.DecimalPlaces = 1;
			this.nudCustomTone19.Location = new System.Drawing.Point(359, 224);
			this.nudCustomTone19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone19.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone19.Name = "nudCustomTone19";
			this.nudCustomTone19.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone19.TabIndex = 101;
			this.nudCustomTone19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Arial", 9F);
			this.label27.Location = new System.Drawing.Point(440, 248);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(21, 15);
			this.label27.TabIndex = 100;
			this.label27.Text = "Hz";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Arial", 9F);
			this.label28.Location = new System.Drawing.Point(440, 226);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(21, 15);
			this.label28.TabIndex = 99;
			this.label28.Text = "Hz";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("Arial", 9F);
			this.label29.Location = new System.Drawing.Point(247, 246);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(116, 19);
			this.label29.TabIndex = 98;
			this.label29.Text = "Custom Tone 20";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label30
			// 
			this.label30.Font = new System.Drawing.Font("Arial", 9F);
			this.label30.Location = new System.Drawing.Point(247, 224);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(106, 19);
			this.label30.TabIndex = 97;
			this.label30.Text = "Custom Tone 19";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone18
			// 
			this.nudCustomTone18.DecimalPlaces = 1;
			this.nudCustomTone18.Location = new System.Drawing.Point(359, 202);
			this.nudCustomTone18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone18.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone18.Name = "nudCustomTone18";
			this.nudCustomTone18.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone18.TabIndex = 96;
			this.nudCustomTone18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone17
			// 
			this.nudCustomTone17.DecimalPlaces = 1;
			this.nudCustomTone17.Location = new System.Drawing.Point(359, 180);
			this.nudCustomTone17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone17.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone17.Name = "nudCustomTone17";
			this.nudCustomTone17.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone17.TabIndex = 95;
			this.nudCustomTone17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone16
			// 
			this.nudCustomTone16.DecimalPlaces = 1;
			this.nudCustomTone16.Location = new System.Drawing.Point(359, 158);
			this.nudCustomTone16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone16.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone16.Name = "nudCustomTone16";
			this.nudCustomTone16.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone16.TabIndex = 94;
			this.nudCustomTone16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Arial", 9F);
			this.label31.Location = new System.Drawing.Point(440, 204);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(21, 15);
			this.label31.TabIndex = 93;
			this.label31.Text = "Hz";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new System.Drawing.Font("Arial", 9F);
			this.label32.Location = new System.Drawing.Point(440, 182);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(21, 15);
			this.label32.TabIndex = 92;
			this.label32.Text = "Hz";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("Arial", 9F);
			this.label33.Location = new System.Drawing.Point(440, 160);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(21, 15);
			this.label33.TabIndex = 91;
			this.label33.Text = "Hz";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label34
			// 
			this.label34.Font = new System.Drawing.Font("Arial", 9F);
			this.label34.Location = new System.Drawing.Point(247, 202);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(106, 19);
			this.label34.TabIndex = 90;
			this.label34.Text = "Custom Tone 18";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label35
			// 
			this.label35.Font = new System.Drawing.Font("Arial", 9F);
			this.label35.Location = new System.Drawing.Point(247, 180);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(106, 19);
			this.label35.TabIndex = 89;
			this.label35.Text = "Custom Tone 17";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label36
			// 
			this.label36.Font = new System.Drawing.Font("Arial", 9F);
			this.label36.Location = new System.Drawing.Point(247, 158);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(106, 19);
			this.label36.TabIndex = 88;
			this.label36.Text = "Custom Tone 16";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone15
			// 
			this.nudCustomTone15.DecimalPlaces = 1;
			this.nudCustomTone15.Location = new System.Drawing.Point(359, 136);
			this.nudCustomTone15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone15.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone15.Name = "nudCustomTone15";
			this.nudCustomTone15.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone15.TabIndex = 87;
			this.nudCustomTone15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone14
			// 
			this.nudCustomTone14.DecimalPlaces = 1;
			this.nudCustomTone14.Location = new System.Drawing.Point(359, 114);
			this.nudCustomTone14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone14.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone14.Name = "nudCustomTone14";
			this.nudCustomTone14.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone14.TabIndex = 86;
			this.nudCustomTone14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Font = new System.Drawing.Font("Arial", 9F);
			this.label37.Location = new System.Drawing.Point(440, 138);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(21, 15);
			this.label37.TabIndex = 85;
			this.label37.Text = "Hz";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Arial", 9F);
			this.label38.Location = new System.Drawing.Point(440, 116);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(21, 15);
			this.label38.TabIndex = 84;
			this.label38.Text = "Hz";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label39
			// 
			this.label39.Font = new System.Drawing.Font("Arial", 9F);
			this.label39.Location = new System.Drawing.Point(247, 136);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(106, 19);
			this.label39.TabIndex = 83;
			this.label39.Text = "Custom Tone 15";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label40
			// 
			this.label40.Font = new System.Drawing.Font("Arial", 9F);
			this.label40.Location = new System.Drawing.Point(247, 114);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(106, 19);
			this.label40.TabIndex = 82;
			this.label40.Text = "Custom Tone 14";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone13
			// 
			this.nudCustomTone13.DecimalPlaces = 1;
			this.nudCustomTone13.Location = new System.Drawing.Point(359, 92);
			this.nudCustomTone13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone13.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone13.Name = "nudCustomTone13";
			this.nudCustomTone13.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone13.TabIndex = 81;
			this.nudCustomTone13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone12
			// 
			this.nudCustomTone12.DecimalPlaces = 1;
			this.nudCustomTone12.Location = new System.Drawing.Point(359, 70);
			this.nudCustomTone12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone12.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone12.Name = "nudCustomTone12";
			this.nudCustomTone12.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone12.TabIndex = 80;
			this.nudCustomTone12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudCustomTone11
			// 
			this.nudCustomTone11.DecimalPlaces = 1;
			this.nudCustomTone11.Location = new System.Drawing.Point(359, 48);
			this.nudCustomTone11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone11.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone11.Name = "nudCustomTone11";
			this.nudCustomTone11.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone11.TabIndex = 79;
			this.nudCustomTone11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Arial", 9F);
			this.label41.Location = new System.Drawing.Point(440, 94);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(21, 15);
			this.label41.TabIndex = 78;
			this.label41.Text = "Hz";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Arial", 9F);
			this.label42.Location = new System.Drawing.Point(440, 72);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(21, 15);
			this.label42.TabIndex = 77;
			this.label42.Text = "Hz";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.Font = new System.Drawing.Font("Arial", 9F);
			this.label43.Location = new System.Drawing.Point(440, 50);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(21, 15);
			this.label43.TabIndex = 76;
			this.label43.Text = "Hz";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label44
			// 
			this.label44.Font = new System.Drawing.Font("Arial", 9F);
			this.label44.Location = new System.Drawing.Point(247, 92);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(106, 19);
			this.label44.TabIndex = 75;
			this.label44.Text = "Custom Tone 13";
			this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label45
			// 
			this.label45.Font = new System.Drawing.Font("Arial", 9F);
			this.label45.Location = new System.Drawing.Point(247, 70);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(106, 19);
			this.label45.TabIndex = 74;
			this.label45.Text = "Custom Tone 12";
			this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label46
			// 
			this.label46.Font = new System.Drawing.Font("Arial", 9F);
			this.label46.Location = new System.Drawing.Point(247, 48);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(106, 19);
			this.label46.TabIndex = 73;
			this.label46.Text = "Custom Tone 11";
			this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone10
			// 
			this.nudCustomTone10.DecimalPlaces = 1;
			this.nudCustomTone10.Location = new System.Drawing.Point(120, 246);
			this.nudCustomTone10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone10.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone10.Name = "nudCustomTone10";
			this.nudCustomTone10.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone10.TabIndex = 72;
			this.nudCustomTone10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone10.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone9
			// 
			this.nudCustomTone9.DecimalPlaces = 1;
			this.nudCustomTone9.Location = new System.Drawing.Point(120, 224);
			this.nudCustomTone9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone9.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone9.Name = "nudCustomTone9";
			this.nudCustomTone9.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone9.TabIndex = 71;
			this.nudCustomTone9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone9.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Font = new System.Drawing.Font("Arial", 9F);
			this.label17.Location = new System.Drawing.Point(201, 248);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(21, 15);
			this.label17.TabIndex = 70;
			this.label17.Text = "Hz";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 9F);
			this.label18.Location = new System.Drawing.Point(201, 226);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(21, 15);
			this.label18.TabIndex = 69;
			this.label18.Text = "Hz";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label19
			// 
			this.label19.Font = new System.Drawing.Font("Arial", 9F);
			this.label19.Location = new System.Drawing.Point(16, 246);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(108, 19);
			this.label19.TabIndex = 68;
			this.label19.Text = "Custom Tone 10";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Arial", 9F);
			this.label20.Location = new System.Drawing.Point(16, 224);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(98, 19);
			this.label20.TabIndex = 67;
			this.label20.Text = "Custom Tone 9";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone8
			// 
			this.nudCustomTone8.DecimalPlaces = 1;
			this.nudCustomTone8.Location = new System.Drawing.Point(120, 202);
			this.nudCustomTone8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone8.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone8.Name = "nudCustomTone8";
			this.nudCustomTone8.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone8.TabIndex = 66;
			this.nudCustomTone8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone8.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone7
			// 
			this.nudCustomTone7.DecimalPlaces = 1;
			this.nudCustomTone7.Location = new System.Drawing.Point(120, 180);
			this.nudCustomTone7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone7.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone7.Name = "nudCustomTone7";
			this.nudCustomTone7.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone7.TabIndex = 65;
			this.nudCustomTone7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone7.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone6
			// 
			this.nudCustomTone6.DecimalPlaces = 1;
			this.nudCustomTone6.Location = new System.Drawing.Point(120, 158);
			this.nudCustomTone6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone6.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone6.Name = "nudCustomTone6";
			this.nudCustomTone6.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone6.TabIndex = 64;
			this.nudCustomTone6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone6.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Arial", 9F);
			this.label21.Location = new System.Drawing.Point(201, 204);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(21, 15);
			this.label21.TabIndex = 63;
			this.label21.Text = "Hz";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Arial", 9F);
			this.label22.Location = new System.Drawing.Point(201, 182);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(21, 15);
			this.label22.TabIndex = 62;
			this.label22.Text = "Hz";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Arial", 9F);
			this.label23.Location = new System.Drawing.Point(201, 160);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(21, 15);
			this.label23.TabIndex = 61;
			this.label23.Text = "Hz";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("Arial", 9F);
			this.label24.Location = new System.Drawing.Point(16, 202);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(98, 19);
			this.label24.TabIndex = 60;
			this.label24.Text = "Custom Tone 8";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("Arial", 9F);
			this.label25.Location = new System.Drawing.Point(16, 180);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(98, 19);
			this.label25.TabIndex = 59;
			this.label25.Text = "Custom Tone 7";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("Arial", 9F);
			this.label26.Location = new System.Drawing.Point(16, 158);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(98, 19);
			this.label26.TabIndex = 58;
			this.label26.Text = "Custom Tone 6";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudCustomTone5
			// 
			this.nudCustomTone5.DecimalPlaces = 1;
			this.nudCustomTone5.Location = new System.Drawing.Point(120, 136);
			this.nudCustomTone5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone5.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone5.Name = "nudCustomTone5";
			this.nudCustomTone5.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone5.TabIndex = 57;
			this.nudCustomTone5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone5.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone4
			// 
			this.nudCustomTone4.DecimalPlaces = 1;
			this.nudCustomTone4.Location = new System.Drawing.Point(120, 114);
			this.nudCustomTone4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone4.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone4.Name = "nudCustomTone4";
			this.nudCustomTone4.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone4.TabIndex = 56;
			this.nudCustomTone4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone4.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 9F);
			this.label3.Location = new System.Drawing.Point(201, 138);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(21, 15);
			this.label3.TabIndex = 55;
			this.label3.Text = "Hz";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 9F);
			this.label6.Location = new System.Drawing.Point(201, 116);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(21, 15);
			this.label6.TabIndex = 54;
			this.label6.Text = "Hz";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Arial", 9F);
			this.label8.Location = new System.Drawing.Point(16, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(98, 19);
			this.label8.TabIndex = 53;
			this.label8.Text = "Custom Tone 5";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.Font = new System.Drawing.Font("Arial", 9F);
			this.label9.Location = new System.Drawing.Point(16, 114);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(98, 19);
			this.label9.TabIndex = 52;
			this.label9.Text = "Custom Tone 4";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Enabled = false;
			this.label2.Font = new System.Drawing.Font("Arial", 9F);
			this.label2.Location = new System.Drawing.Point(113, 21);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(261, 19);
			this.label2.TabIndex = 51;
			this.label2.Text = "Maximum Frequency Range ( 10Hz-300Hz )";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudCustomTone3
			// 
			this.nudCustomTone3.DecimalPlaces = 1;
			this.nudCustomTone3.Location = new System.Drawing.Point(120, 92);
			this.nudCustomTone3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone3.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone3.Name = "nudCustomTone3";
			this.nudCustomTone3.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone3.TabIndex = 50;
			this.nudCustomTone3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone3.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone2
			// 
			this.nudCustomTone2.DecimalPlaces = 1;
			this.nudCustomTone2.Location = new System.Drawing.Point(120, 70);
			this.nudCustomTone2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone2.Name = "nudCustomTone2";
			this.nudCustomTone2.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone2.TabIndex = 49;
			this.nudCustomTone2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone2.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// nudCustomTone1
			// 
			this.nudCustomTone1.DecimalPlaces = 1;
			this.nudCustomTone1.Location = new System.Drawing.Point(120, 48);
			this.nudCustomTone1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudCustomTone1.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.nudCustomTone1.Name = "nudCustomTone1";
			this.nudCustomTone1.Size = new System.Drawing.Size(75, 21);
			this.nudCustomTone1.TabIndex = 48;
			this.nudCustomTone1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCustomTone1.Validating += new System.ComponentModel.CancelEventHandler(this.nudCustomTone1_Validating);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Arial", 9F);
			this.label16.Location = new System.Drawing.Point(201, 94);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(21, 15);
			this.label16.TabIndex = 47;
			this.label16.Text = "Hz";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Arial", 9F);
			this.label15.Location = new System.Drawing.Point(201, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(21, 15);
			this.label15.TabIndex = 46;
			this.label15.Text = "Hz";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Arial", 9F);
			this.label14.Location = new System.Drawing.Point(201, 50);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(21, 15);
			this.label14.TabIndex = 45;
			this.label14.Text = "Hz";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("Arial", 9F);
			this.label13.Location = new System.Drawing.Point(116, 4);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(258, 19);
			this.label13.TabIndex = 44;
			this.label13.Text = "Standard Frequency Range ( 62Hz-253Hz )";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 9F);
			this.label12.Location = new System.Drawing.Point(16, 92);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(98, 19);
			this.label12.TabIndex = 42;
			this.label12.Text = "Custom Tone 3";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Arial", 9F);
			this.label11.Location = new System.Drawing.Point(16, 70);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(98, 19);
			this.label11.TabIndex = 40;
			this.label11.Text = "Custom Tone 2";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Arial", 9F);
			this.label10.Location = new System.Drawing.Point(16, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(98, 19);
			this.label10.TabIndex = 38;
			this.label10.Text = "Custom Tone 1";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// buttonOK
			// 
			this.buttonOK.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonOK.Location = new System.Drawing.Point(384, 363);
			this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 29);
			this.buttonOK.TabIndex = 15;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonCancel.Location = new System.Drawing.Point(465, 363);
			this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 29);
			this.buttonCancel.TabIndex = 16;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// labelChannelNumber
			// 
			this.labelChannelNumber.AutoSize = true;
			this.labelChannelNumber.Font = new System.Drawing.Font("Arial", 9.75F);
			this.labelChannelNumber.Location = new System.Drawing.Point(13, 9);
			this.labelChannelNumber.Name = "labelChannelNumber";
			this.labelChannelNumber.Size = new System.Drawing.Size(120, 16);
			this.labelChannelNumber.TabIndex = 41;
			this.labelChannelNumber.Text = "Channel : Unknown";
			// 
			// FormChannelData
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(563, 405);
			this.Controls.Add(this.labelChannelNumber);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.tabControl1);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormChannelData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Channel Data";
			this.Load += new System.EventHandler(this.FormChannelData_Load);
			this.VisibleChanged += new System.EventHandler(this.FormChannelData_VisibleChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormChannelData_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownTxFrequency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRxFrequency)).EndInit();
			this.groupBoxTone.ResumeLayout(false);
			this.groupBoxInvert.ResumeLayout(false);
			this.groupBoxInvert.PerformLayout();
			this.groupBoxBandwidth.ResumeLayout(false);
			this.groupBoxBandwidth.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.gbCustomDCS.ResumeLayout(false);
			this.gbCustomDCS.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone20)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone19)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudCustomTone1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion

		/// <summary>
		/// Channel 1 maps to element 0 of the channel array. The record is fetched before the
		/// controls are built.
		/// </summary>
		public FormChannelData(int ChannelNumber)
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			_channelNumber = ChannelNumber; 
			_channel = ETPData.Instance.Channels.Channel[_channelNumber-1];

			InitializeComponent();
		}

		/// <summary>
		/// Every check that fails returns before anything is written. The form then stays open with
		/// the channel unchanged.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// 不整合チェック
			if( this.numericUpDownRxFrequency.Text == string.Empty ) 
			{
                // An empty box counts as 0, so the Convert.ToDecimal calls below get a number
                // instead of an empty string.
                this.numericUpDownRxFrequency.Text = "0";
            }
			if( this.numericUpDownTxFrequency.Text == string.Empty ) 
			{
				this.numericUpDownTxFrequency.Text = "0";
            }

			// 周波数レンジチェック
			if(Convert.ToDecimal(this.numericUpDownRxFrequency.Text) < ETPData.Instance.MinFreqRange() ||  Convert.ToDecimal(this.numericUpDownRxFrequency.Text) > ETPData.Instance.MaxFreqRange()) 
			{
				// Rx must lie inside the model's frequency range. Zero is also rejected here,
				// which keeps a channel from being saved with no receive frequency.
				MessageBox.Show("Invalid Rx Frequency", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return;
			}

			// 周波数レンジチェック
			if(Convert.ToDecimal(this.numericUpDownTxFrequency.Text) < ETPData.Instance.MinFreqRange() ||  Convert.ToDecimal(this.numericUpDownTxFrequency.Text) > ETPData.Instance.MaxFreqRange()) 
			{
				// 0のときはチャンネルOFFの設定である
				if(this.numericUpDownTxFrequency.Value != 0) 
				{
					// A Tx value out of range returns with no message unless it is exactly 0. Zero
					// passes and is stored as is.
					return;
				}
			}

			//TONE自由化有効
			_channel.CustomDSCEnabled = this.cbCustomDCS.Checked;
			// Both an empty box and a value above 777 clear the enable flag and store 0. For
			// example, "123" is stored as the integer 123.
			if(this.cbCustomDCS.Checked) 
			{
				if(this.tbCustomDCSData.Text == string.Empty) 
				{
					_channel.CustomDSCEnabled = false;
					_channel.CustomDCSData = 0;
				}
				else if(Convert.ToInt32(this.tbCustomDCSData.Text) > 777) 
				{
					_channel.CustomDSCEnabled = false;
					_channel.CustomDCSData = 0;
				}
				else 
				{
					_channel.CustomDCSData = Convert.ToInt32(this.tbCustomDCSData.Text);
				}
			}

			// The Rx fields are written before the Tx fields, selcall and name. Enabled is
			// computed from the channel only after all of these are set.
			CompileRxMode();
			CompileTxMode();
			CompileSelCallTable();
			CompileChannelName();
			if(ckbMonitor.Checked) 
			{
				_channel.Monitor = Data.SwitchType.On;
			}
			else 
			{
				_channel.Monitor = Data.SwitchType.Off;
			}
			if(ckbScan.Checked) 
			{
				_channel.Scan = Data.SwitchType.On;
			}
			else 
			{
				_channel.Scan = Data.SwitchType.Off;
			}
			if(ckbScramble.Checked) 
			{
				_channel.Scramble = Data.SwitchType.On;
			}
			else 
			{
				_channel.Scramble = Data.SwitchType.Off;
			}
			_channel.Enabled = _channel.IsEnabled();
			// The custom tones are stored in the shared UCtcss, not on this channel, so they apply
			// to every channel.
			ComplieCustomTune();
			this.Close();
		}
		/// <summary>
		/// Only closes the form. The tab handler may already have written the custom tones.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Copies the Tx controls into the channel, then calls the channel's CompileTxMode, which
		/// runs after every Tx field is assigned.
		/// </summary>
		private void CompileTxMode()
		{
			_channel.TxFreq = numericUpDownTxFrequency.Value;
			_channel.TxToneIndex = comboBoxTxTone.SelectedIndex;
			// Power is matched by enum name. "High" and "Mid" map to their values, and any other
			// text falls through to Low. That includes an empty selection.
			if(comboBoxTxPower.Text == Data.PowerType.High.ToString()) 
			{
				_channel.Power = Data.PowerType.High;
			}
			else if(comboBoxTxPower.Text == Data.PowerType.Mid.ToString()) 
			{
				_channel.Power = Data.PowerType.Mid;
			}
			else 
			{
				_channel.Power = Data.PowerType.Low;
			}
			if(this.checkBoxTxInvert.Checked) 
			{
				_channel.TxInvert = Data.SwitchType.On;
			}
			else 
			{
				_channel.TxInvert = Data.SwitchType.Off;
			}

			_channel.CompileTxMode();
		}
		/// <summary>
		/// Rx counterpart of CompileTxMode. It writes frequency, tone index, band and invert, then
		/// calls the channel's CompileRxMode.
		/// </summary>
		private void CompileRxMode()
		{
			_channel.RxFreq = numericUpDownRxFrequency.Value;
			_channel.RxToneIndex = comboBoxRxTone.SelectedIndex;
			if(radioButtonBandwidthNarrow.Checked) 
			{
				_channel.Band = Data.BandType.Narrow;

			}
			else 
			{
				_channel.Band = Data.BandType.Wide;
			}
			if(this.checkBoxRxInvert.Checked) 
			{
				_channel.RxInvert = Data.SwitchType.On;
			}
			else 
			{
				_channel.RxInvert = Data.SwitchType.Off;
			}
			_channel.CompileRxMode();
		}
		private void CompileSelCallTable()
		{
			_channel.SelCall = comboBoxSelcallTable.SelectedIndex;
		}
		private void CompileChannelName() 
		{
			_channel.ChannelName = this.textBoxChannelName.Text;
		}
		/// <summary>
		/// Copies the channel's Tx fields into the controls. Reverse runs on the channel before
		/// those fields are read.
		/// </summary>
		private void ReverseTxMode() 
		{
			_channel.Reverse();
			try 
			{
				numericUpDownTxFrequency.Value = _channel.TxFreq;
			}
			catch (Exception)
			{
				// Setting Value outside the control's range (0 to 1000 from InitUI) throws, so a
				// stored value out of that range shows as 0.
				numericUpDownTxFrequency.Value = 0;
			}
			try 
			{
				comboBoxTxTone.SelectedIndex = _channel.TxToneIndex;
			}
			catch (Exception)
			{
				// A stored index past the end of the tone list throws, and the tone then falls
				// back to the first entry.
				comboBoxTxTone.SelectedIndex = 0;
			}

			// IndexOf gives -1 when the stored power name is not in the list, for example Mid
			// after Mid was removed. The box then shows no selection, and OK would store Low.
			this.comboBoxTxPower.SelectedIndex = comboBoxTxPower.Items.IndexOf(_channel.Power.ToString());

			if(_channel.TxInvert == Data.SwitchType.Off) 
			{
				this.checkBoxTxInvert.Checked = false;
			}
			else 
			{
				this.checkBoxTxInvert.Checked = true;
			}


		}
		/// <summary>
		/// Rx counterpart of ReverseTxMode. It also sets the band and whether the custom DCS box
		/// can be edited.
		/// </summary>
		private void ReverseRxMode()
		{
			_channel.Reverse();
			try 
			{
				// This assignment fires ValueChanged. An Rx value out of range then disables the
				// panel and resets the controls through InitUI.
				numericUpDownRxFrequency.Value = _channel.RxFreq;
			}
			catch (Exception)
			{
				numericUpDownRxFrequency.Value = 0;
			}
			try 
			{
				comboBoxRxTone.SelectedIndex = _channel.RxToneIndex;
			}
			catch (Exception)
			{
				comboBoxRxTone.SelectedIndex = 0;
			}
			if(_channel.Band == Data.BandType.Narrow) 
			{
				radioButtonBandwidthNarrow.Checked = true;
			}
			else 
			{
				radioButtonBandwidthWide.Checked = true;
			}
			if(_channel.RxInvert == Data.SwitchType.Off) 
			{
				this.checkBoxRxInvert.Checked = false;
			}
			else 
			{
				this.checkBoxRxInvert.Checked = true;
			}

			tbCustomDCSData.Enabled = _channel.CustomDSCEnabled;
		}
		/// <summary>
		/// The Rx invert checkbox is usable only when the tone is not "Off" and its index is 77 or
		/// higher. Index 76 disables it and index 77 enables it.
		/// </summary>
		private void comboBoxRxTone_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxRxTone.Text != "Off") 
			{
				if(comboBoxRxTone.SelectedIndex > 76) 
				{
				  checkBoxRxInvert.Enabled = true;
				}
				else 
				{
					checkBoxRxInvert.Enabled = false;
				}

			}
			else 
			{
				checkBoxRxInvert.Enabled = false;
			}
		}

		/// <summary>
		/// Same rule as the Rx tone handler, applied to the Tx invert checkbox.
		/// </summary>
		private void comboBoxTxTone_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(comboBoxTxTone.Text != "Off") 
			{
				if(comboBoxTxTone.SelectedIndex > 76) 
				{
					checkBoxTxInvert.Enabled = true;					
				}
				else 
				{
					checkBoxTxInvert.Enabled = false;			
				}

			}
			else 
			{
				checkBoxTxInvert.Enabled = false;				
			}		
		}

		/// <summary>
		/// KeyPreview is on, so Escape reaches this handler even when a child control has focus.
		/// </summary>
		private void FormChannelData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// ESCで終了する
			if(e.KeyCode == Keys.Escape) 
			{
				this.Close();
			}
		}

		/// <summary>
		/// A value out of range is replaced with 0 without a message. Cancel stays false, so focus
		/// can always leave the box.
		/// </summary>
		private void numericUpDownRxFrequency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(((NumericUpDown)sender).Value < ETPData.Instance.MinFreqRange()) 
			{
				((NumericUpDown)sender).Value = 0;
			}
			if(((NumericUpDown)sender).Value > ETPData.Instance.MaxFreqRange()) 
			{
				((NumericUpDown)sender).Value = 0;
			}
			e.Cancel = false;
		}

		/// <summary>
		/// A value out of range is set to 0. The message appears only when the typed value was not
		/// already 0, so 0 (channel off) passes silently.
		/// </summary>
		private void numericUpDownTxFrequency_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(((NumericUpDown)sender).Value < ETPData.Instance.MinFreqRange()) 
			{
				if(((NumericUpDown)sender).Value != 0) 
				{
					MessageBox.Show("Invalid Tx Frequency", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				((NumericUpDown)sender).Value = 0;
			}
			if(((NumericUpDown)sender).Value > ETPData.Instance.MaxFreqRange()) 
			{
				if(((NumericUpDown)sender).Value != 0) 
				{
					MessageBox.Show("Invalid Tx Frequency", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				((NumericUpDown)sender).Value = 0;
			}
			e.Cancel = false;
		}

		/// <summary>
		/// Selects from the start of the text when the box gets focus, so typing replaces the old
		/// entry.
		/// </summary>
		private void numericUpDownRxFrequency_Enter(object sender, System.EventArgs e)
		{
			((NumericUpDown)sender).Select(0,((NumericUpDown)sender).ToString().Length);
		}

		private void numericUpDownTxFrequency_Enter(object sender, System.EventArgs e)
		{
			((NumericUpDown)sender).Select(0,((NumericUpDown)sender).ToString().Length);		
		}

		/// <summary>
		/// Puts focus in the Rx frequency box each time the form's visibility changes.
		/// </summary>
		private void FormChannelData_VisibleChanged(object sender, System.EventArgs e)
		{
			this.numericUpDownRxFrequency.Select();
		}

		/// <summary>
		/// SetPanelEnabled(false) runs first, and through it InitUI, so the lists exist before any
		/// stored index is applied.
		/// </summary>
		private void FormChannelData_Load(object sender, System.EventArgs e)
		{
			// パネルを無効を先にしておかないと
			// ReverseRxMode()での不整合が起こる

			SetPanelEnabled(false);


			// For a number outside 1 to 255 the form opens showing only the defaults.
			if(_channelNumber <=0 ||_channelNumber > 255) 
			{
				MessageBox.Show("Invalid Channel Number");
				return;
			}

			InitUI();

			// Rx is restored before Tx. Restoring the Rx frequency can reset the panel, so the
			// values set after it are applied to the final controls.
			ReverseRxMode();
			ReverseTxMode();

			comboBoxSelcallTable.SelectedIndex = _channel.SelCall;
			this.textBoxChannelName.Text = _channel.ChannelName;
			if(_channel.Band == Data.BandType.Narrow) 
			{
				radioButtonBandwidthNarrow.Checked = true;
			}
			else 
			{
				radioButtonBandwidthWide.Checked = true;
			}
			if(_channel.Monitor == Data.SwitchType.On) 
			{
				ckbMonitor.Checked = true;
			}
			else 
			{
				ckbMonitor.Checked = false;
			}
			if(_channel.Scan == Data.SwitchType.On) 
			{
				ckbScan.Checked = true;
			}
			else 
			{
				ckbScan.Checked = false;
			}
			if(_channel.Scramble == Data.SwitchType.On) 
			{
				ckbScramble.Checked = true;
			}
			else 
			{
				ckbScramble.Checked = false;
			}
			// The custom tones are loaded from the shared UCtcss, not from this channel.
			ReverseCustomTune();

			try 
			{
				cbCustomDCS.Checked = _channel.CustomDSCEnabled;
				
				if(_channel.CustomDCSData == 0) 
				{
					tbCustomDCSData.Text = "";
				}
				else 
				{
					// Shown as three digits with leading zeros. A stored 10 appears as "010", and
					// OK reads "010" back as 10.
					tbCustomDCSData.Text = string.Format("{0:D3}", _channel.CustomDCSData);
				}
			}
			catch (Exception) 
			{
				tbCustomDCSData.Text = "";

			}
		}

		/// <summary>
		/// Rebuilds the lists and resets every control to its default. SetPanelEnabled(false) calls
		/// this too, so disabling the panel also clears any choices made so far.
		/// </summary>
		private void InitUI()
		{
			this.SuspendLayout();

			if(ETPData.Instance.Group.Enabled)
			{
				labelChannelNumber.Text = string.Format("Channel : {0}", ChannelUtil.GetGroupChannel(_channelNumber));
			}
			else if(ETPData.Instance.Miscellaneous.ChannelStartZero)
			{
				// With numbering from zero, channel 1 is shown as "Channel : 0".
				labelChannelNumber.Text = string.Format("Channel : {0:D}", (_channelNumber-1));
			}
			else
			{
				labelChannelNumber.Text = string.Format("Channel : {0:D}", _channelNumber);
			}

			// These bounds decide which stored values the Reverse* methods can show. A value above
			// 1000 throws there and is replaced with 0.
			numericUpDownRxFrequency.Minimum = 0;
			numericUpDownRxFrequency.Maximum = 1000;
			numericUpDownTxFrequency.Minimum = 0;
			numericUpDownTxFrequency.Maximum = 1000;

			// TONE値コンボボックス
			InitUI_Tone();

			comboBoxSelcallTable.BeginUpdate();
			comboBoxSelcallTable.Items.Clear();
			foreach(string s in Data.DataDefine.selCallTable) 
			{
				comboBoxSelcallTable.Items.Add(s);
			}
			comboBoxSelcallTable.EndUpdate();

			this.comboBoxTxPower.BeginUpdate();
			this.comboBoxTxPower.Items.Clear();
			foreach(string s in Data.DataDefine.txPowerTable) 
			{
				comboBoxTxPower.Items.Add(s);
			}
			this.comboBoxTxPower.EndUpdate();

			// Without the three-level setting, only the entries other than Mid remain in the list.
			if(ETPData.Instance.Miscellaneous.TxPowerLowMidHigh == false) 
			{
				this.comboBoxTxPower.Items.Remove(Data.PowerType.Mid.ToString());
			}
			comboBoxRxTone.SelectedIndex = 0;
			comboBoxTxTone.SelectedIndex = 0;
			comboBoxSelcallTable.SelectedIndex = 0;
			// Tx power defaults to High, and Scan defaults to on.
			comboBoxTxPower.SelectedIndex = comboBoxTxPower.Items.IndexOf(Data.PowerType.High.ToString());
			ckbMonitor.Checked = false;
			ckbScan.Checked = true;
			ckbScramble.Checked = false;
			checkBoxRxInvert.Checked = false;
			checkBoxTxInvert.Checked = false;
			// The tone and invert groups and the custom DCS checkbox stay off until
			// SetPanelEnabled(true) turns them on.
			groupBoxTone.Enabled = false;
			groupBoxInvert.Enabled = false;
			this.cbCustomDCS.Enabled = false;

			this.ResumeLayout(true);
		}

		/// <summary>
		/// Refills both tone lists from ChannelUtil while keeping the current selections. Each
		/// index is read before Clear and set again after the list is refilled.
		/// </summary>
		private void InitUI_Tone()
		{
			int rxeffect = comboBoxRxTone.SelectedIndex;
			comboBoxRxTone.BeginUpdate();
			comboBoxRxTone.Items.Clear();
			foreach(string s in ChannelUtil.GetToneTable()) 
			{
				comboBoxRxTone.Items.Add(s);
			}
			comboBoxRxTone.SelectedIndex = rxeffect;
			comboBoxRxTone.EndUpdate();

			int txeffect = comboBoxTxTone.SelectedIndex;
			comboBoxTxTone.BeginUpdate();
			comboBoxTxTone.Items.Clear();
			foreach(string s in ChannelUtil.GetToneTable()) 
			{
				comboBoxTxTone.Items.Add(s);
			}
			comboBoxTxTone.SelectedIndex = txeffect;
			comboBoxTxTone.EndUpdate();
		}

		/// <summary>
		/// Writes each custom tone box into the shared UCtcss as decimal text, for example 88.5
		/// becomes "88.5".
		/// </summary>
		private void ComplieCustomTune() 
		{
			ETPData.Instance.UCtcss.Tone1 = nudCustomTone1.Value.ToString();
			ETPData.Instance.UCtcss.Tone2 = nudCustomTone2.Value.ToString();
			ETPData.Instance.UCtcss.Tone3 = nudCustomTone3.Value.ToString();
			ETPData.Instance.UCtcss.Tone4 = nudCustomTone4.Value.ToString();
			ETPData.Instance.UCtcss.Tone5 = nudCustomTone5.Value.ToString();
			ETPData.Instance.UCtcss.Tone6 = nudCustomTone6.Value.ToString();
			ETPData.Instance.UCtcss.Tone7 = nudCustomTone7.Value.ToString();
			ETPData.Instance.UCtcss.Tone8 = nudCustomTone8.Value.ToString();
			ETPData.Instance.UCtcss.Tone9 = nudCustomTone9.Value.ToString();
			ETPData.Instance.UCtcss.Tone10 = nudCustomTone10.Value.ToString();
			ETPData.Instance.UCtcss.Tone11 = nudCustomTone11.Value.ToString();
			ETPData.Instance.UCtcss.Tone12 = nudCustomTone12.Value.ToString();
			ETPData.Instance.UCtcss.Tone13 = nudCustomTone13.Value.ToString();
			ETPData.Instance.UCtcss.Tone14 = nudCustomTone14.Value.ToString();
			ETPData.Instance.UCtcss.Tone15 = nudCustomTone15.Value.ToString();
			ETPData.Instance.UCtcss.Tone16 = nudCustomTone16.Value.ToString();
			ETPData.Instance.UCtcss.Tone17 = nudCustomTone17.Value.ToString();
			ETPData.Instance.UCtcss.Tone18 = nudCustomTone18.Value.ToString();
			ETPData.Instance.UCtcss.Tone19 = nudCustomTone19.Value.ToString();
			ETPData.Instance.UCtcss.Tone20 = nudCustomTone20.Value.ToString();
		}
		/// <summary>
		/// Loads the shared custom tones into the boxes. An empty entry is skipped, so its box
		/// keeps its current value.
		/// </summary>
		private void ReverseCustomTune() 
		{
			if(ETPData.Instance.UCtcss.Tone1 != string.Empty) 
			{
				nudCustomTone1.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone1);
			}
			if(ETPData.Instance.UCtcss.Tone2 != string.Empty) 
			{
				nudCustomTone2.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone2);
			}
			if(ETPData.Instance.UCtcss.Tone3 != string.Empty) 
			{
				nudCustomTone3.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone3);
			}
			if(ETPData.Instance.UCtcss.Tone4 != string.Empty) 
			{
				nudCustomTone4.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone4);
			}
			if(ETPData.Instance.UCtcss.Tone5 != string.Empty) 
			{
				nudCustomTone5.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone5);
			}
			if(ETPData.Instance.UCtcss.Tone6 != string.Empty) 
			{
				nudCustomTone6.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone6);
			}
			if(ETPData.Instance.UCtcss.Tone7 != string.Empty) 
			{
				nudCustomTone7.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone7);
			}
			if(ETPData.Instance.UCtcss.Tone8 != string.Empty) 
			{
				nudCustomTone8.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone8);
			}
			if(ETPData.Instance.UCtcss.Tone9 != string.Empty) 
			{
				nudCustomTone9.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone9);
			}
			if(ETPData.Instance.UCtcss.Tone10 != string.Empty) 
			{
				nudCustomTone10.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone10);
			}
			if(ETPData.Instance.UCtcss.Tone11 != string.Empty) 
			{
				nudCustomTone11.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone11);
			}
			if(ETPData.Instance.UCtcss.Tone12 != string.Empty) 
			{
				nudCustomTone12.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone12);
			}
			if(ETPData.Instance.UCtcss.Tone13 != string.Empty) 
			{
				nudCustomTone13.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone13);
			}
			if(ETPData.Instance.UCtcss.Tone14 != string.Empty) 
			{
				nudCustomTone14.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone14);
			}
			if(ETPData.Instance.UCtcss.Tone15 != string.Empty) 
			{
				nudCustomTone15.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone15);
			}
			if(ETPData.Instance.UCtcss.Tone16 != string.Empty) 
			{
				nudCustomTone16.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone16);
			}
			if(ETPData.Instance.UCtcss.Tone17 != string.Empty) 
			{
				nudCustomTone17.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone17);
			}
			if(ETPData.Instance.UCtcss.Tone18 != string.Empty) 
			{
				nudCustomTone18.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone18);
			}
			if(ETPData.Instance.UCtcss.Tone19 != string.Empty) 
			{
				nudCustomTone19.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone19);
			}
			if(ETPData.Instance.UCtcss.Tone20 != string.Empty) 
			{
				nudCustomTone20.Value = Convert.ToDecimal(ETPData.Instance.UCtcss.Tone20);
			}			
		}

		/// <summary>
		/// The operators group as (v != 0 &amp;&amp; v &lt; 10) || v &gt; 300, so 0 and 10 to 300
		/// pass. For example, 5 is reset to 0 and focus stays in the box. Only tone boxes 1 to 10
		/// are wired to this handler.
		/// </summary>
		private void nudCustomTone1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(((NumericUpDown)(sender)).Value != 0 && ((NumericUpDown)(sender)).Value < 10 || ((NumericUpDown)(sender)).Value > 300) 
			{
				((NumericUpDown)(sender)).Value = 0;
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Enables both panels when the Rx value is in range and disables them otherwise. Any
		/// exception is treated as out of range.
		/// </summary>
		private void numericUpDownRxFrequency_ValueChanged(object sender, System.EventArgs e)
		{
			try 
			{
				if(FreqValueCheck(this.numericUpDownRxFrequency.Value)) 
				{
					SetPanelEnabled(true);
					SetTxPanelEnabled(true);
				}
				else 
				{
					SetPanelEnabled(false);
					SetTxPanelEnabled(false);
				}
			}
			catch(Exception) 
			{
				SetPanelEnabled(false);
				SetTxPanelEnabled(false);
			}
		}

		/// <summary>
		/// Returns true only when the value lies between MinFreqRange and MaxFreqRange inclusive. A
		/// value of exactly 0 also disables the panel, which resets the controls through InitUI,
		/// before the result is returned.
		/// </summary>
		private bool FreqValueCheck(decimal value) 
		{
			bool ret = true;
			if(value == 0) 
			{
				SetPanelEnabled(false);
			}

			if(value < ETPData.Instance.MinFreqRange()) 
			{
				ret = false;
			}
			if(value > ETPData.Instance.MaxFreqRange()) 
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Turns the channel setting controls on or off as one set. Turning them off first runs
		/// InitUI, which resets all their values.
		/// </summary>
		private void SetPanelEnabled(bool Enabled) 
		{
			if(Enabled == false) 
			{
				InitUI();
			}
			this.SuspendLayout();

			this.groupBoxBandwidth.Enabled = Enabled;
			this.labelSelcallTable.Enabled = Enabled;
			this.comboBoxSelcallTable.Enabled = Enabled;

			this.labelTxPower.Enabled = Enabled;
			this.comboBoxTxPower.Enabled = Enabled;

			this.labelChannelName.Enabled = Enabled;
			this.textBoxChannelName.Enabled = Enabled;

			this.ckbMonitor.Enabled = Enabled;
			this.ckbScan.Enabled = Enabled;
			this.ckbScramble.Enabled = Enabled;

			this.cbCustomDCS.Enabled = Enabled;
			this.groupBoxInvert.Enabled = Enabled;
			this.groupBoxTone.Enabled = Enabled;
			// With custom DCS checked, the tone group is the inverse of the panel: an enabled
			// panel means the DCS text box is on and the tone lists are off.
			if(cbCustomDCS.Checked) 
			{
				this.tbCustomDCSData.Enabled = Enabled;
				this.groupBoxTone.Enabled = !Enabled;
			}
			else 
			{
				if(Enabled == false) 
				{
					this.tbCustomDCSData.Enabled = Enabled;
				}
			}


			// For the TA base model, the selcall controls and the custom DCS group stay disabled
			// whatever Enabled is.
			if(ETPData.Instance.BaseModel == Data.BaseModelType.TA) 
			{
				this.labelSelcallTable.Enabled = false;
				this.comboBoxSelcallTable.Enabled = false;
				this.gbCustomDCS.Enabled = false;
			}

			this.ResumeLayout(true);
		}

		/// <summary>
		/// Turns only the Tx frequency box and its labels on or off.
		/// </summary>
		private void SetTxPanelEnabled(bool Enabled) 
		{
			bool tmp = Enabled;
			this.SuspendLayout();

			this.labelFrequencyTx.Enabled = tmp;
			this.numericUpDownTxFrequency.Enabled = tmp;
			this.labelFrequencyTxMhz.Enabled = tmp;

			this.ResumeLayout(true);
		}

		/// <summary>
		/// Same decision as ValueChanged, but made from the typed text, so it reacts before the
		/// value is committed. Text that is empty or not a number throws and disables the panels.
		/// </summary>
		private void numericUpDownRxFrequency_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try 
			{
				if(FreqValueCheck(Convert.ToDecimal(this.numericUpDownRxFrequency.Text))) 
				{
					SetPanelEnabled(true);
					SetTxPanelEnabled(true);
				}
				else 
				{
					SetPanelEnabled(false);
					SetTxPanelEnabled(false);
				}
			}
			catch(Exception) 
			{
				SetPanelEnabled(false);
				SetTxPanelEnabled(false);
			}

		}

		/// <summary>
		/// Checks each character of the name with EtpDataUtil.CheckAbledChar. Each rejected
		/// character shows its own message.
		/// </summary>
		private void textBoxChannelName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			char[] ChannelName = this.textBoxChannelName.Text.ToCharArray();
			foreach(char ch in ChannelName) 
			{
				if(EtpDataUtil.CheckAbledChar(ch) == false) 
				{
					e.Cancel = true;
					MessageBox.Show("invalid Channel Name");
					this.textBoxChannelName.SelectAll();
				}
			}
			// Cancel ends false in every case, so the message does not keep focus in the name box.
			e.Cancel = false;
		}

		/// <summary>
		/// Applies only while the Rx frequency is in range. Checking custom DCS disables the tone
		/// lists and enables both invert boxes.
		/// </summary>
		private void cbCustomDCS_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(FreqValueCheck(this.numericUpDownRxFrequency.Value))
			{
				this.groupBoxTone.Enabled = !((CheckBox)sender).Checked;
				this.checkBoxRxInvert.Enabled = ((CheckBox)sender).Checked;
				this.checkBoxTxInvert.Enabled = ((CheckBox)sender).Checked;
				if(this.cbCustomDCS.Checked == false) 
				{
					// When custom DCS is unchecked, the tone handlers run again to set the invert
					// boxes from the selected tones.
					comboBoxRxTone_SelectedIndexChanged(sender, e);
					comboBoxTxTone_SelectedIndexChanged(sender, e);
				}
			}
			// The DCS text box follows the checkbox even when the frequency is out of range.
			this.tbCustomDCSData.Enabled = ((CheckBox)sender).Checked;
		}

		/// <summary>
		/// The custom tones are stored before the tone lists are rebuilt, so the lists are built
		/// after UCtcss holds the latest values.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComplieCustomTune();
			InitUI_Tone();
		}

		/// <summary>
		/// An empty box is read as 0, so it fails the 1 to 777 check. The KeyPress filter lets
		/// through only digits and control characters, but pasted text that is not a number fails too.
		/// </summary>
		private void tbCustomDCSData_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A disabled box (custom DCS off) is not checked; Mono validates it when the form closes.
			if(!tbCustomDCSData.Enabled) 
			{
				return;
			}
			string data = tbCustomDCSData.Text;
			if(data == string.Empty) 
			{
				data = "0";
			}
			int tmp;
			// The number is read as decimal. For example, "007" gives 7 and passes, while "778"
			// fails.
			if(!int.TryParse(data, out tmp) || tmp > 777 || tmp < 1) 
			{
				e.Cancel = true;
				MessageBox.Show("not a valid : CustomDCS Data");
			}

		}

		/// <summary>
		/// Blocks every key except characters below code 30, which include backspace, and the
		/// digits 0 to 9.
		/// </summary>
		private void tbCustomDCSData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
			if(e.KeyChar < 30) 
			{
				e.Handled = false;
			}
			else if(e.KeyChar >='0' && e.KeyChar <= '9') 
			{
				e.Handled = false;
			}
		}
	}
}
