/*
 * Writes, reads or verifies the device memory image held in ETPData.Instance.Data over a serial
 * port. Load builds a SerialPort from the saved port and baud choices and wraps it in a
 * SerialComm, whose status, data and verify events are marshalled onto labels and progress bars.
 * Each button locks the controls, picks an address range from the mode combo and passes a
 * ProgrammingMode to backgroundWorker1. DoWork then calls the matching SerialComm method, and
 * RunWorkerCompleted reports the outcome and unlocks the controls. The static DataDefine flags
 * ProgrammingMode, ProgrammingStop and CloseSelect are shared across these handlers, and port,
 * range and mode choices persist in the registry through RegUtil.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CylaTo.Modes;
using System.IO.Ports;
using CylaTo.Comms;
using CylaTo.Data;
using CylaTo.Licenses;

namespace CylaTo.UI
{
    public partial class FormProgramming : Form
    {
        /// <summary>
        /// Passed as the RunWorkerAsync argument and cast back from e.Argument in DoWork to choose
        /// the SerialComm call.
        /// </summary>
        private enum ProgrammingMode : int
        {
            Write,
            Read,
            Verify,
        }

        /// <summary>
        /// When false, the range panel stays hidden and Write/Verify force the user range; the
        /// click handlers set it to true, so later clicks follow the mode combo instead.
        /// </summary>
        private bool _adminMode = false;

        public FormProgramming(bool AdminMode)
        {
            _adminMode =  AdminMode;
            InitializeComponent();

            // Without admin rights, the range panel and its spacer are hidden and both panelBase
            // and the form shrink by their heights (56 + 12 = 68 pixels as laid out), so no empty
            // gap is left; the baud rate is also locked to the saved value.
            if (_adminMode == false)
            {
                panelRange.Visible = false;
                panelSpace.Visible = false;

                panelBase.Height -= panelRange.Height;
                panelBase.Height -= panelSpace.Height;
                this.Height -= panelRange.Height;
                this.Height -= panelSpace.Height;
                labelBaudRateNote.Visible = false;
                comboBoxBaudRate.Enabled = false;
            }
        }

        /// <summary>
        /// Both stay null if Load finds no serial ports, which is why the port-change handler and
        /// the shortcut keys test for them.
        /// </summary>
        SerialPort port;
        CylaTo.Comms.SerialComm comm;

        private void FormProgramming_Load(object sender, EventArgs e)
        {
            // With no ports, the transfer buttons are disabled and the method returns before port
            // and comm are created.
            if (System.IO.Ports.SerialPort.GetPortNames().Length <= 0)
            {
                buttonWrite.Enabled = false;
                buttonRead.Enabled = false;
                buttonVerify.Enabled = false;
                return;
            }
            else
            {
                foreach (string temp in System.IO.Ports.SerialPort.GetPortNames())
                {
                    comboBoxPort.Items.Add(temp);
                }
                comboBoxPort.Sorted = true;
                // Restores the last port saved in the registry; if it is no longer present,
                // IndexOf gives -1 and the first port is chosen. Setting SelectedIndex fires
                // comboBoxPort_SelectedIndexChanged, which does nothing yet because port is still
                // null.
                comboBoxPort.SelectedIndex = comboBoxPort.Items.IndexOf(CylaTo.Utils.RegUtil.Read("Port"));
                if (comboBoxPort.SelectedIndex < 0)
                {
                    comboBoxPort.SelectedIndex = 0;
                }

                comboBoxBaudRate.SelectedIndex = comboBoxBaudRate.Items.IndexOf(CylaTo.Utils.RegUtil.Read("BaudRate"));
                if (comboBoxBaudRate.SelectedIndex < 0)
                {
                    // Index 2 is "19200" in the designer's item list.
                    comboBoxBaudRate.SelectedIndex = 2;
                }
            }

            // Setting the mode index fires comboBoxMode_SelectedIndexChanged, which sets the range
            // fields and DataDefine.ProgrammingMode for that mode.
            comboBoxMode.SelectedIndex = comboBoxMode.Items.IndexOf(CylaTo.Utils.RegUtil.Read("ModeNumber"));
            nudStart.Value = DataDefine.USER_START_ADDR;
            nudEnd.Value = DataDefine.MAX - 1;
            if (comboBoxMode.SelectedText.ToUpper() == ("User").ToUpper())
            {
                nudStart.Value = Convert.ToDecimal(CylaTo.Utils.RegUtil.Read("StartAddress"));
                nudEnd.Value = Convert.ToDecimal(CylaTo.Utils.RegUtil.Read("EndAddress"));
            }

            // DataDefine.ProgrammingMode takes precedence over the registry mode. If it equals the
            // current index, no change event fires and the range set just above is kept.
            comboBoxMode.SelectedIndex = DataDefine.ProgrammingMode;


            // The baud rate is read from comboBoxBaudRate only here; its change handler is empty,
            // so a later selection does not reach the port.
            port = new System.IO.Ports.SerialPort();
            port.PortName = comboBoxPort.Text;
            port.BaudRate = Convert.ToInt32(comboBoxBaudRate.Text);
            port.Handshake = System.IO.Ports.Handshake.None;
            // RTS and DTR are raised, and reads and writes give up after 2000 ms.
            port.ReceivedBytesThreshold = 1;
            port.RtsEnable = true;
            port.DtrEnable = true;
            port.ReadTimeout = 2000;
            port.WriteTimeout = 2000;

            // SerialComm receives the port and the shared data buffer; its three events are raised
            // from the worker thread, so the handlers below route them through the Set* methods.
            comm = new SerialComm(port, ETPData.Instance.Data);
            comm.OnStatus += new handler(OnStatus);
            comm.OnData += new handler(OnData);
            comm.OnVerify += new handler(OnVerify);
            comm.SetPort(port);
        }

        private void OnStatus(object s, MyArgs e)
        {
            SetStatus(e.Message);
        }
        private void OnData(object s, MyArgs e)
        {
            SetData(e.Message, e.Percent);
        }
        private void OnVerify(object s, MyArgs e)
        {
            SetVerify(e.Message, e.Percent);
        }

        private delegate void SetStatusCallback(string text);

        /// <summary>
        /// When called off the UI thread, this re-invokes itself through Control.Invoke, which
        /// blocks the caller until the UI thread has updated the label.
        /// </summary>
        private void SetStatus(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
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

        private delegate void SetDataCallback(string text, int percent);

        /// <summary>
        /// Updates the data label and progress bar, each marshalled to the UI thread in the same
        /// way as SetStatus.
        /// </summary>
        private void SetData(string text, int percent)
        {

            if (this.labelData.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetData);
                this.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.labelData.Text = text;
            }
            if (this.progressBarData.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetData);
                this.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.progressBarData.Value = percent;
                this.progressBarData.Update();
                this.progressBarData.Refresh();
            }
        }
        private delegate void SetVerifyCallback(string text, int percent);

        /// <summary>
        /// Verify counterpart of SetData, driving labelVerify and progressBarVerify.
        /// </summary>
        private void SetVerify(string text, int percent)
        {

            if (this.labelVerify.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetVerify);
                this.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.labelVerify.Text = text;
            }
            if (this.progressBarVerify.InvokeRequired)
            {
                SetVerifyCallback d = new SetVerifyCallback(SetVerify);
                this.Invoke(d, new object[] { text, percent });
            }
            else
            {
                this.progressBarVerify.Value = percent;
                this.progressBarVerify.Update();
                this.progressBarVerify.Refresh();
            }
        }


        /// <summary>
        /// ASCIIEncoding turns each character outside 0-127 into '?', so the result always has one
        /// byte per character.
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            return asciiEncoding.GetBytes(str);
        }

        /// <summary>
        /// Prepares the shared data image and then starts a background write. Every edit below is
        /// made to ETPData.Instance.Data before the worker starts the transfer.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            DataDefine.ProgrammingStop = false;
            DataDefine.CloseSelect = false;
            CylaTo.Data.ETPData.Instance.LastSystemCommand = CylaTo.Data.SystemCommand.ProgramWrite;

            // Refuses to write an image in which all 32 channel flag bytes are zero.
            if (ChannelCheck() == false)
            {
                MessageBox.Show("Cannot find defined Channel");
                return;
            }

            int firstch = ETPData.Instance.Channels.GetFirstUsedChannel();
            int firstGroup = ETPData.Instance.Group.GetGroupChannelNumber(firstch);

            // Records the group number of the first used channel.
            ETPData.Instance.Group.FirstGroupCH = (byte)firstGroup;

            // With groups enabled, each of the ten CHGRUP slots receives the first enabled channel
            // of groups 1 to 10. Otherwise all ten receive the first used channel, e.g. channel 3
            // in every slot.
            if (ETPData.Instance.Group.Enabled == true)
            {
                ETPData.Instance.Data[DataDefine.CHGRUP1] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(1);
                ETPData.Instance.Data[DataDefine.CHGRUP2] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(2);
                ETPData.Instance.Data[DataDefine.CHGRUP3] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(3);
                ETPData.Instance.Data[DataDefine.CHGRUP4] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(4);
                ETPData.Instance.Data[DataDefine.CHGRUP5] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(5);
                ETPData.Instance.Data[DataDefine.CHGRUP6] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(6);
                ETPData.Instance.Data[DataDefine.CHGRUP7] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(7);
                ETPData.Instance.Data[DataDefine.CHGRUP8] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(8);
                ETPData.Instance.Data[DataDefine.CHGRUP9] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(9);
                ETPData.Instance.Data[DataDefine.CHGRUP10] = (byte)ETPData.Instance.Group.GetFirstEnabledChnnal(10);
            }
            else
            {
                int firstch1 = ETPData.Instance.Channels.GetFirstUsedChannel();
                ETPData.Instance.Data[DataDefine.CHGRUP1] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP2] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP3] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP4] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP5] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP6] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP7] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP8] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP9] = (byte)firstch1;
                ETPData.Instance.Data[DataDefine.CHGRUP10] = (byte)firstch1;
            }
            // 감도 설정 → Tuning 이 필요하니 끄고 시작
            CylaTo.Utils.DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.DEVICE_STATE], DataDefine.BIT2, false);

            // Duplex 설정, PC Software 에서만 읽힘, 폰에서 써지지 않는다.
            ETPData.Instance.Data[8183] = ETPData.Instance.Data[1036];
            ETPData.Instance.Data[8184] = ETPData.Instance.Data[1037];

            ETPData.Instance.Data[8185] = ETPData.Instance.Data[1094]; // 휴대폰
            ETPData.Instance.Data[8186] = ETPData.Instance.Data[1095]; // 집전화
            ETPData.Instance.Data[8187] = ETPData.Instance.Data[1096]; // 회사
            ETPData.Instance.Data[8190] = ETPData.Instance.Data[1100]; // Event

            // Clears bit 3 of the second option flag byte before writing.
            CylaTo.Utils.DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.OPTION_FLAG + 0x1], DataDefine.BIT3, false);

            // The stored value is the code count minus one, e.g. 3 codes store 2; an empty list
            // stores 0.
            if (ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length <= 0)
            {
                ETPData.Instance.Data[5801] = 0; // 있는 Code 0일때 PC 에러 발생(Bank 9)
            }
            else
            {
                ETPData.Instance.Data[5801] = (byte)(ETPData.Instance.SelcallVariableSelcallCode.VariableSelcallCode.Length - 1);
            }
            // 자동 Channel 증가 , PC 에서만 Read 함
            CylaTo.Utils.DataCov.SetBit(ref ETPData.Instance.Data[DataDefine.CH32_OPTION_FLAG], DataDefine.BIT0, false);

            // make key number
            if ((ETPData.KeyData.ProgramKind == ProgramType.User) || (ETPData.KeyData.ProgramKind == ProgramType.UserZP))
            {
                for (int i = 0; i < 9; i++)
                {
                    if (ETPData.Instance.Data[DataDefine.KEY9 + i] == (byte)37)
                    {
                        ETPData.Instance.Data[DataDefine.KEY9 + i] = (byte)0x00;
                    }
                }
            }

            // Locks every control that could start a second run or change the port or range while
            // the worker is busy; RunWorkerCompleted re-enables them.
            buttonOkCancel.Text = "Cancel";
            buttonWrite.Enabled = false;
            buttonRead.Enabled = false;
            buttonVerify.Enabled = false;
            panelPort.Enabled = false;
            panelRange.Enabled = false;

            // First click without admin rights: writes USER_START_ADDR to MAX - 1.
            if (_adminMode == false)
            {
                _adminMode = true;
                nudStart.Value = DataDefine.USER_START_ADDR;
                nudEnd.Value = DataDefine.MAX - 1;
            }
            else
            {
                // Mode indices follow the combo items: 0 Tuner, 1 User, 2 All, 3 JIG User, 4 JIG
                // All. User keeps the range currently in the fields, Tuner uses 0 to
                // USER_START_ADDR - 1, and All and JIG All use 0 to MAX - 1. DoWork reads
                // DataDefine.ProgrammingMode to choose between the normal and JIG write paths.
                switch (comboBoxMode.SelectedIndex)
                {
                    case 1:
                        _adminMode = true;
                        DataDefine.ProgrammingMode = 1;
                        break;
                    case 2: // all
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 2;
                        break;
                    case 3: // jig User
                        nudStart.Value = DataDefine.USER_START_ADDR;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 3;
                        nudStart.Enabled = true;
                        nudEnd.Enabled = true;
                        break;
                    case 4: // jig All
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 4;
                        buttonRead.Enabled = false;
                        buttonVerify.Enabled = false;
                        break;
                    default:
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.USER_START_ADDR - 1;
                        DataDefine.ProgrammingMode = 0;
                        break;
                }
            }

            backgroundWorker1.RunWorkerAsync(ProgrammingMode.Write);
        }
        
        /// <summary>
        /// The bytes are unsigned, so the sum is zero only when all 32 flags are zero, e.g. flags
        /// 0,0,1,0,... sum to 1 and pass.
        /// </summary>
        private bool ChannelCheck()
        {
            int ChannelCheckcount = 0;

            for (int i = DataDefine.CHANFLAG; i < DataDefine.CHANFLAG + 32; i++)
            { 
                    ChannelCheckcount += Convert.ToInt32(ETPData.Instance.Data[i]); 
            }
            if (ChannelCheckcount == 0)
            { 
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Read needs no range or data preparation; DoWork always reads 0 to MAX.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            DataDefine.ProgrammingStop = false;
            DataDefine.CloseSelect = false;

            CylaTo.Data.ETPData.Instance.LastSystemCommand = CylaTo.Data.SystemCommand.ProgramRead;

            buttonOkCancel.Text = "Cancel";
            buttonWrite.Enabled = false;
            buttonRead.Enabled = false;
            buttonVerify.Enabled = false;
            panelPort.Enabled = false;
            panelRange.Enabled = false;

            backgroundWorker1.RunWorkerAsync(ProgrammingMode.Read);
        }

        /// <summary>
        /// Unlike Write, this does no channel check and does not change the data image or
        /// LastSystemCommand. Only the range fields and DataDefine.ProgrammingMode change here,
        /// since DoWork verifies 0 to MAX regardless.
        /// </summary>
        private void buttonVerify_Click(object sender, EventArgs e)
        {
            DataDefine.ProgrammingStop = false;
            DataDefine.CloseSelect = false;
            buttonOkCancel.Text = "Cancel";
            buttonWrite.Enabled = false;
            buttonRead.Enabled = false;
            buttonVerify.Enabled = false;
            panelPort.Enabled = false;
            panelRange.Enabled = false;

            if (_adminMode == false)
            {
                _adminMode = true;
                nudStart.Value = DataDefine.USER_START_ADDR;
                nudEnd.Value = DataDefine.MAX - 1;
            }
            else
            {
                switch (comboBoxMode.SelectedIndex)
                {
                    case 1:
                        _adminMode = true;
                        DataDefine.ProgrammingMode = 1;
                        break;
                    case 2: // all
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 2;
                        break;
                    case 3: // jig User
                        nudStart.Value = DataDefine.USER_START_ADDR;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 3;
                        nudStart.Enabled = true;
                        nudEnd.Enabled = true;
                        break;
                    case 4: // jig All
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.MAX - 1;
                        DataDefine.ProgrammingMode = 4;
                        buttonRead.Enabled = false;
                        buttonVerify.Enabled = false;
                        break;
                    default:
                        _adminMode = true;
                        nudStart.Value = 0;
                        nudEnd.Value = DataDefine.USER_START_ADDR - 1;
                        DataDefine.ProgrammingMode = 0;
                        break;
                }
            }
            backgroundWorker1.RunWorkerAsync(ProgrammingMode.Verify);
        }

        /// <summary>
        /// Renames the existing SerialPort, hands it to comm again and saves the choice. It is
        /// skipped during Load, before port exists.
        /// </summary>
        private void comboBoxPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (port != null)
            {
                port.PortName = comboBoxPort.Text;
                comm.SetPort(port);

                CylaTo.Utils.RegUtil.Write("Port", port.PortName);
            }
        }

        private void comboBoxBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the start address in decimal, e.g. 0x200 shows "512". FormClosing saves this text
        /// as StartAddress, which Load parses back with Convert.ToDecimal.
        /// </summary>
        private void numericUpDownStart_ValueChanged(object sender, EventArgs e)
        {
            labelStartHex.Text = String.Format("{0:D}", Convert.ToInt32(nudStart.Value));
        }

        private void numericUpDownEnd_ValueChanged(object sender, EventArgs e)
        {
            labelEndHex.Text = String.Format("{0:D}", Convert.ToInt32(nudEnd.Value));
        }

        /// <summary>
        /// Sets the range and DataDefine.ProgrammingMode for the chosen mode. The JIG modes disable
        /// Read and Verify, and Tuner locks the range fields at 0 to USER_START_ADDR - 1.
        /// </summary>
        private void comboBoxMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxMode.SelectedIndex)
            {
                case 1:
                    nudStart.Value = DataDefine.USER_START_ADDR;
                    nudEnd.Value = DataDefine.MAX - 1;
                    DataDefine.ProgrammingMode = 1;
                    buttonRead.Enabled = true;
                    buttonVerify.Enabled = true;
                    nudStart.Enabled = true;
                    nudEnd.Enabled = true;
                    break;
                case 2: // all
                    _adminMode = true;
                    nudStart.Value = 0;
                    nudEnd.Value = DataDefine.MAX - 1;
                    DataDefine.ProgrammingMode = 2;
                    buttonRead.Enabled = true;
                    buttonVerify.Enabled = true;
                    break;
                case 3: // jig User
                    nudStart.Value = DataDefine.USER_START_ADDR;
                    nudEnd.Value = DataDefine.MAX - 1;
                    DataDefine.ProgrammingMode = 3;
                    buttonRead.Enabled = false;
                    buttonVerify.Enabled = false;
                    nudStart.Enabled = true;
                    nudEnd.Enabled = true;
                    break;
                case 4: // jig All
                    _adminMode = true;
                    nudStart.Value = 0;
                    nudEnd.Value = DataDefine.MAX - 1;
                    DataDefine.ProgrammingMode = 4;
                    buttonRead.Enabled = false;
                    buttonVerify.Enabled = false;
                    break;
                default:
                    nudStart.Value = 0;
                    nudEnd.Value = DataDefine.USER_START_ADDR - 1;
                    DataDefine.ProgrammingMode = 0;
                    buttonRead.Enabled = true;
                    buttonVerify.Enabled = true;
                    nudStart.Enabled = false;
                    nudEnd.Enabled = false;
                    break;
            }
            // Saves the mode only once the window handle exists, so index changes made before that
            // are not stored.
            if (this.IsHandleCreated == true)
            {
                CylaTo.Utils.RegUtil.Write("ProgramMode", comboBoxMode.Text);
                CylaTo.Utils.RegUtil.Write("ModeNumber", comboBoxMode.SelectedIndex.ToString());
            }
        }

        /// <summary>
        /// The button reads "Cancel" while idle or running and "OK" after a successful run. Either
        /// way both stop flags are set first, so code checking them sees the request before the
        /// form closes.
        /// </summary>
        private void buttonOkCancel_Click(object sender, EventArgs e)
        {
            DataDefine.ProgrammingStop = true;
            DataDefine.CloseSelect = true;

            if (buttonOkCancel.Text == "OK")
            {
                this.Close();
            }
            else if (buttonOkCancel.Text == "Cancel")
            {
                // Asks SerialComm to stop and flags the worker for cancellation; FormClosing still
                // refuses to close while the worker is busy.
                if (null != comm)
                {
                    comm.SetStop(true);
                    backgroundWorker1.CancelAsync();
                }
                this.Close();
            }
            else
            {
                this.Close();
            }            
        }

        /// <summary>
        /// Runs on the worker thread. e.Result carries the bool returned by SerialComm to
        /// RunWorkerCompleted.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            int startAddr = System.Convert.ToInt32(nudStart.Value);
            int endAddr = System.Convert.ToInt32(nudEnd.Value);
            DataDefine.sendCheckSum = 0;

            if ((ProgrammingMode)e.Argument == ProgrammingMode.Write)
            {
                // Modes 3 and 4 (JIG User, JIG All) take the JIG path, which first stores a
                // checksum; every other mode uses the plain write over startAddr to endAddr.
                if ((DataDefine.ProgrammingMode != 3) && (DataDefine.ProgrammingMode != 4))
                {
                    e.Result = comm.ProgramWrite(true, startAddr, endAddr);
                    DataDefine.ProgrammingMode = 1;
                }
                else
                {
                    // Sums the bytes from startAddr to 16382; negating the total and casting to
                    // byte makes the low byte of total plus checksum zero. E.g. a total of 0x1234
                    // has low byte 0x34, so 0xCC is stored and 0x34 + 0xCC = 0x100.
                    for (int i = startAddr; i <= 16382; i++)
                    {
                        DataDefine.sendCheckSum += ETPData.Instance.Data[i];
                    }
                    DataDefine.sendCheckSum = (byte)(-1 * DataDefine.sendCheckSum);
                    ETPData.Instance.Data[16383] = DataDefine.sendCheckSum;
                    e.Result = comm.ProgramWriteJIG(true, startAddr, endAddr);
                    // Resets to mode 1 after either write; RunWorkerCompleted restores the combo's
                    // mode on success.
                    DataDefine.ProgrammingMode = 1;
                }
            }
            else if ((ProgrammingMode)e.Argument == ProgrammingMode.Read)
            {
                // After the image is read, the group start channels are recomputed from the new
                // data.
                e.Result = comm.ProgramRead(false, 0, DataDefine.MAX);
                ETPData.Instance.Group.RefreshStartCH();
            }
            else if ((ProgrammingMode)e.Argument == ProgrammingMode.Verify)
            {
                e.Result = comm.ProgramVerify(false, 0, DataDefine.MAX);
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Error is tested first because reading e.Result after DoWork threw would rethrow
            // that exception. On success the dialog closes itself, which succeeds because the
            // worker is no longer busy.
            if (e.Error == null && (bool)e.Result == true)
            {
                labelStatus.Text = "Complete";
                buttonOkCancel.Text = "OK";
                DataDefine.ProgrammingMode = comboBoxMode.SelectedIndex;
                Close();
            }
            else
            {
                // A verify mismatch appends both bytes in hex to the verify message, e.g. "
                // [Program: 0x3A, Device: 0x0]"; any other failure is reported as a connection
                // failure.
                if (comm.VerifyFail == true)
                {
                    labelVerify.Text += String.Format(" [Program: 0x{0:X}, Device: 0x{1:X}]", comm.MemoryValue, comm.DeviceValue);
                }
                else
                {
                    labelStatus.Text = "Connect to device failed!!";
                }
            }

            // Runs after both success and failure, undoing the lock set when the run started.
            buttonWrite.Enabled = true;
            buttonRead.Enabled = true;
            buttonVerify.Enabled = true;
            panelPort.Enabled = true;
            panelRange.Enabled = true;
        }

        /// <summary>
        /// CancelAsync is allowed because the designer enables WorkerSupportsCancellation. While
        /// the worker is busy, SerialComm is told to stop and the close is refused, so the form
        /// stays open until a later Close finds the worker idle.
        /// </summary>
        private void FormProgramming_FormClosing(object sender, FormClosingEventArgs e)
        {
            backgroundWorker1.CancelAsync();
            if (backgroundWorker1.IsBusy)
            {
                if (null != comm)
                {
                    comm.SetStop(true);
                }
                e.Cancel = true;
                return;
            }
            // Saves the decimal label texts that Load reads back for the User mode.
            CylaTo.Utils.RegUtil.Write("StartAddress", labelStartHex.Text);
            CylaTo.Utils.RegUtil.Write("EndAddress", labelEndHex.Text);

            // Carries CloseSelect into ProgrammingStop, so a close through Escape, Cancel or OK
            // leaves ProgrammingStop true.
            if (DataDefine.CloseSelect == true)
            {
                DataDefine.ProgrammingStop = true;
            }
            else
            {
                DataDefine.ProgrammingStop = false;
            }
            DataDefine.CloseSelect = true;

            // Also persists the port selection, which the designer binds to Settings.SerialPort.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// KeyPreview is set, so these keys reach the form before any focused control. Alt+W, R and
        /// V require a created comm and an idle worker, because RunWorkerAsync throws
        /// InvalidOperationException while the worker is busy.
        /// </summary>
        private void FormProgramming_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Escape)
            {
                DataDefine.ProgrammingStop = true;
                DataDefine.CloseSelect = true;
                this.Close();
            }
            if (e.Alt && e.KeyCode == Keys.W && comm != null && !backgroundWorker1.IsBusy)
            { buttonWrite_Click(sender, e); }
            if (e.Alt && e.KeyCode == Keys.R && comm != null && !backgroundWorker1.IsBusy)
            { buttonRead_Click(sender, e); }
            if (e.Alt && e.KeyCode == Keys.V && comm != null && !backgroundWorker1.IsBusy)
            { buttonVerify_Click(sender, e); }
            if (e.Alt && e.KeyCode == Keys.C)
            { buttonOkCancel_Click(sender, e); }
        }

        /// <summary>
        /// PortFind returns the detected port or null. Selecting it fires
        /// comboBoxPort_SelectedIndexChanged, which rebinds comm and saves the port.
        /// </summary>
        private void buttonAuto_Click(object sender, EventArgs e)
        {
            SerialPort List = CylaTo.Comms.SerialComm.PortFind();
            if (List == null)
            {
                MessageBox.Show("Device not detected!.");
                return;
            }
            MessageBox.Show("Device is connected to " + List.PortName);
            // A detected port missing from the list filled at load is added before selecting it.
            if (comboBoxPort.Items.IndexOf(List.PortName) < 0)
            {
                comboBoxPort.Items.Add(List.PortName);
            }
            comboBoxPort.SelectedIndex = comboBoxPort.Items.IndexOf((List.PortName));
        }
    }
}
