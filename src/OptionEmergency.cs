/*
 * Exposes the emergency settings of a radio configuration image as properties that read and write
 * bytes of the caller's array in place, at DataDefine offsets. Several properties share one byte,
 * and each touches only its own nibble or bits. EncodeType and EmergencySignalEnable both address
 * the byte at DEF_EP_OPTION_EMER+1. The constructor keeps the array reference and calls Clear at
 * once, so any data already in those positions is overwritten by defaults.
 */
using System;
using CylaTo.Datas;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
	public class OptionEmergency
	{
		//DEF_EP_OPTION_EMER+4;		// emergency channel
		public int EmergencyChannel
		{
			get {return Convert.ToInt32(_etpData[DataDefine.DEF_EP_OPTION_EMER+4]);}
			// Convert.ToByte throws OverflowException outside 0 to 255 and the byte keeps its old
			// value; the other single-byte setters here behave the same way.
			set {_etpData[DataDefine.DEF_EP_OPTION_EMER+4] = Convert.ToByte(value);}
		}

		//DEF_EP_EMER_LOOP
		public int EmergencyCycle
		{
			get {return Convert.ToInt32(_etpData[DataDefine.DEF_EP_EMER_LOOP]); }
			set {_etpData[DataDefine.DEF_EP_EMER_LOOP] = Convert.ToByte(value);}
		}

		// DEF_EP_EMER_CODE
		public string EmergencyCode
		{
			get { return EtpDataUtil.Get4BitCodeData(_etpData,DataDefine.DEF_EP_EMER_CODE); }
			set { EtpDataUtil.Set4BitCodeData(_etpData,value,DataDefine.DEF_EP_EMER_CODE);}
		}

		// DEF_EP_EMER_ANI
		public string ANICode
		{
			get { return EtpDataUtil.Get4BitCodeData(_etpData,DataDefine.DEF_EP_EMER_ANI);}
			set { EtpDataUtil.Set4BitCodeData(_etpData,value,DataDefine.DEF_EP_EMER_ANI);}
		}

		// DEF_EP_OPTION_EMER+1
		public SelcallType EncodeType
		{ 
			// bit 0,1 emergency flag
			get { return GetSelcall();}
			set { SetSelcall(value);}
		}

		//+5
		public int SignalOptionTable
		{
			get {return Convert.ToInt32(_etpData[DataDefine.DEF_EP_OPTION_EMER+5] & 0x1F); }
			// Only the low five bits belong to this field, and the upper three are kept. For
			// example, byte 0xA7 reads as 7, and setting 3 writes 3 | 0xA0 = 0xA3. The value is
			// not masked, so it must lie within 0 to 31.
			set {_etpData[DataDefine.DEF_EP_OPTION_EMER+5] =Convert.ToByte( value | (_etpData[DataDefine.DEF_EP_OPTION_EMER+5] & 0xE0)); }
		}

		// +3, 0x0F,0xF0
		public int ButtonDebounce
		{
			get { return Convert.ToInt32((_etpData[DataDefine.DEF_EP_OPTION_EMER+3] >> 4) & 0x0F);}
			// This is the high nibble of the byte, and SirenTime owns the low nibble. Each setter
			// keeps the other nibble, so Clear's 2 and 2 give 0x22 in either order.
			set { _etpData[DataDefine.DEF_EP_OPTION_EMER+3] = Convert.ToByte((value << 4) | (_etpData[DataDefine.DEF_EP_OPTION_EMER+3] & 0x0F));}
		}

		public int SirenTime
		{
			get {return Convert.ToInt32(_etpData[DataDefine.DEF_EP_OPTION_EMER+3] & 0x0F);}
			set {_etpData[DataDefine.DEF_EP_OPTION_EMER+3] = Convert.ToByte(value | (_etpData[DataDefine.DEF_EP_OPTION_EMER+3] & 0xF0));}
		}

		// +2
		public int ReceiveWait
		{
			get {return Convert.ToInt32((_etpData[DataDefine.DEF_EP_OPTION_EMER+2] >> 4) & 0x0F); }
			// Uses the same nibble split as ButtonDebounce and SirenTime, so Clear's ReceiveWait 5
			// and TxTime 5 give 0x55.
			set {_etpData[DataDefine.DEF_EP_OPTION_EMER+2] =Convert.ToByte( (value << 4) | (_etpData[DataDefine.DEF_EP_OPTION_EMER+2] & 0x0F)); }
		}

		public int TxTime
		{
			get {return Convert.ToInt32(_etpData[DataDefine.DEF_EP_OPTION_EMER+2] & 0x0F); }
			set {_etpData[DataDefine.DEF_EP_OPTION_EMER+2] = Convert.ToByte(value | (_etpData[DataDefine.DEF_EP_OPTION_EMER+2] & 0xF0)); }
		}

		public bool FirstEmergenyTone
		{
			// Sits in the option-flag block, in a byte whose bits 0, 1, 3, 5 and 6 are used by
			// OptionMiscellaneous.
			get {return DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT2);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_FLAG+2],DataDefine.BIT2,value);}
		}

		public bool SpeakerOn
		{ 
			// Bit 5 of this same byte is OptionMiscellaneous.LedLocation.
			get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE+1],DataDefine.BIT6);}
			set {DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE+1],DataDefine.BIT6,value);}
		}

		public int EmergencySignalEnable
		{
			get { return Convert.ToInt32(_etpData[DataDefine.DEF_EP_OPTION_EMER+1]);}
			set 
			{
				if(value == 255)
					_etpData[DataDefine.DEF_EP_OPTION_EMER+1] = Convert.ToByte(value); 
			}
		}

		private byte[] _etpData;
		public OptionEmergency(byte[] etpData)
		{
			_etpData = etpData;
			Clear();
		}
		private void SetSelcall(SelcallType value)
		{
			SelcallType tempSelcall = value;
			// Only the three listed types change bits 0 and 1; any other value reaches default and
			// leaves the byte as it was.
			switch(tempSelcall)
			{
				default:
					break;
				case SelcallType.Selcall:
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT0,false);
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT1,false);
					break;
				case SelcallType.DTMF:
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT0,true);
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT1,false);
					break;
				case SelcallType.TwoTone:
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT0,false);
					DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT1,true);
					break;
			}
		}
		private SelcallType GetSelcall()
		{
			SelcallType flag;
			bool bit0 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT0);
			bool bit1 = DataCov.GetBit(_etpData[DataDefine.DEF_EP_OPTION_EMER+1],DataDefine.BIT1);
			// Decodes (bit0, bit1) as (0,0) Selcall, (1,0) DTMF and (0,1) TwoTone. The pattern
			// (1,1), which SetSelcall never writes, also reads back as Selcall.
			if(!bit0 && !bit1)
				flag = SelcallType.Selcall;
			else if(bit0 && !bit1)
				flag = SelcallType.DTMF;
			else if(!bit0 && bit1)
				flag = SelcallType.TwoTone;
			else
				flag = SelcallType.Selcall;
			return flag;
		}

		/// <summary>
		/// Assigns a default to each property through its setter, so the array must already span
		/// every offset used or an IndexOutOfRangeException is thrown.
		/// </summary>
		public void Clear()
		{			
			this.EmergencyChannel = 0;
			this.EmergencyCycle = 0;
			this.EmergencyCode = "58532";
			this.ANICode = "";
			this.EncodeType = SelcallType.Selcall;
			this.SignalOptionTable = 0;
			this.ButtonDebounce = 2;
			this.SirenTime = 2;
			this.TxTime = 5;
			this.ReceiveWait = 5;
			this.FirstEmergenyTone = false;
			this.SpeakerOn = true;
			this.EmergencySignalEnable = 0;		
		}
	}
}
