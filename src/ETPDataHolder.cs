using CylaTo.Licenses;

namespace CylaTo
{
    /// <summary>
    /// The program's current image and the licence loaded at start.
    /// </summary>
    public static class ETPData
    {
        public static EtpData Instance;
        public static KeyData KeyData;
    }
}
