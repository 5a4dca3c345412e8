/*
 * Imports a channel list from two external file layouts into this EEPROM data, building all 255
 * channel slots from what each file holds. Each importer first pulls per-channel values into local
 * 255-entry arrays. AKLoadFromFile scans a stream of length-prefixed ASCII fields, while
 * NFLoadFromFile rebuilds a byte image from decimal text and reads fixed five-byte channel
 * entries. A final loop over every slot then turns those values into enum settings and tone-table
 * indices and calls SetScanFlag, OtherCompileRxMode and OtherCompileTxMode in that order. Tones
 * are matched by exact text against DataDefine.toneTableAmis, and a nonzero tone with no match is
 * stored as custom tone data before the receive mode is compiled.
 */
using System;
using System.Collections.Generic;

namespace CylaTo.Data
{
	public partial class EepromData
	{
		/// <summary>
		/// Reads the file at filename and returns true once all 255 slots have been passed on; an
		/// unreadable number text surfaces as an exception from decimal.Parse rather than as a
		/// false return.
		/// </summary>
		public bool AKLoadFromFile(string filename)
		{
			System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
			// Per-slot working values; the final loop reassigns all five on every slot, so these
			// initial values are never what gets passed on.
			BandType Band = BandType.Narrow;
			PowerType Power = PowerType.High;
			SwitchType BCLO = SwitchType.Off;
			SwitchType AddFreqScn = SwitchType.Off;
			SwitchType ScanAdd = SwitchType.On;

			// Holds one entry per file byte, but 457 bytes are skipped first, so the last 457
			// entries come from ReadByte past the end of the stream and hold -1.
			int[] PackTemp = new int[fs.Length];
			int TxChannelRecordCounter = 0;
			int RxChannelRecordCounter = 0;
			int FlagCounter = 0;
			// All per-channel arrays hold 255 entries to match the 255 slots written at the end.
			// Entries never filled stay 0, which the final loop turns into Wide band, Low power,
			// switches Off and zero frequency and tone.
			int[] BandFlag = new int[255];
			int[] PowerFlag = new int[255];
			int[] FlagBuf = new int[255];
			// Holds the bytes of one text field, so only field lengths up to 10 fit.
			int[] freqTemp = new int[10];
			int[] freqTemp_CN = new int[10];
			string buf = string.Empty;
			string buf_CN = string.Empty;
			int rxFcounter = 0;
			int txFcounter = 0;
			// Every branch of a channel record appends exactly one entry to each of these arrays,
			// so entry n belongs to the nth channel record; PowerFlag is the only per-record array
			// that can skip a record.
			decimal[] rxFTemp = new decimal[255];
			decimal[] txFTemp = new decimal[255];
			int[] TempCTCSS = new int[10];
			int[] TempCTCSS_CN = new int[10];
			string buff_ta = string.Empty;
			string buff_qidong = string.Empty;
			int rxToneCounter = 0;
			int txToneCounter = 0;
			decimal[] rxToneTemp = new decimal[255];
			decimal[] txToneTemp = new decimal[255];
			int[] txToneInt = new int[255];
			int[] rxToneInt = new int[255];
			int AddFreqScanCounter = 0;
			int ScanAddCounter = 0;
			int[] AddFreqScnA = new int[255];
			int[] ScanAddB = new int[255];
			int BCLOCounter = 0;
			decimal[] BCLOTemp = new decimal[255];
			decimal[] rxBCLOTemp = new decimal[255];
			// Ends up true for a slot only when custom CTC data was stored for it, and is passed
			// to OtherCompileRxMode.
			bool ToneType = false;

			// Skips a fixed 457-byte header so that the scan starts at the first byte after it.
			for (int i = 0; i < 457; i++)
			{
				fs.ReadByte();
			}
			for (int j = 0; j < fs.Length; j++)
			{
				PackTemp[j] = fs.ReadByte();
			}

			// Scans byte by byte for two marker kinds: a 78 or 87 starts a channel record, and a
			// 72 or 76 starts a record that sets the power level and may supply a BCLOTemp value.
			// In both kinds the byte before the marker is the marker field's length, and each
			// later field is a length byte followed by that many ASCII characters.
			for (int i = 0; i < PackTemp.Length; i++)
			{
				if (PackTemp[i] == 78 || PackTemp[i] == 87)
				{
					// Preceding byte 6 means the marker field spans six bytes, so the receive
					// frequency's length byte sits at i + 6; this variant marks the channel narrow
					// with BandFlag 1.
					if (PackTemp[i - 1] == 6)
					{
						// Stops the whole scan once 255 channel records are stored, leaving any
						// later records unread.
						if (RxChannelRecordCounter == 255)
						{
							break;
						}
						else
						{
							BandFlag[RxChannelRecordCounter++] = 1;
							// A zero receive-frequency length means an empty channel, handled in
							// the else branch with every value zeroed.
							if (PackTemp[i + 6] != 0)
							{
								int RxFLengthTemp = PackTemp[i + 6];
								for (int RxFcounter = 1; RxFcounter <= RxFLengthTemp; RxFcounter++)
								{
									// Copies the frequency characters into buf; for example,
									// length byte 8 followed by the text 145.5000 gives rxFTemp
									// 145.5000.
									freqTemp[RxFcounter - 1] = PackTemp[i + 6 + RxFcounter];
								}
								for (int RxFcounter = 0; RxFcounter < RxFLengthTemp; RxFcounter++)
								{
									buf += (char)freqTemp[RxFcounter];
								}
								// decimal.Parse uses the current culture, and it throws if the
								// text is not a number in that culture.
								rxFTemp[rxFcounter++] = decimal.Parse(buf);
								buf = string.Empty;
								// Length byte of the receive tone field, directly after the
								// frequency text.
								int nextLengthCounter = PackTemp[i + 6 + RxFLengthTemp + 1];
								// Tone text of three bytes or fewer counts as no tone and stores
								// 0.
								if (nextLengthCounter > 3)
								{
									for (int RxToneCounter = 1; RxToneCounter <= nextLengthCounter; RxToneCounter++)
									{
										TempCTCSS[RxToneCounter - 1] = PackTemp[i + 6 + RxFLengthTemp + 1 + RxToneCounter];
									}
									for (int RxToneCounter = 0; RxToneCounter < nextLengthCounter; RxToneCounter++)
									{
										buff_ta += (char)TempCTCSS[RxToneCounter];
									}
									// Text starting with 058 maps to the fixed value 53.0. Any
									// other text has its first four characters removed and the
									// remainder parsed as the tone, so that remainder must be a
									// number.
									if (buff_ta.Substring(0, 3) != "058")
									{
										rxToneTemp[rxToneCounter++] = decimal.Parse(buff_ta.Remove(0, 4));
									}
									else
									{
										rxToneTemp[rxToneCounter++] = 53.0m;
									}
									// The length byte of the field after the tone doubles as the
									// power code: 2 stores PowerFlag 0 and 3 stores 1, while any
									// other value stores nothing and leaves TxChannelRecordCounter
									// unchanged.
									int PowerCounter = PackTemp[i + 6 + (RxFLengthTemp + 1) + nextLengthCounter + 1];
									if (PowerCounter == 2)
									{
										PowerFlag[TxChannelRecordCounter++] = 0;
									}
									else if (PowerCounter == 3)
									{
										PowerFlag[TxChannelRecordCounter++] = 1;
									}
									buff_ta = string.Empty;
								}
								else
								{
									// Same power-code read as in the branch above, at the same
									// position, because nextLengthCounter is still added to the
									// offset.
									int PowerCounter = PackTemp[i + 6 + (RxFLengthTemp + 1) + nextLengthCounter + 1];
									if (PowerCounter == 2)
									{
										PowerFlag[TxChannelRecordCounter++] = 0;
									}
									else if (PowerCounter == 3)
									{
										PowerFlag[TxChannelRecordCounter++] = 1;
									}
									rxToneTemp[rxToneCounter++] = new decimal(0);
								}
								// Break1Counter reads the same byte as PowerCounter. Break1Counter
								// and Break2Counter are the lengths of two fields that are stepped
								// over to reach the transmit frequency's length byte, each step
								// adding a field's length plus one for its length byte. For
								// example, with RxFLengthTemp 8, nextLengthCounter 0,
								// Break1Counter 2 and Break2Counter 1, Temp_length is read at i +
								// 6 + 9 + 1 + 3 + 2 = i + 21.
								int Break1Counter = PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1)];
								int Break2Counter = PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1)];
								int Temp_length = PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																		(Break2Counter + 1)];
								if (Temp_length != 0)
								{
									for (int TxFcounter = 1; TxFcounter <= Temp_length; TxFcounter++)
									{
										freqTemp_CN[TxFcounter - 1] = PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) +
																(Break1Counter + 1) + (Break2Counter + 1) + TxFcounter];
									}
									for (int TxFcounter = 0; TxFcounter < Temp_length; TxFcounter++)
									{
										buf_CN += (char)freqTemp_CN[TxFcounter];
									}
									// Transmit frequency text, parsed the same way as the receive
									// frequency.
									txFTemp[txFcounter++] = decimal.Parse(buf_CN);
									buf_CN = string.Empty;
									// The transmit tone field follows the transmit frequency and
									// uses the same three-byte, 058 and four-character rules as
									// the receive tone.
									int nextQLengthCounter = PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) +
										(Break1Counter + 1) + (Break2Counter + 1) + (Temp_length + 1)];
									if (nextQLengthCounter > 3)
									{
										for (int TxToneCounter = 1; TxToneCounter <= nextQLengthCounter; TxToneCounter++)
										{
											TempCTCSS_CN[TxToneCounter - 1] = PackTemp[i + 6 + (RxFLengthTemp + 1) +
																	(nextLengthCounter + 1) + (Break1Counter + 1) +
																		(Break2Counter + 1) + (Temp_length + 1) + TxToneCounter];
										}
										for (int TxToneCounter = 0; TxToneCounter < nextQLengthCounter; TxToneCounter++)
										{
											buff_qidong += (char)TempCTCSS_CN[TxToneCounter];
										}
										if (buff_qidong.Substring(0, 3) != "058")
										{
											txToneTemp[txToneCounter++] = decimal.Parse(buff_qidong.Remove(0, 4));
										}
										else
										{
											txToneTemp[txToneCounter++] = 53.0m;
										}
										buff_qidong = string.Empty;
									}
									else
									{
										txToneTemp[txToneCounter++] = new decimal(0);
									}
									// The byte right after the transmit tone field fills
									// AddFreqScnA. The byte 7 positions further fills ScanAddB.
									// Both are read only when a transmit frequency is present.
									if (PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																(Break2Counter + 1) + (Temp_length + 1) + (nextQLengthCounter + 1)] != 0)
									{
										AddFreqScnA[AddFreqScanCounter++] = 1;
									}
									else
									{
										AddFreqScnA[AddFreqScanCounter++] = 0;
									}
									if (PackTemp[i + 6 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																(Break2Counter + 1) + (Temp_length + 1) + (nextQLengthCounter + 1) + 7] != 0)
									{
										ScanAddB[ScanAddCounter++] = 1;
									}
									else
									{
										ScanAddB[ScanAddCounter++] = 0;
									}
								}
								else
								{
									// No transmit frequency: zeroes the transmit values and both
									// switch flags so that every array still advances once for
									// this record.
									txFTemp[txFcounter++] = new decimal(0);
									txToneTemp[txToneCounter++] = new decimal(0);
									AddFreqScnA[AddFreqScanCounter++] = 0;
									ScanAddB[ScanAddCounter++] = 0;
								}
							}
							else
							{
								// Empty receive frequency: every value array advances by one zero
								// entry, except PowerFlag, which gets 1, so the slot later has its
								// scan flag On.
								AddFreqScnA[AddFreqScanCounter++] = 0;
								ScanAddB[ScanAddCounter++] = 0;
								rxFTemp[rxFcounter++] = new decimal(0);
								txFTemp[txFcounter++] = new decimal(0);
								rxToneTemp[rxToneCounter++] = new decimal(0);
								txToneTemp[txToneCounter++] = new decimal(0);
								PowerFlag[TxChannelRecordCounter++] = 1;
							}
						}
					}
					else if (PackTemp[i - 1] == 4)
					{
						if (RxChannelRecordCounter == 255)
						{
							break;
						}
						else
						{
							// Preceding byte 4 uses the same record layout with a four-byte marker
							// field, so every offset uses i + 4 in place of i + 6; this variant
							// marks the channel wide with BandFlag 0.
							BandFlag[RxChannelRecordCounter++] = 0;
							if (PackTemp[i + 4] != 0)
							{
								int RxFLengthTemp = PackTemp[i + 4];
								for (int RxFcounter = 1; RxFcounter <= RxFLengthTemp; RxFcounter++)
								{
									freqTemp[RxFcounter - 1] = PackTemp[i + 4 + RxFcounter];
								}
								for (int RxFcounter = 0; RxFcounter < RxFLengthTemp; RxFcounter++)
								{
									buf += (char)freqTemp[RxFcounter];
								}
								rxFTemp[rxFcounter++] = decimal.Parse(buf);
								buf = string.Empty;
								int nextLengthCounter = PackTemp[i + 4 + RxFLengthTemp + 1];
								if (nextLengthCounter > 3)
								{
									for (int RxToneCounter = 1; RxToneCounter <= nextLengthCounter; RxToneCounter++)
									{
										TempCTCSS[RxToneCounter - 1] = PackTemp[i + 4 + RxFLengthTemp + 1 + RxToneCounter];
									}
									for (int RxToneCounter = 0; RxToneCounter < nextLengthCounter; RxToneCounter++)
									{
										buff_ta += (char)TempCTCSS[RxToneCounter];
									}
									if (buff_ta.Substring(0, 3) != "058")
									{
										rxToneTemp[rxToneCounter++] = decimal.Parse(buff_ta.Remove(0, 4));
									}
									else
									{
										rxToneTemp[rxToneCounter++] = 53.0m;
									}
									buff_ta = string.Empty;
									int PowerCounter = PackTemp[i + 4 + (RxFLengthTemp + 1) + nextLengthCounter + 1];
									if (PowerCounter == 2)
									{
										PowerFlag[TxChannelRecordCounter++] = 0;
									}
									else if (PowerCounter == 3)
									{
										PowerFlag[TxChannelRecordCounter++] = 1;
									}
								}
								else
								{
									int PowerCounter = PackTemp[i + 4 + (RxFLengthTemp + 1) + nextLengthCounter + 1];
									if (PowerCounter == 2)
									{
										PowerFlag[TxChannelRecordCounter++] = 0;
									}
									else if (PowerCounter == 3)
									{
										PowerFlag[TxChannelRecordCounter++] = 1;
									}
									rxToneTemp[rxToneCounter++] = new decimal(0);
								}
								int Break1Counter = PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1)];
								int Break2Counter = PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1)];
								int Temp_length = PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																		(Break2Counter + 1)];
								if (Temp_length != 0)
								{
									for (int TxFcounter = 1; TxFcounter <= Temp_length; TxFcounter++)
									{
										freqTemp_CN[TxFcounter - 1] = PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) +
																(Break1Counter + 1) + (Break2Counter + 1) + TxFcounter];
									}
									for (int TxFcounter = 0; TxFcounter < Temp_length; TxFcounter++)
									{
										buf_CN += (char)freqTemp_CN[TxFcounter];
									}
									txFTemp[txFcounter++] = decimal.Parse(buf_CN);
									buf_CN = string.Empty;
									int nextQLengthCounter = PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) +
										(Break1Counter + 1) + (Break2Counter + 1) + (Temp_length + 1)];
									if (nextQLengthCounter > 3)
									{
										for (int TxToneCounter = 1; TxToneCounter <= nextQLengthCounter; TxToneCounter++)
										{
											TempCTCSS_CN[TxToneCounter - 1] = PackTemp[i + 4 + (RxFLengthTemp + 1) +
																	(nextLengthCounter + 1) + (Break1Counter + 1) +
																		(Break2Counter + 1) + (Temp_length + 1) + TxToneCounter];
										}
										for (int TxToneCounter = 0; TxToneCounter < nextQLengthCounter; TxToneCounter++)
										{
											buff_qidong += (char)TempCTCSS_CN[TxToneCounter];
										}
										if (buff_qidong.Substring(0, 3) != "058")
										{
											txToneTemp[txToneCounter++] = decimal.Parse(buff_qidong.Remove(0, 4));
										}
										else
										{
											txToneTemp[txToneCounter++] = 53.0m;
										}
										buff_qidong = string.Empty;
									}
									else
									{
										txToneTemp[txToneCounter++] = new decimal(0);
									}
									if (PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																(Break2Counter + 1) + (Temp_length + 1) + (nextQLengthCounter + 1)] != 0)
									{
										AddFreqScnA[AddFreqScanCounter++] = 1;
									}
									else
									{
										AddFreqScnA[AddFreqScanCounter++] = 0;
									}
									if (PackTemp[i + 4 + (RxFLengthTemp + 1) + (nextLengthCounter + 1) + (Break1Counter + 1) +
																(Break2Counter + 1) + (Temp_length + 1) + (nextQLengthCounter + 1) + 7] != 0)
									{
										ScanAddB[ScanAddCounter++] = 1;
									}
									else
									{
										ScanAddB[ScanAddCounter++] = 0;
									}
								}
								else
								{
									txFTemp[txFcounter++] = new decimal(0);
									txToneTemp[txToneCounter++] = new decimal(0);
									AddFreqScnA[AddFreqScanCounter++] = 0;
									ScanAddB[ScanAddCounter++] = 0;
								}
							}
							else
							{
								AddFreqScnA[AddFreqScanCounter++] = 0;
								ScanAddB[ScanAddCounter++] = 0;
								rxFTemp[rxFcounter++] = new decimal(0);
								txFTemp[txFcounter++] = new decimal(0);
								rxToneTemp[rxToneCounter++] = new decimal(0);
								txToneTemp[txToneCounter++] = new decimal(0);
								PowerFlag[TxChannelRecordCounter++] = 1;
							}
						}
					}
				}
				// Second marker kind, checked independently of the channel marker. Each such
				// record appends to FlagBuf, which the final loop reads as the power level: 2
				// gives High and anything else gives Low.
				if (PackTemp[i] == 72 || PackTemp[i] == 76)
				{
					if (PackTemp[i - 1] == 4)
					{
						if (FlagCounter == 255)
						{
							break;
						}
						else
						{
							// Preceding byte 4 stores FlagBuf 2, so the slot gets High power.
							FlagBuf[FlagCounter++] = 2;
							int LengthCounter = PackTemp[i - 1];
							// LengthCounter is the preceding byte, so this reads the byte at i +
							// LengthCounter + 1; zero means no value and stores 0 in BCLOTemp.
							int LengthCounter2 = PackTemp[i + LengthCounter + 1];
							string BClobuff = string.Empty;
							if (LengthCounter2 != 0)
							{
								// Steps over two more fields by their lengths to reach the length
								// byte of the value text, then collects that many characters.
								int Break_Counter = PackTemp[i + (LengthCounter + 1) + LengthCounter2 + 1];
								int BClo_Counter = PackTemp[i + (LengthCounter + 1) + (LengthCounter2 + 1) +
																	Break_Counter + 1];
								for (int j = 1; j <= BClo_Counter; j++)
								{
									BClobuff += (char)PackTemp[i + (LengthCounter + 1) + (LengthCounter2 + 1) +
															(Break_Counter + 1) + j];
								}
								// The value goes into BCLOTemp in record order, and the tones of
								// the most recently stored channel record are reset to 0 so that
								// the final loop substitutes BCLOTemp[i] as slot i's receive tone.
								// Both indices are counter minus one, so a channel record must
								// already have been read, and the two counters stay aligned only
								// when each channel record is followed by one such record.
								BCLOTemp[BCLOCounter++] = decimal.Parse(BClobuff);
								BClobuff = string.Empty;
								rxToneTemp[rxToneCounter - 1] = new decimal(0);
								txToneTemp[txToneCounter - 1] = new decimal(0);
							}
							else
							{
								// With no value, 0 is stored so that BCLOTemp still keeps one
								// entry per record of this kind.
								BCLOTemp[BCLOCounter++] = new decimal(0);
							}
						}
					}
					else if (PackTemp[i - 1] == 3)
					{
						if (FlagCounter == 255)
						{
							break;
						}
						else
						{
							// Preceding byte 3 uses the same layout but stores FlagBuf 0, so the
							// slot gets Low power.
							FlagBuf[FlagCounter++] = 0;
							int LengthCounter = PackTemp[i - 1];
							int LengthCounter2 = PackTemp[i + LengthCounter + 1];
							string BClobuff = string.Empty;
							if (LengthCounter2 != 0)
							{
								int Break_Counter = PackTemp[i + (LengthCounter + 1) + LengthCounter2 + 1];
								int BClo_Counter = PackTemp[i + (LengthCounter + 1) + (LengthCounter2 + 1) +
																Break_Counter + 1];
								for (int j = 1; j <= BClo_Counter; j++)
								{
									BClobuff += (char)PackTemp[i + (LengthCounter + 1) + (LengthCounter2 + 1) +
															(Break_Counter + 1) + j];
								}
								BCLOTemp[BCLOCounter++] = decimal.Parse(BClobuff);
								BClobuff = string.Empty;
								rxToneTemp[rxToneCounter - 1] = new decimal(0);
								txToneTemp[txToneCounter - 1] = new decimal(0);
							}
							else
							{
								BCLOTemp[BCLOCounter++] = new decimal(0);
							}
						}
					}
				}
			}
			// Builds every one of the 255 slots from the arrays by index i, whether or not a
			// record filled that index.
			for (int i = 0; i < 255; i++)
			{
				if (BandFlag[i] == 1)
				{
					Band = BandType.Narrow;
				}
				else
				{
					Band = BandType.Wide;
				}
				// The flags are applied across their names: FlagBuf sets Power, AddFreqScnA sets
				// BCLO for the receive mode, ScanAddB sets AddFreqScn for the transmit mode, and
				// PowerFlag sets the scan flag.
				if (FlagBuf[i] == 2)
				{
					Power = PowerType.High;
				}
				else
				{
					Power = PowerType.Low;
				}
				if (AddFreqScnA[i] == 1)
				{
					BCLO = SwitchType.On;
				}
				else
				{
					BCLO = SwitchType.Off;
				}
				if (ScanAddB[i] == 1)
				{
					AddFreqScn = SwitchType.On;
				}
				else
				{
					AddFreqScn = SwitchType.Off;
				}
				if (PowerFlag[i] == 1)
				{
					ScanAdd = SwitchType.On;
				}
				else
				{
					ScanAdd = SwitchType.Off;
				}
				// A zero receive tone takes the BCLOTemp value at the same index, which is 0 when
				// nothing was stored there.
				if (rxToneTemp[i] == new decimal(0))
				{
					rxToneTemp[i] = BCLOTemp[i];
				}
				// Looks both tones up in toneTableAmis from index 1, comparing each entry with its
				// first eight characters removed against the decimal's ToString text; the last
				// match wins and 0 means not found. Because the match is on exact text, scale
				// matters: 53.0m prints as 53.0, which differs from the text 53.
				for (int tempcounter = 1; tempcounter < DataDefine.toneTableAmis.Length; tempcounter++)
				{
					if (DataDefine.toneTableAmis[tempcounter].Remove(0, 8) == txToneTemp[i].ToString())
					{
						txToneInt[i] = tempcounter;
					}
					if (DataDefine.toneTableAmis[tempcounter].Remove(0, 8) == rxToneTemp[i].ToString())
					{
						rxToneInt[i] = tempcounter;
						ToneType = false;
					}
				}
				// A receive tone found in the table is passed only by its index. A tone not found
				// keeps its value in rxBCLOTemp, and a nonzero value there becomes custom CTC data
				// for the slot.
				if (rxToneInt[i] == 0)
				{
					rxBCLOTemp[i] = rxToneTemp[i];
				}
				else
				{
					rxBCLOTemp[i] = new decimal(0);
				}
				// Only this branch sets CustomToneType, so other slots keep whatever type they
				// already had.
				if (rxBCLOTemp[i] != new decimal(0))
				{
					ToneType = true;
					Channels.Channel[i].CustomToneType = CustomToneType.CTC;
					this.SetCustomCTCData(i, rxBCLOTemp[i].ToString());
				}
				else
				{
					ToneType = false;
				}
				// Per-slot call order is the scan flag, then the receive mode with the tone index
				// and custom flag, then the transmit mode.
				SetScanFlag(i, ScanAdd);
				OtherCompileRxMode(i, rxFTemp[i], rxToneInt[i], ToneType, Band, BCLO);
				OtherCompileTxMode(i, txFTemp[i], txToneInt[i], Power, AddFreqScn);
			}

			// Reached only when nothing has thrown; the method has no path that returns false.
			fs.Close();
			return true;
		}

		/// <summary>
		/// Reads decimal text values from the file, rebuilds a byte image of up to 8192 bytes, and
		/// decodes ten pairs of limit values and 255 five-byte channel entries from fixed offsets.
		/// It returns true on completion, and bad text or an out-of-range value surfaces as an
		/// exception.
		/// </summary>
		public bool NFLoadFromFile(string filename)
		{
			System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Open);
			// Per-slot values, reassigned for every slot before they are used.
			PowerType power = PowerType.High;
			SwitchType bclo = SwitchType.Off;
			SwitchType WN = SwitchType.Off;
			SwitchType ScnAdd = SwitchType.Off;
			string bintemp = string.Empty;
			// Sized to the whole file even though 34 bytes are skipped, so the last 34 entries
			// stay 0.
			int[] packtemp = new int[fs.Length];
			byte[] filebuff = new byte[8192];
			decimal[] rxFtemp = new decimal[255];
			decimal[] txFtemp = new decimal[255];
			decimal[] oritemp = new decimal[255];
			decimal[] txTonetemp = new decimal[255];

			int[] rebuffer = new int[255];
			int[] txToneInt = new int[255];
			int[] limitFbuffer = new int[10];
			int[] limitCbuffer = new int[10];
			int[] ToneType = new int[255];
			decimal[] rxTonetemp = new decimal[255];
			int CounterX = 0;
			// Skips a 34-byte header.
			for (int i = 0; i < 34; i++)
			{
				fs.ReadByte();
			}
			for (int j = 0; j < fs.Length - 34; j++)
			{
				packtemp[j] = fs.ReadByte();
			}
			// Each byte 10 starts one value: the byte right after it is skipped, and up to three
			// characters from i + 2 are read, stopping early at a byte 32. For example, 10, any
			// byte, then '1', '2', '7' gives the text 127.
			for (int i = 0; i < packtemp.Length; i++)
			{
				if (packtemp[i] == 10)
				{
					char ch1 = (char)packtemp[i + 2];
					if (packtemp[i + 3] != 32)
					{
						char ch2 = (char)packtemp[i + 3];
						if (packtemp[i + 4] != 32)
						{
							char ch3 = (char)packtemp[i + 4];
							bintemp = ch1.ToString() + ch2.ToString() + ch3.ToString();
						}
						else
						{
							bintemp = ch1.ToString() + ch2.ToString();
						}
					}
					else
					{
						bintemp = ch1.ToString();
					}
					// Convert.ToByte parses the text as a decimal number, so text that is not
					// numeric or is above 255 throws. Values fill filebuff in order and the scan
					// stops at 8192 of them; positions never filled stay 0, which reads as an
					// empty channel.
					filebuff[CounterX++] = System.Convert.ToByte(bintemp);
					if (CounterX == 8192)
					{
						break;
					}
				}
			}

			// Reads ten limit values of each kind; they are used below for tone codes 0x41 to 0x4A
			// and 0xB3 to 0xBC.
			for (int n = 0; n < 10; n++)
			{

				int h = filebuff[0x69 + (n * 2)];
				int l = filebuff[0x68 + (n * 2)];
				// Three digits of 0 to 7 are packed into nine bits and written as a decimal
				// number: bit 0 of h and bits 6 and 7 of l form the hundreds, bits 3 to 5 the tens
				// and bits 0 to 2 the units. For example, h 1 and l 0x53 give 5, 2 and 3, so 523.
				limitFbuffer[n] = System.Convert.ToByte(((h & 1) << 2) | ((l >> 6) & 3)) * 100 +
				System.Convert.ToByte((l & ((0x07) << 3)) >> 3) * 10 + System.Convert.ToByte(l & (0x07));
				// Little-endian 16-bit value at a stride of nine bytes; for n = 0, 0x73 at 0x86
				// and 0x03 at 0x87 give 883, which is later divided by 10 to 88.3.
				limitCbuffer[n] = (filebuff[0x87 + (n * 9)] << 8) + filebuff[0x86 + (n * 9)];
			}

			// Each slot i uses five bytes at 0x600 + i * 5: receive frequency code, transmit
			// frequency code, two tone codes and a flag byte. Slot 2, for example, uses 0x60A to
			// 0x60E.
			for (int i = 0; i < 255; i++)
			{
				int Nbuffer = filebuff[0x600 + i * 5];
				int Pbuffer = filebuff[0x601 + i * 5];
				int TXToneTEMP = filebuff[0x602 + i * 5];
				int RXTonetemp = filebuff[0x603 + i * 5];
				string RXTones = string.Empty;
				string TXTones = string.Empty;
				int DataTemp = filebuff[0x604 + i * 5];
				bool ctcToneType = false;
				// Frequency code 0 means no frequency. Codes below 0x4D index tableNF at code - 1
				// and higher codes at code - 25, so 0x4C reads entry 0x4B and 0x4D reads entry 52.
				if (Nbuffer != 0)
				{
					if (Nbuffer < 0x4D)
					{
						rxFtemp[i] = DataDefine.tableNF[Nbuffer - 1];
					}
					else
					{
						rxFtemp[i] = DataDefine.tableNF[Nbuffer - 2 - 23];
					}
				}
				else
				{
					rxFtemp[i] = new decimal(0);
				}
				// The transmit frequency code uses the same mapping.
				if (Pbuffer != 0)
				{
					if (Pbuffer < 0x4D)
					{
						txFtemp[i] = DataDefine.tableNF[Pbuffer - 1];
					}
					else
					{
						txFtemp[i] = DataDefine.tableNF[Pbuffer - 2 - 23];
					}
				}
				else
				{
					txFtemp[i] = new decimal(0);
				}
				// Decodes the tone code at 0x602 into oritemp and a type in ToneType. Codes 1 to
				// 0x40 read toneTableNF with type 1, 0x41 to 0x4A take limitCbuffer[code - 0x41] /
				// 10 with type 1, 0x4B to 0xB2 read toneTableNF with type 0, 0xB3 to 0xBC take
				// limitFbuffer[code - 0xB3] with type 2, and any other code gives 0 with type 0.
				if (TXToneTEMP != 0)
				{
					if (TXToneTEMP > 0 && TXToneTEMP < 65)
					{
						// Table entries are parsed from their ninth character on.
						TXTones = DataDefine.toneTableNF[TXToneTEMP];
						oritemp[i] = decimal.Parse(TXTones.Remove(0, 8));
						ToneType[i] = 1;
					}
					else if (TXToneTEMP > 0x40 && TXToneTEMP < 0x4B)
					{
						ToneType[i] = 1;
						switch (TXToneTEMP)
						{
							case 0x41:
								oritemp[i] = (decimal)limitCbuffer[0] / 10m * 1.0m;
								break;
							case 0x42:
								oritemp[i] = (decimal)limitCbuffer[1] / 10m * 1.0m;
								break;
							case 0x43:
								oritemp[i] = (decimal)limitCbuffer[2] / 10m * 1.0m;
								break;
							case 0x44:
								oritemp[i] = (decimal)limitCbuffer[3] / 10m * 1.0m;
								break;
							case 0x45:
								oritemp[i] = (decimal)limitCbuffer[4] / 10m * 1.0m;
								break;
							case 70:
								oritemp[i] = (decimal)limitCbuffer[5] / 10m * 1.0m;
								break;
							case 0x47:
								oritemp[i] = (decimal)limitCbuffer[6] / 10m * 1.0m;
								break;
							case 0x48:
								oritemp[i] = (decimal)limitCbuffer[7] / 10m * 1.0m;
								break;
							case 0x49:
								oritemp[i] = (decimal)limitCbuffer[8] / 10m * 1.0m;
								break;
							case 0x4A:
								oritemp[i] = (decimal)limitCbuffer[9] / 10m * 1.0m;
								break;
						}
					}
					else if (TXToneTEMP > 0x4A && TXToneTEMP < 0xB3)
					{
						TXTones = DataDefine.toneTableNF[TXToneTEMP];
						oritemp[i] = decimal.Parse(TXTones.Remove(0, 8));
						ToneType[i] = 0;
					}
					else if (TXToneTEMP > 0xB2 && TXToneTEMP < 0xBD)
					{
						ToneType[i] = 2;
						switch (TXToneTEMP)
						{
							case 0xB3:
								oritemp[i] = (decimal)limitFbuffer[0];
								break;
							case 180:
								oritemp[i] = (decimal)limitFbuffer[1];
								break;
							case 0xB5:
								oritemp[i] = (decimal)limitFbuffer[2];
								break;
							case 0xB6:
								oritemp[i] = (decimal)limitFbuffer[3];
								break;
							case 0xB7:
								oritemp[i] = (decimal)limitFbuffer[4];
								break;
							case 0xB8:
								oritemp[i] = (decimal)limitFbuffer[5];
								break;
							case 0xB9:
								oritemp[i] = (decimal)limitFbuffer[6];
								break;
							case 0xBA:
								oritemp[i] = (decimal)limitFbuffer[7];
								break;
							case 0xBB:
								oritemp[i] = (decimal)limitFbuffer[8];
								break;
							case 0xBC:
								oritemp[i] = (decimal)limitFbuffer[9];
								break;
						}
					}
					else
					{
						oritemp[i] = new decimal(0);
						ToneType[i] = 0;
					}
				}
				else
				{
					oritemp[i] = new decimal(0);
					ToneType[i] = 0;
				}
				int rxToneTypeTemp = ToneType[i];

				// This second tone byte is stored in txTonetemp, while the byte at 0x602 goes to
				// oritemp and is used for receive below. Its branches also set ToneType, which is
				// restored afterwards so the custom type chosen further down reflects the 0x602 byte.
				if (RXTonetemp != 0)
				{
					// Uses the same code ranges and results as the 0x602 byte, but writes the
					// value to txTonetemp.
					if (RXTonetemp > 0 && RXTonetemp < 0x41)
					{
						RXTones = DataDefine.toneTableNF[RXTonetemp];
						txTonetemp[i] = decimal.Parse(RXTones.Remove(0, 8));
						ToneType[i] = 1;
					}
					else if (RXTonetemp > 0x40 && RXTonetemp < 0x4B)
					{
						ToneType[i] = 1;
						switch (RXTonetemp)
						{
							case 0x41:
								txTonetemp[i] = (decimal)limitCbuffer[0] / 10m * 1.0m;
								break;
							case 0x42:
								txTonetemp[i] = (decimal)limitCbuffer[1] / 10m * 1.0m;
								break;
							case 0x43:
								txTonetemp[i] = (decimal)limitCbuffer[2] / 10m * 1.0m;
								break;
							case 0x44:
								txTonetemp[i] = (decimal)limitCbuffer[3] / 10m * 1.0m;
								break;
							case 0x45:
								txTonetemp[i] = (decimal)limitCbuffer[4] / 10m * 1.0m;
								break;
							case 70:
								txTonetemp[i] = (decimal)limitCbuffer[5] / 10m * 1.0m;
								break;
							case 0x47:
								txTonetemp[i] = (decimal)limitCbuffer[6] / 10m * 1.0m;
								break;
							case 0x48:
								txTonetemp[i] = (decimal)limitCbuffer[7] / 10m * 1.0m;
								break;
							case 0x49:
								txTonetemp[i] = (decimal)limitCbuffer[8] / 10m * 1.0m;
								break;
							case 0x4A:
								txTonetemp[i] = (decimal)limitCbuffer[9] / 10m * 1.0m;
								break;
						}
					}
					else if (RXTonetemp > 0x4A && RXTonetemp < 0xB3)
					{
						RXTones = DataDefine.toneTableNF[RXTonetemp];
						txTonetemp[i] = decimal.Parse(RXTones.Remove(0, 8));
						ToneType[i] = 0;
					}
					else if (RXTonetemp > 0xB2 && RXTonetemp < 0xBD)
					{
						ToneType[i] = 2;
						switch (RXTonetemp)
						{
							case 0xB3:
								txTonetemp[i] = (decimal)limitFbuffer[0];
								break;
							case 180:
								txTonetemp[i] = (decimal)limitFbuffer[1];
								break;
							case 0xB5:
								txTonetemp[i] = (decimal)limitFbuffer[2];
								break;
							case 0xB6:
								txTonetemp[i] = (decimal)limitFbuffer[3];
								break;
							case 0xB7:
								txTonetemp[i] = (decimal)limitFbuffer[4];
								break;
							case 0xB8:
								txTonetemp[i] = (decimal)limitFbuffer[5];
								break;
							case 0xB9:
								txTonetemp[i] = (decimal)limitFbuffer[6];
								break;
							case 0xBA:
								txTonetemp[i] = (decimal)limitFbuffer[7];
								break;
							case 0xBB:
								txTonetemp[i] = (decimal)limitFbuffer[8];
								break;
							case 0xBC:
								txTonetemp[i] = (decimal)limitFbuffer[9];
								break;
						}
					}
					else
					{
						txTonetemp[i] = new decimal(0);
						ToneType[i] = 0;
					}
				}
				else
				{
					txTonetemp[i] = new decimal(0);
					ToneType[i] = 0;
				}
				ToneType[i] = rxToneTypeTemp;

				// Looks both tones up in toneTableAmis by exact text, as in AKLoadFromFile: the
				// 0x603 value gives txToneInt and the 0x602 value gives rebuffer. The last match
				// wins and 0 means not found.
				for (int tempcounter = 1; tempcounter < DataDefine.toneTableAmis.Length; tempcounter++)
				{
					if (DataDefine.toneTableAmis[tempcounter].Remove(0, 8) == txTonetemp[i].ToString())
					{
						txToneInt[i] = tempcounter;
					}
					if (DataDefine.toneTableAmis[tempcounter].Remove(0, 8) == oritemp[i].ToString())
					{
						rebuffer[i] = tempcounter;
					}
				}
				// A tone not in the table is kept as a custom value, while a matched tone is
				// passed only as its index.
				if (rebuffer[i] == 0)
				{
					rxTonetemp[i] = oritemp[i];
				}
				else
				{
					rxTonetemp[i] = new decimal(0);
				}
				// A custom tone is stored by type: 1 stores CTC text, 2 stores a DCS number from
				// the truncated decimal, and 0 stores nothing and leaves ctcToneType false.
				// CustomToneType is left unchanged when no custom tone is stored.
				if (rxTonetemp[i] != new decimal(0))
				{
					ctcToneType = true;
					if (ToneType[i] == 1)
					{
						Channels.Channel[i].CustomToneType = CustomToneType.CTC;
						SetCustomCTCData(i, rxTonetemp[i].ToString());
					}
					else if (ToneType[i] == 2)
					{
						Channels.Channel[i].CustomToneType = CustomToneType.DCS;
						SetCustomDCSData(i, (int)rxTonetemp[i]);
					}
					else
					{
						ctcToneType = false;
					}
				}
				else
				{
					ctcToneType = false;
				}
				// Flag byte bits are 0x80 for High power, 0x40 for the switch passed to the
				// transmit mode, 0x20 for the switch passed to the receive mode and 0x10 for the
				// scan flag. For example, 0xA0 gives High power with the receive switch On and the
				// other two Off.
				if ((DataTemp & 0x80) == 0x80)
				{
					power = PowerType.High;
				}
				else
				{
					power = PowerType.Low;
				}
				if ((DataTemp & 0x40) == 0x40)
				{
					WN = SwitchType.On;
				}
				else
				{
					WN = SwitchType.Off;
				}
				if ((DataTemp & 0x20) == 0x20)
				{
					bclo = SwitchType.On;
				}
				else
				{
					bclo = SwitchType.Off;
				}
				if ((DataTemp & 0x10) == 0x10)
				{
					ScnAdd = SwitchType.On;
				}
				else
				{
					ScnAdd = SwitchType.Off;
				}
				// Same call order as in AKLoadFromFile; the band is always Narrow for this layout.
				SetScanFlag(i, ScnAdd);
				OtherCompileRxMode(i, rxFtemp[i], rebuffer[i], ctcToneType, BandType.Narrow, bclo);
				OtherCompileTxMode(i, txFtemp[i], txToneInt[i], power, WN);
			}

			// Reached only when nothing has thrown; no path returns false.
			fs.Close();
			return true;
		}

	}
}
