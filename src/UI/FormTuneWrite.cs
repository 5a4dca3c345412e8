using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Windows.Forms;

using CylaTo.Comms.SerialComm;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
	/// <summary>
	/// Form Tune Write public  class.
	/// </summary>
	public partial class FormTuneWrite : Form
	{
        private delegate void SetStatusCallback(string text);
        private delegate void SetDataCallback(string text, int percent);
        private delegate void SetVerifyCallback(string text, int percent);

		private bool _adminMode;
		private SerialPort port;
		private CylaTo.Comms.SerialComm.SerialComm comm;

        #region Constructor

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="AdminMode">Admin mode.</param>
		public FormTuneWrite(bool AdminMode)
		{
			_adminMode = AdminMode;
			InitializeComponent();
			comboBoxMode.SelectedIndex = 0;

			// Remove unneeded parts.
			panelRange.Visible = false;
			panelSpace.Visible = false;
			panelBase.Height -= panelRange.Height;
			panelBase.Height -= panelSpace.Height;
			Height -= panelRange.Height;
			Height -= panelSpace.Height;
			Height -= panelPort.Height;

			labelBaudRateNote.Visible = false;
			// The rate comes from the registry in Load and cannot be changed here.
			comboBoxBaudRate.Enabled  = false;
		}

        #endregion

        #region Load Form

        private void FormTuneWrite_Load(object sender, EventArgs e)
		{
			// If there are no COM ports, terminate.
			if (SerialPort.GetPortNames().Length <= 0)
			{
				buttonWrite.Enabled = false;
				buttonRead.Enabled = false;
				buttonVerify.Enabled = false;
				return;
			}

			// Display each port name to the Port combo box.
			foreach (string s in SerialPort.GetPortNames()) {
                comboBoxPort.Items.Add(s);
			}

			// Select the first port.
            comboBoxPort.Sorted       = true;
            // IndexOf returns -1 when the saved port is no longer present, and the code then falls
            // back to the first name. The list is sorted first, so that is the lowest name.
            comboBoxPort.SelectedIndex = comboBoxPort.Items.IndexOf(RegUtil.Read("Port"));
			if (comboBoxPort.SelectedIndex < 0)
                comboBoxPort.SelectedIndex = 0;

            // Index 2 is "19200", used when no valid rate has been saved.
            comboBoxBaudRate.SelectedIndex = comboBoxBaudRate.Items.IndexOf(RegUtil.Read("BaudRate"));
			if (comboBoxBaudRate.SelectedIndex < 0)
                comboBoxBaudRate.SelectedIndex = 2;

            comboBoxMode.SelectedIndex = comboBoxMode.Items.IndexOf(RegUtil.Read("ProgramMode"));
			if (comboBoxMode.SelectedIndex < 0)
			    comboBoxMode.SelectedIndex = 0;

			nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
			nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);

            if (comboBoxMode.SelectedText.ToUpper() == Convert.ToString("User").ToUpper())
			{
				nudStart.Value = Convert.ToDecimal(RegUtil.Read("StartAddress"));
				nudEnd.Value = Convert.ToDecimal(RegUtil.Read("EndAddress"));
			}

			port = new SerialPort();
			port.PortName = comboBoxPort.Text;
			port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
			port.Handshake = Handshake.None;
			// Reads and writes give up after 2 seconds. SerialComm polls BytesToRead, so no
			// ReceivedBytesThreshold is set (Mono's SerialPort does not implement it).
			port.RtsEnable = true;
			port.DtrEnable = true;
			port.ReadTimeout = 2000;
			port.WriteTimeout = 2000;

			// Create serialcomm instance.
			comm = new CylaTo.Comms.SerialComm.SerialComm(port, ETPData.Instance.Data);
			// Wait serial events.
			comm.OnStatus += new handler(OnStatus);
			comm.OnData += new handler(OnData);
			comm.OnVerify += new handler(OnVerify);
			comm.SetPort(port);

			// Once Load has passed its port check, _adminMode is true. The Write and Verify
			// handlers then take their range from the mode combo box.
			_adminMode = true;
			nudStart.Value = 0;
			nudEnd.Value = (DataDefine.DEF_EP_USER_START_ADDR - 1);
            // The write starts as soon as the dialog loads, using the range set just above. That
            // range replaces any start and end values loaded from the registry. The buttons stay
            // off until it ends, as they do for a write started by a button.
			buttonWrite.Enabled = false;
			buttonRead.Enabled = false;
			buttonVerify.Enabled = false;
            backgroundWorker1.RunWorkerAsync(ProgrammingMode.Write);
        }

        private void OnStatus(object s, MyArgs e)
        {
            SetStatus(e.message);
        }

        /// <summary>
        /// Update data.
        /// </summary>
        /// <param name="s">Object.</param>
        /// <param name="e">Data args.</param>
        private void OnData(object s, MyArgs e)
        {
            SetData(e.message, e.percent);
        }

        /// <summary>
        /// Update verify data.
        /// </summary>
        /// <param name="s">Object.</param>
        /// <param name="e">Data args.</param>
        private void OnVerify(object s, MyArgs e)
        {
            SetVerify(e.message, e.percent);
        }

        #endregion

        #region Set Communication Status

        /// <summary>
        /// Set status.
        /// </summary>
        /// <param name="text">Test.</param>
        private void SetStatus(string text)
        {
            // Invoke blocks the calling worker thread until the UI thread has run the update. It
            // goes through the control that was asked: under Mono, Load (which starts a write) runs
            // before the form has a thread to invoke on.
            if (this.labelStatus.InvokeRequired)
            {
                SetStatusCallback d = new SetStatusCallback(SetStatus);
                this.labelStatus.Invoke(d, new object[] { text });
            }
            else
            {
                this.labelStatus.Text = text;
            }
        }

        #endregion

        #region Set Progress Bar

        /// <summary>
        /// Sets the data.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="percent">Percent.</param>
        private void SetData(string text, int percent)
        {
            if (this.labelData.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetData);
                this.labelData.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.labelData.Text = text;
            }
            if (this.progressBarData.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetData);
                this.progressBarData.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.progressBarData.Value = percent;
                // Update and Refresh force an immediate repaint, so the bar keeps moving while
                // messages arrive quickly.
                this.progressBarData.Update();
                this.progressBarData.Refresh();
            }
        }

        /// <summary>
        /// Sets the verify.
        /// </summary>
        /// <param name="text">Text.</param>
        /// <param name="percent">Percent.</param>
        private void SetVerify(string text, int percent)
        {
            if (this.labelVerify.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetVerify);
                this.labelVerify.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.labelVerify.Text = text;
            }
            if (this.progressBarVerify.InvokeRequired)
            {
                SetVerifyCallback d = new SetVerifyCallback(SetVerify);
                this.progressBarVerify.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.progressBarVerify.Value = percent;
                this.progressBarVerify.Update();
                this.progressBarVerify.Refresh();
            }
        }

        #endregion


        public static byte[] StrToByteArray(string str)
        {
            // ASCIIEncoding replaces each character above 0x7F with '?'.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        #region Write

        private void buttonWrite_Click(object sender, EventArgs e)
		{
			// The write is abandoned before the data is changed.
			if (!ChannelCheck())
            {
                MessageBox.Show("Cannot find defined Channel");
				return;
            }

            int FirstChannel = ETPData.Instance.Channels.GetFirstUsedChannel();
            int GroupCH = ETPData.Instance.Group.GetGroupChannelNumber(FirstChannel);
            ETPData.Instance.Group.FirstGroupCH = (byte)GroupCH;

            if (ETPData.Instance.Group.Enabled)
            {
                // With groups enabled, each CHGRUPn byte gets the first enabled channel of group
                // n. Otherwise all ten get the first used channel. The byte cast keeps only the
                // low 8 bits.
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
            {
                int usedCH = ETPData.Instance.Channels.GetFirstUsedChannel();
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP1] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP2] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP3] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP4] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP5] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP6] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP7] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP8] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP9] = (byte)usedCH;
                ETPData.Instance.Data[DataDefine.DEF_EP_CHGRUP10] = (byte)usedCH;
            }

            // This bit is cleared in the shared data before sending, so the cleared value is also
            // what stays in memory afterwards.
            DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEF_EP_DEVICE_STATE], DataDefine.BIT2, false);

            // These bytes are mirrored into the high addresses on every write, so the source bytes
            // must already hold their final values. The positions are those of the 8 KiB image, as
            // FormProgramming uses them.
            ETPData.Instance.Data[4087] = ETPData.Instance.Data[460];
            ETPData.Instance.Data[4088] = ETPData.Instance.Data[461];
            ETPData.Instance.Data[4089] = ETPData.Instance.Data[518];
            ETPData.Instance.Data[4090] = ETPData.Instance.Data[519];
            ETPData.Instance.Data[4091] = ETPData.Instance.Data[520];
            ETPData.Instance.Data[4094] = ETPData.Instance.Data[524]; // variable selcall enable/disable.
            DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEF_EP_OPTION_FLAG + 1], DataDefine.BIT3, false);
            // Byte 4485 holds the code length minus one. A five-character code stores 4. An empty
            // code and a one-character code both store 0.
            if (ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length <= 0)
                ETPData.Instance.Data[4485] = 0x00; // variable selcall length.
            else
                ETPData.Instance.Data[4485] = (byte)(ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length - 1); // variable selcall length.
            DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEF_EP_32CH_OPTION_FLAG],DataDefine.BIT0,false);

			buttonOkCancel.Text = "Cancel";
			buttonWrite.Enabled = false;
			buttonRead.Enabled = false;
			buttonVerify.Enabled = false;
			panelPort.Enabled = false;
			panelRange.Enabled = false;

			if (!_adminMode)
			{
				_adminMode = true;
				nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
				nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
			}
			else
			{
				// Index 1 (User) keeps the spinner values, index 2 (All) writes 0 to MAX-1, and
				// anything else writes 0 to USER_START_ADDR-1.
				switch (comboBoxMode.SelectedIndex)
				{
					case 1:
						_adminMode = true;
						break;
					case 2:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
						break;
					default:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = (DataDefine.DEF_EP_USER_START_ADDR - 1);
						break;
				}
			}
			backgroundWorker1.RunWorkerAsync(ProgrammingMode.Write);
		}

        /// <summary>
        /// Channels the check.
        /// </summary>
        /// <returns><c>true</c>, if check was channeled, <c>false</c> otherwise.</returns>
        private Boolean ChannelCheck()
        {
            int i = 0;
            // The 32 bytes from CHANFLAG are summed, and a total of zero means no channel is
            // defined.
            for (int chanindex = DataDefine.DEF_EP_CHANFLAG; chanindex < (DataDefine.DEF_EP_CHANFLAG + 32); chanindex++)
                i += Convert.ToInt32(ETPData.Instance.Data[chanindex]);
            if (i == 0)
                return false;
            else
                return true;
        }

        #endregion

        #region Read

        private void buttonRead_Click(object sender, EventArgs e)
		{
			buttonOkCancel.Text = "Cancel";
			buttonWrite.Enabled = false;
			buttonRead.Enabled = false;
			buttonVerify.Enabled = false;
			panelPort.Enabled = false;
			panelRange.Enabled = false;

            backgroundWorker1.RunWorkerAsync(ProgrammingMode.Read);

		}

        #endregion

        #region Verify

        private void buttonVerify_Click(object sender, EventArgs e)
		{

			buttonOkCancel.Text = "Cancel";
			buttonWrite.Enabled = false;
			buttonRead.Enabled = false;
			buttonVerify.Enabled = false;
			panelPort.Enabled = false;
			panelRange.Enabled = false;

			if (!_adminMode)
			{
				_adminMode = true;
				nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
				nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
			}
			else
			{
				switch (comboBoxMode.SelectedIndex)
				{
					case 1:
						_adminMode = true;
						break;
					case 2:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
						break;
					default:
						_adminMode = true;
						nudStart.Value = 0;
						nudEnd.Value = (DataDefine.DEF_EP_USER_START_ADDR - 1);
						break;											
				}
			}

			backgroundWorker1.RunWorkerAsync(ProgrammingMode.Verify);
		}

        #endregion

        #region Port

        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
		{
			// port is still null while Load fills the combo boxes, so the selections made there
			// are neither applied nor written back to the registry.
			if (port != null)
			{
				port.PortName = comboBoxPort.Text;
				comm.SetPort(port);

				RegUtil.Write("Port", port.PortName);
			}
		}

		private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (port != null)
			{
				port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
				comm.SetPort(port);

				RegUtil.Write("BaudRate", port.BaudRate.ToString());
			}
		}

        #endregion

        #region Range

        private void numericUpDownStart_ValueChanged(object sender, EventArgs e)
		{
			// The label shows the value in decimal. It is saved as StartAddress and read back with
			// Convert.ToDecimal, so it must stay plain decimal digits.
			labelStartHex.Text = string.Format("{0:D}" , Convert.ToInt32(nudStart.Value));
		}

		private void numericUpDownEnd_ValueChanged(object sender, EventArgs e)
		{
			labelEndHex.Text = string.Format("{0:D}" , Convert.ToInt32(nudEnd.Value));
		}

		private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (comboBoxMode.SelectedIndex)
			{
				case 1:
					nudStart.Value = DataDefine.DEF_EP_USER_START_ADDR;
					nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
					nudStart.Enabled = true;
					nudEnd.Enabled = true;
					break;
				case 2:
					nudStart.Value = 0;
					nudEnd.Value = (DataDefine.DEF_EP_MAX - 1);
					nudStart.Enabled = false;
					nudEnd.Enabled = false;
					break;
				default:
					nudStart.Value = 0;
					nudEnd.Value = (DataDefine.DEF_EP_USER_START_ADDR - 1);
					nudStart.Enabled = false;
					nudEnd.Enabled = false;
					break;
			}

			// The constructor selects index 0 before the window handle exists. This check keeps
			// that selection from being saved as the user's mode.
			if (this.IsHandleCreated)
				RegUtil.Write("ProgramMode", comboBoxMode.Text);

		}

        #endregion

        #region Cancel

        private void buttonOkCancel_Click(object sender, EventArgs e)
		{
			// The designer text is "&Cancel" and the code sets "Cancel", so both spellings are
			// accepted.
			if (buttonOkCancel.Text == "OK")
			{
				Close();
			}
			else if (buttonOkCancel.Text == "Cancel" || buttonOkCancel.Text == "&Cancel")
			{
				if (comm != null)
				{
					// comm is null when no serial port was found. In that case there is nothing to
					// stop.
					comm.SetStop(true);
					backgroundWorker1.CancelAsync();
				}
				Close();
			}
			else
				Close();
		}

        #endregion

        #region Background Worker1  Event

        /// <summary>
        /// This value is passed as the worker argument and chooses the operation in DoWork.
        /// </summary>
        private enum ProgrammingMode
        {
            Write,
            Read,
            Verify,
        }

        /// <summary>
        /// Background worker for programmming read/write/verify
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="e">parameter</param>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			// The range is read from the spinners when the worker starts, so whatever the caller
			// put there before RunWorkerAsync is what gets written.
			int startAddr = Convert.ToInt32(nudStart.Value);
			int endAddr = Convert.ToInt32(nudEnd.Value);
            if ((ProgrammingMode)e.Argument == ProgrammingMode.Write)
			{
				e.Result = comm.ProgramWrite(true, startAddr, endAddr);
			}
			else if ((ProgrammingMode)e.Argument == ProgrammingMode.Read)
			{
				// Read and verify always cover the whole memory, from 0 to DataDefine.DEF_EP_MAX,
				// whatever range is selected.
				e.Result = comm.ProgramRead(false, 0, DataDefine.DEF_EP_MAX);
                // The group start channels are rebuilt from the freshly read data. This runs on
                // the worker thread.
                ETPData.Instance.Group.RefreshStartCH();
			}
			else if ((ProgrammingMode)e.Argument == ProgrammingMode.Verify)
			{
				e.Result = comm.ProgramVerify(false, 0, DataDefine.DEF_EP_MAX);
			}
		}

		/// <summary>
		/// Background events for programmming read/write/verify
		/// </summary>
		/// <param name="sender">Sender object</param>
		/// <param name="e">parameter</param>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// On success the dialog closes at once, so the OK state is only briefly visible. A port
			// that does not open makes DoWork throw; that shows as a failed connection.
			if (e.Error == null && (bool)e.Result)
			{
				// Complete.
				labelStatus.Text = "Complete";
				buttonOkCancel.Text = "OK";

				if (labelStatus.Text == "Complete")
				{
					Close();
				}
			}
			else
			{
				// VerifyFail separates a data mismatch from a connection failure. The differing
				// bytes are appended in hex, e.g. " [Program: 0x1A, Device: 0x1B]".
				if (comm.VerifyFail)
				{
					labelVerify.Text += string.Format(" [Program: 0x{0:X}, Device: 0x{1:X}]", comm.MemoryValue, comm.DeviceValue);
				}
				else
				{
					// Connecting failed.
					labelStatus.Text = "Connect to device failed!!";
				}
			}

			// Controls are re-enabled after both success and failure, so another operation can be
			// started.
			buttonWrite.Enabled = true;
			buttonRead.Enabled = true;
			buttonVerify.Enabled = true;
			panelPort.Enabled = true;
			panelRange.Enabled = true;
		}

        #endregion

        #region Form Close

        private void FormTuneWrite_FormClosing(object sender, FormClosingEventArgs e)
		{
            // comm's stop flag ends a serial transfer that is still running.
            if (comm != null) comm.SetStop(true);
            backgroundWorker1.CancelAsync();

            // The range labels hold the decimal text that Load reads back.
            RegUtil.Write("StartAddress", labelStartHex.Text);
			RegUtil.Write("EndAddress", labelEndHex.Text);
			Properties.Settings.Default.Save();

		}

        #endregion

        #region Keybord Handler

        private void FormTuneWrite_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				Close();
			// These shortcuts call the handlers directly, without checking the buttons' Enabled or
			// Visible state; they do nothing while a transfer runs or when no port was opened.
			if (e.Alt && e.KeyCode == Keys.W && comm != null && !backgroundWorker1.IsBusy)
				buttonWrite_Click(sender, e);
			if (e.Alt && e.KeyCode == Keys.R && comm != null && !backgroundWorker1.IsBusy)
				buttonRead_Click(sender, e);
			if (e.Alt && e.KeyCode == Keys.V && comm != null && !backgroundWorker1.IsBusy)
				buttonVerify_Click(sender, e);
			if (e.Alt && e.KeyCode == Keys.C)
				buttonOkCancel_Click(sender, e);

		}

        #endregion

        #region Port Find

        private void buttonAuto_Click(object sender, EventArgs e)
		{
			SerialPort sp = SerialComm.PortFind();

			if (sp == null)
			{
                MessageBox.Show("Device not detected!.");
				return;
			}

             MessageBox.Show("Device is connected to " + sp.PortName);
			// Changing the selection raises comboBoxPort_SelectedIndexChanged, which applies the
			// port and saves it. A found port missing from the list is added first.
			int index = comboBoxPort.Items.IndexOf(sp.PortName);
			if (index < 0) index = comboBoxPort.Items.Add(sp.PortName);
			comboBoxPort.SelectedIndex = index;
		}

        #endregion

    }
}
