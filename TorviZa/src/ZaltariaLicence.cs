/*
 * Reads and updates a customer's licence record through ILicenceRepository, maps it to
 * LicenceModel with AutoMapper, and turns it into application-wide access flags and recipe limits
 * in GlobalVar. CheckAccess and ChangeAccess push a licence's options into those statics. The
 * Activate and AddRecipes methods persist an edited model through CreateLicenceCommand and
 * UpdateKeys, then raise the matching flag immediately. CalculatePackPrice and GetNumberOfRecipes
 * are pure calculations over the constants. Because results land in statics, the last licence
 * applied wins for the whole process, and the Activate methods need GlobalVar.IdCustomer set
 * beforehand.
 */
using TorviZa.AutoMapperConfig;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorviZa
{
    public class ZaltariaLicence : IZaltariaLicence
    {
        /// <summary>
        /// Add-on amounts summed by CalculatePackPrice: prixUtilisateur is charged per user beyond
        /// those the pack includes, prixBonCommande per unit of NbCommandesSites, and
        /// prixAjoutRecette per recipe pack.
        /// </summary>
        public const int prixValeursNutri = 20;
        public const int prixFicheCout = 10;
        public const int prixBonCommande = 30;
        public const int prixFichesProd = 10;
        public const int prixUtilisateur = 10;
        public const int prixFusion = 10;
        public const int prixAjoutRecette = 20;

        public const int nbAjoutRecette = 20;

        /// <summary>
        /// Base recipe allowance per pack, before any added packs; used by GetNumberOfRecipes,
        /// UpdateMaxRecipes and ChangeAccess.
        /// </summary>
        public const int nbRecettesBasic = 40;
        public const int nbRecettesPro = 200;
        public const int nbRecettesPremium = 10000;
        public const int nbAddedRecipes = 20;



        /// <summary>
        /// Base pack prices used when HasImpression is set; the SansImpression values below replace
        /// them when it is not.
        /// </summary>
        public const int prixPackBasic = 59;
        public const int prixPackPro = 129;
        public const int prixPackPremium = 249;

        public const int prixPackBasicSansImpression = 29;
        public const int prixPackProSansImpression = 69;
        public const int prixPackPremiumSansImpression = 149;

        private readonly ILicenceRepository _licenceService;
        /// <summary>
        /// Comes from the static ZenvetoAutoMapper.mapper rather than from the container, so the
        /// Mapper singleton registered in AddDomain is not the instance used here.
        /// </summary>
        private readonly AutoMapper.Mapper _mapper;

        public ZaltariaLicence(ILicenceRepository licenceService)
        {
            _licenceService = licenceService;
            _mapper = ZenvetoAutoMapper.mapper;
        }

        public IEnumerable<LicenceModel> GetAllLicences()
        {
            // Select is deferred, so every enumeration of the result maps each entity again, and
            // mapping errors surface where the caller enumerates rather than here.
            var goups = _licenceService.GetAll().Select(l =>
            {
                return _mapper.Map<LicenceModel>(l);
            });
            return goups;
        }

        public LicenceModel Get(string customerId)
        {
            var curGroup = _licenceService.Get(customerId);

            return _mapper.Map<LicenceModel>(curGroup);
        }

        public LicenceModel GetLicenceKey(string CustomerId, string EspaceName)
        {
            var curGroup = _licenceService.GetLicenceKey(CustomerId, EspaceName);

            // Only the first matching row is mapped and any further rows are ignored, whereas
            // ChekLicenceKey treats several rows as a failure.
            return _mapper.Map<LicenceModel>(curGroup.FirstOrDefault());
        }

        /// <summary>
        /// Returns one of three outcomes as a string: ZERO when no row matches, the fields LicKey0
        /// to LicKey14 concatenated in order when exactly one row matches, and FAILED when several
        /// rows match or the repository call throws.
        /// </summary>
        public string ChekLicenceKey(string CustomerId, string EspaceName)
        {
            try
            {
                var licence = _licenceService.GetLicenceKey(CustomerId, EspaceName);
                if (licence.Count == 0)
                {
                    return "ZERO";
                }
                else if (licence.Count == 1)
                {
                    var licenceInfo = licence.FirstOrDefault();
                    // Each field's ToString text is joined with no separator, so the result
                    // depends on each field's type, and the boundaries between fields cannot be
                    // read back from the string.
                    return licenceInfo.LicKey0.ToString() + licenceInfo.LicKey1.ToString() + licenceInfo.LicKey2.ToString() + licenceInfo.LicKey3.ToString() + licenceInfo.LicKey4.ToString() + licenceInfo.LicKey5.ToString() + licenceInfo.LicKey6.ToString() + licenceInfo.LicKey7.ToString() + licenceInfo.LicKey8.ToString() + licenceInfo.LicKey9.ToString() + licenceInfo.LicKey10.ToString() + licenceInfo.LicKey11.ToString() + licenceInfo.LicKey12.ToString() + licenceInfo.LicKey13.ToString() + licenceInfo.LicKey14.ToString();
                }
            }
            catch (Exception)
            {
                return "FAILED";
            }
            // Reached only when two or more rows match.
            return "FAILED";
        }

        /// <summary>
        /// Loads the stored entity and maps the command onto that same instance, so members the
        /// mapping does not set keep their stored values. The repository then saves the entity, and
        /// the returned entity is mapped back to a model.
        /// </summary>
        public LicenceModel UpdateKeys(string customerId, Commands.UpdateLicenceCommand newLicence)
        {
            Licences currentLicence = _licenceService.Get(customerId);
            Licences mappedLicence = _mapper.Map<Commands.UpdateLicenceCommand, Licences>(newLicence, currentLicence);

            Licences licence = _licenceService.UpdateLicenceKey(mappedLicence);
            return _mapper.Map<LicenceModel>(licence);
        }

        /// <summary>
        /// If Get returns null, no global is changed.
        /// </summary>
        public void CheckAccess(string customerId)
        {
            var licence = Get(customerId);

            if (licence != null)
            {
                // Site ordering counts as granted for any non-zero count, so a count of 0 denies
                // it.
                if (licence.NbCommandesSites != 0)
                {
                    GlobalVar.ACCES_CommandesSites = true;
                }
                else
                {
                    GlobalVar.ACCES_CommandesSites = false;
                }
                if (licence.ExportFichesExcel)
                {
                    GlobalVar.ACCES_ExportExcelFichesComposants = true;
                }
                else
                {
                    GlobalVar.ACCES_ExportExcelFichesComposants = false;
                }
                if (licence.Tracabilite)
                {
                    GlobalVar.ACCES_Tracabilite = true;
                }
                else
                {
                    GlobalVar.ACCES_Tracabilite = false;
                }
                if (licence.FichesProduitsEtFabrication)
                {
                    GlobalVar.ACCES_ImpFichesProdEtFabric = true;
                }
                else
                {
                    GlobalVar.ACCES_ImpFichesProdEtFabric = false;
                }
                if (licence.ValeursNutritionnelles)
                {
                    GlobalVar.ACCES_ScoreNutritionnel = true;
                }
                else
                {
                    GlobalVar.ACCES_ScoreNutritionnel = false;
                }
                if (licence.GestionNonFood)
                {
                    GlobalVar.ACCES_GestionNonFood = true;
                }
                else
                {
                    GlobalVar.ACCES_GestionNonFood = false;
                }
                if (licence.FacturationEtAnnexes)
                {
                    GlobalVar.ACCES_FacturationAnnexes = true;
                }
                else
                {
                    GlobalVar.ACCES_FacturationAnnexes = false;
                }
                // These four flags have no else branch: a licence without the feature leaves the
                // flag as it was, so a true value from an earlier call or from an Activate method
                // persists.
                if (licence.FusionRecette)
                {
                    GlobalVar.ACCES_Fusion = true;
                }
                if (licence.FicheDeCout)
                {
                    GlobalVar.ACCES_FicheCout = true;
                }
                if (licence.FichesDeProduction)
                {
                    GlobalVar.ACCES_FicheProd = true;
                }
                if (licence.ImportExcel)
                {
                    GlobalVar.ACCES_Import = true;
                }
                // A null email keeps whatever EmailAddress already held.
                if (licence.Email != null)
                {
                    GlobalVar.EmailAddress = licence.Email;
                }
            }
        }

        /// <summary>
        /// Base allowance only, with recipe packs not added; any pack value outside the three named
        /// cases gives 0.
        /// </summary>
        public int GetNumberOfRecipes(PackType pack)
        {
            switch (pack)
            {
                case PackType.Basic:
                    return nbRecettesBasic;
                case PackType.Pro:
                    return nbRecettesPro;
                case PackType.Premium:
                    return nbRecettesPremium;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The price is the pack base, chosen by HasImpression, plus options that differ by pack;
        /// any other pack type is priced at 0.
        /// </summary>
        public int CalculatePackPrice(LicenceModel licence)
        {
            switch (licence.PackType)
            {
                case PackType.Basic:
                    // The first user is included, so i counts only the extra users. Example: Basic
                    // with impression, nutrition, cost sheet, 1 recipe pack, 2 site orders and 3
                    // users gives 59 + 20 + 10 + 20 + 60 + 2 * 10 = 189.
                    int i = (licence.NumberUser == 1) ? 0 : licence.NumberUser - 1;
                    int priceBasic = (licence.HasImpression) ? prixPackBasic : prixPackBasicSansImpression;

                    if (licence.ValeursNutritionnelles) { priceBasic = priceBasic + prixValeursNutri; }
                    if (licence.FichesDeProduction) { priceBasic = priceBasic + prixFichesProd; }
                    if (licence.FicheDeCout) { priceBasic = priceBasic + prixFicheCout; }
                    if (licence.FusionRecette) { priceBasic = priceBasic + prixFusion; }

                    return priceBasic +
                        (licence.PacksRecettes * prixAjoutRecette) +
                        (licence.NbCommandesSites * prixBonCommande) +
                        (i * prixUtilisateur);
                case PackType.Pro:
                    // Among the feature options, Pro charges only for nutrition. Example: without
                    // impression, with nutrition, 2 users, no recipe packs and 1 site order gives
                    // 69 + 20 + 10 + 0 + 30 = 129.
                    int priceNonFood = (licence.HasImpression) ? prixPackPro : prixPackProSansImpression;
                    int a = (licence.NumberUser == 1) ? 0 : licence.NumberUser - 1;

                    if (licence.ValeursNutritionnelles) { priceNonFood = priceNonFood + prixValeursNutri; }

                    return priceNonFood +
                         (a * prixUtilisateur) +
                         (licence.PacksRecettes * prixAjoutRecette) +
                         (licence.NbCommandesSites * prixBonCommande);
                case PackType.Premium:
                    int pricePremium = (licence.HasImpression) ? prixPackPremium : prixPackPremiumSansImpression;

                    // Three users are included, and neither recipe packs nor feature options are
                    // charged. Example: with impression, 5 users and 1 site order gives 249 + 2 *
                    // 10 + 30 = 299.
                    int j = (licence.NumberUser == 3) ? 0 : licence.NumberUser - 3;

                    return pricePremium +
                         (j * prixUtilisateur) +
                         (licence.NbCommandesSites * prixBonCommande);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Saves the edited licence under GlobalVar.IdCustomer, then grants the feature in memory
        /// without another CheckAccess call; the three methods below follow the same pattern for
        /// their own flag.
        /// </summary>
        public LicenceModel ActivateCout(LicenceModel licence)
        {
            var updatedLicence = UpdateKeys(GlobalVar.IdCustomer, CreateLicenceCommand(licence));
            GlobalVar.ACCES_FicheCout = true;
            return updatedLicence;
        }

        public LicenceModel ActivateProduction(LicenceModel licence)
        {
            var updatedLicence = UpdateKeys(GlobalVar.IdCustomer, CreateLicenceCommand(licence));
            GlobalVar.ACCES_FicheProd = true;
            return updatedLicence;
        }

        public LicenceModel ActivateFusion(LicenceModel licence)
        {
            var updatedLicence = UpdateKeys(GlobalVar.IdCustomer, CreateLicenceCommand(licence));
            GlobalVar.ACCES_Fusion = true;
            return updatedLicence;
        }

        public LicenceModel ActivateValeursNutritionnelles(LicenceModel licence)
        {
            var updatedLicence = UpdateKeys(GlobalVar.IdCustomer, CreateLicenceCommand(licence));
            GlobalVar.ACCES_ScoreNutritionnel = true;
            return updatedLicence;
        }

        /// <summary>
        /// Recomputes MaxRecipes from the pack count and pack type returned after the save, not
        /// from the model passed in.
        /// </summary>
        public LicenceModel AddRecipes(LicenceModel licence)
        {
            var updatedLicence = UpdateKeys(GlobalVar.IdCustomer, CreateLicenceCommand(licence));
            UpdateMaxRecipes(Convert.ToInt32(updatedLicence.PacksRecettes), updatedLicence.PackType);
            return updatedLicence;
        }

        /// <summary>
        /// Example: Basic with 2 packs gives 40 + 2 * 20 = 80, and Pro with 1 pack gives 220;
        /// Premium ignores packs and gives 10000, and any other pack leaves MaxRecipes unchanged.
        /// The literal 20 per pack is not tied to the nbAjoutRecette constant.
        /// </summary>
        public void UpdateMaxRecipes(int numberOfPacks, PackType packName)
        {
            switch (packName)
            {
                case PackType.Basic:
                    GlobalVar.MaxRecipes = nbRecettesBasic + (numberOfPacks * 20);
                    break;
                case PackType.Pro:
                    GlobalVar.MaxRecipes = nbRecettesPro + (numberOfPacks * 20);
                    break;
                case PackType.Premium:
                    GlobalVar.MaxRecipes = nbRecettesPremium;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Puts each licence option into a numbered LicKey slot; ChekLicenceKey joins the entity
        /// fields of the same names in numeric order. The email comes from GlobalVar.EmailAddress
        /// rather than from the model, so before CheckAccess fills it the command carries that
        /// field's initial value. The update date is the local time of the call.
        /// </summary>
        public Commands.UpdateLicenceCommand CreateLicenceCommand(LicenceModel model)
        {
            return new Commands.UpdateLicenceCommand()
            {
                LicId = model.Id,
                LicPackType = model.PackType,
                LicNumberUser = model.NumberUser,
                LicKey0 = model.NbCommandesSites,
                LicKey1 = model.ExportFichesExcel,
                LicKey2 = model.Tracabilite,
                LicKey3 = model.FichesProduitsEtFabrication,
                LicKey4 = model.ValeursNutritionnelles,
                LicKey5 = model.GestionNonFood,
                LicKey6 = model.IsOldCustomer,
                LicKey7 = model.FacturationEtAnnexes,
                LicKey8 = model.PacksRecettes,
                LicKey9 = model.FusionRecette,
                LicKey10 = model.FicheDeCout,
                LicKey11 = model.FichesDeProduction,
                LicKey12 = model.HasImpression,
                LicIsActive = model.IsActive,
                LicUpdateDate = DateTime.Now,
                LicEmail = GlobalVar.EmailAddress,
            };
        }

        /// <summary>
        /// Grants nutrition, production and cost sheets unconditionally and records the pack type;
        /// site ordering follows the order count.
        /// </summary>
        public void ChangeAccess(LicenceModel licence)
        {
            GlobalVar.ACCES_ScoreNutritionnel = true;
            GlobalVar.ACCES_FicheProd = true;
            GlobalVar.ACCES_FicheCout = true;
            GlobalVar.UserPack = licence.PackType;


            GlobalVar.ACCES_CommandesSites = (licence.NbCommandesSites != 0);

            // Only Pro ties nutrition to the licence option and sizes MaxRecipes from its packs,
            // for example 2 packs give 200 + 40 = 240.
            if (licence.PackType == PackType.Pro)
            {
                GlobalVar.ACCES_ScoreNutritionnel = licence.ValeursNutritionnelles;
                GlobalVar.MaxRecipes = nbRecettesPro + (licence.PacksRecettes * 20);
            }
            else
            {
                // Every pack other than Pro takes this branch and gets fusion plus the
                // 10000-recipe allowance.
                GlobalVar.ACCES_Fusion = true;
                GlobalVar.MaxRecipes = nbRecettesPremium;
            }
        }

        public LicenceModel DuplicateLicence(LicenceModel licence)
        {
            return _mapper.Map<LicenceModel, LicenceModel>(licence);
        }
    }



}
