using AutoMapper;
using Infrastructure.Entities;
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// Maps the purchased components (Composants) to their screen models and back from the insert
    /// and update commands, plus the price history rows (ArchiveComposants). Entity columns carry
    /// the Comp prefix and the models do not, so model members are listed by hand; the commands
    /// keep the Comp names and map by name convention, with only their Nom* display names listed.
    /// </summary>
    public class ComposantsProfile : Profile
    {
        /// <summary>
        /// Brand, family, supplier and treatment type names are read through the Comp*Navigation
        /// properties. AutoMapper guards null along these MapFrom paths, so a navigation that was
        /// not loaded (no Include) gives a null name rather than an exception; the repository's
        /// GetAll, GetById and GetAllByQuery load all four.
        /// </summary>
        public ComposantsProfile()
        {
            #region ComposantIncompletModel
            // Listing of incomplete components: identity, dates and the three names whose "/" or
            // empty value made the record incomplete.
            CreateMap<Composants, ComposantIncompletModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.Food, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.DateCreation, opt => opt.MapFrom(c => c.CompDateCreation))
                .ForMember(dest => dest.DateUpdateFiche, opt => opt.MapFrom(c => c.CompDateUpdateFiche))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.NomFamille, opt => opt.MapFrom(c => c.CompIdFamilleNavigation.FamNom))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom));
            #endregion

            #region ComposantModel
            // Full component record. Composee has no column on Composants (a component is never a
            // composed recipe), so it is left unset.
            CreateMap<Composants, ComposantModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Food, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.IdFamille, opt => opt.MapFrom(c => c.CompIdFamille))
                .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(c => c.CompDlc))
                .ForMember(dest => dest.ReferenceFournisseur, opt => opt.MapFrom(c => c.CompReferenceFournisseur))
                .ForMember(dest => dest.BarreCode, opt => opt.MapFrom(c => c.CompBarreCode))
                .ForMember(dest => dest.UniteMesureEntree, opt => opt.MapFrom(c => c.CompUniteMesureEntree))
                .ForMember(dest => dest.UniteMesureSortie, opt => opt.MapFrom(c => c.CompUniteMesureSortie))
                .ForMember(dest => dest.QuantiteCalcul, opt => opt.MapFrom(c => c.CompQuantiteCalcul))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.PrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.Variation, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.DateUpdateFiche, opt => opt.MapFrom(c => c.CompDateUpdateFiche))
                .ForMember(dest => dest.DateUpdatePrix, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.DateCreationReelle, opt => opt.MapFrom(c => c.CompDateCreationReelle))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(c => c.CompUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(c => c.CompComputerModification))
                .ForMember(dest => dest.Unique, opt => opt.MapFrom(c => c.CompUnique))
                .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(c => c.CompVnEnergieKj))
                .ForMember(dest => dest.VnEnergieKcal, opt => opt.MapFrom(c => c.CompVnEnergieKcal))
                .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(c => c.CompVnMatieresGrasses))
                .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasSature))
                .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasMonoinsature))
                .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasPolyinsature))
                .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(c => c.CompVnGlucide))
                .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(c => c.CompVnGlucideSucre))
                .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(c => c.CompVnGlucidePolyols))
                .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(c => c.CompVnGlucideAmidon))
                .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(c => c.CompVnFibresAlimentaires))
                .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(c => c.CompVnProteines))
                .ForMember(dest => dest.VnSel, opt => opt.MapFrom(c => c.CompVnSel))
                .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(c => c.CompVnVitamineSelMineraux))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.ChkCalculAutomatiqueVn, opt => opt.MapFrom(c => c.CompChkCalculAutomatiqueVn))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(c => c.CompIsBio));
            #endregion

            #region ComponentsListIngredientModel
            // Row of the component grid. Date is the creation date shown as "Date création";
            // Remise is the discount stored in CompVariation; Coefficient is the treatment
            // coefficient, null stored as 0. Selected and IsChanged are grid state and stay false,
            // AlimentLabel is computed from Aliment.
            CreateMap<Composants, ComponentsListIngredientModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.FamilleId, opt => opt.MapFrom(c => c.CompIdFamille))
                .ForMember(dest => dest.Famille, opt => opt.MapFrom(c => c.CompIdFamilleNavigation.FamNom))
                .ForMember(dest => dest.Date, opt => opt.MapFrom(c => c.CompDateCreation))
                .ForMember(dest => dest.MarqueId, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.Marque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.FournisseurId, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.Fournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.Aliment, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.ReferenceFournisseur, opt => opt.MapFrom(c => c.CompReferenceFournisseur))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.QuantiteCalcul, opt => opt.MapFrom(c => c.CompQuantiteCalcul))
                .ForMember(dest => dest.UniteMesureEntre, opt => opt.MapFrom(c => c.CompUniteMesureEntree))
                .ForMember(dest => dest.Remise, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.PrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.Coefficient, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.UniteMesureSortie, opt => opt.MapFrom(c => c.CompUniteMesureSortie))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.Unique, opt => opt.MapFrom(c => c.CompUnique))
                .ForMember(dest => dest.EnergieKj, opt => opt.MapFrom(c => c.CompVnEnergieKj))
                .ForMember(dest => dest.EnergieKCal, opt => opt.MapFrom(c => c.CompVnEnergieKcal))
                .ForMember(dest => dest.MatieresGrasses, opt => opt.MapFrom(c => c.CompVnMatieresGrasses))
                .ForMember(dest => dest.AcidesGrasSatures, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasSature))
                .ForMember(dest => dest.Glucides, opt => opt.MapFrom(c => c.CompVnGlucide))
                .ForMember(dest => dest.GlucideSucre, opt => opt.MapFrom(c => c.CompVnGlucideSucre))
                .ForMember(dest => dest.Proteines, opt => opt.MapFrom(c => c.CompVnProteines))
                .ForMember(dest => dest.Sel, opt => opt.MapFrom(c => c.CompVnSel))
                .ForMember(dest => dest.CalculAutomatique, opt => opt.MapFrom(c => c.CompChkCalculAutomatiqueVn))
                .ForMember(dest => dest.TypeCoefficientId, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.CompTypeCoefficientNavigation.TyptrTypeTraitement))
                .ForMember(dest => dest.DateUpdateFiche, opt => opt.MapFrom(c => c.CompDateUpdateFiche))
                .ForMember(dest => dest.UpdatePrix, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(c => c.CompIsBio));

            // Grid row built from a creation request (component copy). The command has no key, so
            // Id stays 0 until the caller sets it from the inserted row; the names come from the
            // command's Nom* fields.
            CreateMap<InsertComposantCommand, ComponentsListIngredientModel>()
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.FamilleId, opt => opt.MapFrom(c => c.CompIdFamille))
                .ForMember(dest => dest.Famille, opt => opt.MapFrom(c => c.NomFamille))
                .ForMember(dest => dest.Date, opt => opt.MapFrom(c => c.CompDateCreation))
                .ForMember(dest => dest.MarqueId, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.Marque, opt => opt.MapFrom(c => c.NomMarque))
                .ForMember(dest => dest.FournisseurId, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.Fournisseur, opt => opt.MapFrom(c => c.NomFournisseur))
                .ForMember(dest => dest.Aliment, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.ReferenceFournisseur, opt => opt.MapFrom(c => c.CompReferenceFournisseur))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.QuantiteCalcul, opt => opt.MapFrom(c => c.CompQuantiteCalcul))
                .ForMember(dest => dest.UniteMesureEntre, opt => opt.MapFrom(c => c.CompUniteMesureEntree))
                .ForMember(dest => dest.Remise, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.PrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.Coefficient, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.UniteMesureSortie, opt => opt.MapFrom(c => c.CompUniteMesureSortie))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.Unique, opt => opt.MapFrom(c => c.CompUnique))
                .ForMember(dest => dest.EnergieKj, opt => opt.MapFrom(c => c.CompVnEnergieKj))
                .ForMember(dest => dest.EnergieKCal, opt => opt.MapFrom(c => c.CompVnEnergieKcal))
                .ForMember(dest => dest.MatieresGrasses, opt => opt.MapFrom(c => c.CompVnMatieresGrasses))
                .ForMember(dest => dest.AcidesGrasSatures, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasSature))
                .ForMember(dest => dest.Glucides, opt => opt.MapFrom(c => c.CompVnGlucide))
                .ForMember(dest => dest.GlucideSucre, opt => opt.MapFrom(c => c.CompVnGlucideSucre))
                .ForMember(dest => dest.Proteines, opt => opt.MapFrom(c => c.CompVnProteines))
                .ForMember(dest => dest.Sel, opt => opt.MapFrom(c => c.CompVnSel))
                .ForMember(dest => dest.CalculAutomatique, opt => opt.MapFrom(c => c.CompChkCalculAutomatiqueVn))
                .ForMember(dest => dest.TypeCoefficientId, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.NomCoefficient))
                .ForMember(dest => dest.DateUpdateFiche, opt => opt.MapFrom(c => c.CompDateUpdateFiche))
                .ForMember(dest => dest.UpdatePrix, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(c => c.CompIsBio));

            // Refreshes the cached grid row after an update. The command carries no creation date,
            // so Date keeps the value the row already had.
            CreateMap<UpdateComposantCommand, ComponentsListIngredientModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.FamilleId, opt => opt.MapFrom(c => c.CompIdFamille))
                .ForMember(dest => dest.Famille, opt => opt.MapFrom(c => c.NomFamille))
                .ForMember(dest => dest.MarqueId, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.Marque, opt => opt.MapFrom(c => c.NomMarque))
                .ForMember(dest => dest.FournisseurId, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.Fournisseur, opt => opt.MapFrom(c => c.NomFournisseur))
                .ForMember(dest => dest.Aliment, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.ReferenceFournisseur, opt => opt.MapFrom(c => c.CompReferenceFournisseur))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.QuantiteCalcul, opt => opt.MapFrom(c => c.CompQuantiteCalcul))
                .ForMember(dest => dest.UniteMesureEntre, opt => opt.MapFrom(c => c.CompUniteMesureEntree))
                .ForMember(dest => dest.Remise, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.PrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.Coefficient, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.UniteMesureSortie, opt => opt.MapFrom(c => c.CompUniteMesureSortie))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.Unique, opt => opt.MapFrom(c => c.CompUnique))
                .ForMember(dest => dest.EnergieKj, opt => opt.MapFrom(c => c.CompVnEnergieKj))
                .ForMember(dest => dest.EnergieKCal, opt => opt.MapFrom(c => c.CompVnEnergieKcal))
                .ForMember(dest => dest.MatieresGrasses, opt => opt.MapFrom(c => c.CompVnMatieresGrasses))
                .ForMember(dest => dest.AcidesGrasSatures, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasSature))
                .ForMember(dest => dest.Glucides, opt => opt.MapFrom(c => c.CompVnGlucide))
                .ForMember(dest => dest.GlucideSucre, opt => opt.MapFrom(c => c.CompVnGlucideSucre))
                .ForMember(dest => dest.Proteines, opt => opt.MapFrom(c => c.CompVnProteines))
                .ForMember(dest => dest.Sel, opt => opt.MapFrom(c => c.CompVnSel))
                .ForMember(dest => dest.CalculAutomatique, opt => opt.MapFrom(c => c.CompChkCalculAutomatiqueVn))
                .ForMember(dest => dest.TypeCoefficientId, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.NomCoefficient))
                .ForMember(dest => dest.DateUpdateFiche, opt => opt.MapFrom(c => c.CompDateUpdateFiche))
                .ForMember(dest => dest.UpdatePrix, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(c => c.CompIsBio));
            #endregion

            #region ComposantTracabiliteModel
            // The model keeps the Comp names for id, name, remark and entry unit, which map by
            // convention; only the renamed members are listed.
            CreateMap<Composants, ComposantTracabiliteModel>()
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.IdFamille, opt => opt.MapFrom(c => c.CompIdFamille));
            #endregion

            #region InsertComposantCommand
            // Copy of a stored component into a creation request. The Comp members share the
            // entity names and map by convention; CompId has no counterpart, so the copy gets a
            // new key on insert.
            CreateMap<Composants, InsertComposantCommand>()
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.NomFamille, opt => opt.MapFrom(c => c.CompIdFamilleNavigation.FamNom))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.NomCoefficient, opt => opt.MapFrom(c => c.CompTypeCoefficientNavigation.TyptrTypeTraitement));

            // No member rules: every Comp member of the command matches the entity by name. The
            // Nom* display names have no column and are dropped.
            CreateMap<InsertComposantCommand, Composants>();
            #endregion

            #region UpdateComposantCommand
            // Same name-matching rule as the insert map. Applied onto the loaded entity, the
            // creation dates and the record lock, absent from the command, keep their values.
            CreateMap<UpdateComposantCommand, Composants>();
            #endregion

            #region ListeComposantModel
            // Component list with price, coefficient and the four names. TypeTraitement is the
            // label of the treatment type whose id is in TypeCoefficient.
            CreateMap<Composants, ListeComposantModel>()
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(c => c.CompDlc))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.Variation, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.ChkCalculAutomatiqueVn, opt => opt.MapFrom(c => c.CompChkCalculAutomatiqueVn))
                .ForMember(dest => dest.IdFamille, opt => opt.MapFrom(c => c.CompIdFamille))
                .ForMember(dest => dest.NomFamille, opt => opt.MapFrom(c => c.CompIdFamilleNavigation.FamNom))
                .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.TypeTraitement, opt => opt.MapFrom(c => c.CompTypeCoefficientNavigation.TyptrTypeTraitement));
            #endregion

            #region DataTableIngredient
            // Search result row of the recipe ingredient grid. FtComposee tells the grid whether
            // the row is a component or a recipe sheet (see the map in FichesTechniqueProfile);
            // a component is never a composed sheet, so it is always "NON". Brand and supplier
            // replace the GlobalVar defaults the model starts with.
            CreateMap<Composants, DataTableIngredient>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.FtComposee, opt => opt.MapFrom(c => "NON"))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom));
            #endregion

            #region ComposantExportModel
            // Flat export row: names instead of ids.
            CreateMap<Composants, ComposantExportModel>()
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.QuantiteCalcul, opt => opt.MapFrom(c => c.CompQuantiteCalcul))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.ReferenceFournisseur, opt => opt.MapFrom(c => c.CompReferenceFournisseur))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.NomFamille, opt => opt.MapFrom(c => c.CompIdFamilleNavigation.FamNom))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom));
            #endregion

            #region ComposantDataGridModel
            // Component picked into a recipe grid line. A null coefficient or coefficient type
            // becomes 0. IsFusion has no column on Composants and stays false.
            CreateMap<Composants, ComposantDataGridModel>()
                .ForMember(dest => dest.Id, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.Remarque, opt => opt.MapFrom(c => c.CompRemarque))
                .ForMember(dest => dest.Composition, opt => opt.MapFrom(c => c.CompComposition))
                .ForMember(dest => dest.Nom, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.PrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.IdFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseur))
                .ForMember(dest => dest.NomFournisseur, opt => opt.MapFrom(c => c.CompIdFournisseurNavigation.FourNom))
                .ForMember(dest => dest.IdMarque, opt => opt.MapFrom(c => c.CompIdMarque))
                .ForMember(dest => dest.NomMarque, opt => opt.MapFrom(c => c.CompIdMarqueNavigation.MarNom))
                .ForMember(dest => dest.UniteMesureSortie, opt => opt.MapFrom(c => c.CompUniteMesureSortie))
                .ForMember(dest => dest.Food, opt => opt.MapFrom(c => c.CompFood))
                .ForMember(dest => dest.Unique, opt => opt.MapFrom(c => c.CompUnique))
                .ForMember(dest => dest.CoefficientTraitement, opt => opt.MapFrom(c => c.CompCoefficientTraitement))
                .ForMember(dest => dest.TypeCoefficient, opt => opt.MapFrom(c => c.CompTypeCoefficient))
                .ForMember(dest => dest.VnEnergieKj, opt => opt.MapFrom(c => c.CompVnEnergieKj))
                .ForMember(dest => dest.VnEnergieKcal, opt => opt.MapFrom(c => c.CompVnEnergieKcal))
                .ForMember(dest => dest.VnMatieresGrasses, opt => opt.MapFrom(c => c.CompVnMatieresGrasses))
                .ForMember(dest => dest.VnMgAcidesGrasSature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasSature))
                .ForMember(dest => dest.VnMgAcidesGrasMonoinsature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasMonoinsature))
                .ForMember(dest => dest.VnMgAcidesGrasPolyinsature, opt => opt.MapFrom(c => c.CompVnMgAcidesGrasPolyinsature))
                .ForMember(dest => dest.VnGlucide, opt => opt.MapFrom(c => c.CompVnGlucide))
                .ForMember(dest => dest.VnGlucideSucre, opt => opt.MapFrom(c => c.CompVnGlucideSucre))
                .ForMember(dest => dest.VnGlucidePolyols, opt => opt.MapFrom(c => c.CompVnGlucidePolyols))
                .ForMember(dest => dest.VnGlucideAmidon, opt => opt.MapFrom(c => c.CompVnGlucideAmidon))
                .ForMember(dest => dest.VnFibresAlimentaires, opt => opt.MapFrom(c => c.CompVnFibresAlimentaires))
                .ForMember(dest => dest.VnProteines, opt => opt.MapFrom(c => c.CompVnProteines))
                .ForMember(dest => dest.VnSel, opt => opt.MapFrom(c => c.CompVnSel))
                .ForMember(dest => dest.VnVitamineSelMineraux, opt => opt.MapFrom(c => c.CompVnVitamineSelMineraux))
                .ForMember(dest => dest.IsBio, opt => opt.MapFrom(c => c.CompIsBio));
            #endregion

            #region ArchiveComposants
            // Price history row written when a created component's final price differs from the
            // previous one. The caller sets ArchcoIdComposant (from the inserted row) and
            // ArchcoOldFinalPrice. The archive date is the price update date, and the program
            // user is the user who made the change.
            CreateMap<InsertComposantCommand, ArchiveComposants>()
                .ForMember(dest => dest.ArchcoDateArchive, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.ArchcoNomComposant, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.ArchcoPrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.ArchcoPrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.ArchcoVariation, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.ArchcoPrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.ArchcoUserProgram, opt => opt.MapFrom(c => c.CompUserModification))
                .ForMember(dest => dest.ArchcoDateModificationMachine, opt => opt.MapFrom(c => c.CompDateModificationMachine))
                .ForMember(dest => dest.ArchcoUserModification, opt => opt.MapFrom(c => c.CompUserModification))
                .ForMember(dest => dest.ArchcoComputerModification, opt => opt.MapFrom(c => c.CompComputerModification));

            // Same as above for an update, where the component id is known; the caller still sets
            // ArchcoOldFinalPrice.
            CreateMap<UpdateComposantCommand, ArchiveComposants>()
                .ForMember(dest => dest.ArchcoIdComposant, opt => opt.MapFrom(c => c.CompId))
                .ForMember(dest => dest.ArchcoDateArchive, opt => opt.MapFrom(c => c.CompDateUpdatePrix))
                .ForMember(dest => dest.ArchcoNomComposant, opt => opt.MapFrom(c => c.CompNom))
                .ForMember(dest => dest.ArchcoPrixUnitaire, opt => opt.MapFrom(c => c.CompPrixUnitaire))
                .ForMember(dest => dest.ArchcoPrixBrut, opt => opt.MapFrom(c => c.CompPrixBrut))
                .ForMember(dest => dest.ArchcoVariation, opt => opt.MapFrom(c => c.CompVariation))
                .ForMember(dest => dest.ArchcoPrixFinal, opt => opt.MapFrom(c => c.CompPrixFinal))
                .ForMember(dest => dest.ArchcoUserProgram, opt => opt.MapFrom(c => c.CompUserModification))
                .ForMember(dest => dest.ArchcoDateModificationMachine, opt => opt.MapFrom(c => c.CompDateModificationMachine))
                .ForMember(dest => dest.ArchcoUserModification, opt => opt.MapFrom(c => c.CompUserModification))
                .ForMember(dest => dest.ArchcoComputerModification, opt => opt.MapFrom(c => c.CompComputerModification));

            // Direct archive request: every member is the archive column without its Archco
            // prefix. The key is left to the database.
            CreateMap<InsertArchiveComposantCommand, ArchiveComposants>()
                .ForMember(dest => dest.ArchcoIdComposant, opt => opt.MapFrom(a => a.IdComposant))
                .ForMember(dest => dest.ArchcoDateArchive, opt => opt.MapFrom(a => a.DateArchive))
                .ForMember(dest => dest.ArchcoNomComposant, opt => opt.MapFrom(a => a.NomComposant))
                .ForMember(dest => dest.ArchcoPrixUnitaire, opt => opt.MapFrom(a => a.PrixUnitaire))
                .ForMember(dest => dest.ArchcoPrixBrut, opt => opt.MapFrom(a => a.PrixBrut))
                .ForMember(dest => dest.ArchcoVariation, opt => opt.MapFrom(a => a.Variation))
                .ForMember(dest => dest.ArchcoOldFinalPrice, opt => opt.MapFrom(a => a.OldFinalPrice))
                .ForMember(dest => dest.ArchcoPrixFinal, opt => opt.MapFrom(a => a.PrixFinal))
                .ForMember(dest => dest.ArchcoUserProgram, opt => opt.MapFrom(a => a.UserProgram))
                .ForMember(dest => dest.ArchcoDateModificationMachine, opt => opt.MapFrom(a => a.DateModificationMachine))
                .ForMember(dest => dest.ArchcoUserModification, opt => opt.MapFrom(a => a.UserModification))
                .ForMember(dest => dest.ArchcoComputerModification, opt => opt.MapFrom(a => a.ComputerModification));
            #endregion
        }
    }
}
