/*
 * Imports channel settings from two text-encoded dump formats into this EepromData. Each loader
 * reads the whole file into an int array and turns the text into a byte image: decimal numbers
 * after line feeds for NK, hex pairs after 'H' for PZ. It then walks 255 fixed-size channel
 * records, decoding frequencies, tone codes and flag bits. Each tone is matched by its text
 * against DataDefine.toneTableAmis to get an index. Per channel, a custom tone goes to
 * Channels.Channel[i].CustomToneType and SetCustomCTCData or SetCustomDCSData, then SetScanFlag
 * runs, then OtherCompileRxMode and OtherCompileTxMode.
 */
using System;
using System.IO;

namespace CylaTo.Data
{
    public partial class EepromData
    {
        /// <summary>
        /// NKLoadFromFile：从NK文件中加载参数
        /// </summary>
        /// <param name="filename">文件名（绝对路径）</param>
        /// <returns>true成功 false失败</returns>
        public bool NKLoadFromFile(string filename)
        {
            // 打开NK文件
            FileStream valuesRead = new FileStream(filename, FileMode.Open);

            #region -------------- 声明变量 ---------------

            // These four flag variables sit outside the channel loop, but the NK loop assigns
            // every one of them from that channel's flag byte on each pass, so no value carries
            // over from one channel to the next.
            PowerType powerType = PowerType.High;
            SwitchType highWTBusyLock = SwitchType.Off;  //忙锁
            SwitchType scramble = SwitchType.Off;  //加扰
            SwitchType scanFlag = SwitchType.Off; //是否扫描

            // Holds the one to three digit characters of the number being decoded; it is rebuilt
            // for every line feed found.
            string valueShow = string.Empty;              //显示变量

            /****      NK   ****/
            int[] nkData = new int[valuesRead.Length];    //原始数据
            // Decoded byte image of the NK file; every fixed offset used below indexes into it,
            // and slots past the last decoded value stay 0.
            byte[] nkModelData = new byte[0x2000];        //8K数据
            // Each per-channel array has 255 slots, and slot i belongs to channel index i passed
            // to the setters.
            decimal[] txFreqNK = new decimal[255];        //发射频率
            decimal[] rxFreqNK = new decimal[255];        //接收频率
            decimal[] txToneNK = new decimal[255];        //发射亚音
            decimal[] rxToneNK = new decimal[255];        //接收亚音
            int[] rxToneTypeNK = new int[255];            //接收亚音类型        
            int[] txToneTypeNK = new int[255];            //发射亚音类型
            // Eight 16-bit custom tone values: slots 0 to 2 come from the first group of offsets
            // and slots 3 to 7 from the second; tone codes 154 to 161 select them.
            decimal[] customToneNK = new decimal[08];     //自定义亚音
            decimal[] customToneValueNK = new decimal[255]; //通道自定义亚音

            // Passed to OtherCompileRxMode to say the channel uses a custom tone; it is set per
            // channel just before that call.
            bool customToneNKFlag = false;

            #endregion

            #region ---------------- 数据处理 -----------------

            // 跳过文件头34个字节
            for (int i = 0; i < 34; i++)
            {
                // The first 34 bytes are discarded, so nkData[0] is the 35th byte of the file.
                valuesRead.ReadByte();
            }

            // 读取剩余字节
            for (int i = 0; i < (valuesRead.Length - 34); i++)
            {
                // nkData is sized to the full file length, so its last 34 entries are never
                // written and stay 0.
                nkData[i] = valuesRead.ReadByte();
            }

            // 截取有效数据
            int byteStart = 0;
            // A value is taken after every 0x0A; the byte right after the line feed is skipped and
            // the digits start at i + 2, e.g. LF, x, '1', '2', ' ' gives "12" and stores 12.
            for (int i = 0; i < nkData.Length; i++)
            {
                if (nkData[i] == 0x0A)                   //0x0A为一行的开始
                {
                    // The number ends at the first space, so at most three digits are read; a
                    // fourth digit would be ignored.
                    char valueNkShow1 = (char)(nkData[i + 2]);
                    if (nkData[i + 3] != 0x20)           //0x20为空格
                    {
                        char valueNkShow2 = (char)(nkData[i + 3]);
                        if (nkData[i + 4] != 0x20)
                        {
                            char valueNkShow3 = (char)(nkData[i + 4]);
                            valueShow = valueNkShow1.ToString() + valueNkShow2.ToString() + valueNkShow3.ToString();
                        }
                        else
                        {
                            valueShow = valueNkShow1.ToString() + valueNkShow2.ToString();
                        }
                    }
                    else
                    {
                        valueShow = valueNkShow1.ToString();
                    }
                    // Convert.ToByte parses the text as decimal, so a value above 255 or a
                    // non-digit character throws and aborts the whole load.
                    nkModelData[byteStart++] = Convert.ToByte(valueShow);

                    // 只取前8K数据
                    if (byteStart == 0x2000)
                    {
                        // Only the first 0x2000 decoded values are kept; later lines in the file
                        // are not read.
                        break;
                    }
                }
            }

            // 计算第一组自定义亚音
            for (int i = 0; i < 3; i++)
            {
                // Little-endian pair, high byte second: i = 0 reads 215 (low) and 216 (high), i =
                // 2 reads 247 and 248; e.g. high 3, low 117 gives 3 * 256 + 117 = 885.
                customToneNK[i] = ((nkModelData[216 + i * 16] * 256) + nkModelData[215 + i * 16]);
            }

            // 计算第二组自定义亚音
            for (int i = 3; i < 8; i++)
            {
                // Second group uses a 9-byte stride: i = 3 reads 87 and 88, i = 7 reads 123 and
                // 124.
                customToneNK[i] = ((nkModelData[88 + (i - 3) * 9] * 256) + nkModelData[87 + (i - 3) * 9]);
            }

            // 从NK数据中分离接收频率,发射频率,接收亚音,发射亚音
            for (int i = 0; i < 255; i++)
            {
                // Each channel record is 11 bytes starting at 256 (channel 0 at 256, channel 1 at
                // 267), and only its first nine bytes are read; the upper nibble of bytes 258 and
                // 261 selects the step.
                int stepRx = nkModelData[258 + i * 11] >> 4;  //Rx:Mask2
                int stepRxTmp = 0;
                int stepTx = nkModelData[261 + i * 11] >> 4;  //Tx:Mask2
                int stepTxTmp = 0;

                // The two low bits of the mask byte become bits 16 and 17, so the channel count is
                // 18 bits wide (0 to 262143); bits 2 and 3 of that byte are not used.
                int freqRxH = (nkModelData[258 + i * 11] & 3) << 16;   //Rx:Mask2里面的一组
                int freqRxM = nkModelData[257 + i * 11] << 8;           //Rx:频率的中间字节
                int freqRxL = nkModelData[256 + i * 11];                //Rx:存储的频率的低位字节
                int freqTxH = (nkModelData[261 + i * 11] & 3) << 16;   //Tx:Mask2里面的一组
                int freqTxM = nkModelData[260 + i * 11] << 8;           //Tx:频率的中间字节
                int freqTxL = nkModelData[259 + i * 11];                //Tx:存储的频率的低位字节

                // Despite its name this is the channel's flag byte (offset 264) and is only used
                // for the power, busy-lock, scramble and scan bits below.
                int toneRxIndex = nkModelData[264 + i * 11];            //Mask4:功率,忙锁,加扰,扫描
                int toneRxPcTone = nkModelData[262 + i * 11];           //Rx:Mask3:电脑设置的频字节
                int toneTxPcTone = nkModelData[263 + i * 11];           //Tx:Mask3:电脑设置的频率字节

                string toneAmisRx = string.Empty;
                string toneAmisTx = string.Empty;

                // 计算发射频率和摆动步长
                #region
                //Rx:计算摆动步长
                if (stepRx == 0x2)
                {
                    // Step nibble 2 gives 6250 and 1 gives 5000; any other nibble, including 0 and
                    // 3 to 15, falls back to 2500.
                    stepRxTmp = 6250;
                }
                else if (stepRx == 0x1)
                {
                    stepRxTmp = 5000;
                }
                else
                {
                    stepRxTmp = 2500;
                }

                //Tx:计算摆动步长
                if (stepTx == 0x2)
                {
                    stepTxTmp = 6250;
                }
                else if (stepTx == 0x1)
                {
                    stepTxTmp = 5000;
                }
                else
                {
                    stepTxTmp = 2500;
                }
                #endregion

                /***** 发射频率,接收头频率赋值 *****/
                //Rx:计算接收频率 
                if ((freqRxH + freqRxM + freqRxL) != 0)
                {
                    // Receive value is count * step plus 45100000, scaled down by one million;
                    // e.g. count 1000 at step 5000 gives (5000000 + 45100000) / 1000000 = 50.1.
                    // The largest count times 6250 plus the offset still fits in an int.
                    rxFreqNK[i] = decimal.Divide((((freqRxH + freqRxM + freqRxL) * stepRxTmp) + 45100000), 1000000);
                }
                else
                {
                    rxFreqNK[i] = 0;
                }

                //Tx:计算发射频率
                txFreqNK[i] = decimal.Divide(((freqTxH + freqTxM + freqTxL) * stepTxTmp), 1000000);

                /***** 发射亚音,接收亚音赋值 *****/
                //Rx:Rx Tone Value Get
                if (toneRxPcTone != 0)
                {
                    // Tone code ranges: 1 to 153 are table tones, 154 to 161 pick one of the eight
                    // custom values, and 162 and up are also read from toneTableNK.
                    if ((toneRxPcTone > 0) && (toneRxPcTone < 154))    //CTC
                    {
                        // The raw byte indexes toneTableNK directly, so the table needs an entry
                        // for every code that appears; the first 8 characters of the entry are
                        // dropped and the rest must parse as a decimal.
                        toneAmisRx = DataDefine.toneTableNK[toneRxPcTone];
                        rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                    }
                    else if ((toneRxPcTone > 153) && (toneRxPcTone < 162))   //抑制亚音
                    {
                        if (toneRxPcTone == 154)
                        {
                            // For decimals, dividing by 10 and multiplying by 10 gives back the
                            // same value, so this yields the custom value times 0.1, e.g. 885
                            // becomes 88.50 (scale 2 because of the two decimal operations).
                            rxToneNK[i] = ((customToneNK[0] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 155)
                        {
                            rxToneNK[i] = ((customToneNK[1] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 156)
                        {
                            rxToneNK[i] = ((customToneNK[2] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 157)
                        {
                            rxToneNK[i] = ((customToneNK[3] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 158)
                        {
                            rxToneNK[i] = ((customToneNK[4] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 159)
                        {
                            rxToneNK[i] = ((customToneNK[5] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 160)
                        {
                            rxToneNK[i] = ((customToneNK[6] / 10) * 10) * 0.1m;
                        }
                        else if (toneRxPcTone == 161)
                        {
                            rxToneNK[i] = ((customToneNK[7] / 10) * 10) * 0.1m;
                        }
                    }
                    else if (toneRxPcTone > 161)                            //DCS
                    {
                        // Codes above 161 use the same toneTableNK lookup as the CTC range, only
                        // under a different range test.
                        toneAmisRx = DataDefine.toneTableNK[toneRxPcTone];
                        rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                    }
                    else
                    {
                        rxToneNK[i] = 0;
                    }
                }
                else
                {
                    rxToneNK[i] = 0;
                }

                //Tx:Rx Tone Value Get
                if (toneTxPcTone != 0)
                {
                    // Transmit tone decoding repeats the receive rules exactly, but reads the code
                    // byte at offset 263.
                    if ((toneTxPcTone > 0) && (toneTxPcTone < 154))    //CTC
                    {
                        toneAmisTx = DataDefine.toneTableNK[toneTxPcTone];
                        txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                    }
                    else if ((toneTxPcTone > 153) && (toneTxPcTone < 162))   //抑制亚音
                    {
                        if (toneTxPcTone == 154)
                        {
                            // Same custom-slot scaling as for receive: code 154 maps to slot 0 and
                            // code 161 to slot 7.
                            txToneNK[i] = ((customToneNK[0] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 155)
                        {
                            txToneNK[i] = ((customToneNK[1] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 156)
                        {
                            txToneNK[i] = ((customToneNK[2] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 157)
                        {
                            txToneNK[i] = ((customToneNK[3] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 158)
                        {
                            txToneNK[i] = ((customToneNK[4] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 159)
                        {
                            txToneNK[i] = ((customToneNK[5] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 160)
                        {
                            txToneNK[i] = ((customToneNK[6] / 10) * 10) * 0.1m;
                        }
                        else if (toneTxPcTone == 161)
                        {
                            txToneNK[i] = ((customToneNK[7] / 10) * 10) * 0.1m;
                        }
                    }
                    else if (toneTxPcTone > 161)                             //DCS
                    {
                        // Same direct table lookup as for receive codes above 161.
                        toneAmisTx = DataDefine.toneTableNK[toneTxPcTone];
                        txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                    }
                    else
                    {
                        txToneNK[i] = 0;
                    }
                }
                else
                {
                    txToneNK[i] = 0;
                }

                /***** 获取接收,发射的功率,忙锁,加扰类型 *****/
                if ((toneRxIndex & 0x80) == 0x80)   //Mask4天线功率,高低功率切换
                {
                    powerType = PowerType.High;
                }
                else
                {
                    powerType = PowerType.Low;
                }

                if ((toneRxIndex & 0x40) == 0x40)  //Mask4忙锁
                {
                    highWTBusyLock = SwitchType.On;
                }
                else
                {
                    highWTBusyLock = SwitchType.Off;
                }

                if ((toneRxIndex & 0x20) == 0x20)  //Mask4加扰
                {
                    scramble = SwitchType.On;
                }
                else
                {
                    scramble = SwitchType.Off;
                }

                if ((toneRxIndex & 0x10) == 0x10)  //Mask4扫描
                {
                    scanFlag = SwitchType.On;
                }
                else
                {
                    scanFlag = SwitchType.Off;
                }

                /******   获取亚音序号,自定义亚音   ******/
                #region

                // 默认频率
                for (int j = 0x1; j < DataDefine.toneTableAmis.Length; j++)                       //24260510版本亚音表
                {
                    // Matching compares text, so a tone is found only if its ToString output,
                    // trailing zeros included, equals the table text after the 8-character prefix.
                    // The loop never breaks, so the last matching j wins; with no match the index
                    // stays 0 from array creation.
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == txToneNK[i].ToString())     //0表示空
                    {
                        txToneTypeNK[i] = j;        // 提取发射亚音序号
                    }
                    if (DataDefine.toneTableAmis[j].Remove(0, 8) == rxToneNK[i].ToString())
                    {
                        rxToneTypeNK[i] = j;      // 提取接收亚音序号
                        customToneNKFlag = false;
                    }
                }

                // An unmatched receive tone becomes the custom candidate; a tone of 0 stays 0 and
                // therefore does not count as custom.
                if (rxToneTypeNK[i] == 0)           // if序号为0有两种情况：0表示空；1为自定义
                {
                    customToneValueNK[i] = rxToneNK[i];
                }
                else
                {
                    customToneValueNK[i] = 0;
                }

                #endregion

                // 自定义频率
                if (customToneValueNK[i] != 0)
                {
                    customToneNKFlag = true;
                    // CustomToneType is set before SetCustomCTCData is called, and the tone is
                    // handed over as decimal text.
                    Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                    SetCustomCTCData(i, customToneValueNK[i].ToString());
                }
                else
                {
                    customToneNKFlag = false;
                }

                // 扫描标记
                SetScanFlag(i, scanFlag);

                // 其余参数设置
                OtherCompileRxMode(i, rxFreqNK[i], rxToneTypeNK[i], customToneNKFlag, BandType.Narrow, scramble);
                // The receive call gets the scramble bit and a fixed Narrow band, while the
                // transmit call gets power and busy lock.
                OtherCompileTxMode(i, txFreqNK[i], txToneTypeNK[i], powerType, highWTBusyLock);
            }

            #endregion

            // 关闭NK文件
            valuesRead.Close();

            // Returns true whenever it completes; file, parse and index errors are thrown rather
            // than reported as false.
            return true;
        }

        /// <summary>
        /// PZLoadFromFile：从PZ文件中加载参数
        /// </summary>
        /// <param name="filename">文件名（绝对路径）</param>
        public bool PZLoadFromFile(string filename)
        {
            // 打开PZ文件
            FileStream valuesRead = new FileStream(filename, FileMode.Open);

            #region  -------  声明变量      -------

            // Unlike NK, busy lock and scramble are only assigned in receive or transmit tone
            // modes 3, 4 and 5; in any other mode a channel keeps the value left by an earlier
            // channel (Off before the first assignment).
            PowerType powerType = PowerType.High;
            SwitchType highWTBusyLock = SwitchType.Off;  //忙锁
            SwitchType scramble = SwitchType.Off;     //加扰
            SwitchType scanFlag = SwitchType.Off;     //扫描
            // Assigned for every channel from bit 6 of the flag byte, so it does not carry over.
            BandType nW = BandType.Narrow;          //宽[0]/窄[1]带

            // Holds the one or two hex characters of the byte being decoded.
            string valueShow = string.Empty;            //显示变量

            /****        PZ     ****/
            int[] pzData = new int[valuesRead.Length];  //原始数据
            // Decoded PZ image; channel records start at offset 324 and are 28 bytes apart.
            byte[] pzModelData = new byte[0x8000];      //32768字节
            decimal[] txFreqPZ = new decimal[255];      //发射频率
            decimal[] rxFreqPZ = new decimal[255];      //接收频率
            // These arrays keep the NK names but here hold the PZ receive and transmit tones and
            // their toneTableAmis indexes.
            decimal[] txToneNK = new decimal[255];      //发射亚音
            decimal[] rxToneNK = new decimal[255];      //接收亚音
            int[] rxToneTypeNK = new int[255];          //接收亚音类型	
            int[] txToneTypeNK = new int[255];          //发射亚音类型
            // Per-channel tone kind: 0 means a table tone to look up, 1 a custom CTC (or the 62.5
            // table value), 2 a custom DCS built from octal digits.
            int[] toneTypePZ = new int[255];            //PZ亚音类型
            // Here this is one custom candidate per channel, not the eight shared values used by
            // the NK loader.
            decimal[] customToneNK = new decimal[255];  //自定义亚音

            // Reset to false for every channel in the custom-frequency block before it is passed
            // on.
            bool customToneNKFlag = false;

            #endregion

            #region   -------  处理数据      -------

            // 读取文件
            for (int i = 0; i < valuesRead.Length; i++)
            {
                // The whole file is read with no header skip, so offsets below count from the
                // first decoded hex byte.
                pzData[i] = valuesRead.ReadByte();
            }

            // 截取有效数据
            int byteStart = 0;
            for (int i = 0; i < pzData.Length; i++)
            {
                // The character right after 'H' is the first hex digit, and the next one is a
                // second digit unless it is a comma; e.g. "H7," gives "7" and "H1F," gives "1F",
                // which is passed to HexToByte.
                if (pzData[i] == (byte)'H')            //'H'是十六进制每一个字节的起始位
                {
                    char valuePzShow1 = (char)(pzData[i + 1]);

                    if (pzData[i + 2] != 0x2c)        //0x2c是","对应的十六进制
                    {
                        char valuePzShow2 = (char)(pzData[i + 2]);
                        valueShow = valuePzShow1.ToString() + valuePzShow2.ToString();
                    }
                    else
                    {
                        valueShow = valuePzShow1.ToString();
                    }
                    // byteStart counts the decoded bytes, so every offset below is a position in
                    // this decoded sequence, not in the file.
                    pzModelData[byteStart++] = HexToByte(valueShow);
                }
            }

            // 从PZ数据中分离接收频率,发射频率,接收亚音,发射亚音
            for (int i = 0; i < 255; i++)
            {
                /*手动读取频率字节(即存储频率的字节):
                 * 在原始数据(即ModelData)中每28个字节为一个通道,
                 * 每个通道的[读频字节][频率参数字节][亚音字节]的偏移不变*/

                //接收频率序号 pzModelData[324 + i * 28] 
                //发射频率序号 pzModelData[332 + i * 28] 

                //接收频率参数 pzModelData[325 + i * 28] - pzModelData[327 + i * 28]
                //发射频率参数 pzModelData[333 + i * 28] - pzModelData[335 + i * 28]

                //接收亚音类型 pzModelData[328 + i * 28]
                //接收亚音参数 pzModelData[329 + i * 28]

                //发射亚音类型 pzModelData[336 + i * 28]
                //发射亚音参数 pzModelData[337 + i * 28]

                //扫描,带宽,功率 pzModelData[340 + i * 28]

                //---------------------------------------------------------------------------
                //接收频率序号
                int freqOrderRxNO = pzModelData[324 + i * 28];
                // Filled from the low three bits of the order byte in the step block below.
                int stepRx = 0;

                //发射频率序号
                int freqOrderTxNO = pzModelData[332 + i * 28];
                int stepTx = 0;

                //接收频率参数
                int freqRxM128 = pzModelData[327 + i * 28] << 8;
                // The three frequency bytes are stored low to high: 325 holds the fine part, 326
                // the low byte and 327 the high byte of a 16-bit coarse count.
                int freqRxIntPart = pzModelData[326 + i * 28];
                int freqRxDecPart = pzModelData[325 + i * 28];


                //发射频率参数
                int freqTxM128 = pzModelData[335 + i * 28] << 8;
                int freqTxIntPart = pzModelData[334 + i * 28];
                int freqTxDecPart = pzModelData[333 + i * 28];

                //扫描,带宽,功率
                int maskFlags = pzModelData[340 + i * 28];

                //接收亚音类型
                int toneRxType = pzModelData[328 + i * 28];

                //发射亚音类型
                int toneTxType = pzModelData[336 + i * 28];

                //接收,发射亚音方式
                int toneRxIndex = (pzModelData[324 + i * 28] >> 4) & 0x0f;
                // The upper nibble of each order byte selects the tone mode (1 to 5) and its low
                // three bits select the step; the byte 0xFF marks an empty frequency.
                int toneTxIndex = (pzModelData[332 + i * 28] >> 4) & 0x0f;

                //接收,发射亚音参数字节
                int toneRxParam = pzModelData[329 + i * 28];
                // The low nibble of these parameter bytes picks which octal formula the DCS
                // fallback uses.
                int toneTxParam = pzModelData[337 + i * 28];

                //接收亚音参数			
                int toneRxValue = (pzModelData[328 + i * 28] << 8) + pzModelData[329 + i * 28];

                //发射亚音参数
                int toneTxValue = (pzModelData[336 + i * 28] << 8) + pzModelData[337 + i * 28];

                //自定义亚音参数
                int toneCustomValue = (pzModelData[329 + i * 28] << 8) + pzModelData[328 + i * 28];

                // Holds the raw table entry text; the tone value is parsed from it after its first
                // 8 characters.
                string toneAmisRx = string.Empty;
                string toneAmisTx = string.Empty;

                //---------------------------------------------------------------------------


                // 接收步长cStepRx,发射步长cStepTx
                #region --------------- 计算摆动步长

                if ((freqOrderRxNO & 0x07) == 0x04)      //2.5 OR 0x04
                {
                    // Low-three-bit step codes: 4 gives 12500, 3 gives 10000, 2 gives 6250, 1
                    // gives 5000; codes 0, 5, 6 and 7 give 2500.
                    stepRx = 12500;
                }
                else if ((freqOrderRxNO & 0x07) == 0x03) //2.5 OR 0x03
                {
                    stepRx = 10000;
                }
                else if ((freqOrderRxNO & 0x07) == 0x02) //2.5 OR 0x02
                {
                    stepRx = 6250;
                }
                else if ((freqOrderRxNO & 0x07) == 0x01) //2.5 OR 0x01
                {
                    stepRx = 5000;
                }
                else                                     //2.5 OR 0x00
                {
                    stepRx = 2500;
                }


                // Transmit step uses the same mapping on the transmit order byte.
                if ((freqOrderTxNO & 0x07) == 0x04)      //AND OR 0x04
                {
                    stepTx = 12500;
                }
                else if ((freqOrderTxNO & 0x07) == 0x03) //AND OR 0x03
                {
                    stepTx = 10000;
                }
                else if ((freqOrderTxNO & 0x07) == 0x02) //AND OR 0x02
                {
                    stepTx = 6250;
                }
                else if ((freqOrderTxNO & 0x07) == 0x01) //AND OR 0x01
                {
                    stepTx = 5000;
                }
                else                                     //AND OR 0x00
                {
                    stepTx = 2500;
                }

                #endregion

                //计算发射频率和接收频率
                #region --------------- 计算发射频率和接收频率

                if (freqOrderRxNO != 0xFF)
                {
                    // Units are fine/2 + coarse * 64, times step, plus _ifFreq, over one million;
                    // e.g. fine 4, coarse 10, step 5000 gives (2 + 640) * 5000 = 3210000 +
                    // _ifFreq. The division fine/2 is integer, so odd fine values lose one.
                    rxFreqPZ[i] = decimal.Divide((((freqRxDecPart / 2) + ((freqRxM128 + freqRxIntPart) * 64)) * stepRx) + _ifFreq, 1000000);
                }
                else
                {
                    rxFreqPZ[i] = 0;
                }

                // Transmit uses the same formula without _ifFreq; an order byte of 0xFF gives 0.
                if (freqOrderTxNO != 0xFF)
                {
                    txFreqPZ[i] = decimal.Divide((((freqTxDecPart / 2) + ((freqTxM128 + freqTxIntPart) * 64)) * stepTx), 1000000);
                }
                else
                {
                    txFreqPZ[i] = 0;
                }


                #endregion

                /*******        获取接收亚音       ********/
                #region  -------  获取接收亚音       ------

                if (toneRxType != 0)
                {
                    // The receive tone is decoded only when the type byte at 328 is nonzero; the
                    // mode comes from the upper nibble of byte 324.
                    if ((toneRxIndex & 0x0f) == 0x01)       // CTC特殊型
                    {
                        // Mode 1 indexes toneTablePZ with type minus 96, so type bytes below 96
                        // would give a negative index.
                        toneAmisRx = DataDefine.toneTablePZ[toneRxType - 96];
                        rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                        toneTypePZ[i] = 0;

                        // A decoded 62.5 is marked as kind 1, so it skips the table lookup below
                        // and goes through the custom CTC path.
                        if (rxToneNK[i] == 62.5m)
                        {
                            toneTypePZ[i] = 1;
                        }
                    }
                    else if ((toneRxIndex & 0x0f) == 0x02)  // 自定义亚音
                    {
                        // The custom value reads the two tone bytes little-endian (329 high, 328
                        // low), the reverse of toneRxValue; GetCustomCTCData's result is converted
                        // to decimal.
                        rxToneNK[i] = Convert.ToDecimal(GetCustomCTCData(toneCustomValue));
                        toneTypePZ[i] = 1;
                    }
                    else if ((toneRxIndex & 0x0f) == 0x03)  // CTC
                    {
                        // Receive mode 3 offsets the index by 100 and clears busy lock, while mode
                        // 4 uses the type unshifted and sets it; transmit swaps which mode is
                        // shifted.
                        toneAmisRx = DataDefine.toneTablePZ[toneRxType - 100];
                        rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                        highWTBusyLock = SwitchType.Off;
                        toneTypePZ[i] = 0;
                    }
                    else if ((toneRxIndex & 0x0f) == 0x04)  // CTC SQL
                    {
                        toneAmisRx = DataDefine.toneTablePZ[toneRxType];
                        rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                        highWTBusyLock = SwitchType.On;
                        toneTypePZ[i] = 0;
                    }
                    else if ((toneRxIndex & 0x0f) == 0x05)  // DCS
                    {
                        // The whole DCS search table is scanned without a break, so if the 16-bit
                        // value (328 high, 329 low) appears twice, the last match wins.
                        for (int j = 0; j < DataDefine.dcsToneTablePZ.Length; j++)
                        {
                            if (DataDefine.dcsToneTablePZ[j] == toneRxValue)
                            {
                                // Search indexes 0 to 20 map to toneTablePZ from 84 upward (j = 3
                                // gives 87), and indexes from 21 map back onto the same range (j =
                                // 24 gives 87). The two halves differ only in setting busy lock
                                // Off or On.
                                if (j <= 20)                        // 23-3
                                {
                                    toneAmisRx = DataDefine.toneTablePZ[j + 84];
                                    rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                                    highWTBusyLock = SwitchType.Off;
                                }
                                else                                // 37-24
                                {
                                    toneAmisRx = DataDefine.toneTablePZ[j - 21 + 84];
                                    rxToneNK[i] = decimal.Parse(toneAmisRx.Remove(0, 8));
                                    highWTBusyLock = SwitchType.On;
                                }
                                toneTypePZ[i] = 0;
                            }
                        }

                        // A tone that is still 0 (array default) means no search match, so the
                        // code is rebuilt from the type byte as octal digits.
                        if (rxToneNK[i] == 0)
                        {
                            int intPart = 0, decPart1 = 0, decPart2 = 0, retDcsPz = 0;

                            // Nibble 7 uses 255 minus the type and writes its octal digits as a
                            // decimal number; e.g. type 236 gives 19, octal 23, stored as 23.
                            if ((toneRxParam & 0x0f) == 0x07)  // 0x07 and 0x06：8进制转10进制
                            {
                                intPart = (255 - toneRxType) / 8 / 8 * 100;
                                decPart1 = (255 - toneRxType) / 8 % 8 * 10;
                                decPart2 = (255 - toneRxType) % 8;

                                retDcsPz = intPart + decPart1 + decPart2;
                            }
                            else if ((toneRxParam & 0x0f) == 0x06)
                            {
                                // Nibble 6 adds 256 first; e.g. type 255 gives 256, octal 400,
                                // stored as 400.
                                intPart = (255 - toneRxType + 256) / 8 / 8 * 100;
                                decPart1 = (255 - toneRxType + 256) / 8 % 8 * 10;
                                decPart2 = (255 - toneRxType + 256) % 8;

                                retDcsPz = intPart + decPart1 + decPart2;
                            }

                            // If the nibble is neither 6 nor 7, the result stays 0 but the kind is
                            // still set to 2.
                            rxToneNK[i] = retDcsPz;
                            toneTypePZ[i] = 2;           // 2表示DCS自定义
                        }
                    }
                    else
                    {
                        rxToneNK[i] = 0;
                        toneTypePZ[i] = 0;
                    }
                }
                else
                {
                    rxToneNK[i] = 0;
                    toneTypePZ[i] = 0;
                }

                #endregion

                // Saved because the transmit block below writes toneTypePZ[i] again.
                int toneTypeRxPZ = toneTypePZ[i];

                /*******        获取发射亚音       ********/
                #region  -------  获取发射亚音          ------

                if (toneTxType != 0)
                {
                    // Transmit decoding mirrors receive, with parameter nibbles 8 and 9 instead of
                    // 7 and 6, and it sets scramble where receive sets busy lock.
                    if ((toneTxIndex & 0x0f) == 0x01)       // CTC特殊型
                    {
                        toneAmisTx = DataDefine.toneTablePZ[toneTxType - 96];
                        txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                        // toneTypePZ is shared by Rx and Tx. The Rx result for this channel is kept
                        // in toneTypeRxPZ.
                        toneTypePZ[i] = 0;

                        if (txToneNK[i] == 62.5m)
                        {
                            toneTypePZ[i] = 1;
                        }
                    }
                    else if ((toneTxIndex & 0x0f) == 0x02)  // 自定义亚音
                    {
                        // Transmit mode 2 only sets the kind; no custom value is read, so txToneNK
                        // stays 0.
                        toneTypePZ[i] = 1;
                    }
                    else if ((toneTxIndex & 0x0f) == 0x03)  // CTC
                    {
                        // Transmit mode 3 uses the type unshifted and clears scramble, while mode
                        // 4 subtracts 100 and sets it.
                        toneAmisTx = DataDefine.toneTablePZ[toneTxType];
                        txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                        scramble = SwitchType.Off;
                        toneTypePZ[i] = 0;
                    }
                    else if ((toneTxIndex & 0x0f) == 0x04)  // CTC SQL
                    {
                        toneAmisTx = DataDefine.toneTablePZ[toneTxType - 100];
                        txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                        scramble = SwitchType.On;
                        toneTypePZ[i] = 0;
                    }
                    else if ((toneTxIndex & 0x0f) == 0x05)  // DCS
                    {
                        // Search indexes above 20 set scramble On, and 0 to 20 set it Off; both
                        // halves share the toneTablePZ range from 84.
                        for (int j = 0; j < DataDefine.dcsToneTablePZ.Length; j++)
                        {
                            if (DataDefine.dcsToneTablePZ[j] == toneTxValue)
                            {
                                if (j > 20)                        // 37-24
                                {
                                    toneAmisTx = DataDefine.toneTablePZ[j - 21 + 84];
                                    txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                                    scramble = SwitchType.On;
                                }
                                else                               // 23-3
                                {
                                    toneAmisTx = DataDefine.toneTablePZ[j + 84];
                                    txToneNK[i] = decimal.Parse(toneAmisTx.Remove(0, 8));
                                    scramble = SwitchType.Off;
                                }
                                toneTypePZ[i] = 0;
                            }
                        }

                        if (txToneNK[i] == 0)
                        {
                            int intPart = 0, decPart1 = 0, decPart2 = 0, retDcsPz = 0;

                            // Nibble 8 takes the type itself as the octal source; e.g. type 19 is
                            // octal 23, stored as 23.
                            if ((toneTxParam & 0x0f) == 0x08)  // 0x08 and 0x09：8进制转10进制
                            {
                                intPart = (toneTxType) / 8 / 8 * 100;
                                decPart1 = (toneTxType) / 8 % 8 * 10;
                                decPart2 = (toneTxType) % 8;

                                retDcsPz = intPart + decPart1 + decPart2;
                            }
                            else if ((toneTxParam & 0x0f) == 0x09)
                            {
                                // Nibble 9 adds 256; e.g. type 0 gives 256, stored as 400.
                                intPart = (toneTxType + 256) / 8 / 8 * 100;
                                decPart1 = (toneTxType + 256) / 8 % 8 * 10;
                                decPart2 = (toneTxType + 256) % 8;

                                retDcsPz = intPart + decPart1 + decPart2;
                            }

                            txToneNK[i] = retDcsPz;
                            toneTypePZ[i] = 2;           // 2表示DCS自定义
                        }
                    }
                    else
                    {
                        txToneNK[i] = 0;
                        toneTypePZ[i] = 0;
                    }
                }
                else
                {
                    // With a zero transmit type, toneTypePZ[i] keeps the receive kind, so the
                    // transmit lookup below is gated by the receive kind.
                    txToneNK[i] = 0;
                }

                #endregion

                /*     获取亚音序号,自定义频率     */
                #region  -----  获取亚音序号,自定义频率    ------

                for (int j = 0x1; j < DataDefine.toneTableAmis.Length; j++)                       //24260510版本亚音表
                {
                    //解析出来的亚音为非自定义的型号
                    if (toneTypePZ[i] == 0)
                    {
                        // Only kind-0 tones are looked up by text; as in NK, the last match wins
                        // and no match leaves the index 0.
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == txToneNK[i].ToString())     // 0表示空
                        {
                            txToneTypeNK[i] = j;                                                     // 提取发射亚音序号
                        }
                    }

                    if (toneTypeRxPZ == 0)
                    {
                        if (DataDefine.toneTableAmis[j].Remove(0, 8) == rxToneNK[i].ToString())     // 同上
                        {
                            rxToneTypeNK[i] = j;                                                     // 提取接收亚音序号
                            customToneNKFlag = false;
                        }
                    }

                }

                // 默认频率
                if (rxToneTypeNK[i] == 0)                                                           //if序号为0有两种情况：0表示空；1为自定义
                {
                    // Only the receive side can become a custom tone; an unmatched transmit tone
                    // just leaves index 0.
                    customToneNK[i] = rxToneNK[i];
                }
                else
                {
                    customToneNK[i] = 0;
                }

                #endregion

                // 自定义频率
                if (customToneNK[i] != 0)
                {
                    // Kind 2 sends the value, truncated to int, as a custom DCS, and kind 1 sends
                    // it as CTC text; CustomToneType is set before each setter.
                    if (toneTypeRxPZ == 2)
                    {
                        customToneNKFlag = true;
                        Channels.Channel[i].CustomToneType = CustomToneType.DCS;
                        SetCustomDCSData(i, (int)customToneNK[i]);
                    }
                    else if (toneTypeRxPZ == 1)
                    {
                        customToneNKFlag = true;
                        Channels.Channel[i].CustomToneType = CustomToneType.CTC;
                        SetCustomCTCData(i, customToneNK[i].ToString());
                    }
                    else
                    {
                        // A kind-0 tone that matched no table entry is dropped: nothing is set and
                        // the flag stays false.
                        customToneNKFlag = false;
                    }
                }
                else
                {
                    customToneNKFlag = false;
                }




                /**获取扫描,带宽,功率类型**/
                if (((maskFlags & 0x80) >> 7) == 0x01)      //扫描
                {
                    // Flag byte at 340: bit 7 is scan, bit 6 is band (set means Narrow), bit 5 is
                    // power (set means High).
                    scanFlag = SwitchType.On;
                }
                else
                {
                    scanFlag = SwitchType.Off;
                }

                if (((maskFlags & 0x40) >> 6) == 0x01)      //带宽
                {
                    nW = BandType.Narrow;
                }
                else
                {
                    nW = BandType.Wide;
                }

                if (((maskFlags & 0x20) >> 5) == 0x01)      //天线功率,高低功率切换
                {
                    powerType = PowerType.High;
                }
                else
                {
                    powerType = PowerType.Low;
                }

                // 扫描标记
                SetScanFlag(i, scanFlag);

                // 其余参数设置
                OtherCompileRxMode(i, rxFreqPZ[i], rxToneTypeNK[i], customToneNKFlag, nW, highWTBusyLock);
                // Opposite to the NK loader, the receive call gets busy lock and the transmit call
                // gets scramble; the band here comes from the file.
                OtherCompileTxMode(i, txFreqPZ[i], txToneTypeNK[i], powerType, scramble);
            }

            #endregion

            // 关闭PZ文件
            valuesRead.Close();

            // Returns true once all 255 channels are applied; decode and parse errors are thrown
            // instead.
            return true;
        }
    }
}
