/*
 * Data class with the same fields as Inventaires under the Per prefix: site, user, date and string
 * time, article id, PLU, name, integer value, audit fields, deletion flag, optional group id and
 * Id. It adds a TorteVanAdmin reference and a Groupes reference.
 */
using System;

namespace Infrastructure.Entities
{
    public class Pertes
    {
        public int PerIdSite { get; set; }
        public int PerIdUser { get; set; }
        public DateTime PerDate { get; set; }
        public string PerHeure { get; set; }
        public int PerIdArticle { get; set; }
        public int PerPlu { get; set; }
        public string PerNomArticle { get; set; }
        public int PerValeur { get; set; }
        public DateTime? PerDateModificationMachine { get; set; }
        public string PerUserModification { get; set; }
        public string PerComputerModification { get; set; }
        public bool PerToBeDeleted { get; set; }
        public int? PerIdGroupe { get; set; }
        public int Id { get; set; }

        /// <summary>
        /// Neither reference is set in this class, so both stay null until assigned.
        /// </summary>
        public virtual TorteVanAdmin PerIdArticleNavigation { get; set; }
        public virtual Groupes GroupesNavigation { get; set; }
    }
}
