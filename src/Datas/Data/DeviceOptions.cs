/*
 * Exposes device settings as views over one byte image passed in by reference. OptionPassword
 * reads and writes an enable bit and a four-byte password field. MenuOption holds one MenuOptions
 * object per MenuOptionType value, all over the same array. The array is not copied, so every
 * setter writes straight into the caller's image. OptionPassword's constructor writes its defaults
 * into that image, and MenuOption's constructor calls Clear on every item.
 */
using System;
using System.Linq;
using CylaTo.Datas.Data;
using CylaTo.Utils;

namespace CylaTo.Datas.Data
{
    public class OptionPassword
    {
        /// <summary>
        /// Password 관리 OPTION
        /// </summary>
        private byte[] _etpData;

        /// <summary>
        /// PASSWORD Option Enabled
        /// </summary>
        public bool Enabled
        {
            // The flag is bit 3 of the byte after DEF_EP_DEVICE_STATE; the setter passes that
            // element by ref so the change lands in the shared array.
            get { return DataCov.GetBit(_etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT3); }
            set {  DataCov.SetBit(ref _etpData[DataDefine.DEF_EP_DEVICE_STATE + 1], DataDefine.BIT3, value); }
        }

        /// <summary>
        /// OPTION Password
        /// </summary>
        public string Password
        {
            get { return GetPassword(); }
            set { SetPassword(value); }
        }

        
        #region Private Method

        /// <summary>
        /// Either branch writes exactly four bytes from DEF_EP_PASSWORD, so nothing from an earlier
        /// password is left behind.
        /// </summary>
        private void SetPassword(string password)
        {
            int i;
            // An empty string is stored as 0xFF in the first byte, the marker GetPassword reads as
            // "no password", with the filler 36 in the other three bytes. A null string is not
            // equal to string.Empty and takes the other branch.
            if (password == string.Empty)
            {
                // 2010/11/23 : SCO Option TestMode 확인을 위해서 수정
                _etpData[DataDefine.DEF_EP_PASSWORD] = 0xFF;

                for (i = 1; i < 4; i++)
                {
                    _etpData[DataDefine.DEF_EP_PASSWORD + i] = Convert.ToByte(36);
                }
            }
            else
            {
                // Pre-filling with 36 pads short encodings: two encoded bytes leave the last two
                // bytes at 36.
                for (i = 0; i < 4; i++)
                {
                    _etpData[DataDefine.DEF_EP_PASSWORD + i] = Convert.ToByte(36);
                }

                byte[] chars = ChannelAlias.Complie(password, false);

                // Only four encoded bytes fit, so if an input encodes to six bytes, the last two
                // are dropped and reading back gives a shorter password.
                for (int idx = 0; idx < chars.Length; idx++)
                {
                    if (idx < 4)
                        _etpData[DataDefine.DEF_EP_PASSWORD + idx] = chars[idx];
                }

            }
        }

        /// <summary>
        /// 암호를 읽어 온다.
        /// </summary>
        /// <returns></returns>
        private string GetPassword()
        {
            string str = string.Empty;

            // With the 0xFF marker present, the other three bytes are ignored.
            if (_etpData[DataDefine.DEF_EP_PASSWORD] == 0xFF)
            {
                str = string.Empty;
            }
            else
            {
                byte[] sibalchars = new byte[4];
                // Copies just the four-byte field out, so ChannelAlias.Reverse sees the password
                // alone.
                System.Buffer.BlockCopy(_etpData, DataDefine.DEF_EP_PASSWORD, sibalchars, 0, 4);
                str = ChannelAlias.Reverse(sibalchars);
            }

            return str.TrimEnd();
        }
        #endregion

        public OptionPassword(byte[] etpData)
        {
            // Keeps the caller's array itself; Clear then overwrites any stored password with
            // "1234" and turns the flag off.
            _etpData = etpData;
            Clear();
        }

        /// <summary>
        /// PasswordOption 전체를 초기화 한다.
        /// </summary>
        public void Clear()
        {
            Enabled = false;
            Password = "1234";
        }
    }
    /// <summary>
    /// items is indexed by each MenuOptionType's integer value, and every element shares the same
    /// byte array.
    /// </summary>
    public class MenuOption
    {
        /// <summary>
        /// MenuOption을 위한 Object
        /// </summary>
        private byte[] _etpData;
        public MenuOptions[] items;

        public MenuOption(byte[] etpData)
        {
            _etpData = etpData;

            // The length is the number of enum members, so each member's value must lie from 0 to
            // that count minus 1 for the assignments below to fit.
            int MenuCount = Enum.GetValues(typeof(MenuOptionType)).Length;

            items = new MenuOptions[MenuCount];
            // Every enum member needs a line here: an unset slot stays null, yet Clear and
            // SetBaseModel call every element.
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
            items[Convert.ToInt32(MenuOptionType.VOXFB)] = new MenuOptions(_etpData, MenuOptionType.VOXFB);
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
            items[Convert.ToInt32(MenuOptionType.RESET)] = new MenuOptions(_etpData, MenuOptionType.RESET);
            items[Convert.ToInt32(MenuOptionType.VAR_ENC)] = new MenuOptions(_etpData, MenuOptionType.VAR_ENC);
            items[Convert.ToInt32(MenuOptionType.MAN_DOWN)] = new MenuOptions(_etpData, MenuOptionType.MAN_DOWN);

            items[Convert.ToInt32(MenuOptionType.WHISPER)] = new MenuOptions(_etpData, MenuOptionType.WHISPER);
            items[Convert.ToInt32(MenuOptionType.ROGER)] = new MenuOptions(_etpData, MenuOptionType.ROGER);            

            // Items start out reset for BaseModelType.EP; another model is applied by calling
            // Clear or SetBaseModel afterwards.
            Clear(BaseModelType.EP);
        }

        public void Clear(BaseModelType baseModel)
        {
            // Items are visited in ascending enum value; what a reset does per item is up to
            // MenuOptions.Clear.
            foreach (MenuOptions item in items)
            {
                item.Clear(baseModel);
            }
        }

        public void SetBaseModel(BaseModelType baseModel)
        {
            foreach (MenuOptions item in items)
            {
                item.SetBaseModel(baseModel);
            }
        }
    }
}
