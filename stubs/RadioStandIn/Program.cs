// Stand-in for the radio. The radio is a device and is not rebuilt: this small program plays its
// side of the serial link that CylaTo.Comms.SerialComm.SerialComm speaks (LINK, header, WRITE and
// READ/VERIFY blocks), on one end of a socat pty pair, with its own 8192-byte memory, so the
// program's Write, Read and Verify move real bytes. The command and ack byte values are the
// project's own: src/DataDefine.cs is compiled in.
using CylaTo.Datas.Data;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace CylaTo.RadioStandIn
{
    class Program
    {
        // Inside an operation the PC answers at once; a longer gap means it gave up and closed.
        private const int BYTE_TIMEOUT = 1000;
        private const int BLOCK_SIZE = 32;
        private const int FIRMWARE_ADDR = 4528;

        private static readonly byte[] _memory = new byte[DataDefine.DEF_EP_MAX];
        private static readonly BlockingCollection<byte> _rx = new BlockingCollection<byte>();
        private static FileStream _in;
        private static FileStream _out;
        private static int _pending = -1;
        private static byte _ack = DataDefine.DEF_PROG_ACK3;
        private static string _dumpFile;

        static int Main(string[] args)
        {
            string portName = null;
            string loadFile = null;

            _memory[DataDefine.DEF_EP_MODEL] = 3; // EP100
            Encoding.ASCII.GetBytes("EPV1.23 ", 0, 8, _memory, FIRMWARE_ADDR);

            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (args[i] == "--ack" && i + 1 < args.Length)
                    {
                        _ack = AckByName(args[++i]);
                    }
                    else if (args[i] == "--load" && i + 1 < args.Length)
                    {
                        loadFile = args[++i];
                    }
                    else if (args[i] == "--dump" && i + 1 < args.Length)
                    {
                        _dumpFile = args[++i];
                    }
                    else if (args[i] == "--poke" && i + 1 < args.Length)
                    {
                        // Applied after --load whatever the order on the command line.
                        i++;
                    }
                    else if (portName == null && !args[i].StartsWith("--"))
                    {
                        portName = args[i];
                    }
                    else
                    {
                        throw new ArgumentException("unknown argument " + args[i]);
                    }
                }

                if (portName == null)
                {
                    throw new ArgumentException("no port given");
                }

                if (loadFile != null)
                {
                    Load(loadFile);
                }

                for (int i = 0; i < args.Length - 1; i++)
                {
                    if (args[i] == "--poke")
                    {
                        string[] pair = args[i + 1].Split('=');
                        _memory[ParseNumber(pair[0])] = (byte)ParseNumber(pair[1]);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: mono RadioStandIn.exe PORT [--ack ACK|ACK2|ACK3|ACK4|ACKTEAM] [--load FILE.epp] [--dump FILE.epp] [--poke ADDR=VALUE]...");
                return 2;
            }

            // Two streams on the one pty end: the reader thread blocks in Read while replies are written.
            _in = new FileStream(portName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            _out = new FileStream(portName, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            Thread reader = new Thread(ReadPort);
            reader.IsBackground = true;
            reader.Start();

            Console.WriteLine("Radio stand-in on {0}, ack 0x{1:X2}", portName, _ack);

            int links = 0;
            while (true)
            {
                int b = Next(Timeout.Infinite);
                if (b < 0)
                {
                    Console.WriteLine("Port closed");
                    return 1;
                }

                if (b != DataDefine.DEF_PROG_LINK)
                {
                    links = 0;
                    continue;
                }

                if (++links < 6)
                {
                    continue;
                }

                links = 0;
                byte[] reply = { DataDefine.DEF_PROG_LINK, DataDefine.DEF_PROG_LINK, DataDefine.DEF_PROG_LINK, DataDefine.DEF_PROG_LINK, DataDefine.DEF_PROG_LINK, DataDefine.DEF_PROG_LINK, _ack };
                Send(reply, reply.Length);
                Console.WriteLine("LINK -> 0x{0:X2}", _ack);

                Operation();
            }
        }

        /// <summary>
        /// One operation after a LINK: the header, then the WRITE or READ blocks. Any other byte,
        /// a bad header or a silent PC ends it, and the radio waits for the next LINK.
        /// </summary>
        static void Operation()
        {
            int b = Next(BYTE_TIMEOUT);
            if (b != 0x05)
            {
                _pending = b;
                return;
            }

            byte[] header = new byte[8];
            header[0] = 0x05;
            for (int i = 1; i < 7; i++)
            {
                b = Next(BYTE_TIMEOUT);
                if (b < 0)
                {
                    return;
                }
                header[i] = (byte)b;
            }

            byte cmd = header[1];
            int st = header[2] * 0x100 + header[3];
            int ed = header[4] * 0x100 + header[5];
            if (header[6] != Sum(header, 1, 5))
            {
                Console.WriteLine("Header checksum wrong, not answered");
                return;
            }
            if ((cmd != DataDefine.DEF_PROG_WRITE && cmd != DataDefine.DEF_PROG_READ) || st >= ed || ed > _memory.Length)
            {
                Console.WriteLine("Header 0x{0:X2} 0x{1:X4}..0x{2:X4} refused, not answered", cmd, st, ed);
                return;
            }

            header[7] = (byte)(header[6] + 0x12);
            Send(header, 8);

            bool done = cmd == DataDefine.DEF_PROG_WRITE ? WriteBlocks(st, ed) : ReadBlocks(st, ed);
            Console.WriteLine("{0} 0x{1:X4}..0x{2:X4} {3}", cmd == DataDefine.DEF_PROG_WRITE ? "WRITE" : "READ", st, ed, done ? "done" : "broken off");

            if (done && _dumpFile != null)
            {
                Dump(_dumpFile);
            }
        }

        /// <summary>
        /// PC -> n, data[n], sum8; the radio stores the data, echoes n, data and its own sum8, then
        /// sends sum8 + 0x12.
        /// </summary>
        static bool WriteBlocks(int st, int ed)
        {
            int addr = st;
            while (addr < ed)
            {
                // The PC always sends blocks of 32; any other first byte (a new LINK after the PC
                // gave up) ends the operation and is looked at again as idle input.
                int n = Next(BYTE_TIMEOUT);
                if (n != BLOCK_SIZE)
                {
                    _pending = n;
                    return false;
                }

                byte[] block = new byte[n + 3];
                block[0] = (byte)n;
                for (int i = 0; i <= n; i++)
                {
                    int b = Next(BYTE_TIMEOUT);
                    if (b < 0)
                    {
                        return false;
                    }
                    block[i + 1] = (byte)b;
                }

                byte sum = Sum(block, 1, n);
                bool good = sum == block[n + 1];
                if (good)
                {
                    Buffer.BlockCopy(block, 1, _memory, addr, Math.Min(n, _memory.Length - addr));
                }
                block[n + 1] = sum;
                block[n + 2] = (byte)(sum + 0x12);
                Send(block, n + 3);

                if (!good)
                {
                    Console.WriteLine("Block at 0x{0:X4}: checksum wrong", addr);
                    return false;
                }
                addr += n;
            }
            return true;
        }

        /// <summary>
        /// Radio -> n, mem[addr..addr+n), sum8; the PC answers one byte (sum8 + 0x12), which the
        /// radio echoes before the next block. Any other answer ends the operation.
        /// </summary>
        static bool ReadBlocks(int st, int ed)
        {
            for (int addr = st; addr < ed; addr += BLOCK_SIZE)
            {
                int n = Math.Min(BLOCK_SIZE, ed - addr);
                byte[] block = new byte[n + 2];
                block[0] = (byte)n;
                Buffer.BlockCopy(_memory, addr, block, 1, n);
                block[n + 1] = Sum(block, 1, n);
                Send(block, n + 2);

                int answer = Next(BYTE_TIMEOUT);
                if (answer != (byte)(block[n + 1] + 0x12))
                {
                    _pending = answer;
                    return false;
                }
                Send(new byte[] { (byte)answer }, 1);
            }
            return true;
        }

        static byte Sum(byte[] data, int offset, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += data[offset + i];
            }
            return (byte)(sum & 0xFF);
        }

        static void ReadPort()
        {
            byte[] buffer = new byte[256];
            try
            {
                int count;
                while ((count = _in.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        _rx.Add(buffer[i]);
                    }
                }
            }
            catch (IOException e)
            {
                Console.WriteLine(e.Message);
            }
            _rx.CompleteAdding();
        }

        /// <summary>
        /// The next byte from the PC, or -1 when none came within the timeout or the port closed.
        /// </summary>
        static int Next(int timeout)
        {
            if (_pending >= 0)
            {
                int b = _pending;
                _pending = -1;
                return b;
            }

            byte rx;
            return _rx.TryTake(out rx, timeout) ? rx : -1;
        }

        static void Send(byte[] data, int count)
        {
            _out.Write(data, 0, count);
            _out.Flush();
        }

        static byte AckByName(string name)
        {
            switch (name)
            {
                case "ACK": return DataDefine.DEF_PROG_ACK;
                case "ACK2": return DataDefine.DEF_PROG_ACK2;
                case "ACK3": return DataDefine.DEF_PROG_ACK3;
                case "ACK4": return DataDefine.DEF_PROG_ACK4;
                case "ACKTEAM": return DataDefine.DEF_PROG_ACKTEAM;
            }
            throw new ArgumentException("unknown ack " + name);
        }

        static int ParseNumber(string text)
        {
            if (text.StartsWith("0x") || text.StartsWith("0X"))
            {
                return int.Parse(text.Substring(2), NumberStyles.HexNumber);
            }
            return int.Parse(text);
        }

        /// <summary>
        /// An .epp file: byte 0x00, "ETP02", 154 zero bytes, then the 8192-byte image.
        /// </summary>
        static void Load(string fileName)
        {
            byte[] file = File.ReadAllBytes(fileName);
            if (file.Length < 160 + _memory.Length || Encoding.ASCII.GetString(file, 1, 5) != "ETP02")
            {
                throw new InvalidDataException(fileName + " is not an ETP02 file");
            }
            Buffer.BlockCopy(file, 160, _memory, 0, _memory.Length);
        }

        static void Dump(string fileName)
        {
            byte[] file = new byte[160 + _memory.Length];
            Encoding.ASCII.GetBytes("ETP02", 0, 5, file, 1);
            Buffer.BlockCopy(_memory, 0, file, 160, _memory.Length);
            File.WriteAllBytes(fileName, file);
        }
    }
}
