/*
 * Imports channel settings from a text-encoded memory dump and loads them into this object's
 * channel model. Byte pairs following a 0x48 marker are decoded as hex into a flat byte image.
 * That image is then read as 255 fixed 28-byte channel records starting at offset 388. For each
 * record the code works out the receive and transmit frequencies, tone or DCS squelch values and
 * the scan, bandwidth and power flags. It hands the results to SetScanFlag, OtherCompileRxMode and
 * OtherCompileTxMode, plus SetCustomDCSData or SetCustomCTCData when a tone has no standard table
 * entry.
 */
using System;
using System.IO;

namespace CylaTo.Data
{
	public partial class EepromData
	{
		#region member
		//*****XG
		public bool XGLoadFromFile(string filename)
		{
			// A missing file makes this constructor throw, so the method never returns false;
			// reaching the end always returns true.
			FileStream fs = new FileStream(filename, FileMode.Open);
			PowerType ct = PowerType.High;
			BandType bt = BandType.Narrow;
			SwitchType vc_r = SwitchType.Off;
			SwitchType vc_t = SwitchType.Off;
			SwitchType sc = SwitchType.Off;
			String temp = String.Empty;
			int[] tempRomData = new int[fs.Length];
			// Bytes past the decoded count n stay zero. The highest offset read below is 404 +
			// 254*28 = 7516, well inside the buffer.
			byte[] RomData = new byte[36864];//16*2304
			decimal[] RxFreq = new decimal[255];
			decimal[] TxFreq = new decimal[255];
			decimal[] RxSql = new decimal[255];
			decimal[] TxSql = new decimal[255];
			int[] RxToneType = new int[255];
			int[] TxToneType = new int[255];
			int[] SqlMode = new int[255];
			decimal[] SomeSql = new decimal[255];
			bool bsomet = false;
			int n = 0;

			for (int i = 0; i < fs.Length; i++)//load Binary data
			{
				tempRomData[i] = fs.ReadByte();
			}

			// Each 0x48 byte starts a value of one or two hex characters; a 0x2C right after the
			// first character marks a one-character value. For example, 0x48 '3' 'F' gives "3F",
			// which goes to HexToByte. The n bound stops decoding once the image is full.
			for (int i = 0; i < tempRomData.Length && n < RomData.Length; i++)
			{
				if (tempRomData[i] == 0x48 && i + 1 < tempRomData.Length)
				{
					char H = (char)tempRomData[i + 1];
					if (i + 2 < tempRomData.Length && tempRomData[i + 2] != 0x2C)
					{
						char T = (char)tempRomData[i + 2];
						temp = H.ToString() + T.ToString();
					}
					else
					{
						temp = H.ToString();
					}
					RomData[n++] = HexToByte(temp);
				}
			}

			// Within record i, offset 0 holds the receive step and tone-mode byte, offsets 1..3
			// the receive frequency, and 4..5 the receive tone bytes. Offsets 8..13 repeat that
			// layout for transmit, and offset 16 is the channel flag byte.
			for (int i = 0; i < 255; i++)
			{
				int RxStep = RomData[388 + i * 28];
				int RxStepValue = 0;
				int TxStep = RomData[396 + i * 28];
				int TxStepValue = 0;
				int RxFreq_low_high = (RomData[391 + i * 28]) << 8;
				int RxFreq_low = RomData[390 + i * 28];
				int RxFreq_high = RomData[389 + i * 28];
				int TxFreq_low_high = (RomData[399 + i * 28]) << 8;
				int TxFreq_low = RomData[398 + i * 28];
				int TxFreq_high = RomData[397 + i * 28];
				int CHANNEL_FLAG = RomData[404 + i * 28];
				int RXCTCT_POINT = RomData[392 + i * 28];
				int TXCTCT_POINT = RomData[400 + i * 28];
				int RXPLA2 = RomData[393 + i * 28];
				int TXPLA2 = RomData[401 + i * 28];
				int RxDCSCode = (RomData[392 + i * 28] << 8) + RomData[393 + i * 28];
				int TxDCSCode = (RomData[393 + i * 28] << 8) + RomData[392 + i * 28];
				// The high nibble of each step byte selects the squelch mode (1..7) handled below;
				// the low three bits select the channel step.
				int RXFL_Byte_value = (RomData[388 + i * 28] >> 4) & 0x0F;
				int TXFL_Byte_value = (RomData[396 + i * 28] >> 4) & 0x0F;
				String RXFL = String.Empty;
				String TXFL = String.Empty;

				// Low bits 4, 3, 2 and 1 give 12.5, 10, 6.25 and 5 kHz; any other value, including
				// 5 to 7, falls back to 2.5 kHz.
				if ((RxStep & 0x07) == 0x04)
				{
					RxStepValue = 12500;
				}
				else if ((RxStep & 0x07) == 0x03)
				{
					RxStepValue = 10000;
				}
				else if ((RxStep & 0x07) == 0x02)
				{
					RxStepValue = 6250;
				}
				else if ((RxStep & 0x07) == 0x01)
				{
					RxStepValue = 5000;
				}
				else
				{
					RxStepValue = 2500;
				}
				if ((TxStep & 0x07) == 0x04)
				{
					TxStepValue = 12500;
				}
				else if ((TxStep & 0x07) == 0x03)
				{
					TxStepValue = 10000;
				}
				else if ((TxStep & 0x07) == 0x02)
				{
					TxStepValue = 6250;
				}
				else if ((TxStep & 0x07) == 0x01)
				{
					TxStepValue = 5000;
				}
				else
				{
					TxStepValue = 2500;
				}
				// A step byte of 0xFF marks an unused channel, which gets frequency 0. Worked
				// example: byte 389 = 16, byte 390 = 32, byte 391 = 1 gives 16/2 + (256 + 32)*64 =
				// 18440 steps. Times 12500 that is 230500000, or 230.5 MHz, plus _ifFreq scaled by
				// 10^6. The integer halving drops the low bit of the first byte.
				if ((RxStep) != 0xFF)
				{
					RxFreq[i] = (decimal)((RxFreq_high / 2 + (RxFreq_low_high + RxFreq_low) * 64) * RxStepValue + this._ifFreq)/(decimal)(Math.Pow(10, 6));
				}
				else {
					RxFreq[i] = (decimal)0.0;
				}
				if ((TxStep) != 0xFF )
				{
					TxFreq[i] = (decimal)((TxFreq_high / 2 + (TxFreq_low_high + TxFreq_low) * 64) * TxStepValue)/ (decimal)(Math.Pow(10, 6));
				}
				else {
					TxFreq[i] = (decimal)0.0;
				}
				RxSql[i] = (decimal)0.0;
				TxSql[i] = (decimal)0.0;
				if (((RXFL_Byte_value & 0x0F) == 0x04) || ((RXFL_Byte_value & 0x0F) == 0x07))
				{
					vc_r = SwitchType.On;
				}
				else
				{
					vc_r = SwitchType.Off;
				}
				if (((TXFL_Byte_value & 0x0F) == 0x04) || ((TXFL_Byte_value & 0x0F) == 0x07))
				{
					vc_t = SwitchType.On;
				}
				else
				{
					vc_t = SwitchType.Off;
				}
				// A tone byte of zero means no receive tone. Modes 1, 3 and 4 index toneTablePZ
				// with offsets 0x60, 0x64 and 0, and the text after the first eight characters is
				// parsed as the tone value. If the index is out of range, RxSql stays 0.
				if (RXCTCT_POINT != 0x00)
				{
					if ((RXFL_Byte_value & 0x0F) == 0x01)
					{
						if (TryGetToneTablePZ((RXCTCT_POINT) - 0x60, out RXFL))
						{
							RxSql[i] = decimal.Parse(RXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x02)
					{
						RxSql[i] = Convert.ToDecimal(GetCustomCTCData(TxDCSCode));
						SqlMode[i] = 1;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x03)
					{
						if (TryGetToneTablePZ((RXCTCT_POINT) - 0x64, out RXFL))
						{
							RxSql[i] = decimal.Parse(RXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x04)
					{
						if (TryGetToneTablePZ((RXCTCT_POINT), out RXFL))
						{
							RxSql[i] = decimal.Parse(RXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x05)
					{
						// Every match overwrites the result, so the last match wins. Indices up to
						// 20 map to toneTablePZ[k + 84] with voice switching off. Higher indices
						// map to toneTablePZ[k - 21 + 84] with it on; for example, k = 25 maps to
						// entry 88.
						for (int k = 0; k < DataDefine.dcsToneTablePZ.Length; k++)
						{
							if (DataDefine.dcsToneTablePZ[k] == RxDCSCode)
							{
								if (k <= 20)
								{
									RXFL = DataDefine.toneTablePZ[k + 84];
									RxSql[i] = decimal.Parse(RXFL.Remove(0, 8));
									vc_r = SwitchType.Off;
								}
								else
								{
									RXFL = DataDefine.toneTablePZ[k - 21 + 84];
									RxSql[i] = decimal.Parse(RXFL.Remove(0, 8));
									vc_r = SwitchType.On;
								}

							}
						}

						SqlMode[i] = 0;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x06)
					{
						int DM;
						int DD;
						int DU;
						int DS = 0;
						// The inverted byte is split into octal digits and written back as decimal
						// digits. For example, point 0xF0 gives 15, which becomes 17, and with the
						// +256 variant 271 becomes 417. If the low nibble is neither value, DS
						// stays 0.
						if ((RXPLA2 & 0x0F) == 0x07)
						{
							DM = ((0xFF - RXCTCT_POINT) / 8) / 8 * 100;
							DD = ((0xFF - RXCTCT_POINT) / 8) % 8 * 10;
							DU = ((0xFF - RXCTCT_POINT) % 8);
							DS = DM + DD + DU;
						}
						else if ((RXPLA2 & 0x0F) == 0x06)
						{
							DM = (((0xFF - RXCTCT_POINT) + 256) / 8) / 8 * 100;
							DD = (((0xFF - RXCTCT_POINT) + 256) / 8) % 8 * 10;
							DU = (((0xFF - RXCTCT_POINT) + 256) % 8);
							DS = DM + DD + DU;
						}

						RxSql[i] = (decimal)DS;

						SqlMode[i] = 2;
					}
					else if ((RXFL_Byte_value & 0x0F) == 0x07)
					{
						int DM;
						int DD;
						int DU;
						int DS = 0;
						if ((RXPLA2 & 0x0F) == 0x08)
						{
							DM = RXCTCT_POINT / 8 / 8 * 100;
							DD = RXCTCT_POINT / 8 % 8 * 10;
							DU = RXCTCT_POINT % 8;
							DS = DM + DD + DU;
						}
						else if ((RXPLA2 & 0x0F) == 0x09)
						{
							DM = ((RXCTCT_POINT + 256) / 8) / 8 * 100;
							DD = ((RXCTCT_POINT + 256) / 8) % 8 * 10;
							DU = ((RXCTCT_POINT + 256) % 8);
							DS = DM + DD + DU;
						}
						RxSql[i] = (decimal)DS;
						SqlMode[i] = 2;
					}
					else
					{
						RxSql[i] = (decimal)0.0;
						SqlMode[i] = 0;

					}

				}
				else
				{
					RxSql[i] = (decimal)0.0;
					SqlMode[i] = 0;
				}


				// The transmit side swaps some pairings compared with receive: mode 3 uses offset
				// 0 and mode 4 uses 0x64. Mode 6 reads the byte directly and mode 7 inverts it.
				// SqlMode holds a single value per channel, so this branch replaces whatever the
				// receive branch stored.
				if (TXCTCT_POINT != 0x00)
				{
					if ((TXFL_Byte_value & 0x0F) == 0x01)
					{
						if (TryGetToneTablePZ((TXCTCT_POINT) - 0x60, out TXFL))
						{
							TxSql[i] = decimal.Parse(TXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x02)
					{
						// Only the mode is recorded here; TxSql keeps the 0 set earlier.
						SqlMode[i] = 1;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x03)
					{
						if (TryGetToneTablePZ((TXCTCT_POINT), out TXFL))
						{
							TxSql[i] = decimal.Parse(TXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x04)
					{
						if (TryGetToneTablePZ((TXCTCT_POINT) - 0x64, out TXFL))
						{
							TxSql[i] = decimal.Parse(TXFL.Remove(0, 8));
						}
						SqlMode[i] = 0;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x05)
					{
						for (int k = 0; k < DataDefine.dcsToneTablePZ.Length; k++)
						{
							if (DataDefine.dcsToneTablePZ[k] == ((TXCTCT_POINT << 8) + TXPLA2))
							{
								if (k > 20)
								{
									TXFL = DataDefine.toneTablePZ[k - 21 + 84];
									TxSql[i] = decimal.Parse(TXFL.Remove(0, 8));
									vc_t = SwitchType.On;
								}
								else
								{
									TXFL = DataDefine.toneTablePZ[k + 84];
									TxSql[i] = decimal.Parse(TXFL.Remove(0, 8));
									vc_t = SwitchType.Off;
								}

							}
						}

						SqlMode[i] = 0;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x06)
					{
						int DM;
						int DD;
						int DU;
						int DS = 0;
						if ((TXPLA2 & 0x0F) == 0x08)
						{
							DM = TXCTCT_POINT / 8 / 8 * 100;
							DD = TXCTCT_POINT / 8 % 8 * 10;
							DU = TXCTCT_POINT % 8;
							DS = DM + DD + DU;
						}
						else if ((TXPLA2 & 0x0F) == 0x09)
						{
							DM = ((TXCTCT_POINT + 256) / 8) / 8 * 100;
							DD = ((TXCTCT_POINT + 256) / 8) % 8 * 10;
							DU = ((TXCTCT_POINT + 256) % 8);
							DS = DM + DD + DU;
						}

						TxSql[i] = (decimal)DS;

						SqlMode[i] = 2;
					}
					else if ((TXFL_Byte_value & 0x0F) == 0x07)
					{
						int DM;
						int DD;
						int DU;
						int DS = 0;
						if ((TXPLA2 & 0x0F) == 0x07)
						{
							DM = ((0xFF - TXCTCT_POINT) / 8) / 8 * 100;
							DD = ((0xFF - TXCTCT_POINT) / 8) % 8 * 10;
							DU = ((0xFF - TXCTCT_POINT) % 8);
							DS = DM + DD + DU;
						}
						else if ((TXPLA2 & 0x0F) == 0x06)
						{
							DM = (((0xFF - TXCTCT_POINT) + 256) / 8) / 8 * 100;
							DD = (((0xFF - TXCTCT_POINT) + 256) / 8) % 8 * 10;
							DU = (((0xFF - TXCTCT_POINT) + 256) % 8);
							DS = DM + DD + DU;
						}

						TxSql[i] = (decimal)DS;

						SqlMode[i] = 2;
					}
					else
					{
						TxSql[i] = (decimal)0.0;
						SqlMode[i] = 0;
					}
				}
				else
				{
					TxSql[i] = (decimal)0.0;
					SqlMode[i] = 0;
				}
				// Matching compares the decimal's ToString text, so scale matters, and the last
				// matching index wins. A value with no match keeps tone type 0 from the array
				// default.
				for (int j = 1; j < DataDefine.toneTableAmis.Length; j++)
				{
					if (DataDefine.toneTableAmis[j].Remove(0, 8) == TxSql[i].ToString())
					{
						TxToneType[i] = j;
					}
					if (DataDefine.toneTableAmis[j].Remove(0, 8) == RxSql[i].ToString())
					{
						RxToneType[i] = j;
						bsomet = false;
					}
				}
				// A receive value with no standard table entry becomes a custom tone. It is stored
				// only for DCS (mode 2) or CTC (mode 1), and then bsomet tells OtherCompileRxMode
				// to use it.
				if (RxToneType[i] == 0)
				{
					SomeSql[i] = RxSql[i];
				}
				else
				{
					SomeSql[i] = 0.0m;
				}
				if (SomeSql[i] != (decimal)0.0)
				{
					if (SqlMode[i] == 2)
					{
						bsomet = true;
						this.Channels.Channel[i].CustomToneType = CustomToneType.DCS;
						SetCustomDCSData(i, (int)SomeSql[i]);
					}
					else if (SqlMode[i] == 1)
					{
						bsomet = true;
						this.Channels.Channel[i].CustomToneType = CustomToneType.CTC;
						SetCustomCTCData(i, SomeSql[i].ToString());
					}
					else
					{
						bsomet = false;
					}
				}
				else
				{
					bsomet = false;
				}
				// The 0xF0 mask shifted by 7 leaves only bit 7, which sets scan. Bit 6 set means
				// narrow band and bit 5 set means high power.
				if (((CHANNEL_FLAG & 0xF0) >> 7) == 0x01)
				{
					sc = SwitchType.On;
				}
				else
				{
					sc = SwitchType.Off;
				}
				if (((CHANNEL_FLAG & 0x40) >> 6) == 0x01)
				{
					bt = BandType.Narrow;
				}
				else
				{
					bt = BandType.Wide;
				}
				if (((CHANNEL_FLAG & 0x20) >> 5) == 0x01)
				{
					ct = PowerType.High;
				}
				else
				{
					ct = PowerType.Low;
				}
				// Each channel is written in this order: scan flag, receive settings, then
				// transmit settings.
				SetScanFlag(i, sc);
				OtherCompileRxMode(i, RxFreq[i], RxToneType[i], bsomet, bt, vc_r);
				OtherCompileTxMode(i, TxFreq[i], TxToneType[i], ct, vc_t);
			}

			fs.Close();

			return true;
		}

		/// <summary>
		/// Returns false with an empty string for a negative index, such as a tone byte below 0x60
		/// in mode 1, or one past the end, so callers leave their value at 0.
		/// </summary>
		private static bool TryGetToneTablePZ(int index, out String tone)
		{
			if (index >= 0 && index < DataDefine.toneTablePZ.Length)
			{
				tone = DataDefine.toneTablePZ[index];
				return true;
			}
			tone = String.Empty;
			return false;
		}
		#endregion
	}
}
