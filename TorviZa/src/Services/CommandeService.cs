/*
 * Handles daily food orders per site and day. It reads and maps them, flags or deletes them, and
 * inserts live, temporary, follow-up and archived rows. It also stores the global order-blocking
 * switch and the per-site definitive flag. Updates load an entity, change it, then call that
 * repository's SaveChanges, while inserts and deletes are handed to the repository whole.
 * AutoMapper converts between command or model objects and entities in both directions.
 * GetStocksBySiteId and GetStock together give a site's current stock in print order and pick one
 * weekday's quantity from it.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class CommandeService: ICommandeService
    {
        private readonly Mapper _mapper;
        private readonly ICommandesRepository _commandesRepository;
        private readonly IFollowingCommandesRepository _followingCommandesRepository;
        private readonly IParamGenerauxRepository _paramGenerauxRepository;
        private readonly ITorteVanRepository _fichesTechniqueRepository;
        private readonly ICommandesJournalieresTmpRepository _commandesTemporairesRepository;
        private readonly ICommandeJournaliereArchiveRepository _commandeArchiveRepository;
        private readonly IStockSitesCourantRepository _stockSitesCourantRepository;
        private readonly ISiteRepository _siteRepository;
        
        public CommandeService(ICommandesRepository commandesRepository, IFollowingCommandesRepository followingCommandesRepository, ITorteVanRepository fichesTechniqueRepository, ICommandesJournalieresTmpRepository commandesTemporairesRepository, ICommandeJournaliereArchiveRepository commandeArchiveRepository, IStockSitesCourantRepository stockSitesCourantRepository, ISiteRepository siteRepository, IParamGenerauxRepository paramGenerauxRepository)
        {
            _paramGenerauxRepository = paramGenerauxRepository;
            _commandesRepository = commandesRepository;
            _followingCommandesRepository = followingCommandesRepository;
            _mapper = ZenvetoAutoMapper.mapper;
            _fichesTechniqueRepository = fichesTechniqueRepository;
            _commandesTemporairesRepository = commandesTemporairesRepository;
            _commandeArchiveRepository = commandeArchiveRepository;
            _stockSitesCourantRepository = stockSitesCourantRepository;
            _siteRepository = siteRepository;
        }

        /// <summary>
        /// The Select is deferred, so each entity is mapped only when the caller enumerates the
        /// result, and again on every re-enumeration.
        /// </summary>
        public IEnumerable<CommandeModel> GetCommandeBySiteIdAndJour(int siteId, string jour)
        {
            return _commandesRepository.GetCommandeByIdSiteAndJour(siteId, jour).Select(c => _mapper.Map<CommandeModel>(c));
        }

        /// <summary>
        /// The argument order (jour, siteId) is the reverse of the read methods. Rows are only
        /// flagged as to-be-deleted, not removed, and a single SaveChanges after the loop writes
        /// every flag at once.
        /// </summary>
        public void UpdateCommandeToBeDeleted(string jour, int siteId)
        {
            foreach (var commandeJournaliere in _commandesRepository.GetCommandeByIdSiteAndJour(siteId, jour))
            {
                commandeJournaliere.ComToBeDeleted = true;
            }
            _commandesRepository.SaveChanges();
        }

        /// <summary>
        /// Looks the row up by site, article and day (the repository takes siteId before
        /// articleId). AutoMapper then copies the command's fields onto that existing entity in
        /// place before saving.
        /// </summary>
        public void UpdateCommandeJournaliere(int articleId, int siteId, string jour, UpdateCommandesJournalieresFrmGestionCommand commande)
        {
            var commandeJournaliere = _commandesRepository.GetByIdAndJour(siteId, articleId, jour);
            _mapper.Map(commande, commandeJournaliere);
            _commandesRepository.SaveChanges();
        }

        /// <summary>
        /// The within-group order written here is the second sort key in GetStocksBySiteId.
        /// </summary>
        public void UpdateOrdreDansFicheTechnique(int ordreDansGroupe, int ficheTechniqueId)
        {
            _fichesTechniqueRepository.GetById(ficheTechniqueId).FitOrdreDansGroupe = ordreDansGroupe;
            _fichesTechniqueRepository.SaveChanges();
        }

        public void DeleteCommandeArchivee(string jour)
        {
            _commandesRepository.DeleteCommandeArchivee(jour);
        }
        public void DeleteCommande(int siteId, string jour)
        {
            _commandesRepository.DeleteCommande(siteId, jour);
        }

        public void DeleteCommandeEnCours(int siteId, string jour)
        {
            _commandesRepository.DeleteCommandeEnCours(siteId, jour);
        }

        public void InsertCommand(CommandeModel commande)
        {
            _commandesRepository.InsertCommande(_mapper.Map<CommandesJournalieres>(commande));
        }

        public void InsertCommandeTemporaire(InsertCommandeTmpCommand commandeTmp)
        {
            _commandesTemporairesRepository.Insert(_mapper.Map<CommandesJouranliereTmpPresa>(commandeTmp));
        }

        public void DeleteAllFromCommandeTemporaire()
        {
            _commandesTemporairesRepository.DeleteAll();
        }

        public int InsertFollowingCommande(FollowingCommandeModel commande)
        {
            return _followingCommandesRepository.InsertFollowing(_mapper.Map<FolowingCommandes>(commande));
        }

        public IEnumerable<FollowingCommandeModel> GetFollowingBySiteIdAndJour(int siteId, string jour)
        {
            return _followingCommandesRepository.GetFollowingBySiteIdAndJour(siteId, jour).Select(c => _mapper.Map<FollowingCommandeModel>(c));
        }

        public void DeleteFollowingCommande(int idSite, string jour)
        {
            var followingToDelete = _followingCommandesRepository.GetFollowingBySiteIdAndJour(idSite, jour);
            _followingCommandesRepository.DeleteFollowing(followingToDelete);
        }

        /// <summary>
        /// Writes both the blocking flag, kept as a string, and the day it applies to into the
        /// single general-parameters row. The non-food service writes its own pair of fields on
        /// that same row.
        /// </summary>
        public void UpdateBloquageCommande(string isBlocked, string commandeJour)
        {
            var param = _paramGenerauxRepository.Get();
            param.PargBlockageCommandesSites = isBlocked;
            param.PargBlockageCommandesSitesJour = commandeJour;
            _paramGenerauxRepository.SaveChanges();
        }

        public void InsertArchive(InsertArchiveCommandeCommand commandeArchive)
        {
            _commandeArchiveRepository.Insert(_mapper.Map<CommandesJournalieresArchive>(commandeArchive));
        }

        /// <summary>
        /// Sets the definitive-order flag of one site.
        /// CommandesNonFoodService.UpdateAllIsDefinitive writes the same field on every site.
        /// </summary>
        public void UpdateSite(int id, bool commandeDefinitive)
        {
            var site = _siteRepository.GetById(id);
            site.SiteCommandeDefinitive = commandeDefinitive;
            _siteRepository.SaveChanges();
        }

        public IEnumerable<StockSitesCourantCommandeModel> GetStocksBySiteId(int siteId)
        {
            // Sorts by the group's print order, then the article's order within its group, then
            // its PLU number; ToList fixes that order before mapping. For example, two articles in
            // the first-printed group with within-group orders 2 and 1 come out as 1 then 2.
            var stocks = _stockSitesCourantRepository.GetBySiteId(siteId).OrderBy(x => x.SitstkIdArticleNavigation.FitIdGroupeNavigation.GrpOrdreImpression).ThenBy(x => x.SitstkIdArticleNavigation.FitOrdreDansGroupe).ThenBy(x => x.SitstkIdArticleNavigation.FitNumeroPlu).ToList();
            return stocks.Select(s => _mapper.Map<StockSitesCourantCommandeModel>(s));
        }

        /// <summary>
        /// jour counts from Monday: 0 gives StkLundi and 6 gives StkDimanche, and any other value,
        /// such as 7 or -1, returns 0. This is not DayOfWeek numbering, where Monday is 1 and
        /// Sunday is 0.
        /// </summary>
        public int GetStock(StockSitesCourantCommandeModel stock, int jour)
        {
            switch (jour)
            {
                case 0:
                    return stock.StkLundi;
                case 1:
                    return stock.StkMardi;
                case 2:
                    return stock.StkMercredi;
                case 3:
                    return stock.StkJeudi;
                case 4:
                    return stock.StkVendredi;
                case 5:
                    return stock.StkSamedi;
                case 6:
                    return stock.StkDimanche;
            }
            return 0;
        }
    }
}
