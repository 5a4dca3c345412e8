/*
 * Builds a KeyData with every model enabled and installs it, with a fresh image, in the static
 * ETPData fields that the program reads.
 */
using System.Collections.Generic;
using CylaTo;
using CylaTo.Datas.Data;
using CylaTo.Licenses;

namespace CylaTo.Tests
{
    /// <summary>
    /// Tests begin behind the licence check: they put a licence in memory, then go on as the start does.
    /// </summary>
    static class Licence
    {
        public static KeyData Make(ProgramType kind)
        {
            KeyData key = new KeyData();
            key.ProgramKind = kind;
            key.Company = CompanyType.CYLATO;
            key.CompanyName = "Test";
            // Each row is a model number followed by its lower and upper band edge, so {100, 136,
            // 174} becomes EP-100 titled "Radio EP-100" and covering 136-174.
            decimal[,] bands = { { 30, 25, 50 }, { 60, 66, 88 }, { 100, 136, 174 }, { 200, 200, 260 }, { 300, 350, 400 }, { 400, 400, 470 } };
            foreach (string family in new[] { "EP", "ES", "TA" })
            {
                for (int i = 0; i < bands.GetLength(0); i++)
                {
                    string name = family + "-" + bands[i, 0];
                    key.ModelItems.Add(new Model(true, name, "Radio " + name, bands[i, 1], bands[i, 2], 6.25m, 0, family == "TA" ? 16 : 255));
                }
            }
            return key;
        }

        public static EtpData Start(ProgramType kind = ProgramType.Admin)
        {
            ETPData.KeyData = Make(kind);
            // Replaces any image left by an earlier test, so each test starts from a blank one.
            ETPData.Instance = new EtpData(DataDefine.DEF_EP_MAX, 255);
            return ETPData.Instance;
        }
    }
}
