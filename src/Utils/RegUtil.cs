using System;
using Microsoft.Win32;
using CylaTo.Datas.Data;

namespace CylaTo.Utils
{
    public class RegUtil
    {
        /// <summary>
        /// Key의 Value를 Written한다.
        /// </summary>
        /// <param name="KeyName"></param>
        /// <param name="Data"></param>
        public static void Write(string KeyName, string Data)
        {
            // The value is stored as a string under HKEY_CURRENT_USER, and the key is created on
            // the first write.
            string REG_KEY = string.Empty;

            // Admin and AdminZP share the admin key, and every other program kind uses the user
            // key, so the two sets of settings stay apart.
            if (ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.Admin ||
                ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.AdminZP)
            {
                REG_KEY = DataDefine.REG_ADMIN_KEY;
            }
            else
            {
                REG_KEY = DataDefine.REG_USER_KEY;
            }

            // Registry/Key Open (쓰기용으로 OPEN)
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(REG_KEY, true);

            // Key가 없으면 Key 생성
            if (rk == null)
                rk = Registry.CurrentUser.CreateSubKey(REG_KEY);

            // Value 값 변경하기
            rk.SetValue(KeyName, Data);
        }

        /// <summary>
        /// Key의 Value를 Read한다.
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static string Read(string keyName)
        {

            // A missing key returns "", and a missing value also ends as "" because
            // Convert.ToString of null gives an empty string, so callers cannot tell unset from
            // empty.
            string REG_KEY = string.Empty;

            if (ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.Admin ||
                ETPData.KeyData.ProgramKind == CylaTo.Licenses.ProgramType.AdminZP)
            {
                REG_KEY = DataDefine.REG_ADMIN_KEY;
            }
            else
            {
                REG_KEY = DataDefine.REG_USER_KEY;
            }
            // Registry/Key Open
           RegistryKey rk = Registry.CurrentUser.OpenSubKey(REG_KEY,true);

            // 하위 Key나 Value가 없으면 문자열 리턴
           if (rk == null)
               return "";

            // Value 값 읽기 
            return Convert.ToString(rk.GetValue(keyName));
        }
    }
}
