/*
 * Maps general radio options onto bits and bytes of the shared configuration array, mostly through
 * single-bit accessors over the option-flag, device-state and display-option bytes. The channel
 * prefix and the power-on message are text fields encoded with ChannelAlias, whose flag depends on
 * the stored base model: TA passes false and every other model passes true. That model is set by
 * Clear or SetBaseModel, so one of them must run before those strings are assigned; the
 * constructor only keeps the array reference. Clear picks a per-model set of defaults, and the TA
 * branch also reads global ETPData state.
 */
using System;
using CylaTo.Datas;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
	public class OptionMiscellaneous
	{
		#region OptionFlag
		public bool LowBattLcdIcon
		{
			get {return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT1);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT1,value);}
		}

		public bool LowBattLcdLamp
		{
			get {return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT2);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT2,value);}
		}

		public bool LowBattAlert
		{
			get {return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT3);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG],DataDefine.BIT3,value);}
		}

		public bool AlertOn
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE],DataDefine.BIT3);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE],DataDefine.BIT3,value); }
		}

		public bool Scramble
		{
			// Bits 4 to 7 of DEF_EP_DEVICE_STATE+2 hold Scramble, MiscallStatusCallSend,
			// MissedCallTimeSaveEnabled and EarphonePTT, each addressed on its own.
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT4);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT4,value); }
		}

		public bool PerChScramble
		{
			// The byte at DEF_EP_OPTION_FLAG+2 carries six independent flags across both option
			// classes: bits 0, 1, 3, 5 and 6 here and bit 2 in OptionEmergency.
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT5);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT5,value); }
		}

		public bool ToneMonitor
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT1);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT1,value);}
		}

		public bool PerChMonitor
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT7);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT7,value);}
		}

		public bool LedLocation
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+1],DataDefine.BIT5);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+1],DataDefine.BIT5,value);}
		}

		public bool EarphonePTT
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT7);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT7,value);}
		}

		public bool ToneFrequencyDisplay
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION+1],DataDefine.BIT1);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION+1],DataDefine.BIT1,value);}
		}

		public bool ChannelAndToneDisplay
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT6);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT6,value);}
		}

		public bool TxPowerLowMidHigh
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT1);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT1,value);}
		}

		public bool ChannelStartZero
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_GRAPOPTION],DataDefine.BIT3);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_GRAPOPTION],DataDefine.BIT3,value);}
		}

		public bool MissedCallTimeSaveEnabled
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT6);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT6,value);}
		}

		public bool MiscallStatusCallSend
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT5);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+2],DataDefine.BIT5,value);}
		}

		public bool CtcssTurnOff
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT0);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT0,value);}
		}

		public bool TurnOff100Hz
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT3);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT3,value);}
		}

		public int LcdContrast
		{
			get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_LCDCONTRAST]); }
			set 
			{
				// Convert.ToByte throws OverflowException outside 0 to 255 and the stored byte
				// stays unchanged; the other integer setters in this class behave the same way.
				_etpData[DataDefine.DEF_EP_LCDCONTRAST] = Convert.ToByte(value);
			}
		}

		public int MissedCallSaveTime
		{
			get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_MISTIME]); }
			set 
			{
				_etpData[DataDefine.DEF_EP_MISTIME] = Convert.ToByte(value);
			}
		}
		#endregion

		public bool PowerUpChannelEnabled
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT6);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+1],DataDefine.BIT6,value); }
		}

		public int PowerUpChannelNumber
		{
			get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_CH]);}
			set 
			{
				_etpData[DataDefine.DEF_EP_CH] = Convert.ToByte(value);
			}
		}

		public string ChannelPrefix
		{
			get { return GetChannelPrefix();}
			set 
			{
				SetChannelPrefix(value);
			}
		}
		/// <summary>
		/// Writes an 11-byte field plus a separate length byte. An empty string stores the marker
		/// 255 in the first byte and filler byte 36 in the next ten. Otherwise all eleven bytes get
		/// filler first, and then the ChannelAlias encoding is copied over them, cut off after 11
		/// bytes, so a shorter encoding leaves filler in the tail.
		/// </summary>
		private void SetChannelPrefix(string channelPrefix)
		{
			if(channelPrefix == string.Empty)
			{
				_etpData[DataDefine.DEF_EP_CHANNELPREFIX] = 255;
				for(int i = 1;i < 11; i++)
				{
					_etpData[DataDefine.DEF_EP_CHANNELPREFIX+i] = Convert.ToByte(36);
				}
			}
			else
			{
				for(int i = 0;i < 11; i++)
				{
					_etpData[DataDefine.DEF_EP_CHANNELPREFIX+i] = Convert.ToByte(36);
				}

				// The encode flag follows _baseModel, which holds its default value until Clear or
				// SetBaseModel has run.
				if(_baseModel == BaseModelType.TA)
				{
					byte[] name = ChannelAlias.Complie(channelPrefix,false);
					for(int i = 0;i < name.Length; i++)
					{
						if(i < 11)
						{
							_etpData[DataDefine.DEF_EP_CHANNELPREFIX + i] = name[i];
						}
					}
				}
				else
				{
					byte[] name = ChannelAlias.Complie(channelPrefix,true);
					for(int i = 0;i < name.Length; i++)
					{
						if(i < 11)
						{
							_etpData[DataDefine.DEF_EP_CHANNELPREFIX + i] = name[i];
						}
					}
				}
			}
			// The length byte counts characters of the trimmed text, not encoded bytes. TrimEnd
			// with an empty array strips trailing white space only, so " CH-" stores 4 (the
			// leading space counts) and "Channel:" stores 8.
			_etpData[DataDefine.DEF_EP_CH_PREFIX_SIZE] = Convert.ToByte(channelPrefix.TrimEnd(new char[]{}).Length);
		}
		/// <summary>
		/// Returns an empty string when the first byte holds the 255 marker. Otherwise it decodes
		/// the first 10 bytes of the field with ChannelAlias.Reverse and strips trailing white
		/// space.
		/// </summary>
		private string GetChannelPrefix()
		{
			string channelPrefix = string.Empty;
			if(_etpData[DataDefine.DEF_EP_CHANNELPREFIX] == 255)
				channelPrefix = string.Empty;
			else
			{
				byte[] pre = new byte[10];
				Buffer.BlockCopy(_etpData,DataDefine.DEF_EP_CHANNELPREFIX,pre,0,10);
				channelPrefix = ChannelAlias.Reverse(pre);
			}
			return channelPrefix.TrimEnd(new char[]{});
		}

		public string RadioOnMessage
		{
			get { return GetRadioOnMessage();}
			set 
			{
				SetRadioOnMessage(value);
			}
		}
		/// <summary>
		/// Uses the same scheme as the channel prefix but with an 8-byte field and no length byte.
		/// An empty string stores 255 followed by seven filler bytes. Otherwise eight filler bytes
		/// are overwritten by at most eight encoded bytes; for "READY", any part of the eight bytes
		/// its encoding does not cover keeps filler 36.
		/// </summary>
		private void SetRadioOnMessage(string radioOnMessage)
		{
			if(radioOnMessage == string.Empty)
			{
				_etpData[DataDefine.DEF_EP_STARTLOGO] = 255;
				for(int i = 1;i < 8; i++)
				{
					_etpData[DataDefine.DEF_EP_STARTLOGO + i] = Convert.ToByte(36);
				}
			}
			else
			{
				for(int i = 0;i < 8; i++)
				{
					_etpData[DataDefine.DEF_EP_STARTLOGO + i] = Convert.ToByte(36);
				}
				if(_baseModel == BaseModelType.TA)
				{
					byte[] msg = ChannelAlias.Complie(radioOnMessage,false);
					for(int i = 0;i < msg.Length; i++)
					{
						if(i < 8)
						{
							_etpData[DataDefine.DEF_EP_STARTLOGO + i] = msg[i];
						}
					}
				}
				else
				{
					byte[] msg = ChannelAlias.Complie(radioOnMessage,true);
					for(int i = 0;i < msg.Length; i++)
					{
						if(i < 8)
						{
							_etpData[DataDefine.DEF_EP_STARTLOGO + i] = msg[i];
						}
					}
				}
			}
		}
		/// <summary>
		/// Reads all eight bytes back unless the first is the 255 marker, then trims trailing white
		/// space.
		/// </summary>
		private string GetRadioOnMessage()
		{
			string radioOnMessage = string.Empty;
			if(_etpData[DataDefine.DEF_EP_STARTLOGO] == 255)
			{
				radioOnMessage = string.Empty;
			}
			else
			{
				byte[] rmsg = new byte[8];
				Buffer.BlockCopy(_etpData,DataDefine.DEF_EP_STARTLOGO,rmsg,0,8);
				radioOnMessage = ChannelAlias.Reverse(rmsg);
			}
			return radioOnMessage.TrimEnd(new char[]{});
		}

		public bool Whisper
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT0);}
			set { DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT0,value);}
		}

		public bool Roger
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT1);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT1,value);}
		}

		public bool FastBooting
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT2);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE2],DataDefine.BIT2,value);}
		}

		public bool SpkExtMode
		{ 
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG],DataDefine.BIT7);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG],DataDefine.BIT7,value);}
		}

		public bool TeamSecretKey
		{
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG],DataDefine.BIT6);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_32CH_OPTION_FLAG],DataDefine.BIT6,value);}
		}

		public int Language
		{
			get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_LANG]);}
			set 
			{
				_etpData[DataDefine.DEF_EP_LANG] = Convert.ToByte(value);
			}
		}

		/// <summary>
		/// Holds the caller's array itself, so writes are seen by every other object holding it,
		/// OptionEmergency included.
		/// </summary>
		private byte[] _etpData;
		/// <summary>
		/// Chooses the ChannelAlias encoding flag, and only Clear and SetBaseModel assign it.
		/// </summary>
		private BaseModelType _baseModel;

		public OptionMiscellaneous(byte[] etpData)
		{
			_etpData = etpData;
  		}

		/// <summary>
		/// Stores the model before applying defaults, so the ChannelPrefix and RadioOnMessage
		/// assignments inside the Clear methods already use that model's encoding. EP and TA have
		/// their own defaults, and any other model value gets the ES defaults.
		/// </summary>
		public void Clear(BaseModelType baseModel)
		{
			_baseModel = baseModel;
			switch(baseModel)
			{
				case BaseModelType.EP:
					ClearEP();
					break;
				case BaseModelType.TA:
					ClearTA();
					break;
				default:
					ClearES();
					break;
			}
		}

		/// <summary>
		/// Changes only the encoding model and, unlike Clear, writes nothing to the array.
		/// </summary>
		public void SetBaseModel(BaseModelType baseModel)
		{
			_baseModel = baseModel;
		}
		
		/// <summary>
		/// Language, TeamSecretKey and SpkExtMode are not assigned here, so they keep whatever the
		/// array held.
		/// </summary>
		private void ClearEP()
		{
			this.AlertOn = true;
			this.ChannelAndToneDisplay = false;
			this.ChannelPrefix = " CH-";
			this.ChannelStartZero = false;
			this.CtcssTurnOff = true;
			this.EarphonePTT = false;
			this.FastBooting = true;
			this.LcdContrast = 8;
			this.LedLocation = false;
			this.LowBattAlert = false;
			this.LowBattLcdIcon = true;
			this.LowBattLcdLamp = true;
			this.MiscallStatusCallSend = false;
			this.MissedCallSaveTime = 3;
			this.MissedCallTimeSaveEnabled = false;
			this.PerChMonitor = false;
			this.PerChScramble = false;
			this.PowerUpChannelEnabled = false;
			this.PowerUpChannelNumber = 0;
			this.RadioOnMessage = "READY";
			this.Roger = false;
			this.Scramble = false;
			this.ToneFrequencyDisplay = false;
			this.ToneMonitor = false;
			this.TurnOff100Hz = true;
			this.TxPowerLowMidHigh = false;
			this.Whisper = false;
		}

		/// <summary>
		/// Differs from ClearEP only in LedLocation, LowBattAlert and LowBattLcdIcon.
		/// </summary>
		private void ClearES()
		{
			this.AlertOn = true;
			this.ChannelAndToneDisplay = false;
			this.ChannelPrefix = " CH-";
			this.ChannelStartZero = false;
			this.CtcssTurnOff = true;
			this.EarphonePTT = false;
			this.FastBooting = true;
			this.LcdContrast = 8;
			this.LedLocation = true;
			this.LowBattAlert = true;
			this.LowBattLcdIcon = false;
			this.LowBattLcdLamp = true;
			this.MiscallStatusCallSend = false;
			this.MissedCallSaveTime = 3;
			this.MissedCallTimeSaveEnabled = false;
			this.PerChMonitor = false;
			this.PerChScramble = false;
			this.PowerUpChannelEnabled = false;
			this.PowerUpChannelNumber = 0;
			this.RadioOnMessage = "READY";
			this.Roger = false;
			this.Scramble = false;
			this.ToneFrequencyDisplay = false;
			this.ToneMonitor = false;
			this.TurnOff100Hz = true;
			this.TxPowerLowMidHigh = false;
			this.Whisper = false;
		}
		/// <summary>
		/// This is the only default set that also assigns Language, TeamSecretKey and SpkExtMode.
		/// It reads ETPData.KeyData and ETPData.Instance, so those must be initialised before Clear
		/// is called with TA.
		/// </summary>
		private void ClearTA()
		{
			this.AlertOn = false;
			this.ChannelAndToneDisplay = true;
			this.ChannelPrefix = "Channel:";
			this.ChannelStartZero = false;
			this.CtcssTurnOff = true;
			this.EarphonePTT = true;
			this.FastBooting = true;
			this.LcdContrast = 8;
			this.LedLocation = false;
			this.LowBattAlert = false;
			this.LowBattLcdIcon = true;
			this.LowBattLcdLamp = false;
			this.MiscallStatusCallSend = false;
			this.MissedCallSaveTime = 3;
			this.MissedCallTimeSaveEnabled = false;
			this.PerChMonitor = false;
			this.PerChScramble = false;
			this.PowerUpChannelEnabled = false;
			this.PowerUpChannelNumber = 0;
			// For one licence company type, the power-on message is the upper-cased company name,
			// of which at most eight encoded bytes are stored. All other companies get READY.
			if(ETPData.KeyData.Company == Licenses.CompanyType.ZODIAC)
			{
				this.RadioOnMessage = ETPData.KeyData.CompanyName.ToUpper();
			}
			else
			{
				this.RadioOnMessage = "READY";
			}
			this.Roger = false;
			this.Scramble = false;
			this.ToneFrequencyDisplay = true;
			this.ToneMonitor = false;
			this.TurnOff100Hz = true;
			// TxPowerLowMidHigh is set only when the current ETPData model is TA100.
			if(ETPData.Instance.Model == ModelType.TA100)
			{
				this.TxPowerLowMidHigh = true;
			}
			else
			{
				this.TxPowerLowMidHigh = false;
			}
			this.Whisper = false;

			this.Language = 3;
			this.TeamSecretKey = true;
			this.SpkExtMode = false;
			this.FastBooting = true;
		}
	}
}
