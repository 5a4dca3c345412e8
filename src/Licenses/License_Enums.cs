/*
 * Enumerates company and program variants, each numbered from 0.
 */
namespace CylaTo.Licenses
{
    public enum CompanyType
    {
        CYLATO = 0,
        TALLATIX = 1,
        RALREDOR = 2,
        ZODIAC = 3,
        NOVEL = 4,
        ZALVIVO = 5
    }

    public enum ProgramType
    {
        /// <summary>
        /// Admin is 0, and User, AdminZP and UserZP follow as 1, 2 and 3.
        /// </summary>
        Admin = 0,
        User,
        AdminZP,
        UserZP,
    }    
}
