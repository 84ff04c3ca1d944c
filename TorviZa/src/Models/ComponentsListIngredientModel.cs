/*
 * Row model holding one component's supplier, brand, family, price, nutrient and status data as
 * scalar and string properties, with each lookup split into a hidden integer id and a visible
 * name. The copy constructor duplicates a row into an independent object, since all members are
 * value types or strings. AlimentLabel derives a display label from the Aliment string on every
 * read.
 */
using System;
using System.ComponentModel;

namespace TorviZa.Models
{
    public class ComponentsListIngredientModel 
    {
        /// <summary>
        /// Leaves all strings null, because none of them has an initializer.
        /// </summary>
        public ComponentsListIngredientModel() { }
        /// <summary>
        /// Copies every settable property except IsChanged, which stays false; a null argument
        /// throws NullReferenceException at the first read. AlimentLabel needs no copying because
        /// it is recomputed from the copied Aliment.
        /// </summary>
        public ComponentsListIngredientModel(ComponentsListIngredientModel ingredient)
        {
            Selected = ingredient.Selected;
            Id = ingredient.Id;
            Nom = ingredient.Nom;
            FamilleId = ingredient.FamilleId;
            Famille = ingredient.Famille;
            Date = ingredient.Date;
            MarqueId = ingredient.MarqueId;
            Marque = ingredient.Marque;
            FournisseurId = ingredient.FournisseurId;
            Fournisseur = ingredient.Fournisseur;
            Aliment = ingredient.Aliment;
            Coefficient = ingredient.Coefficient;
            Remarque = ingredient.Remarque;
            ReferenceFournisseur = ingredient.ReferenceFournisseur;
            UniteMesureEntre = ingredient.UniteMesureEntre;
            UniteMesureSortie = ingredient.UniteMesureSortie;
            QuantiteCalcul = ingredient.QuantiteCalcul;
            PrixUnitaire = ingredient.PrixUnitaire;
            Remise = ingredient.Remise;
            PrixBrut = ingredient.PrixBrut;
            PrixFinal = ingredient.PrixFinal;
            Composition = ingredient.Composition;
            Unique = ingredient.Unique;
            EnergieKj = ingredient.EnergieKj;
            EnergieKCal = ingredient.EnergieKCal;
            MatieresGrasses = ingredient.MatieresGrasses;
            AcidesGrasSatures = ingredient.AcidesGrasSatures;
            Glucides = ingredient.Glucides;
            GlucideSucre = ingredient.GlucideSucre;
            Proteines = ingredient.Proteines;
            Sel = ingredient.Sel;
            CalculAutomatique = ingredient.CalculAutomatique;
            IsBio = ingredient.IsBio;
            TypeCoefficientId = ingredient.TypeCoefficientId;
            TypeCoefficient = ingredient.TypeCoefficient;
            DateUpdateFiche = ingredient.DateUpdateFiche;
            UpdatePrix = ingredient.UpdatePrix;
        }
        public bool Selected { get; set; }
        public int Id { get;set; }
        public string Nom { get; set; }
        [Browsable(false)]
        public int FamilleId { get; set; }
        public string? Famille { get; set; }
        public DateTime Date { get; set; }
        [Browsable(false)]
        public int MarqueId { get; set; }
        public string Marque { get; set; }
        [Browsable(false)]
        public int FournisseurId { get; set; }
        public string Fournisseur { get; set; }
        public string Aliment { get; set; }
        /// <summary>
        /// Computed on each read and never stored. Aliment "OUI" gives "Ingrédient"; any other
        /// value, including null, empty or lowercase "oui", gives "Emballage", because == on
        /// strings is an exact, case-sensitive ordinal comparison.
        /// </summary>
        public string AlimentLabel
        {
            get { 
                if(Aliment == "OUI")
                {
                    return "Ingrédient";
                }

                return "Emballage";
            }
        }
        public string Remarque { get; set; }
        public string ReferenceFournisseur { get; set; }
        public decimal PrixUnitaire { get; set; }
        public decimal QuantiteCalcul { get; set; }
        public string UniteMesureEntre { get; set; }
        public decimal Remise { get; set; }
        public decimal PrixBrut { get; set; }
        public decimal Coefficient { get; set; }
        public decimal PrixFinal { get; set; }
        public string UniteMesureSortie { get; set; }
        public string Composition { get; set; }
        public string Unique { get; set; }
        /// <summary>
        /// Nutrient values are strings with no initializer, so they start null and need parsing
        /// before any arithmetic.
        /// </summary>
        public string EnergieKj { get; set; }
        public string EnergieKCal { get; set; }
        public string MatieresGrasses { get; set; }
        public string AcidesGrasSatures { get; set; }
        public string Glucides { get; set; }
        public string GlucideSucre { get; set; }
        public string Proteines { get; set; }
        public string Sel { get; set; }
        public bool CalculAutomatique { get; set; }

        [Browsable(false)]
        public int TypeCoefficientId { get; set; }
        public string TypeCoefficient { get; set; }
        public DateTime DateUpdateFiche { get; set; }
        public DateTime UpdatePrix { get; set; }
        public bool IsBio { get;set; }
        /// <summary>
        /// Hidden from BrowsableAttribute-aware views and not carried by the copy constructor, so a
        /// copied row always starts as unchanged.
        /// </summary>
        [Browsable(false)]
        public bool IsChanged { get; set; }

    }
}
