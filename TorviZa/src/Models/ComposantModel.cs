/*
 * Holds a full component record with no logic: supplier and brand ids with names, units and
 * quantities, price fields, composition text, dates, audit fields, per-nutrient strings and
 * treatment coefficients.
 */
using System;

namespace TorviZa.Models
{
    public class ComposantModel
    {
        public int Id { get; set; }
        public string? Food { get; set; }
        public string Nom { get; set; }
        public int IdMarque { get; set; }
        /// <summary>
        /// null! only silences nullable warnings, so NomMarque and the other string = null!
        /// properties still start as null until they are assigned.
        /// </summary>
        public string NomMarque { get; set; } = null!;
        public int IdFamille { get; set; }
        public int IdFournisseur { get; set; }
        public string NomFournisseur { get; set; } = null!;
        /// <summary>
        /// Dlc is nullable, so an unset value stays null rather than 0.
        /// </summary>
        public int? Dlc { get; set; }
        public string ReferenceFournisseur { get; set; } = null!;
        public string BarreCode { get; set; } = null!;
        public string UniteMesureEntree { get; set; }
        public string UniteMesureSortie { get; set; }
        public decimal QuantiteCalcul { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal PrixBrut { get; set; }
        public decimal Variation { get; set; }
        public decimal PrixFinal { get; set; }
        public string Composition { get; set; }
        public string Remarque { get; set; }
        public DateTime DateUpdateFiche { get; set; }
        public DateTime DateUpdatePrix { get; set; }
        public DateTime DateCreationReelle { get; set; }
        public string UserModification { get; set; } = null!;
        public string ComputerModification { get; set; } = null!;
        public string Unique { get; set; } = null!;
        /// <summary>
        /// Nutrient values are nullable strings, so each may be null, empty or a number in text
        /// form, and arithmetic needs parsing first.
        /// </summary>
        public string? VnEnergieKj { get; set; }
        public string? VnEnergieKcal { get; set; }
        public string? VnMatieresGrasses { get; set; }
        public string? VnMgAcidesGrasSature { get; set; }
        public string? VnMgAcidesGrasMonoinsature { get; set; }
        public string? VnMgAcidesGrasPolyinsature { get; set; }
        public string? VnGlucide { get; set; }
        public string? VnGlucideSucre { get; set; }
        public string? VnGlucidePolyols { get; set; }
        public string? VnGlucideAmidon { get; set; }
        public string? VnFibresAlimentaires { get; set; }
        public string? VnProteines { get; set; }
        public string? VnSel { get; set; }
        public string? VnVitamineSelMineraux { get; set; }
        public string Composee { get; set; } = null!;
        /// <summary>
        /// CoefficientTraitement and TypeCoefficient are nullable here, matching
        /// ComposantFicheTechnique, while ComposantDataGridModel declares them non-nullable.
        /// </summary>
        public decimal? CoefficientTraitement { get; set; }
        public int? TypeCoefficient { get; set; }
        /// <summary>
        /// Nullable bool with three states: true, false and null when unset.
        /// </summary>
        public bool? ChkCalculAutomatiqueVn { get; set; }
        public bool IsBio { get; set; }

    }
}
