/*
 * Data class describing a site. It holds names, address and contact strings, a colour, an active
 * flag, order-related flags, a display order, in-use markers, a pricing coefficient, an invoice
 * due-day count, VAT strings and a FacAdmin collection.
 */
using System.Collections.Generic;

namespace Infrastructure.Entities
{
    public class Sites
    {
        public Sites()
        {
            // FacAdmin starts as an empty HashSet, so it is never null after construction.
            FacAdmin = new HashSet<FacAdmin>();
        }

        public int SiteId { get; set; }
        public string SiteNom { get; set; }
        public string SiteNomComplet { get; set; }
        public string SiteAdresse { get; set; }
        public string SiteTel { get; set; }
        public string SiteEmail { get; set; }
        public string SiteNomResponsable { get; set; }
        public string SiteGsmResponsable { get; set; }
        public string SiteColor { get; set; }
        /// <summary>
        /// SiteActif and SiteCommandeDefinitive are plain bools that default to false.
        /// </summary>
        public bool SiteActif { get; set; }
        public bool SiteCommandeDefinitive { get; set; }
        /// <summary>
        /// The flags from here down are bool?, so null is a third state callers must map to yes or
        /// no themselves.
        /// </summary>
        public bool? SiteExterne { get; set; }
        public bool? SiteVisibleDansGestionCommandeInterne { get; set; }
        public bool? SiteCommandesNonFoodAutorisees { get; set; }
        public bool? SiteCommandeNonFoodDefinitive { get; set; }
        public int? SiteOrdreAffichage { get; set; }
        public bool? SiteCommandeInterneUniquement { get; set; }
        public string SiteCommandeInUseOnMachine { get; set; }
        public string SiteCommandeInUseBy { get; set; }
        /// <summary>
        /// The coefficient and the due-day count are nullable too, so a missing value reads as
        /// null, not 0.
        /// </summary>
        public decimal? SiteCoeficientCalculPrixVenteShop { get; set; }
        public int? SiteNombreJoursEcheanceFacture { get; set; }
        public string SiteTvaApplication { get; set; }
        public string SiteNumeroTva { get; set; }

        public virtual ICollection<FacAdmin> FacAdmin { get; set; }
    }
}
