/*
 * Translates between the daily-order database entities, their archive rows and the models and
 * commands the application works with, using AutoMapper. Entity columns carry a table prefix
 * (Archcom, Comnf, Com, Tmppresa) that the models and commands drop, so each pair of members is
 * listed by hand with ForMember. Read-side maps also flatten group and article navigations into
 * flat fields such as LibelleGroupe, OrdreImpressionGroupe and PrixVenteExterne. Write-side maps
 * go from commands or models into entities, some covering every column and some only a few. All
 * maps are registered when the profile's constructor runs as AutoMapper builds its configuration,
 * and each later Map call selects a map by its source and destination types.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles
{
    /// <summary>
    /// A Profile subclass, so an AddProfile call or an assembly scan can pick up these maps; it
    /// keeps no state of its own, and all its configuration happens in the constructor.
    /// </summary>
    public class CommandesJournalieresProfile : Profile
    {
        /// <summary>
        /// Each CreateMap call declares one source-to-destination pair, and ForMember with MapFrom
        /// overrides AutoMapper's name matching for that one destination member. A destination
        /// member that is not listed is still filled by convention when the source has a member of
        /// the same name. Otherwise it keeps its default on a new object, or its current value when
        /// mapping onto an existing one. On the navigation paths, an expression-based MapFrom
        /// yields the member's default instead of throwing when the navigation is null. An archive
        /// row whose group or article navigation is null therefore maps with an empty LibelleGroupe
        /// or PrixVenteExterne.
        /// </summary>
        public CommandesJournalieresProfile()
        {
            // Liste des commandes en consultation archive
            CreateMap<CommandesJournalieresArchive, ArchiveRechercheModel>()
                 .ForMember(dest => dest.Plu, opt => opt.MapFrom(a => a.ArchcomPlu))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(a => a.ArchcomDlc))
                 .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(a => a.ArchcomNomArticle))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(a => a.ArchcomIdArticle))
                .ForMember(dest => dest.StockDefaut, opt => opt.MapFrom(a => a.ArchcomStockDefaut))
                .ForMember(dest => dest.StockReel, opt => opt.MapFrom(a => a.ArchcomStockReel))
                .ForMember(dest => dest.Commande, opt => opt.MapFrom(a => a.ArchcomCommande))
                .ForMember(dest => dest.LibelleGroupe, opt => opt.MapFrom(a => a.ArchcomIdGroupeNavigation.GrpLibelle))
                .ForMember(dest => dest.OrdreImpressionGroupe, opt => opt.MapFrom(a => a.ArchcomIdGroupeNavigation.GrpOrdreImpression))
                .ForMember(dest => dest.PrixVenteExterne, opt => opt.MapFrom(a => a.ArchcomIdArticleNavigation.FitPrixVenteExterne))
                ;

            // Détails articles pour preview et ecran résultat consultation archives
            CreateMap<CommandesJournalieresArchive, DetailArticleModel>()
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(a => a.ArchcomNomArticle))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(a => a.ArchcomIdArticle))
                .ForMember(dest => dest.Total, opt => opt.MapFrom(a => a.ArchcomIdArticleNavigation.FitPrixVenteFinal));

            // Informations à imprimer resultat
            CreateMap<CommandesJournalieresArchive, DetailArticleModel>()
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(a => a.ArchcomNomArticle))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(a => a.ArchcomIdArticle))
                .ForMember(dest => dest.Total, opt => opt.MapFrom(a => a.ArchcomIdArticleNavigation.FitPrixVenteFinal));

            // Archiving of an order line: every member of the request is the archive column
            // without its Archcom prefix. The key is left to the database.
            CreateMap<InsertArchiveCommandeCommand, CommandesJournalieresArchive>()
                .ForMember(dest => dest.ArchcomIdSite, opt => opt.MapFrom(a => a.IdSite))
                .ForMember(dest => dest.ArchcomIdUserCommande, opt => opt.MapFrom(a => a.IdUserCommande))
                .ForMember(dest => dest.ArchcomDateCommande, opt => opt.MapFrom(a => a.DateCommande))
                .ForMember(dest => dest.ArchcomDateModificationCommande, opt => opt.MapFrom(a => a.DateModificationCommande))
                .ForMember(dest => dest.ArchcomIdArticle, opt => opt.MapFrom(a => a.IdArticle))
                .ForMember(dest => dest.ArchcomIdGroupe, opt => opt.MapFrom(a => a.IdGroupe))
                .ForMember(dest => dest.ArchcomOrdreDansGroupe, opt => opt.MapFrom(a => a.OrdreDansGroupe))
                .ForMember(dest => dest.ArchcomOrdreDuGroupe, opt => opt.MapFrom(a => a.OrdreDuGroupe))
                .ForMember(dest => dest.ArchcomPlu, opt => opt.MapFrom(a => a.Plu))
                .ForMember(dest => dest.ArchcomDlc, opt => opt.MapFrom(a => a.Dlc))
                .ForMember(dest => dest.ArchcomNomArticle, opt => opt.MapFrom(a => a.NomArticle))
                .ForMember(dest => dest.ArchcomStockDefaut, opt => opt.MapFrom(a => a.StockDefaut))
                .ForMember(dest => dest.ArchcomStockReel, opt => opt.MapFrom(a => a.StockReel))
                .ForMember(dest => dest.ArchcomCommande, opt => opt.MapFrom(a => a.Commande))
                .ForMember(dest => dest.ArchcomFormatEtiquette, opt => opt.MapFrom(a => a.FormatEtiquette))
                .ForMember(dest => dest.ArchcomCommandeJour, opt => opt.MapFrom(a => a.CommandeJour))
                .ForMember(dest => dest.ArchcomNumeroSemaine, opt => opt.MapFrom(a => a.NumeroSemaine))
                .ForMember(dest => dest.ArchcomDateArchivage, opt => opt.MapFrom(a => a.DateArchivage))
                .ForMember(dest => dest.ArchcomHeureArchivage, opt => opt.MapFrom(a => a.HeureArchivage))
                .ForMember(dest => dest.ArchcomDateModificationMachine, opt => opt.MapFrom(a => a.DateModificationMachine))
                .ForMember(dest => dest.ArchcomUserModification, opt => opt.MapFrom(a => a.UserModification))
                .ForMember(dest => dest.ArchcomComputerModification, opt => opt.MapFrom(a => a.ComputerModification));


            #region CommandesJournaliereNonFood

            // Read side of non-food order lines: all 17 Comnf columns map one-to-one onto
            // unprefixed model members, ToBeDeleted included, so the caller receives the deletion
            // flag along with the data. Unlike the food maps further down, there is no Plu, Dlc or
            // stock column here. CodeInterne, CodeFournisseur, Designation, Conditionnement and
            // PrixUnitaire describe the item instead. No navigation is read in this map.
            CreateMap<CommandesJournalieresNonFood, CommandeJournaliereNonFoodModel>()
                .ForMember(dest => dest.IdSite, opt => opt.MapFrom(c => c.ComnfIdSite))
                .ForMember(dest => dest.IdUserCommande, opt => opt.MapFrom(c => c.ComnfIdUserCommande))
                .ForMember(dest => dest.DateCommande, opt => opt.MapFrom(c => c.ComnfDateCommande))
                .ForMember(dest => dest.DateModificationCommande, opt => opt.MapFrom(c => c.ComnfDateModificationCommande))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(c => c.ComnfIdArticle))
                .ForMember(dest => dest.CodeInterne, opt => opt.MapFrom(c => c.ComnfCodeInterne))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(c => c.ComnfIdGroupe))
                .ForMember(dest => dest.CodeFournisseur, opt => opt.MapFrom(c => c.ComnfCodeFournisseur))
                .ForMember(dest => dest.Designation, opt => opt.MapFrom(c => c.ComnfDesignation))
                .ForMember(dest => dest.Conditionnement, opt => opt.MapFrom(c => c.ComnfConditionnement))
                .ForMember(dest => dest.PrixUnitaire, opt => opt.MapFrom(c => c.ComnfPrixUnitaire))
                .ForMember(dest => dest.Commande, opt => opt.MapFrom(c => c.ComnfCommande))
                .ForMember(dest => dest.CommandeJour, opt => opt.MapFrom(c => c.ComnfCommandeJour))
                .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(c => c.ComnfDateModificationMachine))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(c => c.ComnfUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(c => c.ComnfComputerModification))
                .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(c => c.ComnfToBeDeleted));


            // Exact inverse of the map above, pair for pair. Mapping an entity to the model and
            // back restores all 17 listed columns: for example, ComnfPrixUnitaire 2.5 becomes
            // PrixUnitaire 2.5 and returns as ComnfPrixUnitaire 2.5. A column added to only one of
            // the two maps would be lost on a round trip, left at its default on a newly built
            // entity, so changes belong in both maps.
            CreateMap<CommandeJournaliereNonFoodModel, CommandesJournalieresNonFood>()
                .ForMember(dest => dest.ComnfIdSite, opt => opt.MapFrom(c => c.IdSite))
                .ForMember(dest => dest.ComnfIdUserCommande, opt => opt.MapFrom(c => c.IdUserCommande))
                .ForMember(dest => dest.ComnfDateCommande, opt => opt.MapFrom(c => c.DateCommande))
                .ForMember(dest => dest.ComnfDateModificationCommande, opt => opt.MapFrom(c => c.DateModificationCommande))
                .ForMember(dest => dest.ComnfIdArticle, opt => opt.MapFrom(c => c.IdArticle))
                .ForMember(dest => dest.ComnfCodeInterne, opt => opt.MapFrom(c => c.CodeInterne))
                .ForMember(dest => dest.ComnfIdGroupe, opt => opt.MapFrom(c => c.IdGroupe))
                .ForMember(dest => dest.ComnfCodeFournisseur, opt => opt.MapFrom(c => c.CodeFournisseur))
                .ForMember(dest => dest.ComnfDesignation, opt => opt.MapFrom(c => c.Designation))
                .ForMember(dest => dest.ComnfConditionnement, opt => opt.MapFrom(c => c.Conditionnement))
                .ForMember(dest => dest.ComnfPrixUnitaire, opt => opt.MapFrom(c => c.PrixUnitaire))
                .ForMember(dest => dest.ComnfCommande, opt => opt.MapFrom(c => c.Commande))
                .ForMember(dest => dest.ComnfCommandeJour, opt => opt.MapFrom(c => c.CommandeJour))
                .ForMember(dest => dest.ComnfDateModificationMachine, opt => opt.MapFrom(c => c.DateModificationMachine))
                .ForMember(dest => dest.ComnfUserModification, opt => opt.MapFrom(c => c.UserModification))
                .ForMember(dest => dest.ComnfComputerModification, opt => opt.MapFrom(c => c.ComputerModification))
                .ForMember(dest => dest.ComnfToBeDeleted, opt => opt.MapFrom(c => c.ToBeDeleted));

            #endregion

            #region CommandesJournaliere
           

            //Liste des commandes
            CreateMap<CommandesJournalieres, CommandeModel>()
                .ForMember(dest => dest.IdSite, opt => opt.MapFrom(c => c.ComIdSite))
                .ForMember(dest => dest.IdUserCommande, opt => opt.MapFrom(c => c.ComIdUserCommande))
                .ForMember(dest => dest.DateCommande, opt => opt.MapFrom(c => c.ComDateCommande))
                .ForMember(dest => dest.DateModificationCommande, opt => opt.MapFrom(c => c.ComDateModificationCommande))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(c => c.ComIdArticle))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(c => c.ComIdGroupe))
                .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(c => c.ComOrdreDansGroupe))
                .ForMember(dest => dest.Plu, opt => opt.MapFrom(c => c.ComPlu))
                .ForMember(dest => dest.Dlc, opt => opt.MapFrom(c => c.ComDlc))
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(c => c.ComNomArticle))
                .ForMember(dest => dest.StockDefaut, opt => opt.MapFrom(c => c.ComStockDefaut))
                .ForMember(dest => dest.StockReel, opt => opt.MapFrom(c => c.ComStockReel))
                .ForMember(dest => dest.Commande, opt => opt.MapFrom(c => c.ComCommande))
                .ForMember(dest => dest.FormatEtiquette, opt => opt.MapFrom(c => c.ComFormatEtiquette))
                .ForMember(dest => dest.CommandeJour, opt => opt.MapFrom(c => c.ComCommandeJour))
                .ForMember(dest => dest.DateModificationMachine, opt => opt.MapFrom(c => c.ComDateModificationMachine))
                .ForMember(dest => dest.UserModification, opt => opt.MapFrom(c => c.ComUserModification))
                .ForMember(dest => dest.ComputerModification, opt => opt.MapFrom(c => c.ComComputerModification))
                .ForMember(dest => dest.ToBeDeleted, opt => opt.MapFrom(c => c.ComToBeDeleted));

           
            //listes des commandes associées au article lors de la mise en livraison
            CreateMap<CommandesJournalieres, CommandeLivraisonModel>()
                .ForMember(dest => dest.DateCommande, opt => opt.MapFrom(c => c.ComDateCommande))
                .ForMember(dest => dest.IdArticle, opt => opt.MapFrom(c => c.ComIdArticle))
                .ForMember(dest => dest.IdGroupe, opt => opt.MapFrom(c => c.ComIdGroupe))
                .ForMember(dest => dest.OrdreDansGroupe, opt => opt.MapFrom(c => c.ComOrdreDansGroupe))
                .ForMember(dest => dest.Plu, opt => opt.MapFrom(c => c.ComPlu))
                .ForMember(dest => dest.NomArticle, opt => opt.MapFrom(c => c.ComNomArticle))
                .ForMember(dest => dest.Commande, opt => opt.MapFrom(c => c.ComCommande))
                .ForMember(dest => dest.CommandeJour, opt => opt.MapFrom(c => c.ComCommandeJour))
                .ForMember(dest => dest.CouleurGroupe, opt => opt.MapFrom(c => c.ComIdGroupeNavigation.GrpCouleur))
                .ForMember(dest => dest.LibelleGroupe, opt => opt.MapFrom(c => c.ComIdGroupeNavigation.GrpLibelle))
                ;

            // Inverse of the CommandeModel read map, covering the same 19 pairs. A model with
            // IdArticle 42 and Commande 3 becomes an entity with ComIdArticle 42 and ComCommande
            // 3, and maps back to the same values. The group is set only through its key,
            // ComIdGroupe. The group colour and label read into CommandeLivraisonModel come from
            // the navigation and have no write-side counterpart here.
            CreateMap<CommandeModel, CommandesJournalieres>()
               .ForMember(dest => dest.ComIdSite, opt => opt.MapFrom(c => c.IdSite))
               .ForMember(dest => dest.ComIdUserCommande, opt => opt.MapFrom(c => c.IdUserCommande))
               .ForMember(dest => dest.ComDateCommande, opt => opt.MapFrom(c => c.DateCommande))
               .ForMember(dest => dest.ComDateModificationCommande, opt => opt.MapFrom(c => c.DateModificationCommande))
               .ForMember(dest => dest.ComIdArticle, opt => opt.MapFrom(c => c.IdArticle))
               .ForMember(dest => dest.ComIdGroupe, opt => opt.MapFrom(c => c.IdGroupe))
               .ForMember(dest => dest.ComOrdreDansGroupe, opt => opt.MapFrom(c => c.OrdreDansGroupe))
               .ForMember(dest => dest.ComPlu, opt => opt.MapFrom(c => c.Plu))
               .ForMember(dest => dest.ComDlc, opt => opt.MapFrom(c => c.Dlc))
               .ForMember(dest => dest.ComNomArticle, opt => opt.MapFrom(c => c.NomArticle))
               .ForMember(dest => dest.ComStockDefaut, opt => opt.MapFrom(c => c.StockDefaut))
               .ForMember(dest => dest.ComStockReel, opt => opt.MapFrom(c => c.StockReel))
               .ForMember(dest => dest.ComCommande, opt => opt.MapFrom(c => c.Commande))
               .ForMember(dest => dest.ComFormatEtiquette, opt => opt.MapFrom(c => c.FormatEtiquette))
               .ForMember(dest => dest.ComCommandeJour, opt => opt.MapFrom(c => c.CommandeJour))
               .ForMember(dest => dest.ComDateModificationMachine, opt => opt.MapFrom(c => c.DateModificationMachine))
               .ForMember(dest => dest.ComUserModification, opt => opt.MapFrom(c => c.UserModification))
               .ForMember(dest => dest.ComComputerModification, opt => opt.MapFrom(c => c.ComputerModification))
               .ForMember(dest => dest.ComToBeDeleted, opt => opt.MapFrom(c => c.ToBeDeleted));

            // Builds a CommandesJouranliereTmpPresa row from an insert command. Only these six
            // Tmppresa columns are set explicitly from the command. Any other member of the entity
            // receives a value only by name convention, or else its default. Groupe, Jour and
            // Total go in exactly as given, and nothing in this map converts or checks them.
            CreateMap<InsertCommandeTmpCommand, CommandesJouranliereTmpPresa>()
                .ForMember(dest => dest.TmppresaPlu, opt => opt.MapFrom(c => c.Plu))
                .ForMember(dest => dest.TmppresaGroupe, opt => opt.MapFrom(c => c.Groupe))
                .ForMember(dest => dest.TmppresaTotal, opt => opt.MapFrom(c => c.Total))
                .ForMember(dest => dest.TmppresaJour, opt => opt.MapFrom(c => c.Jour))
                .ForMember(dest => dest.TmppresaOrdreDuGroupe, opt => opt.MapFrom(c => c.OrdreDuGroupe))
                .ForMember(dest => dest.TmppresaOrdreDansGroupeImp, opt => opt.MapFrom(c => c.OrdreDansGroupeImp));

            // Partial update map that lists only five columns: position in the group, default
            // stock, real stock, ordered quantity and the order modification date. Applied with
            // Map(command, existingEntity), the entity's other Com columns, such as ComIdSite,
            // ComIdArticle and ComPlu, keep their values unless the command has a member of the
            // same name. For example, StockReel 12 and Commande 4 give ComStockReel 12 and
            // ComCommande 4 with ComPlu unchanged. Mapping to a new entity instead would leave
            // those other columns at their defaults.
            CreateMap<UpdateCommandesJournalieresFrmGestionCommand, CommandesJournalieres>()
                .ForMember(dest => dest.ComOrdreDansGroupe, opt => opt.MapFrom(c => c.OrdreDansGroupe))
                .ForMember(dest => dest.ComStockDefaut, opt => opt.MapFrom(c => c.StockDefaut))
                .ForMember(dest => dest.ComStockReel, opt => opt.MapFrom(c => c.StockReel))
                .ForMember(dest => dest.ComCommande, opt => opt.MapFrom(c => c.Commande))
                .ForMember(dest => dest.ComDateModificationCommande, opt => opt.MapFrom(c => c.DateModificationCommande));

            // Same partial-update pattern for non-food lines, but narrower: only the ordered
            // quantity and ComnfDateModificationMachine are written. The food update above sets
            // ComDateModificationCommande instead, so the two tables record their change time in
            // differently named columns.
            CreateMap<UpdateCommandeNonFoodGestionCommand, CommandesJournalieresNonFood>()
                .ForMember(dest => dest.ComnfCommande, opt => opt.MapFrom(c => c.Commande))
                .ForMember(dest => dest.ComnfDateModificationMachine, opt => opt.MapFrom(c => c.DateModificationMachine));
            #endregion 
        }
    }
}
