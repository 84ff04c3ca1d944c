/*
 * Data class for a delivery line with order and delivery dates, a day string, a delivered
 * quantity, article id, PLU and name, a picking end date, a group id, a deletion flag, an Id and a
 * Groupes reference.
 */
using System;

namespace Infrastructure.Entities
{
    public class Livraisons
    {
        /// <summary>
        /// The number and the invoicing flag are the only nullable scalar fields, so either can be
        /// null.
        /// </summary>
        public int? LivNumero { get; set; }
        public bool? LivFacturation { get; set; }
        public int LivIdSite { get; set; }
        public DateTime LivDateCommandeShop { get; set; }
        public DateTime LivDateLivraison { get; set; }
        public string LivJourCommande { get; set; }
        public int LivQuantiteLivre { get; set; }
        public int LivIdArticle { get; set; }
        public int LivPlu { get; set; }
        public string LivNomArticle { get; set; }
        public DateTime LivDateFinPicking { get; set; }
        public int LivIdGroup { get; set; }
        public bool LivToBeDeleted { get; set; }
        public int Id { get; set; }

        /// <summary>
        /// This class never sets the reference, so it stays null until it is assigned.
        /// </summary>
        public virtual Groupes LivIdGroupNavigation { get; set; }
    }
}
