using System;
using System.IO;
using System.Windows.Forms;
using CylaTo.Datas.Data;
using CylaTo.Licenses;
using CylaTo.Utils;

namespace CylaTo
{
    static class Program
    {
        /// <summary>
        /// The licence file beside the program, encrypted with Utils.Crypto.
        /// </summary>
        private const string LicenceFileName = "CylaTo.key";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            KeyData keyData = LoadLicence(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LicenceFileName));
            if (keyData == null)
            {
                MessageBox.Show("No valid licence was found (" + LicenceFileName + ").", "CylaTo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ETPData.KeyData = keyData;
            ETPData.Instance = new EtpData(DataDefine.DEF_EP_MAX, 255);
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Returns null when the file is missing or does not decrypt and read as a licence.
        /// </summary>
        private static KeyData LoadLicence(string fileName)
        {
            if (!File.Exists(fileName))
            {
                return null;
            }
            try
            {
                return KeyData.Deserilization(new Crypto().Decrypt(File.ReadAllBytes(fileName)));
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
