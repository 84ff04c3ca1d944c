/*
 * Handles non-food daily orders per site and day. It mirrors the food order service with its own
 * repository and entity types, while sharing the follow-up, site and general-parameter
 * repositories. Reads map entities to models through AutoMapper, updates load rows, change them
 * and save through the owning repository, and inserts and deletes are passed straight through.
 * GetAllArticlesWithGroup flattens articles with their group's display and print settings into one
 * list, and GetAllSites limits sites to those allowed non-food management.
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
    public class CommandesNonFoodService: ICommandesNonFoodService
    {
        private Mapper _mapper;
        private readonly ICommandesNonFoodRepository _commandesRepository;
        private readonly IFollowingCommandesRepository _followingCommandesRepository;
        private readonly ISiteRepository _siteRepository;
        private readonly IArticlesNonFoodRepository _articlesRepository;
        private readonly IParamGenerauxRepository _paramGenerauxRepository;

        public CommandesNonFoodService(ICommandesNonFoodRepository commandesRepository, IFollowingCommandesRepository followingCommandesRepository, ISiteRepository siteRepository, IArticlesNonFoodRepository articlesRepository, IParamGenerauxRepository paramGenerauxRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _commandesRepository = commandesRepository;
            _followingCommandesRepository = followingCommandesRepository;
            _articlesRepository = articlesRepository;
            _paramGenerauxRepository = paramGenerauxRepository;
            _siteRepository = siteRepository;
        }

        public IEnumerable<CommandeJournaliereNonFoodModel> GetCommandeNonFoodBySiteIdAndJour(int siteId, string jour)
        {
            return _commandesRepository.GetCommandeNonFoodByIdSiteAndJour(siteId, jour).Select(c => _mapper.Map<CommandeJournaliereNonFoodModel>(c));
        }

        public IEnumerable<ArticlesNonFoodGestionModel> GetAllArticlesWithGroup()
        {
            // The grouping key holds the article id together with every other field copied below,
            // so each group collects rows that agree on all of them. Rows that differ in any one
            // field become separate groups.
            var articlesGrouped = _articlesRepository.GetAllWithGroupe().GroupBy(a => new {idGroupe = a.ArtnfIdGroupe, groupeName = a.ArtnfIdGroupeNavigation.GrpnfLibelle, groupeColor = a.ArtnfIdGroupeNavigation.GrpnfCouleur, articleId = a.ArtnfId, articleCodeInterne = a.ArtnfCodeInterne, articleDesignation = a.ArtnfDesignation, articleConditionnement = a.ArtnfConditionnement, articlePrixHt = a.ArtnfPrixUnitaire, sautPageImpression = a.ArtnfIdGroupeNavigation.GrpnfSautPageImpression, titrePage = a.ArtnfIdGroupeNavigation.GrpnfTitrePage, articleOrdreDansGroupe = a.ArtnfOrdreDansGroupe, groupeOrdreImpression = a.ArtnfIdGroupeNavigation.GrpnfOrdreImpression});
            var articleWithGroup = new List<ArticlesNonFoodGestionModel>();
            foreach (var groupe in articlesGrouped)
            {
                // Each group is non-empty, so FirstOrDefault never yields null here. It keeps one
                // row per group, collapsing exact duplicates into a single model.
                var articleModel = groupe.Select(a => new ArticlesNonFoodGestionModel() { Id = a.ArtnfId, CodeInterne = a.ArtnfCodeInterne, Designation = a.ArtnfDesignation, Conditionnement = a.ArtnfConditionnement, IdGroupe = a.ArtnfIdGroupe, PrixUnitaire = a.ArtnfPrixUnitaire, OrdreDansGroupe = a.ArtnfOrdreDansGroupe, OrdreImpression = a.ArtnfIdGroupeNavigation.GrpnfOrdreImpression, TitrePage = a.ArtnfIdGroupeNavigation.GrpnfTitrePage, SautPageImpression = a.ArtnfIdGroupeNavigation.GrpnfSautPageImpression, Couleur = a.ArtnfIdGroupeNavigation.GrpnfCouleur, GroupeName = a.ArtnfIdGroupeNavigation.GrpnfLibelle}).FirstOrDefault();
                articleWithGroup.Add(articleModel);
            }

            // Only the group print order is sorted on, and OrdreDansGroupe is not used. OrderBy is
            // stable, so articles sharing a print order keep the order in which their groups were
            // enumerated.
            return articleWithGroup.OrderBy(l => l.OrdreImpression);
        }

        /// <summary>
        /// Takes jour before siteId. It flags rather than deletes the site's rows for the day, and
        /// one SaveChanges after the loop writes all the flags.
        /// </summary>
        public void UpdateCommandeNonFoodToBeDelete(string jour, int siteId)
        {
            foreach (var commandeJournaliere in _commandesRepository.GetCommandeNonFoodByIdSiteAndJour(siteId, jour))
            {
                commandeJournaliere.ComnfToBeDeleted = true;
            }
            _commandesRepository.SaveChanges();
        }

        public void UpdateCommandeNonFood(int idSite, int idArticle, string jour,
            UpdateCommandeNonFoodGestionCommand commandeNf)
        {
            // Finds the row by site, article and day; AutoMapper then copies the command onto that
            // entity before the save.
            var commande = _commandesRepository.GetCommandeNonFoodBySiteArticleAndJour(idSite, idArticle, jour);
            _mapper.Map(commandeNf, commande);
            _commandesRepository.SaveChanges();
        }

        public void DeleteCommandeNonFood(int siteId, string jour)
        {
            _commandesRepository.DeleteCommandeNonFood(siteId, jour);
        }

        public void DeleteCommandeNonFoodAfterArchive(string jour)
        {
            // Passes only the day to the repository's DeleteCommandeNonFood, with no site filter,
            // unlike DeleteCommandeNonFood above.
            _commandesRepository.DeleteCommandeNonFood(jour);
        }

        public void InsertCommandeNonFood(CommandeJournaliereNonFoodModel commande)
        {
            _commandesRepository.InsertCommandeNonFood(_mapper.Map<CommandesJournalieresNonFood>(commande));
        }

        public IEnumerable<FollowingCommandeModel> GetFollowingNonFoodBySiteIdAndJour(int siteId, string jour)
        {
            return _followingCommandesRepository.GetFollowingNonFoodBySiteIdAndJour(siteId, jour).Select(c => _mapper.Map<FollowingCommandeModel>(c));
        }

        public int InsertFollowingCommandeNonFood(FollowingCommandeModel commande)
        {
            // Returns whatever int the repository's InsertFollowingNonFood yields for the mapped
            // entity.
            return _followingCommandesRepository.InsertFollowingNonFood(_mapper.Map<FolowingCommandesNonFood>(commande));
        }

        public void DeleteFollowingCommandeNonFood(int idSite, string jour)
        {
            var followingToDelete = _followingCommandesRepository.GetFollowingNonFoodBySiteIdAndJour(idSite, jour);
            _followingCommandesRepository.DeleteNonFood(followingToDelete);
        }

        public IEnumerable<SiteNomModel> GetAllSites()
        {
            // Lists only the sites the repository returns as active and allowed non-food
            // management.
            return _siteRepository.GetAllActiveAndGestionNonFoodAutorisee().Select(x => _mapper.Map<SiteNomModel>(x));
        }

        public void UpdateBloquageCommande(string isBlocked, string commandeJour)
        {
            var param = _paramGenerauxRepository.Get();
            param.PargBlockageCommandesNonFoodSites = isBlocked;
            param.PargBlockageCommandesNonFoodSitesJour = commandeJour;
            _paramGenerauxRepository.SaveChanges();
        }

        public void UpdateAllIsDefinitive(bool isDefinitive)
        {
            // Uses the unfiltered GetAll, so the flag is set on every site returned there,
            // including sites that GetAllSites leaves out. All changes go in one SaveChanges.
            foreach(var site in _siteRepository.GetAll())
            {
                site.SiteCommandeDefinitive = isDefinitive;
            }
            _siteRepository.SaveChanges();
        }
    }
}
