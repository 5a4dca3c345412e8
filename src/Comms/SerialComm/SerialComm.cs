/*
 * Writes a memory image held in a byte array to a device over a serial port, reads it back, or
 * compares the two, and reports progress through three events. ProgramWrite, ProgramRead and
 * ProgramVerify share the same opening steps. Each opens the port, sends six link bytes and reads
 * a seven-byte reply whose last byte CheckModel must accept. Each then picks an address range and
 * sends a seven-byte range command with an additive checksum. Blocks are then exchanged, and the
 * device sets the length of each block. PortFind probes each system port with the same link
 * exchange through PortCheck and CheckModel, and returns the first port that answers.
 */
using CylaTo.Datas.Data;
using System;
using System.IO.Ports;

namespace CylaTo.Comms.SerialComm
{
    /// <summary>
    /// Signature shared by OnStatus, OnData and OnVerify; handlers receive the SerialComm instance
    /// as sender.
    /// </summary>
    public delegate void handler(object sender, MyArgs e);
    /// <summary>
    /// Carries either a status text (OnStatus) or a percentage with a formatted message (OnData,
    /// OnVerify); fields the chosen constructor does not set keep their defaults, null or 0.
    /// </summary>
    public class MyArgs : EventArgs
    {
        public string status;
        public int percent;
        public string message;
        public MyArgs(string status)
        {
            this.status = status;
        }

        public MyArgs(int percent, string message)
        {
            this.percent = percent;
            this.message = message;
        }
    }

    /// <summary>
    /// Keeps one port and one image array across calls. ProgramWrite sends from the image,
    /// ProgramRead fills it and ProgramVerify compares against it, each indexing it by device
    /// address. Events are raised synchronously on the thread running the Program method, between
    /// its blocking polls.
    /// </summary>
    public class SerialComm
    {
        /// <summary>
        /// Raised with a phase text ("Connecting...", "Writing...", "Reading..."). It is invoked
        /// without a null check and outside the try block, so a handler must be attached before any
        /// Program method runs.
        /// </summary>
        public event handler OnStatus;
        /// <summary>
        /// Raised after each block with the percentage done; ProgramRead and ProgramVerify also
        /// raise it with 0 before the link starts.
        /// </summary>
        public event handler OnData;
        /// <summary>
        /// Raised after a block's checksum matches, with the block's end address in hex;
        /// ProgramVerify also raises it at the first differing address.
        /// </summary>
        public event handler OnVerify;

        private SerialPort _port;
        private bool _stop;
        /// <summary>
        /// Image indexed by device address; it must reach at least the end of the active range, or
        /// copying from it or reading into it throws and the method returns false.
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// With 10 ms sleeps between checks, 200 polls give each wait roughly two seconds before
        /// the step fails and the port is closed.
        /// </summary>
        private readonly int LOOP_MAX_COUNT = 200;
        private readonly int LOOP_WAIT_TIME = 10;

        /// <summary>
        /// Set only by ProgramVerify at the first differing byte: MemoryValue is the image byte and
        /// DeviceValue the byte read back. VerifyFail is cleared on entry to every Program method,
        /// while the two values keep what they last held.
        /// </summary>
        private bool _verifyFail;
        private byte _memoryValue;
        private byte _deviceValue;

        public byte MemoryValue
        {
            get { return _memoryValue; }
            set { _memoryValue = value; }
        }

        public byte DeviceValue
        {
            get { return _deviceValue; }
            set { _deviceValue = value; }
        }

        public bool VerifyFail
        {
            get { return _verifyFail; }
            set { _verifyFail = value; }
        }

        /// <summary>
        /// Sets no handshake, raises RTS and DTR, and sets 2000 ms read and write timeouts on the
        /// given port; the baud rate stays as the caller set it (PortFind uses 19200). The image
        /// array is kept by reference, so later changes made by either side are shared.
        /// </summary>
        public SerialComm(SerialPort targetPort, byte[] etpData)
        {
            _port = targetPort;
            _port.Handshake = Handshake.None;
            _port.RtsEnable = true;
            _port.DtrEnable = true;
            _port.ReadTimeout = 2000;
            _port.WriteTimeout = 2000;

            _etpData = etpData;
        }

        /// <summary>
        /// Only swaps the port reference; the constructor's handshake, RTS/DTR and timeout settings
        /// are not applied to the new port.
        /// </summary>
        public void SetPort(SerialPort targetPort)
        {
            _port = targetPort;
        }

        /// <summary>
        /// Each Program method clears the flag on entry and checks it before every block, so a stop
        /// only takes effect if set while a transfer runs, for example from an OnData handler. A
        /// stop closes the port and returns false.
        /// </summary>
        public void SetStop(bool stop)
        {
            _stop = stop;
        }

        /// <summary>
        /// 데이터 모델에 프로그램 기록(EP, ES, D05)
        /// </summary>
        /// <param name="StartAddress">시작 주소</param>
        /// <param name="EndAddress">마지막 주소</param>
        /// <returns>성공/실패 여부</returns>
        public bool ProgramWrite(bool UserDefineAddress, int StartAddress, int EndAddress)
        {
            // Reset on every run, so a stop or verify failure from an earlier call does not carry
            // over.
            _stop = false;
            _verifyFail = false;

            OnStatus.Invoke(this, new MyArgs("Connecting..."));

            int st_idx = 0;
            int ed_idx = 0;
            // caculate is the block length: 32 for the first block, then the length byte the
            // device returns after each block.
            int caculate = 32;
            int cs_Check = 0;
            int csRxCheck = 0;
            int writeLen = 0;
            // A block frame is its length byte, its data and a checksum byte, so at most 98 data
            // bytes fit in these buffers; a longer reported length makes indexing throw, and the
            // catch returns false.
            byte[] rxBuff = new byte[100];
            byte[] txBuff = new byte[100];

            byte rxByte = 0x00;

            try
            {
                if (!_port.IsOpen)
                {
                    _port.Open();
                }

                // The link reply is detected only by byte count, so stale bytes left in the
                // buffers would be taken as the reply.
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();

                // Six identical link bytes open the session; PortCheck, ProgramRead and
                // ProgramVerify send the same sequence.
                byte[] startProgramCommand = { CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK };

                _port.Write(startProgramCommand, 0, startProgramCommand.Length);

                rxByte = 0x00;

                // Waits until seven reply bytes have arrived, and only the seventh is kept, as the
                // code checked by CheckModel. If the bytes have not arrived by the last poll, the
                // port is closed and the write fails.
                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead >= 7)
                    {
                        _port.Read(rxBuff, 0, 7);
                        rxByte = rxBuff[6];
                        break;
                    }
                    else if (i >= LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }

                // The reply code both admits the session and picks the default range; ed_idx is
                // exclusive in every branch.
                if (CheckModel(rxByte))
                {
                    if (UserDefineAddress)
                    {
                        // EndAddress is inclusive, hence the +1: StartAddress 0x100 and EndAddress
                        // 0x1FFF give the range from 0x100 up to, but not including, 0x2000.
                        st_idx = StartAddress;
                        ed_idx = EndAddress + 1;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3)
                    {
                        // ACK3 and every other accepted code except ACK4 start at
                        // DEF_EP_USER_START_ADDR; only ACK4 starts at address 0. All three
                        // defaults end at 8192 (0x2000).
                        st_idx = CylaTo.Datas.Data.DataDefine.DEF_EP_USER_START_ADDR;
                        ed_idx = 8192;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK4)
                    {
                        st_idx = 0x0000;
                        ed_idx = 8192;
                    }
                    else
                    {
                        st_idx = CylaTo.Datas.Data.DataDefine.DEF_EP_USER_START_ADDR;
                        ed_idx = 8192;
                    }
                }
                else
                {
                    _port.Close();
                    return false;
                }

                OnStatus.Invoke(this, new MyArgs("Writing..."));

                rxByte = 0x00;
                txBuff.Initialize();
                // The header checksum is the low byte of the sum of the command byte and the four
                // address bytes. For st_idx 0x0100 and ed_idx 0x2000, the address bytes 0x01,
                // 0x00, 0x20 and 0x00 add 0x21 to the command byte before masking.
                cs_Check = (byte)((DataDefine.DEF_PROG_WRITE + (st_idx & 0xFF00) / 0x100 + (st_idx & 0xFF) + (ed_idx & 0xFF00) / 0x100 + (ed_idx & 0xFF)) & 0xFF);
                // Frame layout: length 5, command, start high, start low, end high, end low,
                // checksum, seven bytes in all; only the low 16 bits of each address are sent.
                txBuff[0] = 0x05;
                txBuff[1] = CylaTo.Datas.Data.DataDefine.DEF_PROG_WRITE;
                txBuff[2] = (byte)((st_idx & 0xFF00) / 0x100);
                txBuff[3] = (byte)(st_idx & 0xFF);
                txBuff[4] = (byte)((ed_idx & 0xFF00) / 0x100);
                txBuff[5] = (byte)(ed_idx & 0xFF);
                txBuff[6] = (byte)cs_Check;

                _port.Write(txBuff, 0, 7);

                // Waits for an eight-byte acknowledgement; its last byte must equal the header
                // checksum plus 0x12, masked to a byte, before any data is sent.
                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead >= 8)
                    {
                        _port.Read(rxBuff, 0, 8);
                        rxByte = rxBuff[7];
                        break;
                    }
                    else if (i == LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }
                cs_Check = ((cs_Check + 0x12) & 0xFF);

                // A mismatched acknowledgement skips the transfer and falls through to the final
                // return false.
                if (rxByte == cs_Check)
                {
                    // writeIndex is both the device address of the next block and its offset into
                    // _etpData.
                    int writeIndex = st_idx;
                    while (writeIndex < ed_idx)
                    {
                        // Checked before each block, so a stop takes effect between blocks and
                        // never partway through one.
                        if (_stop)
                        {
                            _port.Close();
                            return false;
                        }

                        // Block frame: a length byte, the data copied from the image at
                        // writeIndex, then the low byte of the data sum, which leaves out the
                        // length byte. For data 0x10, 0x20, 0xF0 the sum is 0x120, so 0x20 is
                        // sent.
                        cs_Check = 0;
                        txBuff.Initialize();
                        txBuff[0] = (byte)caculate;
                        // Throws if writeIndex plus the block length runs past the end of
                        // _etpData; the catch then closes the port and returns false.
                        Buffer.BlockCopy(_etpData, writeIndex, txBuff, 1, caculate);
                        for (int i = 0; i < caculate; i++)
                        {
                            cs_Check += (int)txBuff[i + 1];
                        }

                        txBuff[caculate + 1] = Convert.ToByte(cs_Check & 0xFF);


                        _port.Write(txBuff, 0, caculate + 2);

                        // The device answers with one length byte, which sets the next block's
                        // length and the step by which writeIndex advances.
                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead >= 1)
                            {
                                rxByte = (byte)_port.ReadByte();
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }
                        caculate = Convert.ToInt32(rxByte);
                        // Then waits for that many data bytes plus two more. The first extra byte
                        // is compared with the checksum just sent, and the second is consumed so
                        // that the next reply starts at a length byte.
                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead >= caculate + 2)
                            {
                                rxBuff.Initialize();
                                _port.Read(rxBuff, 0, caculate);
                                csRxCheck = (byte)_port.ReadByte();
                                rxByte = (byte)_port.ReadByte();

                                writeLen += caculate;
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }

                        // Progress is measured relative to the range: with st_idx 256, ed_idx
                        // 8192, writeIndex 4224 and length 32, (4224 + 32 - 256) * 100 / 7936
                        // gives 50 by integer division.
                        int percent = ((writeIndex + caculate - st_idx) * 100) / (ed_idx - st_idx);

                        // OnData fires before the checksum comparison, so the last reported
                        // percentage can belong to a block that then fails.
                        OnData.Invoke(this, new MyArgs(percent, string.Format("Write Data : {0:D}%", percent)));

                        // A block counts only when the returned checksum equals the one sent; any
                        // difference ends the write.
                        if ((byte)cs_Check == csRxCheck)
                        {
                            cs_Check = ((cs_Check + 0x12) & 0xFF);
                            // The address shown is the end of this block, which is where the next
                            // block starts.
                            OnVerify.Invoke(this, new MyArgs(percent, string.Format("Verify Data : 0x{0:X}", writeIndex + caculate)));
                        }
                        else
                        {
                            _port.Close();
                            return false;
                        }

                        // Advances by the length the device reported, which need not be 32.
                        writeIndex += caculate;
                    }

                    // Reaching ed_idx closes the port and reports success.
                    _port.Close();

                    return true;
                }
            }
            catch
            {
                // Any exception, such as a port timeout, an out-of-range copy or a throwing
                // handler, closes the port, and the method then returns false.
                _port.Close();
            }

            return false;
        }

        /// <summary>
        /// 데이터 모델에 프로그램 읽기(EP, ES, D05)
        /// </summary>
        /// <param name="StartAddress">시작 주소</param>
        /// <param name="EndAddress">마지막 주소</param>
        /// <returns>성공/실패 여부</returns>
        public bool ProgramRead(bool UserDefineAddress, int StartAddress, int EndAddress)
        {
            // Reads device memory into _etpData at matching addresses. It uses the same link and
            // range header as ProgramWrite, but here the device sends the blocks and the host
            // acknowledges each one.
            _stop = false;
            _verifyFail = false;

            int st_idx = 0;
            int ed_idx = 0;
            int txLen = 32;
            // CS_Check is the running data checksum of the current block; cs_Check is the offset
            // in _etpData where the next block is stored.
            int CS_Check = 0;
            int cs_Check = 0;
            int writeLen = 0;

            _etpData.Initialize();

            OnStatus.Invoke(this, new MyArgs("Connecting..."));
            byte[] rxBuff = new byte[100];
            byte[] txBuff = new byte[100];

            byte rxByte = 0x00;

            // Open runs outside the try, so an exception from Open reaches the caller instead of
            // producing false.
            if (!_port.IsOpen)
            {
                _port.Open();
            }

            try
            {
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();

                // Resets the progress displays to zero before the link starts.
                OnData.Invoke(this, new MyArgs(0, string.Format("Read Data : {0:D}%", 0)));
                OnVerify.Invoke(this, new MyArgs(0, string.Format("Verify Data : {0:D}", 0)));

                byte[] startMeasureCommand = { CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK };

                _port.Write(startMeasureCommand, 0, startMeasureCommand.Length);

                rxByte = 0x00;


                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead >= 7)
                    {
                        _port.Read(rxBuff, 0, 7);
                        rxByte = rxBuff[6];
                        break;
                    }
                    else if (i >= LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }

                // Default ranges here all start at 0: they end at 0x2000 for ACK3, ACK4 and
                // ACKTEAM, and at 0x1000 for the other accepted codes.
                if (CheckModel(rxByte))
                {
                    if (UserDefineAddress)
                    {
                        st_idx = StartAddress;
                        ed_idx = EndAddress + 1;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK4)
                    {
                        st_idx = 0x00;
                        ed_idx = 0x2000;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACKTEAM)
                    {
                        st_idx = 0x00;
                        ed_idx = 0x2000;
                    }
                    else
                    {
                        st_idx = 0x00;
                        ed_idx = 0x1000;
                    }
                }
                else
                {
                    _port.Close();
                    return false;
                }
                // cs_Check starts at st_idx and grows by each block length, so it stays equal to
                // writeLen and each block lands in _etpData at its device address.
                cs_Check += st_idx;

                OnStatus.Invoke(this, new MyArgs("Reading..."));
                rxByte = 0x00;
                txBuff.Initialize();
                // Same header layout and checksum as the write header, with DEF_PROG_READ as the
                // command byte.
                CS_Check = (byte)((DataDefine.DEF_PROG_READ + (st_idx & 0xFF00) / 0x100 + (st_idx & 0xFF) + (ed_idx & 0xFF00) / 0x100 + (ed_idx & 0xFF)) & 0xFF);
                txBuff[0] = 0x05;
                txBuff[1] = CylaTo.Datas.Data.DataDefine.DEF_PROG_READ;
                txBuff[2] = (byte)((st_idx & 0xFF00) / 0x100);
                txBuff[3] = (byte)(st_idx & 0xFF);
                txBuff[4] = (byte)((ed_idx & 0xFF00) / 0x100);
                txBuff[5] = (byte)(ed_idx & 0xFF);
                txBuff[6] = (byte)CS_Check;

                _port.Write(txBuff, 0, 7);

                // BytesToRead > 7 is the same eight-byte wait as in ProgramWrite, checked against
                // the same +0x12 rule.
                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead > 7)
                    {
                        _port.Read(rxBuff, 0, 8);
                        rxByte = rxBuff[7];
                        break;
                    }
                    else if (i == LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }
                CS_Check = ((CS_Check + 0x12) & 0xFF);

                if (rxByte == CS_Check)
                {
                    // Each pass receives one block: a length byte, that many data bytes and a
                    // checksum byte. The length byte also sets the step for writeLen at the end of
                    // the pass.
                    for (writeLen = st_idx; writeLen < ed_idx; writeLen += txLen)
                    {
                        if (_stop)
                        {
                            _port.Close();
                            return false;
                        }

                        CS_Check = 0;

                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead > 0)
                            {
                                rxByte = (byte)_port.ReadByte();
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }
                        txLen = Convert.ToInt32(rxByte);

                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead >= txLen)
                            {
                                // Stores the block directly into the image at its address and sums
                                // it into CS_Check; if _etpData is shorter than ed_idx this throws
                                // and the catch returns false.
                                _port.Read(_etpData, cs_Check, txLen);
                                for (int j = 0; j < txLen; j++)
                                {
                                    CS_Check += _etpData[cs_Check + j];
                                }
                                cs_Check += txLen;

                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }



                        // The byte after the data is the device's checksum for the block.
                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead > 0)
                            {
                                rxByte = (byte)_port.ReadByte();
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }
                        // Here the percentage is taken against ed_idx, not the range size: st_idx
                        // 0, ed_idx 8192, writeLen 4064 and txLen 32 give 4096 * 100 / 8192 = 50.
                        OnData.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Read Data : {0:D}%", ((writeLen + txLen) * 100 / ed_idx))));

                        // On a match the host sends the checksum plus 0x12, masked to a byte, and
                        // the device must echo that same byte before the next block. A mismatch,
                        // or no echo within the poll window, ends the read.
                        if ((byte)CS_Check == rxByte)
                        {
                            CS_Check = ((CS_Check + 0x12) & 0xFF);
                            OnVerify.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Verify Data : 0x{0:X}", writeLen + txLen)));

                            txBuff.Initialize();
                            txBuff[0] = (byte)CS_Check;
                            _port.Write(txBuff, 0, 1);

                            for (int i = 0; i < LOOP_MAX_COUNT; i++)
                            {
                                if (_port.BytesToRead > 0)
                                {
                                    rxByte = (byte)_port.ReadByte();
                                    break;
                                }
                                else if (i == LOOP_MAX_COUNT - 1)
                                {
                                    _port.Close();
                                    return false;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                                }
                            }

                            if ((byte)CS_Check == rxByte)
                            {
                                continue;
                            }
                            else
                            {
                                _port.Close();
                                return false;
                            }
                        }
                        else
                        {
                            _port.Close();
                            return false;
                        }
                    }

                    _port.Close();

                    return true;
                }
            }
            catch
            {
                _port.Close();
            }

            return false;
        }

        /// <summary>
        /// 메모리 확인
        /// </summary>
        public bool ProgramVerify(bool UserDefineAddress, int StartAddress, int EndAddress)
        {
            // Compares device memory with _etpData block by block, using ProgramRead's link,
            // header and per-block acknowledgement; _etpData itself is only read.
            _stop = false;
            _verifyFail = false;

            int st_idx = 0;
            int ed_idx = 0;
            int txLen = 32;
            int CS_Check = 0;
            int cs_Check = 0;
            int writeLen = 0;

            // Read-back buffer indexed by device address; an end address beyond 8192 makes a read
            // throw inside the try, and the method returns false.
            byte[] rxDataBuffer = new byte[8192];
            OnStatus.Invoke(this, new MyArgs("Connecting..."));
            byte[] rxBuff = new byte[100];
            byte[] txBuff = new byte[100];

            byte rxByte = 0x00;

            if (!_port.IsOpen)
            {
                _port.Open();
            }

            try
            {
                _port.DiscardInBuffer();
                _port.DiscardOutBuffer();

                OnData.Invoke(this, new MyArgs(0, string.Format("Read Data : {0:D}%", 0)));
                OnVerify.Invoke(this, new MyArgs(0, string.Format("Verify Data : {0:D}", 0)));

                byte[] startMeasureCommand = { CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK };

                _port.Write(startMeasureCommand, 0, startMeasureCommand.Length);

                rxByte = 0x00;


                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead >= 7)
                    {
                        _port.Read(rxBuff, 0, 7);
                        rxByte = rxBuff[6];
                        break;
                    }
                    else if (i >= LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }

                // Default ranges start at DEF_EP_USER_START_ADDR rather than 0 as in ProgramRead,
                // and end at 8192 for ACK3, ACK4 and ACKTEAM or at 4096 otherwise.
                if (CheckModel(rxByte))
                {
                    if (UserDefineAddress)
                    {
                        st_idx = StartAddress;
                        ed_idx = EndAddress + 1;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK4)
                    {
                        st_idx = CylaTo.Datas.Data.DataDefine.DEF_EP_USER_START_ADDR;
                        ed_idx = 8192;
                    }
                    else if (rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACKTEAM)
                    {
                        st_idx = CylaTo.Datas.Data.DataDefine.DEF_EP_USER_START_ADDR;
                        ed_idx = 8192;
                    }
                    else
                    {
                        st_idx = CylaTo.Datas.Data.DataDefine.DEF_EP_USER_START_ADDR;
                        ed_idx = 4096;
                    }
                }
                else
                {
                    _port.Close();
                    return false;
                }
                // As in ProgramRead, cs_Check tracks writeLen, so rxDataBuffer[cs_Check + j] and
                // rxDataBuffer[writeLen + j] refer to the same byte.
                cs_Check += st_idx;

                OnStatus.Invoke(this, new MyArgs("Reading..."));
                rxByte = 0x00;
                txBuff.Initialize();
                CS_Check = (byte)((DataDefine.DEF_PROG_READ + (st_idx & 0xFF00) / 0x100 + (st_idx & 0xFF) + (ed_idx & 0xFF00) / 0x100 + (ed_idx & 0xFF)) & 0xFF);
                txBuff[0] = 0x05;
                txBuff[1] = CylaTo.Datas.Data.DataDefine.DEF_PROG_READ;
                txBuff[2] = (byte)((st_idx & 0xFF00) / 0x100);
                txBuff[3] = (byte)(st_idx & 0xFF);
                txBuff[4] = (byte)((ed_idx & 0xFF00) / 0x100);
                txBuff[5] = (byte)(ed_idx & 0xFF);
                txBuff[6] = (byte)CS_Check;

                _port.Write(txBuff, 0, 7);

                for (int i = 0; i < LOOP_MAX_COUNT; i++)
                {
                    if (_port.BytesToRead > 7)
                    {
                        _port.Read(rxBuff, 0, 8);
                        rxByte = rxBuff[7];
                        break;
                    }
                    else if (i == LOOP_MAX_COUNT - 1)
                    {
                        _port.Close();
                        return false;
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                    }
                }
                CS_Check = ((CS_Check + 0x12) & 0xFF);

                if (rxByte == CS_Check)
                {
                    for (writeLen = st_idx; writeLen < ed_idx; writeLen += txLen)
                    {
                        if (_stop)
                        {
                            _port.Close();
                            return false;
                        }
                        CS_Check = 0;

                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead > 0)
                            {
                                rxByte = (byte)_port.ReadByte();
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }
                        txLen = Convert.ToInt32(rxByte);

                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead >= txLen)
                            {
                                _port.Read(rxDataBuffer, cs_Check, txLen);
                                for (int j = 0; j < txLen; j++)
                                {
                                    // These addresses are read and summed into the checksum but
                                    // never compared with the image: 459, 1201 to 1210, 4092,
                                    // 4093, and every address up to 191. For example, a difference
                                    // at 1205 is ignored while one at 1211 fails.
                                    if (writeLen + j == 459)
                                    { }
                                    else if (writeLen + j >= 1201 && writeLen + j <= 1210)
                                    { }
                                    else if (writeLen + j == 4092 || writeLen + j == 4093)
                                    { }
                                    else if (writeLen + j > 191 && rxDataBuffer[writeLen + j] != _etpData[writeLen + j])
                                    {
                                        // The first differing byte ends the verify. Its image and
                                        // device values are stored, and progress and the failing
                                        // address are reported. The port is then closed without
                                        // acknowledging the block.
                                        _verifyFail = true;
                                        MemoryValue = _etpData[writeLen + j];
                                        DeviceValue = rxDataBuffer[writeLen + j];
                                        OnData.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Read Data : {0:D}%", ((writeLen + txLen) * 100 / ed_idx))));
                                        OnVerify.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Verify Data : 0x{0:X}", writeLen + j)));
                                        _port.Close();
                                        return false;
                                    }
                                    // Every received byte, compared or skipped, goes into the
                                    // block checksum.
                                    CS_Check += rxDataBuffer[cs_Check + j];
                                }
                                cs_Check += txLen;

                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }



                        for (int i = 0; i < LOOP_MAX_COUNT; i++)
                        {
                            if (_port.BytesToRead > 0)
                            {
                                rxByte = (byte)_port.ReadByte();
                                break;
                            }
                            else if (i == LOOP_MAX_COUNT - 1)
                            {
                                _port.Close();
                                return false;
                            }
                            else
                            {
                                System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                            }
                        }
                        OnData.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Read Data : {0:D}%", ((writeLen + txLen) * 100 / ed_idx))));

                        // Same checksum acknowledgement and echo as in ProgramRead; passing it
                        // only confirms the transfer, because the content was already compared
                        // above.
                        if ((byte)CS_Check == rxByte)
                        {
                            CS_Check = ((CS_Check + 0x12) & 0xFF);
                            OnVerify.Invoke(this, new MyArgs(((writeLen + txLen) * 100 / ed_idx), string.Format("Verify Data : 0x{0:X}", writeLen + txLen)));

                            txBuff.Initialize();
                            txBuff[0] = (byte)CS_Check;
                            _port.Write(txBuff, 0, 1);

                            for (int i = 0; i < LOOP_MAX_COUNT; i++)
                            {
                                if (_port.BytesToRead > 0)
                                {
                                    rxByte = (byte)_port.ReadByte();
                                    break;
                                }
                                else if (i == LOOP_MAX_COUNT - 1)
                                {
                                    _port.Close();
                                    return false;
                                }
                                else
                                {
                                    System.Threading.Thread.Sleep(this.LOOP_WAIT_TIME);
                                }
                            }

                            if ((byte)CS_Check == rxByte)
                            {
                                continue;
                            }
                            else
                            {
                                _port.Close();
                                return false;
                            }
                        }
                        else
                        {
                            _port.Close();
                            return false;
                        }
                    }

                    _port.Close();

                    // True only when every compared byte matched and every block was acknowledged.
                    return true;
                }
            }
            catch
            {
                _port.Close();
            }

            return false;
        }

        /// <summary>
        /// Decides whether a link reply code is accepted. When ETPData.KeyData.Company and
        /// ProgramKind are both 0, any of ACK, ACK2, ACK3, ACK4 or ACKTEAM passes. Otherwise the
        /// base model decides: EP and ES accept only ACK3, TA accepts only ACKTEAM, and any other
        /// model rejects every code.
        /// </summary>
        static bool CheckModel(byte rxByte)
        {
            if (ETPData.KeyData.Company == 0 && ETPData.KeyData.ProgramKind == 0)
            {
                return rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK2 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK4 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACKTEAM || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK2 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3 || rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK4;
            }
            else
            {
                switch (ETPData.Instance.BaseModel)
                {
                    case CylaTo.Datas.Data.BaseModelType.EP:
                    case CylaTo.Datas.Data.BaseModelType.ES:
                        return rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACK3;
                    case CylaTo.Datas.Data.BaseModelType.TA:
                        return rxByte == CylaTo.Datas.Data.DataDefine.DEF_PROG_ACKTEAM;
                }
            }

            return false;
        }

        /// <summary>
        /// 시스템 연결 포트 찾기
        /// </summary>
        /// <returns>찾은 포트</returns>
        public static SerialPort PortFind()
        {
            // Tries each system port name in turn at 19200 baud with 1000 ms timeouts, and returns
            // the first for which PortCheck succeeds, or null if none answers. PortCheck closes
            // the port before returning, so the returned port is closed until a SerialComm method
            // opens it.
            foreach (string port in SerialPort.GetPortNames())
            {
                SerialPort tmpPort = new SerialPort();

                tmpPort.PortName = port;
                tmpPort.BaudRate = 19200;
                tmpPort.Handshake = Handshake.None;
                tmpPort.RtsEnable = true;
                tmpPort.DtrEnable = true;
                tmpPort.ReadTimeout = 1000;
                tmpPort.WriteTimeout = 1000;

                if (PortCheck(tmpPort))
                {
                    return tmpPort;
                }
            }

            return null;
        }

        /// <summary>
        /// 지정된 포트가 시스템 포트와 연결가능 여부 체크
        /// </summary>
        /// <param name="port">연결 체크 포트</param>
        /// <returns>연결 성공/실패</returns>
        static bool PortCheck(SerialPort port)
        {
            // A shorter wait than in the transfers: 20 checks 10 ms apart, about 0.2 seconds for
            // the seven-byte link reply.
            int LOOP_MAX_COUNT = 20;
            int LOOP_WAIT_TIME = 10;
            byte[] rxBuff = new byte[100];
            byte rxByte = 0x00;

            // Any exception from Open counts as no device on this port.
            if (!port.IsOpen)
            {
                try
                {
                    port.Open();
                }
                catch
                {
                    return false;
                }
            }

            port.DiscardInBuffer();
            port.DiscardOutBuffer();

            byte[] startProgramCommand = { CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK, CylaTo.Datas.Data.DataDefine.DEF_PROG_LINK };

            port.Write(startProgramCommand, 0, startProgramCommand.Length);

            rxByte = 0x00;

            for (int i = 0; i < LOOP_MAX_COUNT; i++)
            {
                if (port.BytesToRead >= 7)
                {
                    port.Read(rxBuff, 0, 7);
                    rxByte = rxBuff[6];
                    break;
                }
                else if (i >= LOOP_MAX_COUNT - 1)
                {
                    port.Close();
                    return false;
                }
                else
                {
                    System.Threading.Thread.Sleep(LOOP_WAIT_TIME);
                }
            }

            // The port is closed before the code is checked, so on both the reply path and the
            // timeout path the port ends closed.
            port.Close();

            if (CheckModel(rxByte))
            {
                return true;
            }

            return false;
        }
    }
}
