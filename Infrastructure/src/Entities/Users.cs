/*
 * Data class for a user account. It holds login, password and name strings, a byte level, contact
 * strings and three optional flags, plus two TorteVanAdmin lists.
 */
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class Users
    {
        public Users()
        {
            // Both lists are created here, so neither is null after construction, and being Lists
            // they accept duplicates.
            TorteVanAdminFitIdApprobateurNavigations = new List<TorteVanAdmin>();
            TorteVanAdminFitIdCreateurNavigations = new List<TorteVanAdmin>();
        }

        public int UsrId { get; set; }
        public string UsrLogin { get; set; }
        public string UsrPassWord { get; set; }
        public string UsrNom { get; set; }
        /// <summary>
        /// A byte, so the level ranges from 0 to 255, the same type as Level.LevMinimumLevel.
        /// </summary>
        public byte UsrLevel { get; set; }
        public string UsrEmail { get; set; }
        public string UsrTel { get; set; }
        public string UsrGsm { get; set; }
        public bool? UsrSiteOnly { get; set; }
        public bool? UsrProduction { get; set; }
        public bool? UsrAutoriseChangementBonLivraisonHorsDate { get; set; }

        public virtual ICollection<TorteVanAdmin> TorteVanAdminFitIdApprobateurNavigations { get; set; }
        public virtual ICollection<TorteVanAdmin> TorteVanAdminFitIdCreateurNavigations { get; set; }
    }
}
