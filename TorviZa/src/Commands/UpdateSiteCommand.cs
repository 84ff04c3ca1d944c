/*
 * Holds the values for updating a site by Id. Actif is the only plain bool; the other flags and
 * the numeric settings are nullable, so null can mean not supplied, apart from false or zero.
 */
namespace TorviZa.Commands
{
    public class UpdateSiteCommand
    {        
        public int Id { get; set; }

        public string Nom { get; set; }

        public string NomComplet { get; set; }        

        public string Adresse { get; set; }

        public string Tel { get; set; }

        public string Email { get; set; }

        public string NomResponsable { get; set; }

        public string GsmResponsable { get; set; }

        /// <summary>
        /// Color is free text, with no format enforced here.
        /// </summary>
        public string Color { get; set; }

        public bool Actif { get; set; }        

        public bool? Externe { get; set; }

        public int? OrdreAffichage { get; set; }

        public bool? VisibleDansGestionCommandeInterne { get; set; }

        public bool? CommandesNonFoodAutorisees { get; set; }

        public bool? CommandeNonFoodDefinitive { get; set; }

        public bool? CommandeInterneUniquement { get; set; }

        public string TvaApplication { get; set; }

        public string NumeroTva { get; set; }

        /// <summary>
        /// NombreJoursEcheanceFacture has no range check here, so a negative count passes through
        /// unchanged.
        /// </summary>
        public int? NombreJoursEcheanceFacture { get; set; }

        public decimal? CoeficientCalculPrixVenteShop { get; set; }
    }
}
