/*
 * Refreshes and merges the in-memory rows of a technical sheet's component list
 * (ComposantFicheTechnique) without calling any other service. The three AfterSave methods copy
 * freshly saved data onto every matching row in place and return the same list. They pick
 * sub-recipe rows by FTComposee "OUI" and plain ingredient rows by "NON". The UpdateParametres
 * overloads push only IsBio into the parameter rows. FusionIngredients and GroupIngredients build
 * new merged rows instead, and GroupIngredients reads the IdFiches arrays that FusionIngredients
 * fills. The class holds no state, so its methods can be called in any order.
 */
using TorviZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    public class ManageIngredientListService : IManageIngredientListService
    {
        public ManageIngredientListService()
        {
        }

        /// <summary>
        /// Mutates matching rows in place and returns the same list reference, so a caller holding
        /// the list sees the change either way. A null list throws on Count. Quantity, unit and
        /// percentage are left alone; only the name, price, bio, detail and nutrition fields are
        /// overwritten.
        /// </summary>
        public List<ComposantFicheTechnique> UpdateSousRecetteAfterSave(
            FicheTechnique updatedSousRecette,
            List<ComposantFicheTechnique> ficheTechniqueComposants,
            int compId)
        {
            for (var x = 0; x < ficheTechniqueComposants.Count; x++)
            {
                // Every row carrying compId as a sub-recipe is updated, not just the first. Rows
                // whose FTComposee is "NON" or any other text are skipped even with the same id,
                // because the string comparison is exact and case-sensitive.
                if (ficheTechniqueComposants[x].IdComposant == compId &&
                    ficheTechniqueComposants[x].FTComposee == "OUI")
                {
                    ficheTechniqueComposants[x].Nom = updatedSousRecette.FitNom;
                    // The sub-recipe's gross final price becomes the row price, and its
                    // FitEtiquette text becomes the row's DetailComposant.
                    ficheTechniqueComposants[x].PrixFinal = updatedSousRecette.FitPrixFinalBrut;
                    ficheTechniqueComposants[x].IsBio = updatedSousRecette.FitIsBio;
                    ficheTechniqueComposants[x].DetailComposant = updatedSousRecette.FitEtiquette;
                    ficheTechniqueComposants[x].VnEnergieKCal = updatedSousRecette.FitVnEnergieKcal;
                    ficheTechniqueComposants[x].VnEnergieKj = updatedSousRecette.FitVnEnergieKj;
                    ficheTechniqueComposants[x].VnMatieresGrasses = updatedSousRecette.FitVnMatieresGrasses;
                    ficheTechniqueComposants[x].
                        VnMgAcidesGrasSature = updatedSousRecette.FitVnMgAcidesGrasSature;
                    ficheTechniqueComposants[x].
                        VnMgAcidesGrasMonoinsature = updatedSousRecette.FitVnMgAcidesGrasMonoinsature;
                    ficheTechniqueComposants[x].
                        VnMgAcidesGrasPolyinsature = updatedSousRecette.FitVnMgAcidesGrasPolyinsature;
                    ficheTechniqueComposants[x].VnGlucide = updatedSousRecette.FitVnGlucide;
                    ficheTechniqueComposants[x].VnGlucideSucre = updatedSousRecette.FitVnGlucideSucre;
                    ficheTechniqueComposants[x].VnGlucidePolyols = updatedSousRecette.FitVnGlucidePolyols;
                    ficheTechniqueComposants[x].VnGlucideAmidon = updatedSousRecette.FitVnGlucideAmidon;
                    ficheTechniqueComposants[x].VnFibresAlimentaires = updatedSousRecette.FitVnFibresAlimentaires;
                    ficheTechniqueComposants[x].VnProteines = updatedSousRecette.FitVnProteines;
                    ficheTechniqueComposants[x].VnSel = updatedSousRecette.FitVnSel;
                    ficheTechniqueComposants[x].
                        VnVitamineSelMineraux = updatedSousRecette.FitVnVitamineSelMineraux;
                }
            }

            return ficheTechniqueComposants;
        }

        /// <summary>
        /// Counterpart for plain ingredients: copies from another ComposantFicheTechnique onto
        /// every row with this compId and FTComposee "NON". Besides nutrition, it covers brand,
        /// supplier, remark, Food, processing coefficient and the bio flag. Row quantity, unit and
        /// percentage stay as they were, and a null list throws.
        /// </summary>
        public List<ComposantFicheTechnique> UpdateIngredientAfterSave(ComposantFicheTechnique ingredient,
            List<ComposantFicheTechnique> ficheTechniqueComposants, int compId)
        {
            for (var x = 0; x < ficheTechniqueComposants.Count; x++)
            {
                if (ficheTechniqueComposants[x].IdComposant == compId &&
                    ficheTechniqueComposants[x].FTComposee == "NON")
                {
                    ficheTechniqueComposants[x].Nom = ingredient.Nom;
                    ficheTechniqueComposants[x].DetailComposant = ingredient.DetailComposant;
                    ficheTechniqueComposants[x].IdMarque = ingredient.IdMarque;
                    ficheTechniqueComposants[x].Marque = ingredient.Marque;
                    ficheTechniqueComposants[x].IdFournisseur = ingredient.IdFournisseur;
                    ficheTechniqueComposants[x].Fournisseur = ingredient.Fournisseur;
                    ficheTechniqueComposants[x].PrixFinal = ingredient.PrixFinal;
                    ficheTechniqueComposants[x].ComposantUnique = ingredient.ComposantUnique;
                    ficheTechniqueComposants[x].MiniRemarque = ingredient.MiniRemarque;
                    ficheTechniqueComposants[x].Food = ingredient.Food;
                    ficheTechniqueComposants[x].VnEnergieKj = ingredient.VnEnergieKj;
                    ficheTechniqueComposants[x].VnEnergieKCal = ingredient.VnEnergieKCal;
                    ficheTechniqueComposants[x].VnMatieresGrasses = ingredient.VnMatieresGrasses;
                    ficheTechniqueComposants[x].VnMgAcidesGrasSature = ingredient.VnMgAcidesGrasSature;
                    ficheTechniqueComposants[x].VnMgAcidesGrasMonoinsature = ingredient.VnMgAcidesGrasMonoinsature;
                    ficheTechniqueComposants[x].
                        VnMgAcidesGrasPolyinsature = ingredient.VnMgAcidesGrasPolyinsature;
                    ficheTechniqueComposants[x].VnGlucide = ingredient.VnGlucide;
                    ficheTechniqueComposants[x].VnGlucideSucre = ingredient.VnGlucideSucre;
                    ficheTechniqueComposants[x].VnGlucidePolyols = ingredient.VnGlucidePolyols;
                    ficheTechniqueComposants[x].VnGlucideAmidon = ingredient.VnGlucideAmidon;
                    ficheTechniqueComposants[x].VnFibresAlimentaires = ingredient.VnFibresAlimentaires;
                    ficheTechniqueComposants[x].VnProteines = ingredient.VnProteines;
                    ficheTechniqueComposants[x].VnSel = ingredient.VnSel;
                    ficheTechniqueComposants[x].VnVitamineSelMineraux = ingredient.VnVitamineSelMineraux;
                    ficheTechniqueComposants[x].CoefficientTraitement = ingredient.CoefficientTraitement;
                    ficheTechniqueComposants[x].TypeCoefficient = ingredient.TypeCoefficient;
                    ficheTechniqueComposants[x].IsBio = ingredient.IsBio;

                }
            }

            return ficheTechniqueComposants;
        }

        /// <summary>
        /// Same copy as UpdateIngredientAfterSave, but the source is a ComposantModel whose
        /// property names differ. Composition feeds DetailComposant, NomMarque and NomFournisseur
        /// feed the brand and supplier names, Unique feeds ComposantUnique and Remarque feeds
        /// MiniRemarque.
        /// </summary>
        public List<ComposantFicheTechnique> UpdateUnsavedIngredientAfterSave(ComposantModel ingredient,
            List<ComposantFicheTechnique> ficheTechniqueComposants, int compId)
        {
            // Unlike the two methods above, this one accepts a null list and returns it as null.
            // The ingredient is only read once a row matches, so a null ingredient throws only in
            // that case.
            if (ficheTechniqueComposants != null)
            {
                for (var x = 0; x < ficheTechniqueComposants.Count; x++)
                {
                    if (ficheTechniqueComposants[x].IdComposant == compId &&
                        ficheTechniqueComposants[x].FTComposee == "NON")
                    {
                        ficheTechniqueComposants[x].Nom = ingredient.Nom;
                        ficheTechniqueComposants[x].DetailComposant = ingredient.Composition;
                        ficheTechniqueComposants[x].IdMarque = ingredient.IdMarque;
                        ficheTechniqueComposants[x].Marque = ingredient.NomMarque;
                        ficheTechniqueComposants[x].IdFournisseur = ingredient.IdFournisseur;
                        ficheTechniqueComposants[x].Fournisseur = ingredient.NomFournisseur;
                        ficheTechniqueComposants[x].PrixFinal = ingredient.PrixFinal;
                        ficheTechniqueComposants[x].ComposantUnique = ingredient.Unique;
                        ficheTechniqueComposants[x].MiniRemarque = ingredient.Remarque;
                        ficheTechniqueComposants[x].Food = ingredient.Food;
                        ficheTechniqueComposants[x].VnEnergieKj = ingredient.VnEnergieKj;
                        ficheTechniqueComposants[x].VnEnergieKCal = ingredient.VnEnergieKcal;
                        ficheTechniqueComposants[x].VnMatieresGrasses = ingredient.VnMatieresGrasses;
                        ficheTechniqueComposants[x].
                            VnMgAcidesGrasSature = ingredient.VnMgAcidesGrasSature;
                        ficheTechniqueComposants[x].
                            VnMgAcidesGrasMonoinsature = ingredient.VnMgAcidesGrasMonoinsature;
                        ficheTechniqueComposants[x].
                            VnMgAcidesGrasPolyinsature = ingredient.VnMgAcidesGrasPolyinsature;
                        ficheTechniqueComposants[x].VnGlucide = ingredient.VnGlucide;
                        ficheTechniqueComposants[x].VnGlucideSucre = ingredient.VnGlucideSucre;
                        ficheTechniqueComposants[x].VnGlucidePolyols = ingredient.VnGlucidePolyols;
                        ficheTechniqueComposants[x].VnGlucideAmidon = ingredient.VnGlucideAmidon;
                        ficheTechniqueComposants[x].VnFibresAlimentaires = ingredient.VnFibresAlimentaires;
                        ficheTechniqueComposants[x].VnProteines = ingredient.VnProteines;
                        ficheTechniqueComposants[x].VnSel = ingredient.VnSel;
                        ficheTechniqueComposants[x].
                            VnVitamineSelMineraux = ingredient.VnVitamineSelMineraux;
                        ficheTechniqueComposants[x].CoefficientTraitement = ingredient.CoefficientTraitement;
                        ficheTechniqueComposants[x].TypeCoefficient = ingredient.TypeCoefficient;
                        ficheTechniqueComposants[x].IsBio = ingredient.IsBio;
                    }
                }
            }

            return ficheTechniqueComposants;
        }

        /// <summary>
        /// Keeps the parameter rows in step with an ingredient's bio flag. Every row whose
        /// ComposantId equals the ingredient's IdComposant gets its IsBio, nothing else changes,
        /// and a null list comes back as null.
        /// </summary>
        public List<DetailFicheTechniqueParametres>? UpdateParametres(ComposantFicheTechnique ingredient,
            List<DetailFicheTechniqueParametres>? parametres)
        {
            if (parametres != null)
            {
                for (var x = 0; x < parametres.Count; x++)
                {
                    if (parametres[x].ComposantId == ingredient.IdComposant)
                    {
                        parametres[x].IsBio = ingredient.IsBio;
                    }
                }
            }
            
            return parametres;
        }
        
        /// <summary>
        /// Overload for a ComposantModel that matches on its Id instead of IdComposant and
        /// otherwise behaves the same.
        /// </summary>
        public List<DetailFicheTechniqueParametres>? UpdateParametres(ComposantModel ingredient, 
            List<DetailFicheTechniqueParametres>? parametres)
        {
            if (parametres != null)
            {
                for (var x = 0; x < parametres.Count; x++)
                {
                    if (parametres[x].ComposantId == ingredient.Id)
                    {
                        parametres[x].IsBio = ingredient.IsBio;
                    }
                }
            }

            return parametres;
        }

        /// <summary>
        /// Builds new rows rather than changing the input. Rows sharing both IdComposant and
        /// SousRecette collapse into one row. Quantite and PourcentageQuantite are summed, IdFiches
        /// holds the distinct IdFicheTechnique values, and every other field comes from the group's
        /// first row. Groups come out in the order their first row appears in the input.
        /// </summary>
        public List<ComposantFicheTechnique> FusionIngredients(List<ComposantFicheTechnique> ingredientsSousRecette, bool isBio)
        {
            // Example: two rows for component 5 in the same sub-recipe, with Quantite 100 and 50,
            // both from sheet 1, become one row with Quantite 150 and IdFiches [1]. When isBio is
            // false, the ternary gives false for every merged row; when it is true, the first
            // row's own IsBio is kept.
            return ingredientsSousRecette
                .GroupBy(ingredient => new { ingredient.IdComposant, ingredient.SousRecette })
                .Select(comps => new ComposantFicheTechnique
                {
                    IdComposant = comps.First().IdComposant,
                    Nom = comps.First().Nom,
                    Quantite = comps.Sum(c => c.Quantite),
                    Unite = comps.First().Unite,
                    PrixFinal = comps.First().PrixFinal,
                    DetailComposant = comps.First().DetailComposant,
                    MontrePourcentSurEtiquette = comps.First().MontrePourcentSurEtiquette,
                    PourcentageQuantite = comps.Sum(f => f.PourcentageQuantite),
                    ComposantUnique = comps.First().ComposantUnique,
                    IdFiches = comps.Select(x => x.IdFicheTechnique).Distinct().ToArray(),
                    IsBio = isBio ? comps.First().IsBio : isBio, 
                    SousRecette = comps.First().SousRecette,
                    FTComposee = comps.First().FTComposee,
                    IsFusion = comps.First().IsFusion,
                }).ToList();
        }

        /// <summary>
        /// Merges rows by name and composition text, so different component ids with the same Nom
        /// and DetailComposant end up in one row. The percent flag is "OUI" if any member shows it,
        /// and IdComposants lists every member id, repeats included.
        /// </summary>
        public List<ComposantFicheTechnique> GroupIngredients(List<ComposantFicheTechnique> ingredients)
        {
            // Example: rows (id 3, "Sucre", fiches [1,2], Quantite 40) and (id 7, "Sucre", same
            // detail, fiches [2], Quantite 10) give one row with Quantite 50, IdComposants [3,7]
            // and IdFiches [1,2,2], because GetFichesIds keeps duplicates.
            return ingredients
                .GroupBy(x => new { x.Nom, x.DetailComposant })
                .Select(d =>
                    new ComposantFicheTechnique
                    {
                        IdComposant = d.First().IdComposant,
                        Nom = d.First().Nom,
                        Quantite = d.Sum(c => c.Quantite),
                        Unite = d.First().Unite,
                        DetailComposant = d.First().DetailComposant,
                        MontrePourcentSurEtiquette = d.Any(x => x.MontrePourcentSurEtiquette == "OUI") ? "OUI" : "NON",
                        PourcentageQuantite = d.Sum(x => x.PourcentageQuantite),
                        ComposantUnique = d.First().ComposantUnique,
                        IdComposants = d.Select(x => x.IdComposant).ToArray(),
                        IsFusion = d.First().IsFusion,
                        IsBio = d.First().IsBio,
                        FTComposee = d.First().FTComposee,
                        SousRecette = d.First().SousRecette,
                        IdFiches = GetFichesIds(ingredients, d.Select(x => x.IdComposant)).ToArray()
                    })
                .ToList();
        }

        /// <summary>
        /// Scans the whole input list, not just the group. A row that shares one of the ids but
        /// landed in another group, because its name or detail differs, still adds its IdFiches.
        /// idComposants is a deferred query and is re-enumerated for each row checked.
        /// </summary>
        private IEnumerable<int> GetFichesIds(List<ComposantFicheTechnique> detailsComposants, 
            IEnumerable<int> idComposants)
        {
            var fichesIds = new List<int>();
            foreach (var detailsComposant in detailsComposants)
            {
                // Rows whose IdFiches is null are skipped, so AddRange never receives null.
                if (idComposants.Contains(detailsComposant.IdComposant) && detailsComposant.IdFiches != null)
                {
                    fichesIds.AddRange(detailsComposant.IdFiches);
                }
            }
            return fichesIds;
        }
    }
}
