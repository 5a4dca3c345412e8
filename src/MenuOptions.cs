/*
 * Reads and writes one radio menu entry's settings directly inside a shared configuration byte
 * buffer. Each instance is bound to a single MenuOptionType and looks up two buffer slots for it:
 * a 10-byte alias slot, and one menu byte that holds the zero-based menu number in its low seven
 * bits and an enabled flag in bit 7. The MenuAlias, MenuNumber and Enabled properties re-read the
 * buffer on every get and write it on every set, so the buffer, not the backing fields, holds the
 * real state. Constructing an instance immediately overwrites both slots with defaults through
 * Clear.
 */
using System;
using System.Windows.Forms;

using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo
{
    public class MenuOptions
    {
        /// <summary>
        /// Buffer shared with the caller by reference. Every property get and set touches this same
        /// array, so changes are visible to any other code holding it.
        /// </summary>
        byte[] _etpData;
        /// <summary>
        /// Chooses how SetMenuAlias encodes text. It only affects later alias writes, never reads.
        /// </summary>
        BaseModelType _baseModel;
        /// <summary>
        /// Selects which alias slot and menu byte this instance works on. It also indexes
        /// defaultAlias in Clear.
        /// </summary>
        MenuOptionType _menu;

        /// <summary>
        /// Default alias text, looked up by the numeric value of the MenuOptionType in Clear. With
        /// 34 entries, an enum value of 34 or more makes Clear throw IndexOutOfRangeException.
        /// </summary>
        string[] defaultAlias = 
        {
            "MISSCALL", 
            "CONTACT", 
            "STATUS", 
            "LONEWORK",
            "TX-POWER", 
            "TX-TONE",
            "RX-TONE",
            "GROUP", 
            "ALERT", 
            "KEY-LOCK", 
            "SQUELCH", 
            "AUTO-SQ", 
            "SCAN", 
            "DTMF", 
            "VOX", 
            "VOX-LV",
            "MANDOWN",
            "AUTO-VOX",
            "P-SCAN",
            "P-SCANCH",
            "PWR SAVE",
            "TKAROUND",
            "PASSWORD",
            "PSW-CHAR",
            "LOCATION",
            "SCRAMBLE", 
            "STATSEND",
            "LIST DEL", 
            "EAR PTT", 
            "RESET", 
            "VARICALL",
            "DISPLAY",
            "WHISPER",
            "ROGER",
        };

        /// <summary>
        /// Holds only the last value read or written. The getter replaces it from the buffer each
        /// time.
        /// </summary>
        string _menuAlias = string.Empty;

        public string MenuAlias
        {
            get
            {
                // Decodes from the buffer on every read, so a value assigned earlier is returned
                // as it was stored: truncated to 10 bytes and run through the Complie/Reverse
                // round trip.
                _menuAlias = GetMenuAlias();
                return _menuAlias;
            }
            set
            {
                _menuAlias = value;
                SetMenuAlias();
            }
        }

        /// <summary>
        /// 目錄號碼
        /// </summary>
        int _menuNumber = 0;
        /// <summary>
        /// One-based in this API but stored zero-based. For example, setting 5 stores 4 in the low
        /// bits and reading gives (4 &amp; 0x7F) + 1 = 5.
        /// </summary>
        public int MenuNumber
        {
            get
            {
                _menuNumber = GetMenuNumber();
                return _menuNumber;
            }
            set
            {
                _menuNumber = value;
                // The minus one converts the one-based value to the stored zero-based form. A
                // value of 0 or less gives a negative number, and Convert.ToByte then throws
                // OverflowException.
                SetMenuNumber(_menuNumber - 1);
            }
        }

        bool _enabled = true;
        /// <summary>
        /// Bit 7 of the same menu byte that holds MenuNumber. Writing one leaves the other in
        /// place.
        /// </summary>
        public bool Enabled
        {
            get
            {
                _enabled = GetEnabled();
                return _enabled;
            }
            set
            {
                _enabled = value;
                SetEnabled(_enabled);
            }
        }

        /// <summary>
        /// Clear runs here, so creating an instance rewrites this menu's alias and menu byte in
        /// etpData with defaults and sets the base model to EP. Any values already in the buffer
        /// for this menu are lost.
        /// </summary>
        public MenuOptions(byte[] etpData, MenuOptionType Menu)
        {
            _etpData = etpData;
            _menu = Menu;
            Clear(BaseModelType.EP);
        }

        #region 公開方法
        /// <summary>
        /// 清除
        /// </summary>
        /// <param name="baseModel"></param>
        public void Clear(BaseModelType baseModel)
        {
            // Set first so the default alias written next is encoded for the new model.
            _baseModel = baseModel;
            MenuAlias = defaultAlias[Convert.ToInt32(_menu)];
            // The stored zero-based number equals the enum's numeric value. SetMenuNumber keeps
            // whatever bit 7 was in the buffer, and the next line then forces it on.
            MenuNumber = Convert.ToInt32(_menu) + 1;
            Enabled = true;
        }

        /// <summary>
        /// 設置基礎model類型
        /// </summary>
        /// <param name="baseModel"></param>
        public void SetBaseModel(BaseModelType baseModel)
        {
            // Changes only the encoding used by later MenuAlias writes. Bytes already in the
            // buffer are not re-encoded.
            _baseModel = baseModel;
        }

        /// <summary>
        /// 設置菜單別名.
        /// </summary>
        void SetMenuAlias()
        {
            // The alias slot spans addr through addr+9.
            int addr = GetMenuAliasAddress(_menu);
            // An empty alias is marked by 0xFF in the first byte, with the other nine bytes padded
            // with '$'. GetMenuAlias checks only that first byte.
            if (_menuAlias == string.Empty)
            {
                _etpData[addr] = 0xFF;
                for (int i = 1; i < 10; i++)
                {
                    _etpData[addr + i] = Convert.ToByte('$');
                }
                return;
            }

            // Pre-pads the whole slot with '$' so bytes past the encoded alias do not keep old
            // text. For example, if Complie yields 4 bytes, bytes 4 to 9 stay '$'.
            for (int i = 0; i < 10; i++)
            {
                _etpData[addr + i] = Convert.ToByte('$');
            }

            // TA models encode with the flag false, and every other model with true. Both branches
            // then copy the same way.
            if (_baseModel == BaseModelType.TA)
            {
                byte[] mAlias = ChannelAlias.Complie(_menuAlias,false);
                for (int i = 0; i < mAlias.Length; i++)
                {
                    // Encoded bytes past the tenth are dropped, so a long alias is truncated to
                    // fit the 10-byte slot.
                    if (i < 10)
                    {
                        _etpData[addr + i] = mAlias[i];
                    }
                }
            }
            else
            {
                byte[] mAliasK1 = ChannelAlias.Complie(_menuAlias, true);
                for (int i = 0; i < mAliasK1.Length; i++)
                {
                    if (i < 10)
                    {
                        _etpData[addr + i] = mAliasK1[i];
                    }
                }
            }
        }

        /// <summary>
        /// 取得菜單別名.
        /// </summary>
        /// <returns></returns>
         string GetMenuAlias()
        {
            int addr = GetMenuAliasAddress(_menu);

            // A first byte of 0xFF means empty whatever the remaining nine bytes hold. Any other
            // value makes all 10 bytes, including '$' padding, go to ChannelAlias.Reverse.
            if (_etpData[addr] == 0xFF)
            {
                _menuAlias = string.Empty;
            }
            else
            {
                byte[] bData = new byte[10];
                Buffer.BlockCopy(_etpData, addr, bData, 0, 10);
                // Decoding takes no model flag, so the same bytes read back the same regardless of
                // _baseModel.
                _menuAlias = ChannelAlias.Reverse(bData);
            }

            return _menuAlias;
        }

        /// <summary>
        /// 取得菜單別名的設定位置.
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
         int GetMenuAliasAddress(MenuOptionType menu)
        {
            // An enum value with no case falls through to default and returns 0, so reads and
            // writes then hit the buffer's first bytes.
            int addr = 0;
            switch (menu)
            {
                case MenuOptionType.MISSCALL:
                    addr = DataDefine.DEF_EP_MENUALIAS_MISSCALL;
                    break;
                case MenuOptionType.CONTCALL:
                    addr = DataDefine.DEF_EP_MENUALIAS_CONTCALL;
                    break;
                case MenuOptionType.STATCALL:
                    addr = DataDefine.DEF_EP_MENUALIAS_STATCALL;
                    break;
                case MenuOptionType.LONWK:
                    addr = DataDefine.DEF_EP_MENUALIAS_LONWK;
                    break;
                case MenuOptionType.PW:
                    addr = DataDefine.DEF_EP_MENUALIAS_PW;
                    break;
                case MenuOptionType.TXTONE:
                    addr = DataDefine.DEF_EP_MENUALIAS_TXTONE;
                    break;
                case MenuOptionType.RXTONE:
                    addr = DataDefine.DEF_EP_MENUALIAS_RXTONE;
                    break;
                case MenuOptionType.GROUP:
                    addr = DataDefine.DEF_EP_MENUALIAS_GROUP;
                    break;
                case MenuOptionType.BEEP:
                    addr = DataDefine.DEF_EP_MENUALIAS_BEEP;
                    break;
                case MenuOptionType.KYLK:
                    addr = DataDefine.DEF_EP_MENUALIAS_KYLK;
                    break;
                case MenuOptionType.SQ:
                    addr = DataDefine.DEF_EP_MENUALIAS_SQ;
                    break;
                case MenuOptionType.ASQ:
                    addr = DataDefine.DEF_EP_MENUALIAS_ASQ;
                    break;
                case MenuOptionType.SCAN:
                    addr = DataDefine.DEF_EP_MENUALIAS_SCAN;
                    break;
                case MenuOptionType.DTMF:
                    addr = DataDefine.DEF_EP_MENUALIAS_DTMF;
                    break;
                case MenuOptionType.VOX:
                    addr = DataDefine.DEF_EP_MENUALIAS_VOX;
                    break;
                case MenuOptionType.VOXLV:
                    addr = DataDefine.DEF_EP_MENUALIAS_VOXLV;
                    break;
                case MenuOptionType.VOXFB:
                    addr = DataDefine.DEF_EP_MENUALIAS_VOXFB;
                    break;
                case MenuOptionType.ATVOX:
                    addr = DataDefine.DEF_EP_MENUALIAS_ATVOX;
                    break;
                case MenuOptionType.PSCAN:
                    addr = DataDefine.DEF_EP_MENUALIAS_PSCAN;
                    break;
                case MenuOptionType.PSCANCH:
                    addr = DataDefine.DEF_EP_MENUALIAS_PSCANCH;
                    break;
                case MenuOptionType.PSC:
                    addr = DataDefine.DEF_EP_MENUALIAS_PSC;
                    break;
                case MenuOptionType.TK:
                    addr = DataDefine.DEF_EP_MENUALIAS_TK;
                    break;
                case MenuOptionType.PWORDSEL:
                    addr = DataDefine.DEF_EP_MENUALIAS_PWORDSEL;
                    break;
                case MenuOptionType.PWORD:
                    addr = DataDefine.DEF_EP_MENUALIAS_PWORD;
                    break;
                case MenuOptionType.LEDIND:
                    addr = DataDefine.DEF_EP_MENUALIAS_LEDIND;
                    break;
                case MenuOptionType.SCRM:
                    addr = DataDefine.DEF_EP_MENUALIAS_SCRM;
                    break;
                case MenuOptionType.MISSTATUS:
                    addr = DataDefine.DEF_EP_MENUALIAS_MISSTATUS;
                    break;
                case MenuOptionType.LISTDEL:
                    addr = DataDefine.DEF_EP_MENUALIAS_LISTDEL;
                    break;
                case MenuOptionType.EARPTT:
                    addr = DataDefine.DEF_EP_MENUALIAS_EARPTT;
                    break;
                case MenuOptionType.RESET:
                    addr = DataDefine.DEF_EP_MENUALIAS_RESET;
                    break;
                case MenuOptionType.VAR_ENC:
                    addr = DataDefine.DEF_EP_MENUALIAS_VAR_ENC;
                    break;
                case MenuOptionType.MAN_DOWN:
                    addr = DataDefine.DEF_EP_MENUALIAS_MAN_DOWN;
                    break;
                case MenuOptionType.WHISPER:
                    addr = DataDefine.DEF_EP_MENUALIAS_WHISPER;
                    break;
                case MenuOptionType.ROGER:
                    addr = DataDefine.DEF_EP_MENUALIAS_ROGER;
                    break;
                default:
                    break;
            }
            return addr;
        }

        /// <summary>
        /// 取得菜單目錄設定位置.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
         int GetMenuAddress(MenuOptionType id)
        {
            // Maps each menu to its single menu byte, whose layout is the zero-based number in
            // bits 0 to 6 and the enabled flag in bit 7. Like the alias lookup, an unlisted value
            // returns 0.
            int addr = 0;
            switch (id)
            {
                case MenuOptionType.MISSCALL:
                    addr = DataDefine.DEF_EP_MENU_MISSCALL;
                    break;
                case MenuOptionType.CONTCALL:
                    addr = DataDefine.DEF_EP_MENU_CONTCALL;
                    break;
                case MenuOptionType.STATCALL:
                    addr = DataDefine.DEF_EP_MENU_STATCALL;
                    break;
                case MenuOptionType.LONWK:
                    addr = DataDefine.DEF_EP_MENU_LONWK;
                    break;
                case MenuOptionType.PW:
                    addr = DataDefine.DEF_EP_MENU_PW;
                    break;
                case MenuOptionType.TXTONE:
                    addr = DataDefine.DEF_EP_MENU_TXTONE;
                    break;
                case MenuOptionType.RXTONE:
                    addr = DataDefine.DEF_EP_MENU_RXTONE;
                    break;
                case MenuOptionType.GROUP:
                    addr = DataDefine.DEF_EP_MENU_GROUP;
                    break;
                case MenuOptionType.BEEP:
                    addr = DataDefine.DEF_EP_MENU_BEEP;
                    break;
                case MenuOptionType.KYLK:
                    addr = DataDefine.DEF_EP_MENU_KYLK;
                    break;
                case MenuOptionType.SQ:
                    addr = DataDefine.DEF_EP_MENU_SQ;
                    break;
                case MenuOptionType.ASQ:
                    addr = DataDefine.DEF_EP_MENU_ASQ;
                    break;
                case MenuOptionType.SCAN:
                    addr = DataDefine.DEF_EP_MENU_SCAN;
                    break;
                case MenuOptionType.DTMF:
                    addr = DataDefine.DEF_EP_MENU_DTMF;
                    break;
                case MenuOptionType.VOX:
                    addr = DataDefine.DEF_EP_MENU_VOX;
                    break;
                case MenuOptionType.VOXLV:
                    addr = DataDefine.DEF_EP_MENU_VOXLV;
                    break;
                case MenuOptionType.VOXFB:
                    addr = DataDefine.DEF_EP_MENU_VOXFB;
                    break;
                case MenuOptionType.ATVOX:
                    addr = DataDefine.DEF_EP_MENU_ATVOX;
                    break;
                case MenuOptionType.PSCAN:
                    addr = DataDefine.DEF_EP_MENU_PSCAN;
                    break;
                case MenuOptionType.PSCANCH:
                    addr = DataDefine.DEF_EP_MENU_PSCANCH;
                    break;
                case MenuOptionType.PSC:
                    addr = DataDefine.DEF_EP_MENU_PSC;
                    break;
                case MenuOptionType.TK:
                    addr = DataDefine.DEF_EP_MENU_TK;
                    break;
                case MenuOptionType.PWORDSEL:
                    addr = DataDefine.DEF_EP_MENU_PWORDSEL;
                    break;
                case MenuOptionType.PWORD:
                    addr = DataDefine.DEF_EP_MENU_PWORD;
                    break;
                case MenuOptionType.LEDIND:
                    addr = DataDefine.DEF_EP_MENU_LEDIND;
                    break;
                case MenuOptionType.SCRM:
                    addr = DataDefine.DEF_EP_MENU_SCRM;
                    break;
                case MenuOptionType.MISSTATUS:
                    addr = DataDefine.DEF_EP_MENU_MISSTATUS;
                    break;
                case MenuOptionType.LISTDEL:
                    addr = DataDefine.DEF_EP_MENU_LISTDEL;
                    break;
                case MenuOptionType.EARPTT:
                    addr = DataDefine.DEF_EP_MENU_EARPTT;
                    break;
                case MenuOptionType.RESET:
                    addr = DataDefine.DEF_EP_MENU_RESET;
                    break;
                case MenuOptionType.VAR_ENC:
                    addr = DataDefine.DEF_EP_MENU_VAR_ENC;
                    break;
                case MenuOptionType.MAN_DOWN:
                    addr = DataDefine.DEF_EP_MENU_MAN_DOWN;
                    break;
                case MenuOptionType.WHISPER:
                    addr = DataDefine.DEF_EP_MENU_WHISPER;
                    break;
                case MenuOptionType.ROGER:
                    addr = DataDefine.DEF_EP_MENU_ROGER;
                    break;
                default:
                    break;
            }
            return addr;
        }

        /// <summary>
        /// 設置菜單目錄號碼
        /// </summary>
        /// <param name="MenuNumber"></param>
        void SetMenuNumber(int MenuNumber)
        {
            int addr = GetMenuAddress(_menu);
            int bEnabled = 0;

            // Reads the current enabled bit before the byte is overwritten, so setting the number
            // does not change Enabled.
            if (DataCov.GetBit(_etpData[addr], DataDefine.BIT7) == true)
            {
                bEnabled = 0x80;
            }

            // Number plus 0x80 when enabled. For example, number 4 with the flag on gives 0x84. A
            // sum above 255 makes Convert.ToByte throw OverflowException.
            _etpData[addr] = Convert.ToByte(MenuNumber + bEnabled);
        }

        int GetMenuNumber()
        {
            int addr = GetMenuAddress(_menu);

            // Masks off bit 7 so the enabled flag does not inflate the number. For example, 0x84
            // becomes 4, and the next line returns 5.
            int iNumber = Convert.ToInt32(_etpData[addr] & 0x7F);

            return Convert.ToInt32(iNumber + 1);
        }

        void SetEnabled(bool Enabled)
        {
            int addr = GetMenuAddress(_menu);

            // Changes only bit 7, leaving the stored menu number intact.
            DataCov.SetBit(ref _etpData[addr], DataDefine.BIT7, Enabled);
        }

        bool GetEnabled()
        {
            int addr = GetMenuAddress(_menu);

            // Reads the same bit that SetMenuNumber preserves and SetEnabled writes.
            return DataCov.GetBit(_etpData[addr], DataDefine.BIT7);
        }

        #endregion
    }
}
