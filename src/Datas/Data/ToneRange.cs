/*
 * Holds minimum and maximum limits for seven tune parameter groups, and chooses the values by
 * license type when the object is built.
 */
namespace CylaTo.Datas.Data
{
    /// <summary>
    /// 튠 파라미터 범위를 제어하기 위해 사용 함
    /// </summary>
    public class ToneRange
    {
        public int TUNE30MIN_RANGE = 26;
        public int TUNE30MAX_RANGE = 32;

        public int TUNE60MIN_RANGE = 66;
        public int TUNE60MAX_RANGE = 88;

        public int TUNE100MIN_RANGE = 136;
        public int TUNE100MAX_RANGE = 174;

        public int TUNE200MIN_RANGE = 216;
        public int TUNE200MAX_RANGE = 223;

        public int TUNE300MIN_RANGE = 300;
        public int TUNE300MAX_RANGE = 396;

        public int TUNE400MIN_RANGE = 403;
        public int TUNE400MAX_RANGE = 470;

        /// <summary>
        /// The 400B pair holds the same values as the 400 pair for both license types.
        /// </summary>
        public int TUNE400BMIN_RANGE = 403;
        public int TUNE400BMAX_RANGE = 470;

        /// <summary>
        /// The User values equal the field initialisers, so any license type other than User or
        /// Admin also gets them. Admin widens every group, for example the 30 group from 26–32 to
        /// 20–52, while the 300 group keeps its minimum of 300.
        /// </summary>
        public ToneRange(LicenseType licenseType)
        {
            if (licenseType == LicenseType.User)
            {
                TUNE30MIN_RANGE = 26;
                TUNE30MAX_RANGE = 32;

                TUNE60MIN_RANGE = 66;
                TUNE60MAX_RANGE = 88;

                TUNE100MIN_RANGE = 136;
                TUNE100MAX_RANGE = 174;

                TUNE200MIN_RANGE = 216;
                TUNE200MAX_RANGE = 223;

                TUNE300MIN_RANGE = 300;
                TUNE300MAX_RANGE = 396;

                TUNE400MIN_RANGE = 403;
                TUNE400MAX_RANGE = 470;

                TUNE400BMIN_RANGE = 403;
                TUNE400BMAX_RANGE = 470;
            }
            else if (licenseType == LicenseType.Admin)
            {
                TUNE30MIN_RANGE = 20;
                TUNE30MAX_RANGE = 52;

                TUNE60MIN_RANGE = 60;
                TUNE60MAX_RANGE = 92;

                TUNE100MIN_RANGE = 83;
                TUNE100MAX_RANGE = 179;

                TUNE200MIN_RANGE = 213;
                TUNE200MAX_RANGE = 309;

                TUNE300MIN_RANGE = 300;
                TUNE300MAX_RANGE = 400;

                TUNE400MIN_RANGE = 396;
                TUNE400MAX_RANGE = 520;

                TUNE400BMIN_RANGE = 396;
                TUNE400BMAX_RANGE = 520;
            }
        }
    }
}
