/*
 * Describes one customer licence: pricing, a pack type, per-module bool switches and counts, user
 * limits, activation state and dates. It sits inside a block-scoped namespace, unlike the other
 * models, which use file-scoped namespaces.
 */
using System;

namespace TorviZa.Models
{
    public class LicenceModel
    {
        public int Id { get; set; }
        public string? CustomerId { get; set; }
        /// <summary>
        /// CustomerName and NameSpace are non-nullable strings without initial values, so they
        /// start as null.
        /// </summary>
        public string CustomerName { get; set; }
        public decimal PrixModuleDeBase { get; set; }
        /// <summary>
        /// Nullable, while the base price is not, so a missing reseller price stays distinct from
        /// zero.
        /// </summary>
        public decimal? PrixModuleDeBaseReseller { get; set; }
        /// <summary>
        /// NbCommandesSites, PacksRecettes and NumberUser are counts that read as 0 when unset.
        /// </summary>
        public int NbCommandesSites { get; set; }
        public bool ExportFichesExcel { get; set; }
        public bool Tracabilite { get; set; }
        public bool FichesProduitsEtFabrication { get; set; }
        public bool ValeursNutritionnelles { get; set; }
        public bool GestionNonFood { get; set; }
        public bool IsOldCustomer { get; set; }
        public bool FacturationEtAnnexes { get; set; }
        public int PacksRecettes { get; set; }
        public bool FusionRecette { get; set; }
        public bool FicheDeCout { get; set; }
        public bool FichesDeProduction { get; set; }
        public bool HasImpression { get; set; }
        public bool ImportExcel { get; set; }
        public int NumberUser { get; set; }
        public string NameSpace { get; set; }
        /// <summary>
        /// An enum from Enums, which defaults to the member with underlying value 0 on a new
        /// instance.
        /// </summary>
        public Enums.PackType PackType { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Nothing in this class ties DeactivationDate or UpdateDate to IsActive. Both dates are
        /// nullable.
        /// </summary>
        public DateTime? DeactivationDate { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string? Email { get; set; }
    }
}
