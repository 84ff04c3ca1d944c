/*
 * Supports maintenance of recipe sheets: reading sheets, components and their ingredient and
 * logistics rows, rewriting single fields, and rebuilding the ingredient label text. A rebuild
 * loads a sheet's ingredient rows, lets SousRecetteIngredientsLoader gather the ingredients of its
 * sub-recipes, maps those sub-recipe sheets, fetches the sheet parameters and passes everything to
 * the label service. DetecterEtiquettesDivergentes runs that rebuild over every sheet and yields
 * those whose stored label differs from the rebuilt one. Each update method loads one entity,
 * assigns fields from a command or an argument, and calls SaveChanges on the repository that
 * loaded it.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using TorviZa.Services.EtiquetteLabel;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class MaintenanceSheetService : IMaintenanceSheetService
    {
        private readonly Mapper _mapper;
        private readonly ITorteVanRepository _torteVanRepository;
        private readonly IDetailFicheTechniqueIngredientsRepository _detailIngredientRepository;
        private readonly IDetailFTLogisticRepository _detailLogistiqueRepository;
        private readonly IComposantRepository _composantRepository;
        private readonly IDetailFTParametresRepository _detailParametresRepository;
        private readonly IEtiquetteLabelService _etiquetteLabelService;
        /// <summary>
        /// Built in the constructor around the same ingredient repository, so sub-recipe lookups
        /// read through the instance this service uses for its own ingredient queries.
        /// </summary>
        private readonly SousRecetteIngredientsLoader _sousRecetteIngredientsLoader;

        public MaintenanceSheetService(ITorteVanRepository torteVanRepository, IDetailFicheTechniqueIngredientsRepository detailIngredientRepository,
            IDetailFTLogisticRepository detailLogistiqueRepository, IComposantRepository composantRepository, IDetailFTParametresRepository detailParametresRepository,
            IEtiquetteLabelService etiquetteLabelService)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _torteVanRepository = torteVanRepository;
            _detailIngredientRepository = detailIngredientRepository;
            _detailLogistiqueRepository = detailLogistiqueRepository;
            _composantRepository = composantRepository;
            _detailParametresRepository = detailParametresRepository;
            _etiquetteLabelService = etiquetteLabelService;
            _sousRecetteIngredientsLoader = new SousRecetteIngredientsLoader(detailIngredientRepository);
        }

        public string GenerateEtiquetteIngredients(int ficheId)
        {
            var recipe = _torteVanRepository.GetById(ficheId);
            // If no sheet has this id, the method returns an empty string rather than null.
            if (recipe != null)
            {
                return GenerateEtiquetteIngredients(recipe);
            }
            return string.Empty;
        }

        /// <summary>
        /// Works from an already loaded sheet entity, so DetecterEtiquettesDivergentes can reuse it
        /// without fetching each sheet a second time by id.
        /// </summary>
        private string GenerateEtiquetteIngredients(TorteVanAdmin recipe)
        {
            // ToList reads the rows once, because the same list is both read by the loader and
            // passed to the label service.
            var ingredients = _detailIngredientRepository.GetByFicheTechniqueId(recipe.FitId).ToList();

            var sousRecettesIngredients = _sousRecetteIngredientsLoader.ChargerRecursif(ingredients);

            // The loader's result is keyed by sub-recipe sheet id. Example: keys {12, 30} lead to
            // one GetByIds call for those two sheets, each mapped to FicheTechnique and keyed by
            // its FitId.
            var subrecipeIds = sousRecettesIngredients.Keys;
            // ToDictionary throws if GetByIds returns two sheets with the same FitId.
            var subRecipes = _torteVanRepository.GetByIds(subrecipeIds)
                .ToDictionary(fiche => fiche.FitId, fiche => _mapper.Map<FicheTechnique>(fiche));

            var parameters = _detailParametresRepository.GetAllByFtId(recipe.FitId);

            return _etiquetteLabelService.GenerateForRebuild(recipe, ingredients, parameters, subRecipes, sousRecettesIngredients);
        }

        /// <summary>
        /// An iterator: sheets are processed only as the caller enumerates, and each step runs that
        /// sheet's ingredient, sub-recipe and parameter queries.
        /// </summary>
        public IEnumerable<EtiquetteDivergenteModel> DetecterEtiquettesDivergentes()
        {
            foreach (var ficheEntity in _torteVanRepository.GetAll())
            {
                // The null fallbacks make sure both values are strings before the Trim calls
                // below.
                var etiquetteAttendue = GenerateEtiquetteIngredients(ficheEntity) ?? string.Empty;
                var etiquetteActuelle = ficheEntity.FitEtiquette ?? string.Empty;

                // Sheets whose stored and rebuilt labels are both empty or whitespace are skipped,
                // so a sheet with nothing stored and nothing to generate never counts as
                // divergent.
                if (string.IsNullOrWhiteSpace(etiquetteActuelle) && string.IsNullOrWhiteSpace(etiquetteAttendue))
                    continue;

                // Leading and trailing whitespace is ignored, but the rest must match exactly,
                // including case. For example "Farine, sucre " equals "Farine, sucre" but not
                // "farine, sucre". The reported values keep their untrimmed text.
                if (!string.Equals(etiquetteActuelle.Trim(), etiquetteAttendue.Trim(), StringComparison.Ordinal))
                {
                    yield return new EtiquetteDivergenteModel
                    {
                        Id = ficheEntity.FitId,
                        Nom = ficheEntity.FitNom,
                        EtiquetteActuelle = etiquetteActuelle,
                        EtiquetteAttendue = etiquetteAttendue
                    };
                }
            }
        }

        public FicheTechnique? GetFicheById(int id)
        {
            return _mapper.Map<FicheTechnique>(_torteVanRepository.GetById(id));
        }

        public ComposantModel? GetComposantById(int id)
        {
            return _mapper.Map<ComposantModel>(_composantRepository.GetById(id));
        }

        public IEnumerable<MaintenanceFicheTechniqueModel>? GetFiches(string composant)
        {
            return _mapper.Map<IEnumerable<MaintenanceFicheTechniqueModel>>(_torteVanRepository.GetByComposant(composant));
        }
        /// <summary>
        /// Update DetailFtIngredients - DetftiNom (sans convertor)
        /// </summary>
        public void UpdateDetailIngredientNom(int id, string nomIngredient)
        {
            // Every row the repository returns for this id gets the new name, and SaveChanges runs
            // inside the loop, once per row.
            var details = _detailIngredientRepository.GetForMaintenance(id);

            foreach (var detail in details)
            {
                detail.DetftiNom = nomIngredient;
                _detailIngredientRepository.SaveChanges();
            }
        }
        /// <summary>
        /// Update DetailFtIngredients - DetftiPrixFinal
        /// </summary>
        public void UpdateDetailIngredient(int ficheId, int composantId, decimal prixFinal)
        {
            // The row is picked by the sheet and component pair, and only its final price changes.
            var detail = _detailIngredientRepository.GetByComposantIdAndFicheTechniqueId(ficheId, composantId);

            detail.DetftiPrixFinal = prixFinal;

            _detailIngredientRepository.SaveChanges();
        }

        public IEnumerable<MaintenanceIngredientModel> GetAllIngredients(int idFiche)
        {
            var ingredients = _mapper.Map<IEnumerable<MaintenanceIngredientModel>>(_detailIngredientRepository.GetByFicheTechniqueId(idFiche));

            // Ordering is done in memory on the mapped Quantite. LINQ ordering is stable, so rows
            // with equal quantities keep the repository's order.
            return ingredients.OrderByDescending(q => q.Quantite);
        }

        public IEnumerable<MaintenanceValeursNutritionnellesModel> GetValeursNutritionnelles(int idFiche)
        {
            var listIngredients = _detailIngredientRepository.GetByFicheTechniqueId(idFiche);

            var vn = new List<MaintenanceValeursNutritionnellesModel>();
            // One model is produced per ingredient row, in repository order. The nutrient columns
            // go through the StringToDecimal helper, while the quantity percentage is copied
            // unchanged.
            foreach (var ingredient in listIngredients)
            {
                vn.Add(new MaintenanceValeursNutritionnellesModel
                {
                    PourCentageQuantite = ingredient.DetftiPourCentageQuantite,
                    VnEnergieKCal = ingredient.DetftiVnEnergieKcal.StringToDecimal(),
                    VnEnergieKj = ingredient.DetftiVnEnergieKj.StringToDecimal(),
                    VnFibresAlimentaires = ingredient.DetftiVnFibresAlimentaires.StringToDecimal(),
                    VnGlucide = ingredient.DetftiVnGlucide.StringToDecimal(),
                    VnGlucideAmidon = ingredient.DetftiVnGlucideAmidon.StringToDecimal(),
                    VnGlucidePolyols = ingredient.DetftiVnGlucidePolyols.StringToDecimal(),
                    VnGlucideSucre = ingredient.DetftiVnGlucideSucre.StringToDecimal(),
                    VnMatieresGrasses = ingredient.DetftiVnMatieresGrasses.StringToDecimal(),
                    VnMgAcidesGrasMonoinsature = ingredient.DetftiVnMgAcidesGrasMonoinsature.StringToDecimal(),
                    VnMgAcidesGrasPolyinsature = ingredient.DetftiVnMgAcidesGrasPolyinsature.StringToDecimal(),
                    VnMgAcidesGrasSature = ingredient.DetftiVnMgAcidesGrasSature.StringToDecimal(),
                    VnProteines = ingredient.DetftiVnProteines.StringToDecimal(),
                    VnSel = ingredient.DetftiVnSel.StringToDecimal(),
                    VnVitamineSelMineraux = ingredient.DetftiVnVitamineSelMineraux.StringToDecimal()
                });
            }

            return vn;
        }

        /// <summary>
        /// Replaces the final price and all fourteen nutrient values of one ingredient row and
        /// saves once. The nutrient values are stored exactly as the command holds them.
        /// </summary>
        public void UpdateDetailIngredient(int idFiche, int idComposant, UpdateIngredientDetailCommand command)
        {
            var ingredient = _detailIngredientRepository.GetByComposantIdAndFicheTechniqueId(idFiche, idComposant);

            // This is the first assignment, so if Convert cannot read the price it throws before
            // any field of the row has been changed.
            ingredient.DetftiPrixFinal = Convert.ToDecimal(command.PrixFinal);
            ingredient.DetftiVnEnergieKj = command.VnEnergieKj;
            ingredient.DetftiVnEnergieKcal = command.VnEnergieKCal;
            ingredient.DetftiVnMatieresGrasses = command.VnMatieresGrasses;
            ingredient.DetftiVnMgAcidesGrasSature = command.VnMgAcidesGrasSature;
            ingredient.DetftiVnMgAcidesGrasMonoinsature = command.VnMgAcidesGrasMonoinsature;
            ingredient.DetftiVnMgAcidesGrasPolyinsature = command.VnMgAcidesGrasPolyinsature;
            ingredient.DetftiVnGlucide = command.VnGlucide;
            ingredient.DetftiVnGlucideSucre = command.VnGlucideSucre;
            ingredient.DetftiVnGlucidePolyols = command.VnGlucidePolyols;
            ingredient.DetftiVnGlucideAmidon = command.VnGlucideAmidon;
            ingredient.DetftiVnFibresAlimentaires = command.VnFibresAlimentaires;
            ingredient.DetftiVnProteines = command.VnProteines;
            ingredient.DetftiVnSel = command.VnSel;
            ingredient.DetftiVnVitamineSelMineraux = command.VnVitamineSelMineraux;

            _detailIngredientRepository.SaveChanges();
        }

        /// <summary>
        /// Writes everything the previous overload writes, plus the name, composition, brand,
        /// supplier, unique flag, output unit, and treatment coefficient with its type.
        /// </summary>
        public void UpdateDetailIngredient(int idFiche, int idComposant, UpdateIngredientDetailComposantCommand command)
        {
            var ingredient = _detailIngredientRepository.GetByComposantIdAndFicheTechniqueId(idFiche, idComposant);

            ingredient.DetftiDetailComposant = command.Composition;
            ingredient.DetftiNom = command.Nom;
            ingredient.DetftiIdMarque = command.IdMarque;
            ingredient.DetftiIdFournisseur = command.IdFournisseur;
            ingredient.DetftiComposantUnique = command.Unique;
            ingredient.DetftiUnite = command.UniteMesureSortie;
            ingredient.DetftiCoefficientTraitement = command.CoefficientTraitement;
            ingredient.DetftiTypeCoefficient = command.TypeCoefficient;
            ingredient.DetftiPrixFinal = Convert.ToDecimal(command.PrixFinal);
            ingredient.DetftiVnEnergieKj = command.VnEnergieKj;
            ingredient.DetftiVnEnergieKcal = command.VnEnergieKCal;
            ingredient.DetftiVnMatieresGrasses = command.VnMatieresGrasses;
            ingredient.DetftiVnMgAcidesGrasSature = command.VnMgAcidesGrasSature;
            ingredient.DetftiVnMgAcidesGrasMonoinsature = command.VnMgAcidesGrasMonoinsature;
            ingredient.DetftiVnMgAcidesGrasPolyinsature = command.VnMgAcidesGrasPolyinsature;
            ingredient.DetftiVnGlucide = command.VnGlucide;
            ingredient.DetftiVnGlucideSucre = command.VnGlucideSucre;
            ingredient.DetftiVnGlucidePolyols = command.VnGlucidePolyols;
            ingredient.DetftiVnGlucideAmidon = command.VnGlucideAmidon;
            ingredient.DetftiVnFibresAlimentaires = command.VnFibresAlimentaires;
            ingredient.DetftiVnProteines = command.VnProteines;
            ingredient.DetftiVnSel = command.VnSel;
            ingredient.DetftiVnVitamineSelMineraux = command.VnVitamineSelMineraux;

            _detailIngredientRepository.SaveChanges();
        }

        public void UpdatePourcentageQuantite(int idFiche, int idComposant, decimal pourcentageQuantite)
        {
            var ingredient = _detailIngredientRepository.GetByComposantIdAndFicheTechniqueId(idFiche, idComposant);

            ingredient.DetftiPourCentageQuantite = pourcentageQuantite;

            _detailIngredientRepository.SaveChanges();
        }

        /// <summary>
        /// Of the methods here, only this one writes FitEtiquette, the stored label that
        /// DetecterEtiquettesDivergentes compares. The text and its RTF form come from the command,
        /// not from a rebuild.
        /// </summary>
        public void UpdateFicheTechnique(int id, UpdateFicheMaintenanceCommand command)
        {
            var fiche = _torteVanRepository.GetById(id);

            fiche.FitEtiquette = command.Etiquette;
            fiche.FitEtiquetteRtf = command.EtiquetteRtf;
            fiche.FitPrixTotalIngredients = command.PrixTotalIngredients;
            fiche.FitPrixFinalBrut = command.PrixFinalBrut;
            fiche.FitDescription = command.Description;
            fiche.FitDateMiseAjourAutomatique = command.DateMiseAjourAutomatique;

            _torteVanRepository.SaveChanges();
        }

        public IEnumerable<MaintenanceDetailLogistiqueModel>? GetDetailLogistique(int idFiche)
        {
            return _mapper.Map<IEnumerable<MaintenanceDetailLogistiqueModel>>(_detailLogistiqueRepository.GetByIdFicheTechnique(idFiche));
        }

        public void UpdateDetailLogistique(int ficheId, int composantId, UpdateDetailLogistiqueCommand command)
        {
            // Logistics rows are found by the sheet and component pair in that argument order, as
            // in UpdateDetailLogistiquePrixTotal.
            var detailLogistique = _detailLogistiqueRepository.GetByIdFicheTechniqueAndIdComposant(ficheId, composantId);

            detailLogistique.DetftlNom = command.Nom;
            detailLogistique.DetftlDetailComposant = command.DetailComposant;
            detailLogistique.DetftlIdMarque = command.IdMarque;
            detailLogistique.DetftlIdFournisseur = command.IdFournisseur;
            detailLogistique.DetftlPrixFinal = Convert.ToDouble(command.PrixFinal);

            _detailLogistiqueRepository.SaveChanges();
        }

        /// <summary>
        /// Only the sheet-level logistics total is written here. No logistics rows are read or
        /// summed.
        /// </summary>
        public void UpdatePrixLogistiqueInFicheTechnique(int ficheId, decimal prixFinal)
        {
            var ficheTechnique = _torteVanRepository.GetById(ficheId);

            ficheTechnique.FitPrixTotalLogistique = prixFinal;

            _torteVanRepository.SaveChanges();
        }

        /// <summary>
        /// Only the logistics row of the sheet matching idComposant gets the price.
        /// </summary>
        public void UpdateDetailLogistiquePrixTotal(int ficheId, int idComposant, decimal prixFinal)
        {
            var detail = _detailLogistiqueRepository.GetByIdFicheTechniqueAndIdComposant(ficheId, idComposant);

            // Uses the same double conversion as UpdateDetailLogistique, here from a decimal
            // argument.
            detail.DetftlPrixFinal = Convert.ToDouble(prixFinal);
            _detailLogistiqueRepository.SaveChanges();
        }
    }
}
