/*
 * Carries a user's login, password, name, level and contact fields as plain properties. UsrLevel
 * is a byte, so it ranges from 0 to 255, and the three trailing flags are nullable bools.
 */
namespace TorviZa.Commands
{
    public class UpsertUserCommand
    {
        public string UsrLogin { get; set; }

        public string UsrPassWord { get; set; }

        public string UsrNom { get; set; }

        public byte UsrLevel { get; set; }

        public string UsrEmail { get; set; }

        public string UsrTel { get; set; }

        public string UsrGsm { get; set; }

        public bool? UsrSiteOnly { get; set; }

        public bool? UsrProduction { get; set; }

        public bool? UsrAutoriseChangementBonLivraisonHorsDate { get; set; }      
    }
}
