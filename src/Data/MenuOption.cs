/*
 * Keeps the radio's menu settings inside a shared byte image. MenuOption builds one MenuOptions
 * per MenuOptionType and passes Clear and SetBaseModel on to all of them. Each MenuOptions holds a
 * reference to the same array, so every read and write goes straight to that image rather than to
 * a private copy. An item's number and its on/off flag share one byte found through
 * GetMenuAddress, with the number in the low seven bits and the flag in bit 7. The public
 * properties re-read or rewrite that byte on every access, while alias text goes through
 * ChannelAlias with the base model choosing the compile mode.
 */
using System;
using System.Collections.Generic;
using CylaTo.Utils;

namespace CylaTo.Data
{
    /// <summary>
    /// Container indexed by the integer value of MenuOptionType; it holds no settings of its own
    /// beyond the image reference it hands to each item.
    /// </summary>
    public class MenuOption
    {
        /// <summary>
        /// 菜单项
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// Slot i holds the item whose MenuOptionType converts to i, so callers look items up the
        /// same way, e.g. items[Convert.ToInt32(MenuOptionType.SCAN)].
        /// </summary>
        public MenuOptions[] items;
      
        /// <summary>
        /// Every item is built over the same array, so writes made through one item land in the
        /// image that all the others and the caller also see.
        /// </summary>
        public MenuOption(byte[] etpData)
        {
            _etpData = etpData;
            // Sized by the number of enum values. Each assignment below indexes by the value's
            // integer, which works only while every value is below that count; otherwise it throws
            // IndexOutOfRangeException. Every slot must be filled here, because Clear and
            // SetBaseModel call a method on each element.
            items = new MenuOptions[Enum.GetValues(typeof(MenuOptionType)).Length];
            items[Convert.ToInt32(MenuOptionType.MISSCALL)] = new MenuOptions(_etpData, MenuOptionType.MISSCALL);
            items[Convert.ToInt32(MenuOptionType.CONTCALL)] = new MenuOptions(_etpData, MenuOptionType.CONTCALL);
            items[Convert.ToInt32(MenuOptionType.STATCALL)] = new MenuOptions(_etpData, MenuOptionType.STATCALL);
            items[Convert.ToInt32(MenuOptionType.LONWK)] = new MenuOptions(_etpData, MenuOptionType.LONWK);
            items[Convert.ToInt32(MenuOptionType.PW)] = new MenuOptions(_etpData, MenuOptionType.PW);
            items[Convert.ToInt32(MenuOptionType.TXTONE)] = new MenuOptions(_etpData, MenuOptionType.TXTONE);
            items[Convert.ToInt32(MenuOptionType.RXTONE)] = new MenuOptions(_etpData, MenuOptionType.RXTONE);
            items[Convert.ToInt32(MenuOptionType.GROUP)] = new MenuOptions(_etpData, MenuOptionType.GROUP);
            items[Convert.ToInt32(MenuOptionType.BEEP)] = new MenuOptions(_etpData, MenuOptionType.BEEP);
            items[Convert.ToInt32(MenuOptionType.KYLK)] = new MenuOptions(_etpData, MenuOptionType.KYLK);
            items[Convert.ToInt32(MenuOptionType.SQ)] = new MenuOptions(_etpData, MenuOptionType.SQ);
            items[Convert.ToInt32(MenuOptionType.ASQ)] = new MenuOptions(_etpData, MenuOptionType.ASQ);
            items[Convert.ToInt32(MenuOptionType.SCAN)] = new MenuOptions(_etpData, MenuOptionType.SCAN);
            items[Convert.ToInt32(MenuOptionType.DTMF)] = new MenuOptions(_etpData, MenuOptionType.DTMF);
            items[Convert.ToInt32(MenuOptionType.VOX)] = new MenuOptions(_etpData, MenuOptionType.VOX);
            items[Convert.ToInt32(MenuOptionType.VOXLV)] = new MenuOptions(_etpData, MenuOptionType.VOXLV);
            items[Convert.ToInt32(MenuOptionType.MAN_DOWN)] = new MenuOptions(_etpData, MenuOptionType.MAN_DOWN);
            items[Convert.ToInt32(MenuOptionType.ATVOX)] = new MenuOptions(_etpData, MenuOptionType.ATVOX);
            items[Convert.ToInt32(MenuOptionType.PSCAN)] = new MenuOptions(_etpData, MenuOptionType.PSCAN);
            items[Convert.ToInt32(MenuOptionType.PSCANCH)] = new MenuOptions(_etpData, MenuOptionType.PSCANCH);
            items[Convert.ToInt32(MenuOptionType.PSC)] = new MenuOptions(_etpData, MenuOptionType.PSC);
            items[Convert.ToInt32(MenuOptionType.TK)] = new MenuOptions(_etpData, MenuOptionType.TK);
            items[Convert.ToInt32(MenuOptionType.PWORDSEL)] = new MenuOptions(_etpData, MenuOptionType.PWORDSEL);
            items[Convert.ToInt32(MenuOptionType.PWORD)] = new MenuOptions(_etpData, MenuOptionType.PWORD);
            items[Convert.ToInt32(MenuOptionType.LEDIND)] = new MenuOptions(_etpData, MenuOptionType.LEDIND);
            items[Convert.ToInt32(MenuOptionType.SCRM)] = new MenuOptions(_etpData, MenuOptionType.SCRM);
            items[Convert.ToInt32(MenuOptionType.MISSTATUS)] = new MenuOptions(_etpData, MenuOptionType.MISSTATUS);
            items[Convert.ToInt32(MenuOptionType.LISTDEL)] = new MenuOptions(_etpData, MenuOptionType.LISTDEL);
            items[Convert.ToInt32(MenuOptionType.EARPTT)] = new MenuOptions(_etpData, MenuOptionType.EARPTT);

            items[Convert.ToInt32(MenuOptionType.VAR_ENC)] = new MenuOptions(_etpData, MenuOptionType.VAR_ENC);
            items[Convert.ToInt32(MenuOptionType.CH_DISP)] = new MenuOptions(_etpData, MenuOptionType.CH_DISP);
            items[Convert.ToInt32(MenuOptionType.MIC_GAIN)] = new MenuOptions(_etpData, MenuOptionType.MIC_GAIN);
            items[Convert.ToInt32(MenuOptionType.ROGER)] = new MenuOptions(_etpData, MenuOptionType.ROGER);
            items[Convert.ToInt32(MenuOptionType.SPK_EXT_MODE)] = new MenuOptions(_etpData, MenuOptionType.SPK_EXT_MODE);

            items[Convert.ToInt32(MenuOptionType.EAR_PHONE_MODE)] = new MenuOptions(_etpData, MenuOptionType.EAR_PHONE_MODE);
            items[Convert.ToInt32(MenuOptionType.COMPANDER)] = new MenuOptions(_etpData, MenuOptionType.COMPANDER);
            items[Convert.ToInt32(MenuOptionType.LCD_CONTRAST)] = new MenuOptions(_etpData, MenuOptionType.LCD_CONTRAST);
            items[Convert.ToInt32(MenuOptionType.LANGUAGE)] = new MenuOptions(_etpData, MenuOptionType.LANGUAGE);
            items[Convert.ToInt32(MenuOptionType.RESET)] = new MenuOptions(_etpData, MenuOptionType.RESET);
            // Each item already ran Clear(EP) in its own constructor, so this pass rewrites the
            // same defaults. The image ends with every item enabled, numbered by its sequence
            // position and given its default alias.
            Clear(BaseModelType.EP);
        }
        /// <summary>
        /// 初始化菜单项
        /// </summary>
        public void Clear(BaseModelType baseModel)
        {
            // Hands the model to every item, which records it as its current model before
            // rewriting its alias, number and flag.
            foreach(MenuOptions items in this.items)
            {
                items.Clear(baseModel);
            }
        }
        /// <summary>
        /// 设置机型支持
        /// </summary>
        /// <param name="baseModel"></param>
        public void SetBaseModel(BaseModelType baseModel)
        {
            // Only records the model in each item; nothing already stored in the image changes
            // until a later alias assignment compiles with it.
            foreach (MenuOptions items in this.items)
            {
                items.SetBaseModel(baseModel);
            }
        } 
    }
    /// <summary>
    /// One menu entry bound to a fixed MenuOptionType. That type decides the byte address, the
    /// default alias slot and the sequence number this object reads and writes.
    /// </summary>
    public class MenuOptions
    {
        /// <summary>
        /// 菜单项
        /// </summary>
        private byte[] _etpData;
        /// <summary>
        /// Chooses the compile mode in SetMenuAlias; set by Clear and SetBaseModel.
        /// </summary>
        private BaseModelType _baseModel;
        private MenuOptionType _menu;
        /// <summary>
        /// Cache only: the getter overwrites it from the image on each read, so the stored byte is
        /// what counts.
        /// </summary>
        private int _menuNumber = 0;
        public string MenuAlias
        {
            get
            {
                // Re-read on every access, so changes made to the image by other code show up
                // here.
                _menuAlias = GetMenuAlias();
                return _menuAlias;
            }
            set
            {
                // The text is cached first because SetMenuAlias encodes _menuAlias, not its
                // argument. A read straight after this can differ from the text given, since at
                // most 10 compiled bytes are kept.
                _menuAlias = value;
                SetMenuAlias();
            }
        }
        public int MenuNumber
        {
            get
            {
                // Decoded from the image each time, so this returns the low seven bits currently
                // stored, not the last value assigned.
                _menuNumber = GetMenuNumber();
                return _menuNumber;
            }
            set 
            {
                // The setter keeps the item's current on/off flag and replaces only the number
                // part of the byte.
                _menuNumber = value;
                SetMenuNumber(_menuNumber);
            }
        }

        /// <summary>
        /// 是否在菜单中开放
        /// </summary>
        public bool Enabled
        {
            get
            {
                _enabled = this.GetEnabled();
                return _enabled;
            }
            set 
            {
                // Writes only the flag bit, the same bit SetMenuNumber carries over when it
                // changes the number.
                _enabled = value;
                this.SetEnabled(_enabled);
            }
        }
        /// <summary>
        /// Both tables map each MenuOptionType to a position 0–38 and are rebuilt for every
        /// MenuOptions instance; Clear takes this item's default number from iqModelSequence.
        /// </summary>
        private readonly Dictionary<MenuOptionType, int> defaultModelSequence = new Dictionary<MenuOptionType, int>();

        private readonly Dictionary<MenuOptionType, int> iqModelSequence = new Dictionary<MenuOptionType, int>();

        /// <summary>
        /// Indexed by the enum's integer value, so its order must match MenuOptionType: 39 entries,
        /// one per item, in the same order as the sequence tables.
        /// </summary>
        private readonly string[] defaultAlias = new string[]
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
            "VARICALL",
            "DISPLAY",
            "MIC GAIN",
            "ROGER",
            "SPK EXT",
            "EAR PHONE",
            "COMPANDER",
            "LCD CONTRAST",
            "LANGUAGE",
            "RESET"
        };

        private string _menuAlias = string.Empty;
        /// <summary>
        /// Cache of the flag bit, refreshed by every Enabled read.
        /// </summary>
        private bool _enabled = true;

        /// <summary>
        /// The array is stored by reference, not copied. The sequence tables are filled before
        /// Clear runs, because Clear looks this item up in iqModelSequence and would otherwise
        /// throw KeyNotFoundException.
        /// </summary>
        public MenuOptions(byte[] etpData, MenuOptionType Menu)
        {
            this._etpData = etpData;
            _menu = Menu;
            defaultModelSequence.Add(MenuOptionType.MISSCALL, 0);
            defaultModelSequence.Add(MenuOptionType.CONTCALL, 1);
            defaultModelSequence.Add(MenuOptionType.STATCALL, 2);
            defaultModelSequence.Add(MenuOptionType.LONWK, 3);
            defaultModelSequence.Add(MenuOptionType.PW, 4);
            defaultModelSequence.Add(MenuOptionType.TXTONE, 5);
            defaultModelSequence.Add(MenuOptionType.RXTONE, 6);
            defaultModelSequence.Add(MenuOptionType.GROUP, 7);
            defaultModelSequence.Add(MenuOptionType.BEEP, 8);
            defaultModelSequence.Add(MenuOptionType.KYLK, 9);
            defaultModelSequence.Add(MenuOptionType.SQ, 10);
            defaultModelSequence.Add(MenuOptionType.ASQ, 11);
            defaultModelSequence.Add(MenuOptionType.SCAN, 12);
            defaultModelSequence.Add(MenuOptionType.DTMF, 13);
            defaultModelSequence.Add(MenuOptionType.VOX, 14);
            defaultModelSequence.Add(MenuOptionType.VOXLV, 15);
            defaultModelSequence.Add(MenuOptionType.MAN_DOWN, 16);
            defaultModelSequence.Add(MenuOptionType.ATVOX, 17);
            defaultModelSequence.Add(MenuOptionType.PSCAN, 18);
            defaultModelSequence.Add(MenuOptionType.PSCANCH, 19);
            defaultModelSequence.Add(MenuOptionType.PSC, 20);
            defaultModelSequence.Add(MenuOptionType.TK, 21);
            defaultModelSequence.Add(MenuOptionType.PWORDSEL, 22);
            defaultModelSequence.Add(MenuOptionType.PWORD, 23);
            defaultModelSequence.Add(MenuOptionType.LEDIND, 24);
            defaultModelSequence.Add(MenuOptionType.SCRM, 25);
            defaultModelSequence.Add(MenuOptionType.MISSTATUS, 26);
            defaultModelSequence.Add(MenuOptionType.LISTDEL, 27);
            defaultModelSequence.Add(MenuOptionType.EARPTT, 28);

            defaultModelSequence.Add(MenuOptionType.VAR_ENC, 29);
            defaultModelSequence.Add(MenuOptionType.CH_DISP, 30);
            defaultModelSequence.Add(MenuOptionType.MIC_GAIN, 31);
            defaultModelSequence.Add(MenuOptionType.ROGER, 32);
            defaultModelSequence.Add(MenuOptionType.SPK_EXT_MODE, 33);

            defaultModelSequence.Add(MenuOptionType.EAR_PHONE_MODE, 34);
            defaultModelSequence.Add(MenuOptionType.COMPANDER, 35);
            defaultModelSequence.Add(MenuOptionType.LCD_CONTRAST, 36);
            defaultModelSequence.Add(MenuOptionType.LANGUAGE, 37);
            defaultModelSequence.Add(MenuOptionType.RESET, 38);

            iqModelSequence.Add(MenuOptionType.MISSCALL, 0);
            iqModelSequence.Add(MenuOptionType.CONTCALL, 1);
            iqModelSequence.Add(MenuOptionType.STATCALL, 2);
            iqModelSequence.Add(MenuOptionType.LONWK, 3);
            iqModelSequence.Add(MenuOptionType.PW, 4);
            iqModelSequence.Add(MenuOptionType.TXTONE, 5);
            iqModelSequence.Add(MenuOptionType.RXTONE, 6);
            iqModelSequence.Add(MenuOptionType.GROUP, 7);
            iqModelSequence.Add(MenuOptionType.BEEP, 8);
            iqModelSequence.Add(MenuOptionType.KYLK, 9);
            iqModelSequence.Add(MenuOptionType.SQ, 10);
            iqModelSequence.Add(MenuOptionType.ASQ, 11);
            iqModelSequence.Add(MenuOptionType.SCAN, 12);
            iqModelSequence.Add(MenuOptionType.DTMF, 13);
            iqModelSequence.Add(MenuOptionType.VOX, 14);
            iqModelSequence.Add(MenuOptionType.VOXLV, 15);
            iqModelSequence.Add(MenuOptionType.MAN_DOWN, 16);
            iqModelSequence.Add(MenuOptionType.ATVOX, 17);
            iqModelSequence.Add(MenuOptionType.PSCAN, 18);
            iqModelSequence.Add(MenuOptionType.PSCANCH, 19);
            iqModelSequence.Add(MenuOptionType.PSC, 20);
            iqModelSequence.Add(MenuOptionType.TK, 21);
            iqModelSequence.Add(MenuOptionType.PWORDSEL, 22);
            iqModelSequence.Add(MenuOptionType.PWORD, 23);
            iqModelSequence.Add(MenuOptionType.LEDIND, 24);
            iqModelSequence.Add(MenuOptionType.SCRM, 25);
            iqModelSequence.Add(MenuOptionType.MISSTATUS, 26);
            iqModelSequence.Add(MenuOptionType.LISTDEL, 27);
            iqModelSequence.Add(MenuOptionType.EARPTT, 28);

            iqModelSequence.Add(MenuOptionType.VAR_ENC, 29);
            iqModelSequence.Add(MenuOptionType.CH_DISP, 30);
            iqModelSequence.Add(MenuOptionType.MIC_GAIN, 31);
            iqModelSequence.Add(MenuOptionType.ROGER, 32);
            iqModelSequence.Add(MenuOptionType.SPK_EXT_MODE, 33);

            iqModelSequence.Add(MenuOptionType.EAR_PHONE_MODE, 34);
            iqModelSequence.Add(MenuOptionType.COMPANDER, 35);
            iqModelSequence.Add(MenuOptionType.LCD_CONTRAST, 36);
            iqModelSequence.Add(MenuOptionType.LANGUAGE, 37);
            iqModelSequence.Add(MenuOptionType.RESET, 38);

            // Writes this item's defaults into the image as soon as it is built.
            Clear(BaseModelType.EP); 
        }
        //清空菜单项
        public void Clear(BaseModelType baseModel)
        {
            // The model is set first so that the alias write just below compiles with the
            // requested model's mode.
            this._baseModel = baseModel;
            this.MenuAlias = defaultAlias[Convert.ToInt32(_menu)];
            // Example: SCAN gets position 12, and once Enabled sets the flag its stored byte
            // becomes 0x80 + 12 = 0x8C. SetMenuNumber carries bit 7 over, so these last two steps
            // give the same byte in either order.
            this.MenuNumber = iqModelSequence[_menu];
            this.Enabled = true;
        }
        /// <summary>
        /// 设置机型
        /// </summary>
        /// <param name="baseModel"></param>
        public void SetBaseModel(BaseModelType baseModel)
        {
            // Leaves the image untouched; it only changes how the next alias assignment is
            // compiled.
            this._baseModel = baseModel;
        }

        private void SetMenuAlias()
        {
            int intMenuAliasAdd = 0;
            intMenuAliasAdd = GetMenuAliasAddress(_menu);//通过菜单项获取相应内部存储别名起始地址
            // A zero address means the item has no alias slot, so nothing is written.
            if (intMenuAliasAdd == 0) return; 
            int i = 0;
            // An empty alias is stored as 0xFF in the first byte with the other nine bytes set to
            // 0x24; GetMenuAlias tests that first byte to return an empty string.
            if (_menuAlias == string.Empty)
            {
                _etpData[intMenuAliasAdd] = 0xff;
                for (i = 1; i < 10; i++)
                {
                    _etpData[intMenuAliasAdd + i] = Convert.ToByte(0x24);
                }
                return;
            }
            // All 10 bytes are pre-filled with 0x24, so any byte past the end of a shorter
            // compiled alias holds that value instead of leftover text.
            for (i = 0; i < 10; i++)
            {
                _etpData[intMenuAliasAdd + i] = Convert.ToByte(0x24);
            }
            bool isIQ = false;
            isIQ = true;
            // TA, IQ and None compile with the second argument false; every other model uses true.
            if (_baseModel == BaseModelType.TA || _baseModel == BaseModelType.IQ || _baseModel == BaseModelType.None)
            {
                byte[] byteAlias = ChannelAlias.Complie(_menuAlias, false, isIQ);
                for (int j = 0; j < byteAlias.Length; j++)
                {
                    // Bytes past index 9 are dropped, so the alias never spills beyond its 10-byte
                    // slot; a 12-byte result keeps bytes 0–9.
                    if (j < 10)
                    {
                        _etpData[intMenuAliasAdd + j] = byteAlias[j];
                    }
                }
            }
            else
            {
                byte[] byteAlias = ChannelAlias.Complie(_menuAlias, true,isIQ);
                for (int j = 0; j < byteAlias.Length; j++)
                {
                    if (j < 10)
                    {
                        _etpData[intMenuAliasAdd + j] = byteAlias[j];
                    }
                }
            }
        }
        /// <summary>
        /// Decodes the 10-byte slot back to text and, as a side effect, refreshes the cached
        /// _menuAlias.
        /// </summary>
        private string GetMenuAlias()
        {
            int intMenuAliasAdd = 0;
            intMenuAliasAdd = GetMenuAliasAddress(_menu);
            // Without an alias address, these three items report fixed names that match their
            // defaultAlias entries.
            if (intMenuAliasAdd == 0)
            {
                if (_menu == MenuOptionType.SPK_EXT_MODE)
                    return "SPK EXT";
                if (_menu == MenuOptionType.EAR_PHONE_MODE)
                    return "EAR PHONE";
                if (_menu == MenuOptionType.LANGUAGE)
                    return "LANGUAGE";
            }
            // 0xFF in the first byte is the empty-alias marker that SetMenuAlias writes.
            if (_etpData[intMenuAliasAdd] == 0xff)
            {
                _menuAlias = string.Empty;
            }
            else
            {
                byte[] byteData = new byte[10];
                // Copies exactly 10 bytes, the same width SetMenuAlias writes. The slot must lie
                // wholly inside the array, or BlockCopy throws ArgumentException.
                Buffer.BlockCopy(_etpData, intMenuAliasAdd, byteData, 0, 10);
                bool isIQ = false;
                isIQ = true;
                _menuAlias = ChannelAlias.Reverse(byteData, isIQ);
            }
            return _menuAlias;
        }
        /// <summary>
        /// 获取菜单项别名起始地址
        /// </summary>
        private int GetMenuAliasAddress(MenuOptionType menu)
        {
            // Returns 0 for every item, which both alias methods treat as having no alias slot.
            int menuAdd = 0;
            return menuAdd;
        }
        /// <summary>
        /// 获取菜单项的地址
        /// </summary>
        private int GetMenuAddress(MenuOptionType id)
        {
            // Maps each item to its fixed byte offset in the image. A type not listed below leaves
            // the result at 0, so number and flag reads and writes would then use byte 0.
            int menuAddress = 0;
            switch (id)
            {
                case MenuOptionType.MISSCALL:
                    menuAddress = DataDefine.MENU_MISSCALL;
                    break;
                case MenuOptionType.CONTCALL:
                    menuAddress = DataDefine.MENU_CONTCALL;
                    break;
                case MenuOptionType.STATCALL:
                    menuAddress = DataDefine.MENU_STATCALL;
                    break;
                case MenuOptionType.LONWK:
                    menuAddress = DataDefine.MENU_LONWK;
                    break;
                case MenuOptionType.PW:
                    menuAddress = DataDefine.MENU_PW;
                    break;
                case MenuOptionType.TXTONE:
                    menuAddress = DataDefine.MENU_TXTONE;
                    break;
                case MenuOptionType.RXTONE:
                    menuAddress = DataDefine.MENU_RXTONE;
                    break;
                case MenuOptionType.GROUP:
                    menuAddress = DataDefine.MENU_GROUP;
                    break;
                case MenuOptionType.BEEP:
                    menuAddress = DataDefine.MENU_BEEP;
                    break;
                case MenuOptionType.KYLK:
                    menuAddress = DataDefine.MENU_KYLK;
                    break;
                case MenuOptionType.SQ:
                    menuAddress = DataDefine.MENU_SQ;
                    break;
                case MenuOptionType.ASQ:
                    menuAddress = DataDefine.MENU_ASQ;
                    break;
                case MenuOptionType.SCAN:
                    menuAddress = DataDefine.MENU_SCAN;
                    break;
                case MenuOptionType.DTMF:
                    menuAddress = DataDefine.MENU_DTMF;
                    break;
                case MenuOptionType.VOX:
                    menuAddress = DataDefine.MENU_VOX;
                    break;
                case MenuOptionType.VOXLV:
                    menuAddress = DataDefine.MENU_VOXLV;
                    break;
                case MenuOptionType.MAN_DOWN:
                    menuAddress = DataDefine.MENU_MAN_DOWN;
                    break;
                case MenuOptionType.ATVOX:
                    menuAddress = DataDefine.MENU_ATVOX;
                    break;
                case MenuOptionType.PSCAN:
                    menuAddress = DataDefine.MENU_PSCAN;
                    break;
                case MenuOptionType.PSCANCH:
                    menuAddress = DataDefine.MENU_PSCANCH;
                    break;
                case MenuOptionType.PSC:
                    menuAddress = DataDefine.MENU_PSC;
                    break;
                case MenuOptionType.TK:
                    menuAddress = DataDefine.MENU_TK;
                    break;
                case MenuOptionType.PWORDSEL:
                    menuAddress = DataDefine.MENU_PWORDSEL;
                    break;
                case MenuOptionType.PWORD:
                    menuAddress = DataDefine.MENU_PWORD;
                    break;
                case MenuOptionType.LEDIND:
                    menuAddress = DataDefine.MENU_LEDIND;
                    break;
                case MenuOptionType.SCRM:
                    menuAddress = DataDefine.MENU_SCRM;
                    break;
                case MenuOptionType.MISSTATUS:
                    menuAddress = DataDefine.MENU_MISSTATUS;
                    break;
                case MenuOptionType.LISTDEL:
                    menuAddress = DataDefine.MENU_LISTDEL;
                    break;
                case MenuOptionType.EARPTT:
                    menuAddress = DataDefine.MENU_EARPTT;
                    break;

                case MenuOptionType.VAR_ENC:
                    menuAddress = DataDefine.MENU_VAR_ENC;
                    break;
                case MenuOptionType.CH_DISP:
                    menuAddress = DataDefine.MENU_CH_DISP;
                    break;
                case MenuOptionType.MIC_GAIN:
                    menuAddress = DataDefine.MENU_MIC_GAIN;
                    break;
                case MenuOptionType.ROGER:
                    menuAddress = DataDefine.MENU_ROGER;
                    break;
                case MenuOptionType.SPK_EXT_MODE:
                    menuAddress = DataDefine.MENU_SPK_EXT_MODE;
                    break;

                case MenuOptionType.EAR_PHONE_MODE:
                    menuAddress = DataDefine.MENU_EAR_PHONE_MODE;
                    break;
                case MenuOptionType.COMPANDER:
                    menuAddress = DataDefine.MENU_COMPANDER;
                    break;
                case MenuOptionType.LCD_CONTRAST:
                    menuAddress = DataDefine.MENU_LCD_CONTRAST;
                    break;
                case MenuOptionType.LANGUAGE:
                    menuAddress = DataDefine.MENU_LANGUAGE;
                    break;
                case MenuOptionType.RESET:
                    menuAddress = DataDefine.MENU_RESET;
                    break;
            }
            return menuAddress;
        }

        /// <summary>
        /// Precondition: MenuNumber is 0–127. The flag bit is read first and added back, so a
        /// stored 0x85 with a new number of 12 becomes 0x80 + 12 = 0x8C. A number of 128 or more
        /// overlaps bit 7, and a sum above 255 or below 0 makes Convert.ToByte throw
        /// OverflowException.
        /// </summary>
        private void SetMenuNumber(int MenuNumber)
        {
            int intMenuAdd = GetMenuAddress(_menu);
            int intMask = 0;
            if (DataCov.GetBit(_etpData[intMenuAdd], DataDefine.BIT7))
            {
                intMask = 0x80;
            }
            // Example: with the flag clear, number 7 is stored as 0x07; with the flag set, it is
            // stored as 0x87.
            _etpData[intMenuAdd] = Convert.ToByte(MenuNumber + intMask);
        }

        /// <summary>
        /// 获得菜单项的数字标识
        /// </summary>
        private int GetMenuNumber()
        {
            int intMenuAdd = GetMenuAddress(_menu);
            // Bit 7 is masked off, and the reported number is the stored value as is.
            return Convert.ToInt32(_etpData[intMenuAdd] & 0x7F);
        }
        /// <summary>
        /// 设置菜单项的开关
        /// </summary>
        private void SetEnabled(bool Enabled)
        {
            // Only the flag bit is written, through DataCov; it is the bit that SetMenuNumber
            // carries over and GetMenuNumber strips.
            int intMenuAdd = GetMenuAddress(_menu);
            DataCov.SetBit(ref _etpData[intMenuAdd], DataDefine.BIT7, Enabled);
        }
        /// <summary>
        /// 获取菜单项的开关
        /// </summary>
        private bool GetEnabled()
        {
            // Reads the flag from the item's own byte; it is true after Clear, since Clear sets
            // Enabled to true.
            int intMenuAdd = GetMenuAddress(_menu);
            return DataCov.GetBit(_etpData[intMenuAdd], DataDefine.BIT7);
        }
    }
}
