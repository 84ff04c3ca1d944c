/*
 * Holds one site's full record: name, contact text, colour, activity and ordering flags, display
 * order, in-use strings and invoicing values. Many members are nullable, so null stays distinct
 * from false or zero and readers must choose a fallback.
 */
namespace TorviZa.Models
{
    public class SiteModel
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public string NomComplet { get; set; }
        public bool CommandeDefinitive { get; set; }
        public string Adresse { get; set; }
        public string Tel { get; set; }
        public string Email { get; set; }
        public string NomResponsable { get; set; }
        public string GsmResponsable { get; set; }
        public string Color { get; set; }
        public bool Actif { get; set; }
        /// <summary>
        /// These nullable flags keep null apart from false.
        /// </summary>
        public bool? Externe { get; set; }
        public bool? VisibleDansGestionCommandeInterne { get; set; }
        public bool? CommandesNonFoodAutorisees { get; set; }
        public bool? CommandeNonFoodDefinitive { get; set; }
        /// <summary>
        /// Nullable here but a plain int in SiteNomModel, so copying across needs a value for null.
        /// </summary>
        public int? OrdreAffichage { get; set; }  
        public bool? CommandeInterneUniquement { get; set; }
        /// <summary>
        /// Plain strings that nothing in this class sets or clears.
        /// </summary>
        public string CommandeInUseOnMachine { get; set; }
        public string CommandeInUseBy { get; set; }
        /// <summary>
        /// A decimal? coefficient, where null means unset rather than zero.
        /// </summary>
        public decimal? CoeficientCalculPrixVenteShop { get; set; }
        public int? NombreJoursEcheanceFacture { get; set; }
        public string TvaApplication { get; set; }
        public string NumeroTva { get; set; }
    }
}
