/*
 * Row model that flattens one record into scalar and string properties, with most lookups split
 * into a hidden integer id plus a visible display string. The copy constructor duplicates a row
 * field by field. Every property is a value type or a string, so the copy shares no mutable state
 * with its source, and edits to one never reach the other. Selected and IsChanged are plain flags
 * set by calling code; nothing here computes prices, nutrients or labels.
 */
using System;
using System.ComponentModel;

namespace TorviZa.Models
{
    public class ComponentsListFicheTechniqueModel
    {
        /// <summary>
        /// Leaves every string null, numbers at zero and dates at DateTime.MinValue. This includes
        /// Nom and NomCommercial, which have no initializer.
        /// </summary>
        public ComponentsListFicheTechniqueModel() { }
        /// <summary>
        /// Reads from original, so passing null throws NullReferenceException at the first access.
        /// PrixCalcule, CoutTotal and IsChanged are not copied, so the new row starts with 0, 0 and
        /// false for them: a copy of an edited row reads as unchanged and shows zero for those two
        /// prices until they are set.
        /// </summary>
        public ComponentsListFicheTechniqueModel(ComponentsListFicheTechniqueModel original)
        {
            // Selected is copied as well, so duplicating a selected row yields a row that is
            // already selected.
            Selected = original.Selected;
            Id = original.Id;
            Nom = original.Nom;  
            NomCommercial = original.NomCommercial;  
            GroupeId = original.GroupeId;
            Groupe = original.Groupe;
            NumeroArticle =  original.NumeroArticle;
            DateCreation = original.DateCreation;
            SousRecette =  original.SousRecette;
            StockageId = original.StockageId;
            Stockage = original.Stockage;
            Remarque =  original.Remarque;
            DateRevision = original.DateRevision;
    
            CreateurId =  original.CreateurId;
            Createur = original.Createur;
            ApprobateurId = original.ApprobateurId;
            Approbateur =  original.Approbateur;
            TemperatureStockage =  original.TemperatureStockage;

            Dlc =  original.Dlc;
            Ean =  original.Ean;
            FormatEtiquetteId = original.FormatEtiquetteId;
            FormatEtiquette =  original.FormatEtiquette;
            PrixFinalBrut = original.PrixFinalBrut;
            Unite =  original.Unite;
            PrixLogistique = original.PrixLogistique;
            PrixIngredients = original.PrixIngredients;
            CoefficientPrixVente = original.CoefficientPrixVente;
            PrixVente = original.PrixVente;
            ChaineAllergenes =  original.ChaineAllergenes;
            LogoUnId = original.LogoUnId;
            LogoUn =  original.LogoUn;
            LogoDeuxId = original.LogoDeuxId;
            LogoDeux =  original.LogoDeux;
            LogoTroisId = original.LogoTroisId;
            LogoTrois =  original.LogoTrois;
            LogoQuatre = original.LogoQuatre;
            LogoQuatreId = original.LogoQuatreId;
            LogoCinq = original.LogoCinq;
            LogoCinqId = original.LogoCinqId;
            CoefficientReductionPoids = original.CoefficientReductionPoids;
            PoidsArrondiInferieur = original.PoidsArrondiInferieur;
            FicheActive =  original.FicheActive;
            OrdreGroupe = original.OrdreGroupe;
            CommandeSite =  original.CommandeSite;
            Impression = original.Impression;
            ConteneurId = original.ConteneurId;
            Conteneur =  original.Conteneur;
            NombrePortion = original.NombrePortion;
            TypeAliment =  original.TypeAliment;
            EnergieKj =  original.EnergieKj;
            EnergieKCal =  original.EnergieKCal;
            MatieresGrasses =  original.MatieresGrasses;
            AcidesGrasSature =  original.AcidesGrasSature;
            Glucides =  original.Glucides;
            Sucres =  original.Sucres;
            FibresAlimentaires =  original.FibresAlimentaires;
            Proteines =  original.Proteines;
            Sel =  original.Sel;
            ImportValeursNutritionnelles = original.ImportValeursNutritionnelles;
            CoefficientTraitement = original.CoefficientTraitement;
            TypeCoefficientId = original.TypeCoefficientId;
            TypeCoefficient = original.TypeCoefficient;
            Stock = original.Stock;
            Fusion = original.Fusion;
            TexteLogistique01 = original.TexteLogistique01;
            TexteLogistique02 = original.TexteLogistique02;
            TexteLogistique03 = original.TexteLogistique03;
            TexteLogistique04 = original.TexteLogistique04;
            TexteLogistique05 = original.TexteLogistique05;
            TexteLogistique06 = original.TexteLogistique06;
            TexteLogistique07 = original.TexteLogistique07;
            TexteLogistique08 = original.TexteLogistique08;
            IsBio = original.IsBio;
            TypeDateLimite = original.TypeDateLimite;
            DateRevision = original.DateRevision;
        }
        public bool Selected { get; set; }
        public int Id { get;set; }
        public string Nom { get; set; }
        public string NomCommercial { get; set; }
        [Browsable(false)]
        public int GroupeId { get; set; }
        public string? Groupe { get; set; }
        public string NumeroArticle { get; set; } = null!;
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Declared nullable yet initialized with null!, so it starts as null. The same holds for
        /// every string? = null! property below.
        /// </summary>
        public string? SousRecette { get; set; } = null!;
        public string? TemperatureStockage { get; set; }
        [Browsable(false)]
        public int StockageId { get; set; }
        public string? Stockage { get; set; } = null!;
        public string? Remarque { get; set; }
        public DateTime DateRevision { get; set; }
        [Browsable(false)]
        public int CreateurId { get; set; }
        public string? Createur { get; set; } = null!;
        [Browsable(false)]
        public int ApprobateurId { get; set; }
        public string? Approbateur { get; set; } = null!;

        public int Dlc { get; set; }
        public string? Ean { get; set; }
        [Browsable(false)]
        public int FormatEtiquetteId { get; set; }
        public string? FormatEtiquette { get; set; } = null!;
        public decimal PrixFinalBrut { get; set; }
        public string? Unite { get; set; } = null!;
        public decimal PrixLogistique { get; set; }
        public decimal PrixIngredients { get; set; }
        /// <summary>
        /// Prices are stored decimals only. Nothing in this class derives PrixCalcule, CoutTotal or
        /// PrixVente from the other prices or coefficients, so whoever sets them keeps them
        /// consistent.
        /// </summary>
        public decimal PrixCalcule { get; set; }
        public decimal CoefficientPrixVente { get; set; }
        public decimal CoutTotal { get; set; }
        public decimal PrixVente { get; set; }
        public string? ChaineAllergenes { get; set; }
        [Browsable(false)]
        public int LogoUnId { get; set; }
        public string? LogoUn { get; set; } = null!;
        [Browsable(false)]
        public int LogoDeuxId { get; set; }
        public string? LogoDeux { get; set; } = null!;
        [Browsable(false)]
        public int LogoTroisId { get; set; }
        public string? LogoTrois { get; set; } = null!;
        [Browsable(false)]
        public int LogoQuatreId { get; set; }
        public string? LogoQuatre { get; set; } = null!;
        [Browsable(false)]
        public int LogoCinqId { get; set; }
        public string? LogoCinq { get; set; } = null!;
        /// <summary>
        /// Unlike the decimal coefficients and prices, this is a double. Combining it with them
        /// needs an explicit cast, because C# has no implicit conversion between double and
        /// decimal.
        /// </summary>
        public double CoefficientReductionPoids { get; set; }
        public int PoidsArrondiInferieur { get; set; }
        public string? FicheActive { get; set; } = null!;
        public int OrdreGroupe { get; set; }
        public string? CommandeSite { get; set; } = null!;
        public string? Impression { get; set; } = null!;
        [Browsable(false)]
        public int ConteneurId { get; set; }
        public string? Conteneur { get; set; } = null!;
        public int NombrePortion { get; set; }
        public string? TypeAliment { get; set; } = null!;
        /// <summary>
        /// Nutrient values are strings rather than numbers. Sums or comparisons need parsing first,
        /// and any of them may be null or empty.
        /// </summary>
        public string? EnergieKj { get; set; } = null!;
        public string? EnergieKCal { get; set; } = null!;
        public string? MatieresGrasses { get; set; } = null!;
        public string? AcidesGrasSature { get; set; } = null!;
        public string? Glucides { get; set; } = null!;
        public string? Sucres { get; set; } = null!;
        public string? FibresAlimentaires { get; set; } = null!;
        public string? Proteines { get; set; } = null!;
        public string? Sel { get; set; } = null!;
        public bool ImportValeursNutritionnelles { get; set; }
        public decimal CoefficientTraitement { get; set; }
        [Browsable(false)]
        public int TypeCoefficientId { get; set; }
        public string? TypeCoefficient { get; set; } = null!;
        public string? TexteLogistique01 { get; set; } = null!;
        public string? TexteLogistique02 { get; set; } = null!;
        public string? TexteLogistique03 { get; set; } = null!;
        public string? TexteLogistique04 { get; set; } = null!;
        public string? TexteLogistique05 { get; set; } = null!;
        public string? TexteLogistique06 { get; set; } = null!;
        public string? TexteLogistique07 { get; set; } = null!;
        public string? TexteLogistique08 { get; set; } = null!;
        public int Stock { get; set; }
        public string? Fusion { get; set; } = null!;
        public string? TypeDateLimite { get; set; } = null!;
        /// <summary>
        /// Hidden change flag that the copy constructor does not carry, so a copy always starts
        /// with false.
        /// </summary>
        [Browsable(false)]
        public bool IsChanged { get; set; }
        public bool IsBio { get;set; }
    }
}
