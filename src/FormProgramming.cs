/*
 * A dialog that writes, reads and verifies a device's memory image over a serial port, with the
 * bytes held in the shared ETPData.Instance.Data buffer. Load lists the ports and restores port,
 * baud rate, mode and range from RegUtil. It then builds one SerialPort and one SerialComm over
 * that buffer and subscribes to their status, data and verify events. Each action button locks the
 * controls, sets the address range from the mode, and starts backgroundWorker1 with a
 * ProgrammingMode. DoWork calls the matching SerialComm method, and RunWorkerCompleted reports the
 * bool result and unlocks the controls. Cancel, Escape and closing all call SetStop on comm and
 * cancel the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using CylaTo.Datas.Data;
using CylaTo.Utils;
using CylaTo.Comms.SerialComm;
using CylaTo.Properties;

namespace CylaTo
{
	/// <summary>
	/// EEPROM Programming Main Windows Form
	/// </summary>
	public class FormProgramming : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBoxPort;
		private System.Windows.Forms.Button buttonWrite;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panelBase;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button buttonRead;
		private System.Windows.Forms.Button buttonVerify;
		private System.Windows.Forms.Button buttonOkCancel;
		private System.Windows.Forms.Label labelStatus;
		private System.IO.Ports.SerialPort serialPort1;
		private System.Windows.Forms.Label labelVerify;
		private System.Windows.Forms.Label labelData;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxBaudRate;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.ComboBox comboBoxMode;
		private System.Windows.Forms.Label labelStartHex;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown nudEnd;
		private System.Windows.Forms.NumericUpDown nudStart;
		private System.Windows.Forms.Label labelEndHex;
		private System.Windows.Forms.Label labelRange;
		private System.Windows.Forms.Panel panelPort;
		private System.Windows.Forms.Panel panelRange;
		private System.Windows.Forms.Panel panelDisplay;
		private System.Windows.Forms.Panel panelSpace;
		private System.Windows.Forms.Panel panel6;
		private VistaStyleProgressBar.ProgressBar progressBarVerify;
		private VistaStyleProgressBar.ProgressBar progressBarData;
		private System.Windows.Forms.Label labelBaudRateNote;
		private System.Windows.Forms.Button buttonAuto;

		/// <summary>
		/// Chosen by the caller. When false, the constructor hides the range panel and locks the
		/// baud rate. Write and Verify set it to true after loading the user-area defaults, so
		/// later presses in the same dialog take the mode switch instead.
		/// </summary>
		private bool _adminMode;
		/// <summary>
		/// Created in Load only when at least one port exists. It stays null otherwise, which the
		/// port and baud handlers check before touching it.
		/// </summary>
		private SerialPort port;
		/// <summary>
		/// Null under the same condition as port. It reads into and writes from
		/// ETPData.Instance.Data and raises the events relayed to the Set* methods.
		/// </summary>
		private CylaTo.Comms.SerialComm.SerialComm comm;

		public FormProgramming(bool AdminMode)
		{
			this._adminMode = AdminMode;
			InitializeComponent();

			// Setting the index fires comboBoxMode_SelectedIndexChanged, which loads the user-area
			// range. No handle exists yet, so that handler skips the registry write.
			this.comboBoxMode.SelectedIndex = 1;
			if (!_adminMode)
			{
				panelRange.Visible = false;
				panelSpace.Visible = false;
				// Both the base panel and the form shrink by the hidden panels' heights so no gap
				// is left. With the designer sizes of 56 and 12, panelBase goes from 199 to 131
				// and the form loses 68 pixels.
				panelBase.Height =panelBase.Height - panelRange.Height;
				panelBase.Height =panelBase.Height - panelSpace.Height;

				this.Height = Height - panelRange.Height;
				this.Height = Height - panelSpace.Height;

				this.labelBaudRateNote.Visible = false;
				this.comboBoxBaudRate.Enabled = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. comboBoxPort is data-bound to Settings.SerialPort with
		/// OnPropertyChanged, so a new selection lands in Settings, which FormClosing saves.
		/// KeyPreview lets Escape reach FormProgramming_KeyDown even when a child control has
		/// focus.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.buttonWrite = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.panelBase = new System.Windows.Forms.Panel();
			this.panelDisplay = new System.Windows.Forms.Panel();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelVerify = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.labelData = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.panelSpace = new System.Windows.Forms.Panel();
			this.panelRange = new System.Windows.Forms.Panel();
			this.labelRange = new System.Windows.Forms.Label();
			this.nudEnd = new System.Windows.Forms.NumericUpDown();
			this.labelEndHex = new System.Windows.Forms.Label();
			this.comboBoxMode = new System.Windows.Forms.ComboBox();
			this.labelStartHex = new System.Windows.Forms.Label();
			this.nudStart = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.buttonRead = new System.Windows.Forms.Button();
			this.buttonVerify = new System.Windows.Forms.Button();
			this.buttonOkCancel = new System.Windows.Forms.Button();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
			this.comboBoxPort = new System.Windows.Forms.ComboBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.panelPort = new System.Windows.Forms.Panel();
			this.buttonAuto = new System.Windows.Forms.Button();
			this.labelBaudRateNote = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.progressBarVerify = new VistaStyleProgressBar.ProgressBar();
			this.progressBarData = new VistaStyleProgressBar.ProgressBar();
			this.panelBase.SuspendLayout();
			this.panelDisplay.SuspendLayout();
			this.panelRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEnd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStart)).BeginInit();
			this.panelPort.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonWrite
			// 
			this.buttonWrite.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonWrite.Location = new System.Drawing.Point(65, 23);
			this.buttonWrite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonWrite.Name = "buttonWrite";
			this.buttonWrite.Size = new System.Drawing.Size(75, 29);
			this.buttonWrite.TabIndex = 7;
			this.buttonWrite.Text = "Write";
			this.buttonWrite.UseVisualStyleBackColor = true;
			this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 9F);
			this.label4.Location = new System.Drawing.Point(17, 27);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 15);
			this.label4.TabIndex = 0;
			this.label4.Text = "Port";
			// 
			// panelBase
			// 
			this.panelBase.BackColor = System.Drawing.SystemColors.Control;
			this.panelBase.Controls.Add(this.panelDisplay);
			this.panelBase.Controls.Add(this.panelSpace);
			this.panelBase.Controls.Add(this.panelRange);
			this.panelBase.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelBase.Font = new System.Drawing.Font("Arial", 9F);
			this.panelBase.Location = new System.Drawing.Point(0, 82);
			this.panelBase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelBase.Name = "panelBase";
			this.panelBase.Padding = new System.Windows.Forms.Padding(10, 12, 10, 12);
			this.panelBase.Size = new System.Drawing.Size(426, 199);
			this.panelBase.TabIndex = 6;
			// 
			// panelDisplay
			// 
			this.panelDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDisplay.Controls.Add(this.progressBarVerify);
			this.panelDisplay.Controls.Add(this.progressBarData);
			this.panelDisplay.Controls.Add(this.labelStatus);
			this.panelDisplay.Controls.Add(this.labelVerify);
			this.panelDisplay.Controls.Add(this.label6);
			this.panelDisplay.Controls.Add(this.labelData);
			this.panelDisplay.Controls.Add(this.label5);
			this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelDisplay.Location = new System.Drawing.Point(10, 80);
			this.panelDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelDisplay.Name = "panelDisplay";
			this.panelDisplay.Size = new System.Drawing.Size(406, 110);
			this.panelDisplay.TabIndex = 9;
			// 
			// labelStatus
			// 
			this.labelStatus.AutoSize = true;
			this.labelStatus.Font = new System.Drawing.Font("Arial", 9F);
			this.labelStatus.Location = new System.Drawing.Point(56, 12);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(48, 15);
			this.labelStatus.TabIndex = 6;
			this.labelStatus.Text = "Waiting";
			// 
			// labelVerify
			// 
			this.labelVerify.AutoSize = true;
			this.labelVerify.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
			this.labelVerify.ForeColor = System.Drawing.Color.DimGray;
			this.labelVerify.Location = new System.Drawing.Point(121, 85);
			this.labelVerify.Name = "labelVerify";
			this.labelVerify.Size = new System.Drawing.Size(0, 15);
			this.labelVerify.TabIndex = 8;
			this.labelVerify.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Arial", 9F);
			this.label6.Location = new System.Drawing.Point(5, 66);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(35, 15);
			this.label6.TabIndex = 4;
			this.label6.Text = "Verify";
			// 
			// labelData
			// 
			this.labelData.AutoSize = true;
			this.labelData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
			this.labelData.ForeColor = System.Drawing.Color.DimGray;
			this.labelData.Location = new System.Drawing.Point(121, 47);
			this.labelData.Name = "labelData";
			this.labelData.Size = new System.Drawing.Size(0, 15);
			this.labelData.TabIndex = 7;
			this.labelData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 9F);
			this.label5.Location = new System.Drawing.Point(5, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(33, 15);
			this.label5.TabIndex = 2;
			this.label5.Text = "Data";
			// 
			// panelSpace
			// 
			this.panelSpace.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelSpace.Location = new System.Drawing.Point(10, 68);
			this.panelSpace.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelSpace.Name = "panelSpace";
			this.panelSpace.Size = new System.Drawing.Size(406, 12);
			this.panelSpace.TabIndex = 16;
			// 
			// panelRange
			// 
			this.panelRange.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRange.Controls.Add(this.labelRange);
			this.panelRange.Controls.Add(this.nudEnd);
			this.panelRange.Controls.Add(this.labelEndHex);
			this.panelRange.Controls.Add(this.comboBoxMode);
			this.panelRange.Controls.Add(this.labelStartHex);
			this.panelRange.Controls.Add(this.nudStart);
			this.panelRange.Controls.Add(this.label9);
			this.panelRange.Controls.Add(this.label8);
			this.panelRange.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelRange.Font = new System.Drawing.Font("Arial", 9F);
			this.panelRange.Location = new System.Drawing.Point(10, 12);
			this.panelRange.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panelRange.Name = "panelRange";
			this.panelRange.Size = new System.Drawing.Size(406, 56);
			this.panelRange.TabIndex = 15;
			// 
			// labelRange
			// 
			this.labelRange.AutoSize = true;
			this.labelRange.Font = new System.Drawing.Font("Arial", 9F);
			this.labelRange.Location = new System.Drawing.Point(5, 14);
			this.labelRange.Name = "labelRange";
			this.labelRange.Size = new System.Drawing.Size(44, 15);
			this.labelRange.TabIndex = 20;
			this.labelRange.Text = "Range";
			// 
			// nudEnd
			// 
			this.nudEnd.Hexadecimal = true;
			this.nudEnd.Location = new System.Drawing.Point(330, 4);
			this.nudEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudEnd.Maximum = new decimal(new int[] {
			8703,
			0,
			0,
			0});
			this.nudEnd.Name = "nudEnd";
			this.nudEnd.Size = new System.Drawing.Size(66, 21);
			this.nudEnd.TabIndex = 15;
			this.nudEnd.Value = new decimal(new int[] {
			512,
			0,
			0,
			0});
			this.nudEnd.ValueChanged += new System.EventHandler(this.numericUpDownEnd_ValueChanged);
			// 
			// labelEndHex
			// 
			this.labelEndHex.AutoSize = true;
			this.labelEndHex.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
			this.labelEndHex.ForeColor = System.Drawing.Color.DimGray;
			this.labelEndHex.Location = new System.Drawing.Point(327, 34);
			this.labelEndHex.Name = "labelEndHex";
			this.labelEndHex.Size = new System.Drawing.Size(41, 15);
			this.labelEndHex.TabIndex = 19;
			this.labelEndHex.Text = "0x200";
			// 
			// comboBoxMode
			// 
			this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMode.FormattingEnabled = true;
			this.comboBoxMode.Items.AddRange(new object[] {
			"Tuner",
			"User",
			"All"});
			this.comboBoxMode.Location = new System.Drawing.Point(55, 10);
			this.comboBoxMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxMode.Name = "comboBoxMode";
			this.comboBoxMode.Size = new System.Drawing.Size(95, 23);
			this.comboBoxMode.TabIndex = 13;
			this.comboBoxMode.Text = global::CylaTo.Properties.Settings.Default.SerialBaudrate;
			this.comboBoxMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
			// 
			// labelStartHex
			// 
			this.labelStartHex.AutoSize = true;
			this.labelStartHex.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Italic);
			this.labelStartHex.ForeColor = System.Drawing.Color.DimGray;
			this.labelStartHex.Location = new System.Drawing.Point(221, 34);
			this.labelStartHex.Name = "labelStartHex";
			this.labelStartHex.Size = new System.Drawing.Size(34, 15);
			this.labelStartHex.TabIndex = 18;
			this.labelStartHex.Text = "0x00";
			// 
			// nudStart
			// 
			this.nudStart.Hexadecimal = true;
			this.nudStart.Location = new System.Drawing.Point(224, 5);
			this.nudStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.nudStart.Maximum = new decimal(new int[] {
			8703,
			0,
			0,
			0});
			this.nudStart.Name = "nudStart";
			this.nudStart.Size = new System.Drawing.Size(66, 21);
			this.nudStart.TabIndex = 14;
			this.nudStart.ValueChanged += new System.EventHandler(this.numericUpDownStart_ValueChanged);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9F);
			this.label9.Location = new System.Drawing.Point(296, 14);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(28, 15);
			this.label9.TabIndex = 17;
			this.label9.Text = "end";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Arial", 9F);
			this.label8.Location = new System.Drawing.Point(187, 14);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(31, 15);
			this.label8.TabIndex = 16;
			this.label8.Text = "start";
			// 
			// buttonRead
			// 
			this.buttonRead.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonRead.Location = new System.Drawing.Point(150, 23);
			this.buttonRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonRead.Name = "buttonRead";
			this.buttonRead.Size = new System.Drawing.Size(75, 29);
			this.buttonRead.TabIndex = 8;
			this.buttonRead.Text = "Read";
			this.buttonRead.UseVisualStyleBackColor = true;
			this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
			// 
			// buttonVerify
			// 
			this.buttonVerify.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonVerify.Location = new System.Drawing.Point(235, 23);
			this.buttonVerify.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonVerify.Name = "buttonVerify";
			this.buttonVerify.Size = new System.Drawing.Size(75, 29);
			this.buttonVerify.TabIndex = 9;
			this.buttonVerify.Text = "Verify";
			this.buttonVerify.UseVisualStyleBackColor = true;
			this.buttonVerify.Click += new System.EventHandler(this.buttonVerify_Click);
			// 
			// buttonOkCancel
			// 
			this.buttonOkCancel.Font = new System.Drawing.Font("Arial", 9F);
			this.buttonOkCancel.Location = new System.Drawing.Point(332, 23);
			this.buttonOkCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.buttonOkCancel.Name = "buttonOkCancel";
			this.buttonOkCancel.Size = new System.Drawing.Size(75, 29);
			this.buttonOkCancel.TabIndex = 10;
			this.buttonOkCancel.Text = "Cancel";
			this.buttonOkCancel.UseVisualStyleBackColor = true;
			this.buttonOkCancel.Click += new System.EventHandler(this.buttonOkCancel_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 9F);
			this.label1.Location = new System.Drawing.Point(182, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(62, 15);
			this.label1.TabIndex = 11;
			this.label1.Text = "BaudRate";
			// 
			// comboBoxBaudRate
			// 
			this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBaudRate.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxBaudRate.FormattingEnabled = true;
			this.comboBoxBaudRate.Items.AddRange(new object[] {
			"4800",
			"9600",
			"19200"});
			this.comboBoxBaudRate.Location = new System.Drawing.Point(262, 23);
			this.comboBoxBaudRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxBaudRate.Name = "comboBoxBaudRate";
			this.comboBoxBaudRate.Size = new System.Drawing.Size(95, 23);
			this.comboBoxBaudRate.TabIndex = 12;
			this.comboBoxBaudRate.Text = global::CylaTo.Properties.Settings.Default.SerialBaudrate;
			this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.comboBoxBaudRate_SelectedIndexChanged);
			// 
			// comboBoxPort
			// 
			this.comboBoxPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::CylaTo.Properties.Settings.Default, "SerialPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxPort.Font = new System.Drawing.Font("Arial", 9F);
			this.comboBoxPort.FormattingEnabled = true;
			this.comboBoxPort.Location = new System.Drawing.Point(67, 24);
			this.comboBoxPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBoxPort.Name = "comboBoxPort";
			this.comboBoxPort.Size = new System.Drawing.Size(95, 23);
			this.comboBoxPort.TabIndex = 1;
			this.comboBoxPort.Text = global::CylaTo.Properties.Settings.Default.SerialPort;
			this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.comboBoxPort_SelectedIndexChanged);
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// panelPort
			// 
			this.panelPort.Controls.Add(this.buttonAuto);
			this.panelPort.Controls.Add(this.labelBaudRateNote);
			this.panelPort.Controls.Add(this.comboBoxBaudRate);
			this.panelPort.Controls.Add(this.comboBoxPort);
			this.panelPort.Controls.Add(this.label4);
			this.panelPort.Controls.Add(this.label1);
			this.panelPort.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelPort.Font = new System.Drawing.Font("Arial", 9F);
			this.panelPort.Location = new System.Drawing.Point(0, 0);
			this.panelPort.Margin = new System.Windows.Forms.Padding(10, 12, 10, 12);
			this.panelPort.Name = "panelPort";
			this.panelPort.Size = new System.Drawing.Size(426, 82);
			this.panelPort.TabIndex = 14;
			// 
			// buttonAuto
			// 
			this.buttonAuto.Location = new System.Drawing.Point(67, 52);
			this.buttonAuto.Name = "buttonAuto";
			this.buttonAuto.Size = new System.Drawing.Size(95, 23);
			this.buttonAuto.TabIndex = 14;
			this.buttonAuto.Text = "Auto Search";
			this.buttonAuto.UseVisualStyleBackColor = true;
			this.buttonAuto.Click += new System.EventHandler(this.buttonAuto_Click);
			// 
			// labelBaudRateNote
			// 
			this.labelBaudRateNote.AutoSize = true;
			this.labelBaudRateNote.Font = new System.Drawing.Font("Arial", 9F);
			this.labelBaudRateNote.ForeColor = System.Drawing.SystemColors.GrayText;
			this.labelBaudRateNote.Location = new System.Drawing.Point(219, 50);
			this.labelBaudRateNote.Name = "labelBaudRateNote";
			this.labelBaudRateNote.Size = new System.Drawing.Size(138, 15);
			this.labelBaudRateNote.TabIndex = 13;
			this.labelBaudRateNote.Text = "( IP : 4800 , EP : 19200 )";
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.buttonOkCancel);
			this.panel6.Controls.Add(this.buttonWrite);
			this.panel6.Controls.Add(this.buttonRead);
			this.panel6.Controls.Add(this.buttonVerify);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 281);
			this.panel6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(426, 71);
			this.panel6.TabIndex = 15;
			// 
			// progressBarVerify
			// 
			this.progressBarVerify.BackColor = System.Drawing.Color.Transparent;
			this.progressBarVerify.EndColor = System.Drawing.Color.Red;
			this.progressBarVerify.Location = new System.Drawing.Point(55, 65);
			this.progressBarVerify.Name = "progressBarVerify";
			this.progressBarVerify.Size = new System.Drawing.Size(323, 15);
			this.progressBarVerify.StartColor = System.Drawing.Color.PaleVioletRed;
			this.progressBarVerify.TabIndex = 10;
			// 
			// progressBarData
			// 
			this.progressBarData.BackColor = System.Drawing.Color.Transparent;
			this.progressBarData.EndColor = System.Drawing.Color.Blue;
			this.progressBarData.Location = new System.Drawing.Point(55, 30);
			this.progressBarData.Name = "progressBarData";
			this.progressBarData.Size = new System.Drawing.Size(323, 15);
			this.progressBarData.StartColor = System.Drawing.Color.SlateBlue;
			this.progressBarData.TabIndex = 9;
			// 
			// FormProgramming
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(426, 352);
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panelBase);
			this.Controls.Add(this.panelPort);
			this.Font = new System.Drawing.Font("Arial", 9F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormProgramming";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Programming";
			this.Load += new System.EventHandler(this.FormProgramming_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgramming_FormClosing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormProgramming_KeyDown);
			this.panelBase.ResumeLayout(false);
			this.panelDisplay.ResumeLayout(false);
			this.panelDisplay.PerformLayout();
			this.panelRange.ResumeLayout(false);
			this.panelRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudEnd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudStart)).EndInit();
			this.panelPort.ResumeLayout(false);
			this.panelPort.PerformLayout();
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void FormProgramming_Load(object sender, EventArgs e)
		{
			//close programming when no ports
			if (SerialPort.GetPortNames().Length <= 0)
			{
				// Returning here leaves port and comm null, so the handlers that depend on them do
				// nothing. The three action buttons stay disabled.
				this.buttonWrite.Enabled = false;
				this.buttonRead.Enabled =false;
				this.buttonVerify.Enabled = false;
				return;
			}
			foreach (string s in SerialPort.GetPortNames())this.comboBoxPort.Items.Add(s);

			this.comboBoxPort.Sorted = true;
			// IndexOf returns -1 when the stored name is missing or no longer present. The next
			// line then falls back to the first port in sorted order. The port handler fires here
			// too but does nothing, because port is still null.
			this.comboBoxPort.SelectedIndex = this.comboBoxPort.Items.IndexOf(RegUtil.Read("Port"));
			if (this.comboBoxPort.SelectedIndex < 0)this.comboBoxPort.SelectedIndex = 0;

			this.comboBoxBaudRate.SelectedIndex = this.comboBoxBaudRate.Items.IndexOf(RegUtil.Read("BaudRate"));
			// Index 2 selects "19200" when no stored baud rate matches a list entry.
			if (this.comboBoxBaudRate.SelectedIndex < 0)this.comboBoxBaudRate.SelectedIndex = 2;

			this.comboBoxMode.SelectedIndex = this.comboBoxMode.Items.IndexOf(RegUtil.Read("ProgramMode"));
			if (this.comboBoxMode.SelectedIndex < 0)
			{
				this.comboBoxMode.SelectedIndex = 1;
			}
			this.nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
			this.nudEnd.Value = DataDefine.DEF_EP_MAX - 1;
			if (this.comboBoxMode.SelectedText.ToUpper() == Convert.ToString("User").ToUpper())
			{

				this.nudStart.Value = Convert.ToDecimal(RegUtil.Read("StartAddress"));
				this.nudEnd.Value = Convert.ToDecimal(RegUtil.Read("EndAddress"));
			}

			// The port is configured with the chosen name and rate before SerialComm is built
			// around it. RTS and DTR are raised.
			port = new SerialPort();
			port.PortName = this.comboBoxPort.Text;
			port.BaudRate = Convert.ToInt32(this.comboBoxBaudRate.Text);
			port.Handshake = Handshake.None;
			// Reads and writes time out after 2 seconds.
			port.RtsEnable = true;
			port.DtrEnable = true;
			port.ReadTimeout = 2000;
			port.WriteTimeout = 2000;
			// Passing ETPData.Instance.Data means reads fill, and writes send, the same buffer the
			// rest of the program edits.
			comm = new CylaTo.Comms.SerialComm.SerialComm(port, ETPData.Instance.Data);

			comm.OnStatus += new handler(OnStatus);
			comm.OnData += new handler(OnData);
			comm.OnVerify += new handler(OnVerify);
			comm.SetPort(port);


		}
		/// <summary>
		/// The three handlers forward SerialComm events to the thread-safe setters below.
		/// </summary>
		private void OnStatus(object s, MyArgs e)
		{
			SetStatus(e.status);
		}
		private void OnData(object s, MyArgs e)
		{
			SetData(e.message, e.percent);
		}
		private void OnVerify(object s, MyArgs e)
		{
			SetVerify(e.message, e.percent);
		}

		delegate void SetStatusCallback(string text);
		/// <summary>
		/// When called from the worker thread, the method re-runs itself on the UI thread through a
		/// synchronous Invoke, so the label is only touched on its own thread.
		/// </summary>
		private void SetStatus(string text)
		{
			if (this.labelStatus.InvokeRequired)
			{
				SetStatusCallback d = new SetStatusCallback(SetStatus);
				this.Invoke(d, new object[] { text });
			}
			else
			{
				this.labelStatus.Text = text;
			}
		}
		delegate void SetDataCallback(string text, int percent);
		private void SetData(string text, int percent)
		{
			// Off the UI thread, each of the two InvokeRequired checks re-enters the whole method
			// through Invoke. That nested call updates both the label and the bar.
			if (this.labelData.InvokeRequired)
			{
				SetDataCallback d = new SetDataCallback(SetData);
				this.Invoke(d, new object[] { text, percent });
			}
			else
			{
				this.labelData.Text = text;
			}
			if (progressBarData.InvokeRequired)
			{
				SetDataCallback d = new SetDataCallback(SetData);
				this.Invoke(d, new object[] { text, percent });
			}
			else
			{
				// percent goes straight into the bar's Value. Update and Refresh repaint it at
				// once rather than waiting for the message loop.
				progressBarData.Value = percent;
				progressBarData.Update();
				progressBarData.Refresh();
			}
		}

		delegate void SetVerifyCallback(string text, int percent);
		private void SetVerify(string text, int percent)
		{
			if (this.labelVerify.InvokeRequired)
			{
				// SetDataCallback has the same signature as SetVerifyCallback, so it can wrap
				// SetVerify.
				SetDataCallback d = new SetDataCallback(SetVerify);
				this.Invoke(d, new object[] { text, percent });
			}
			else
			{
				this.labelVerify.Text = text;
			}
			if (progressBarVerify.InvokeRequired)
			{
				SetVerifyCallback d = new SetVerifyCallback(SetVerify);
				this.Invoke(d, new object[] { text, percent });
			}
			else
			{
				progressBarVerify.Value = percent;
				progressBarVerify.Update();
				progressBarVerify.Refresh();

			}
		}
		public static byte[] StrToByteArray(string str)
		{
			// ASCIIEncoding encodes each character as one byte, and characters outside ASCII
			// become '?'.
			System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
			return asciiEncoding.GetBytes(str);
		}

		

		private void buttonWrite_Click(object sender, EventArgs e)
		{
			// Writing stops here when every channel flag byte is zero.
			if(!ChannelCheck())
			{
				MessageBox.Show("Cannot find defined Channel");
				return;
			}
			int firstUsedCh = ETPData.Instance.Channels.GetFirstUsedChannel();
			int groupChNo = ETPData.Instance.Group.GetGroupChannelNumber(firstUsedCh);
			// The group channel of the first used channel is stored before the group bytes are
			// rebuilt.
			ETPData.Instance.Group.FirstGroupCH = (byte)groupChNo;
			//Grouping On
			if(ETPData.Instance.Group.Enabled == true)
			{
				// With grouping on, each of the ten group bytes gets the first enabled channel of
				// its group. With grouping off, all ten get the first used channel.
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP1] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(1);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP2] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(2);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP3] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(3);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP4] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(4);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP5] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(5);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP6] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(6);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP7] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(7);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP8] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(8);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP9] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(9);
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP10] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(10);
			}
			else
			{//Grouping Off
				int channel = ETPData.Instance.Channels.GetFirstUsedChannel();
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP1] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP2] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP3] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP4] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP5] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP6] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP7] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP8] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP9] = (byte)channel;
				ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP10] = (byte)channel;
			}
			// Before sending, bit 2 of the device state byte is cleared. Six bytes are copied into
			// the 4087–4094 block, and bit 3 of the byte after DEF_EP_OPTION_FLAG is cleared.
			DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT2, false);
			ETPData.Instance.Data[4087] = ETPData.Instance.Data[460];
			ETPData.Instance.Data[4088] = ETPData.Instance.Data[461];
			ETPData.Instance.Data[4089] = ETPData.Instance.Data[518];
			ETPData.Instance.Data[4090] = ETPData.Instance.Data[519];
			ETPData.Instance.Data[4091] = ETPData.Instance.Data[520];
			ETPData.Instance.Data[4094] = ETPData.Instance.Data[524];
			DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEF_EP_OPTION_FLAG +1], DataDefine.BIT3, false);
			// Byte 4485 stores the code length minus one. For example, a three-character code
			// stores 2, while empty and one-character codes both store 0.
			if(ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length <= 0)
			{
				ETPData.Instance.Data[4485] = 0;
			}
			else
			{
				ETPData.Instance.Data[4485] = (byte)(ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length -1);
			}
			
			this.buttonOkCancel.Text = "Cancel";
			// Disabling every action button keeps RunWorkerAsync from being called again while the
			// worker is busy, which would throw.
			this.buttonWrite.Enabled = false;
			this.buttonRead.Enabled = false;
			this.buttonVerify.Enabled = false;
			this.panelPort.Enabled = false;
			this.panelRange.Enabled = false;
			// First press in non-admin mode: the range is forced to the user area,
			// DEF_EP_USER_START_ADDR through DEF_EP_MAX - 1.
			if (!_adminMode)
			{
				//load default
				_adminMode = true;
				nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
				nudEnd.Value =   DataDefine.DEF_EP_MAX - 1;				
			}
			else
			{
				// User (1) keeps the typed range. All (2) covers 0 through DEF_EP_MAX - 1. Tuner,
				// the default case, covers 0 through DEF_EP_USER_START_ADDR - 1.
				switch (comboBoxMode.SelectedIndex)
				{
					//user area
					case 1:
						_adminMode = true;
						break;
					//all area
					case 2:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = DataDefine.DEF_EP_MAX - 1;
						break;
					//tuner area
					default:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = DataDefine.DEF_EP_USER_START_ADDR - 1;
						break;
				}
				
			}
			backgroundWorker1.RunWorkerAsync(ProgrammingMode.Write);
		}


		/*
		 * If the channel isn't defined, cannot send data to UUT
		 * */
		private bool ChannelCheck()
		{
			// Sums the 32 flag bytes from DEF_EP_CHANFLAG. The sum is zero only when every byte is
			// zero, and it cannot exceed 32 × 255 = 8160.
			int channelValue = 0;
			for(int i = DataDefine.DEF_EP_CHANFLAG; i < DataDefine.DEF_EP_CHANFLAG + 32;i++)
			{
				channelValue += Convert.ToInt32(ETPData.Instance.Data[i]);
			}
			if(channelValue == 0)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Passed as the worker argument and cast back in DoWork to choose the operation.
		/// </summary>
		enum ProgrammingMode
		{
			Write,
			Read,
			Verify,
		}
		private void buttonRead_Click(object sender, EventArgs e)
		{
			this.buttonOkCancel.Text = "Cancel";
			this.buttonWrite.Enabled = false;
			this.buttonRead.Enabled = false;
			this.buttonVerify.Enabled = false;
			this.panelPort.Enabled = false;
			this.panelRange.Enabled = false;
			// Read takes no range from the form, because DoWork always reads from 0 to DEF_EP_MAX.
			backgroundWorker1.RunWorkerAsync(ProgrammingMode.Read);
			
		}

		private void buttonVerify_Click(object sender, EventArgs e)
		{
			this.buttonOkCancel.Text = "Cancel";
			this.buttonWrite.Enabled = false;
			this.buttonRead.Enabled = false;
			this.buttonVerify.Enabled = false;
			this.panelPort.Enabled = false;
			this.panelRange.Enabled = false;
			// Same range rules as buttonWrite_Click. The range set here is not used, because
			// DoWork verifies from 0 to DEF_EP_MAX in every case.
			if (!_adminMode)
			{
				//load default
				_adminMode = true;
				nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
				nudEnd.Value =  DataDefine.DEF_EP_MAX - 1;
			}
			else
			{
				switch (comboBoxMode.SelectedIndex)
				{
					//user area
					case 1:
						_adminMode = true;
						break;
					//all area
					case 2:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = DataDefine.DEF_EP_MAX - 1;
						break;
					//tuner area
					default:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = DataDefine.DEF_EP_USER_START_ADDR - 1;
						break;
				}
			}
			backgroundWorker1.RunWorkerAsync(ProgrammingMode.Verify);
		}

		private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (port != null)
			{
				// The changed port is handed back to comm through SetPort and stored under "Port"
				// for the next Load.
				port.PortName = comboBoxPort.Text;
				comm.SetPort(port);

				RegUtil.Write("Port", port.PortName);
			}
		}

		private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (port != null)
			{
				// The baud text is one of the listed numbers, so Convert.ToInt32 succeeds. It is
				// stored under "BaudRate".
				port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
				comm.SetPort(port);
				RegUtil.Write("BaudRate", port.BaudRate.ToString());
			}
		}

		private void numericUpDownStart_ValueChanged(object sender, EventArgs e)
		{
			// The label shows decimal: "{0:D}" turns a hex input of 0x200 into "512". FormClosing
			// saves this text, and Load parses it back with Convert.ToDecimal.
			labelStartHex.Text =string.Format("{0:D}",Convert.ToInt32(nudStart.Value));
		}

		private void numericUpDownEnd_ValueChanged(object sender, EventArgs e)
		{
			labelEndHex.Text = string.Format("{0:D}", Convert.ToInt32(nudEnd.Value)); 
		}

		private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only User lets the range be edited. All and Tuner fix both ends and disable the
			// inputs.
			switch (comboBoxMode.SelectedIndex)
			{
				//user area
				case 1:
					this.nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
					this.nudEnd.Value = DataDefine.DEF_EP_MAX - 1;
					this.nudStart.Enabled = true;
					this.nudEnd.Enabled = true;
					break;
				//all area
				case 2:
					this.nudStart.Value = 0;
					this.nudEnd.Value = DataDefine.DEF_EP_MAX - 1;
					this.nudStart.Enabled = false;
					this.nudEnd.Enabled = false;
					break;
				//tuner area
				default:
					this.nudStart.Value = 0;
					this.nudEnd.Value = DataDefine.DEF_EP_USER_START_ADDR - 1;
					this.nudStart.Enabled = false;
					this.nudEnd.Enabled = false;
					break;
			}
			// The IsHandleCreated guard skips the save during the constructor's initial selection.
			if (this.IsHandleCreated) RegUtil.Write("ProgramMode", comboBoxMode.Text);
		}

		private void buttonOkCancel_Click(object sender, EventArgs e)
		{
			// "OK" appears only after a successful run. "Cancel" asks comm to stop and requests
			// worker cancellation before closing.
			if (buttonOkCancel.Text == "OK")
			{
				this.Close();
			}
			else if (buttonOkCancel.Text == "Cancel")
			{
				// stop sequence
				if (comm != null)
				{
					comm.SetStop(true);
					backgroundWorker1.CancelAsync();
				}				
				this.Close();
			}
		}

		//On Thread
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on the worker thread. Only Write uses the range; Read and Verify cover the
			// whole memory. Each comm call returns a bool that becomes e.Result.
			int startAddr = Convert.ToInt32(nudStart.Value);
			int endAddr = Convert.ToInt32(nudEnd.Value); ;

			if ((ProgrammingMode)e.Argument == ProgrammingMode.Write)
			{
				e.Result = comm.ProgramWrite(true, startAddr, endAddr);
			}
			else if ((ProgrammingMode)e.Argument == ProgrammingMode.Read)
			{
				e.Result = comm.ProgramRead(false, 0, DataDefine.DEF_EP_MAX);
				// Runs after the buffer has been filled from the device.
				ETPData.Instance.Group.RefreshStartCH();
			}
			else if((ProgrammingMode)e.Argument == ProgrammingMode.Verify)
			{
				e.Result = comm.ProgramVerify(false, 0, DataDefine.DEF_EP_MAX);
			}
		}

		//End Thread
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// If DoWork threw (a port that does not open), Result is not read and the error shows
			// as a failed connection.
			if(e.Error == null && (bool)e.Result == true)
			{
				labelStatus.Text = "Complete";
				buttonOkCancel.Text = "OK";
			}
			else if(comm.VerifyFail)
			{
				// On a verify mismatch, the program and device values are appended in hex, for
				// example " [Program: 0x1F, Device: 0x0]". The status label is left as comm last
				// set it.
				labelVerify.Text += String.Format(" [Program: 0x{0:X}, Device: 0x{1:X}]", comm.MemoryValue, comm.DeviceValue);
			}
			else
			{
				labelStatus.Text = "Connect to device failed!!";
			}
			// The controls unlock on every outcome, but the button stays "Cancel" unless the run
			// succeeded.
			this.buttonWrite.Enabled = true;
			this.buttonRead.Enabled = true;
			this.buttonVerify.Enabled = true;
			this.panelPort.Enabled = true;
			this.panelRange.Enabled = true;
		}

		private void FormProgramming_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Stops any running transfer first, then stores the decimal range labels and saves
			// Settings, which includes the bound port name.
			if (comm != null) comm.SetStop(true);
			this.backgroundWorker1.CancelAsync();
			RegUtil.Write("StartAddress", labelStartHex.Text);
			RegUtil.Write("EndAddress", labelEndHex.Text);

			Settings.Default.Save();
		}

		private void FormProgramming_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview routes the key here from any focused control.
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		private void buttonAuto_Click(object sender, EventArgs e)
		{
			SerialPort sp = null;
			// PortFind returns the port where a device answered, or null if none did.
			sp = SerialComm.PortFind();
			if (sp == null)
			{
				MessageBox.Show("Device not detected!.");
				return;
			}

			MessageBox.Show("Device is connected to " + sp.PortName);
			// If the found port is not in the list, it is added before being selected.
			int index = comboBoxPort.Items.IndexOf(sp.PortName);
			if (index < 0) index = comboBoxPort.Items.Add(sp.PortName);
			// Changing the selection runs comboBoxPort_SelectedIndexChanged, which re-points the
			// existing port and stores the name when port exists.
			comboBoxPort.SelectedIndex = index;
		}

		
	}
}
