/*
 * Builds technical-sheet statistics from archived orders and loss records. Two methods list
 * distinct articles, one from all archive rows and one from the active ones, and collapse each
 * group into a single model. Four methods total values per article for one site and date range:
 * ordered quantities come from the archive and loss values from the loss repository, each with an
 * all-rows variant and an active-only variant. The site methods return active sites ordered by
 * SiteOrdreAffichage.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class StatFicheService : IStatFicheService
    {
        private readonly Mapper _mapper;

        private readonly ICommandeJournaliereArchiveRepository _archiveRepository;
        private readonly ISiteRepository _siteRepository;
        private readonly IPerteRepository _perteRepository;

        public StatFicheService(ICommandeJournaliereArchiveRepository archiveRepository, ISiteRepository siteRepository, IPerteRepository perteRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _archiveRepository = archiveRepository;
            _siteRepository = siteRepository;
            _perteRepository = perteRepository;
        }

        /// <summary>
        /// Returns one entry for each distinct combination of group, article id, article name and
        /// final sale price among the active archive rows.
        /// </summary>
        public IEnumerable<StatFicheTechniqueModel> GetStatFicheTechniqueActive()
        {
            // The key holds every field copied into the model, so all rows in a group give the
            // same values; an article whose name or price differs between rows appears once for
            // each variant.
            var archiveFicheTechniqueGroup = _archiveRepository.GetStatFichesTechniquesActives().GroupBy(e => new { e.ArchcomIdGroupe, e.ArchcomIdArticle, e.ArchcomNomArticle, e.ArchcomIdArticleNavigation.FitPrixVenteFinal });
            var listFicheTechnique = new List<StatFicheTechniqueModel>();

            foreach (var groupe in archiveFicheTechniqueGroup)
            {
                // A group produced by GroupBy always has at least one row, so FirstOrDefault here
                // returns that row's projection, never null.
                var ficheTechnique = groupe.Select(l => new StatFicheTechniqueModel
                {
                    IdArticle = l.ArchcomIdArticle,
                    IdGroupe = l.ArchcomIdGroupe,
                    NomArticle = l.ArchcomNomArticle,
                    PrixVenteFinal = l.ArchcomIdArticleNavigation.FitPrixVenteFinal,
                }).FirstOrDefault();

                listFicheTechnique.Add(ficheTechnique);
            }

            return listFicheTechnique;
        }

        /// <summary>
        /// Same grouping and projection as GetStatFicheTechniqueActive, but the rows come from
        /// GetStatFichesTechniques instead of the active variant.
        /// </summary>
        public IEnumerable<StatFicheTechniqueModel> GetStatAllFicheTechnique()
        {
            var archiveFicheTechniqueGroup = _archiveRepository.GetStatFichesTechniques().GroupBy(e => new { e.ArchcomIdGroupe, e.ArchcomIdArticle, e.ArchcomNomArticle, e.ArchcomIdArticleNavigation.FitPrixVenteFinal });
            var listFicheTechnique = new List<StatFicheTechniqueModel>();

            foreach (var groupe in archiveFicheTechniqueGroup)
            {
                var ficheTechnique = groupe.Select(l => new StatFicheTechniqueModel
                {
                    IdArticle = l.ArchcomIdArticle,
                    IdGroupe = l.ArchcomIdGroupe,
                    NomArticle = l.ArchcomNomArticle,
                    PrixVenteFinal = l.ArchcomIdArticleNavigation.FitPrixVenteFinal,
                }).FirstOrDefault();

                listFicheTechnique.Add(ficheTechnique);
            }

            return listFicheTechnique;
        }

        public IEnumerable<StatSiteModel> GetSites()
        {
            // Projection is deferred: each enumeration of the result queries the repository again
            // and maps per site. Same order as GetSitesWithCouleur, whose columns the statistics
            // fill site by site.
            return _siteRepository.GetAllActive().OrderBy(s => s.SiteOrdreAffichage).Select(s => _mapper.Map<StatSiteModel>(s));
        }

        /// <summary>
        /// Unlike GetSites, this maps the whole ordered sequence into StatParSiteModel in a single
        /// Map call.
        /// </summary>
        public IEnumerable<StatParSiteModel> GetSitesWithCouleur()
        {
            return _mapper.Map<IEnumerable<StatParSiteModel>>(_siteRepository.GetAllActive().OrderBy(s => s.SiteOrdreAffichage));
        }

        /// <summary>
        /// Totals ArchcomCommande per article for one site between startDate and endDate, giving
        /// one ArticleValueModel for each article id.
        /// </summary>
        public IEnumerable<ArticleValueModel> GetAllStatBySiteFicheTechnique(int idSite, DateTime startDate, DateTime endDate)
        {
            // Rows are grouped by article id alone, so rows for the same article are added
            // together even when their group or name differs.
            var archivesFicheTechniqueGroup = _archiveRepository.GetStatBySiteAndDatesFichesTechniques(idSite, startDate, endDate).GroupBy(e => new { e.ArchcomIdArticle });
            var listArticleValueModel = new List<ArticleValueModel>();

            foreach (var groupe in archivesFicheTechniqueGroup)
            {
                // Example: archive rows for article 7 with ArchcomCommande values 3, 5 and 4 give
                // that article a Value of 12.
                var commandeTotales = groupe.Select(c => c.ArchcomCommande).Sum();

                // Only IdArticle is read from the row and Value is the group total, so taking the
                // first row loses nothing.
                var articleValue = groupe.Select(l => new ArticleValueModel
                {
                    IdArticle = l.ArchcomIdArticle,
                    Value = commandeTotales,
                }).FirstOrDefault();

                listArticleValueModel.Add(articleValue);
            }

            return listArticleValueModel;
        }

        /// <summary>
        /// Same per-article totals as GetAllStatBySiteFicheTechnique, but drawn from the
        /// repository's active variant of the site and date query.
        /// </summary>
        public IEnumerable<ArticleValueModel> GetAllStatBySiteFicheTechniqueActives(int idSite, DateTime startDate, DateTime endDate)
        {
            var archivesFicheTechniqueGroup = _archiveRepository.GetStatBySiteAndDatesFichesTechniquesActives(idSite, startDate, endDate).GroupBy(e => new { e.ArchcomIdArticle });
            var listArticleValueModel = new List<ArticleValueModel>();

            foreach (var groupe in archivesFicheTechniqueGroup)
            {
                var commandeTotales = groupe.Select(c => c.ArchcomCommande).Sum();

                var articleValue = groupe.Select(l => new ArticleValueModel
                {
                    IdArticle = l.ArchcomIdArticle,
                    Value = commandeTotales,
                }).FirstOrDefault();

                listArticleValueModel.Add(articleValue);
            }

            return listArticleValueModel;
        }

        /// <summary>
        /// Totals PerValeur from loss records for each PerIdArticle, for one site and date range,
        /// in the same ArticleValueModel shape as the order totals.
        /// </summary>
        public IEnumerable<ArticleValueModel> GetAllPertesFicheTechnique(int idSite, DateTime startDate, DateTime endDate)
        {
            var archivesFicheTechniqueGroup = _perteRepository.GetBySiteIdAndDates(idSite, startDate, endDate).GroupBy(e => new { e.PerIdArticle });
            var listArticleValueModel = new List<ArticleValueModel>();

            foreach (var groupe in archivesFicheTechniqueGroup)
            {
                // This sums loss values rather than orders: two rows for one article with
                // PerValeur 2 and 6 give a Value of 8.
                var commandeTotales = groupe.Select(c => c.PerValeur).Sum();

                var articleValue = groupe.Select(l => new ArticleValueModel
                {
                    IdArticle = l.PerIdArticle,
                    Value = commandeTotales,
                }).FirstOrDefault();

                listArticleValueModel.Add(articleValue);
            }

            return listArticleValueModel;
        }

        /// <summary>
        /// Same as GetAllPertesFicheTechnique, but the rows come from GetBySiteIdAndDatesActive.
        /// </summary>
        public IEnumerable<ArticleValueModel> GetAllPertesFicheTechniqueActive(int idSite, DateTime startDate, DateTime endDate)
        {
            var archivesFicheTechniqueGroup = _perteRepository.GetBySiteIdAndDatesActive(idSite, startDate, endDate).GroupBy(e => new { e.PerIdArticle });
            var listArticleValueModel = new List<ArticleValueModel>();

            foreach (var groupe in archivesFicheTechniqueGroup)
            {
                var commandeTotales = groupe.Select(c => c.PerValeur).Sum();

                var articleValue = groupe.Select(l => new ArticleValueModel
                {
                    IdArticle = l.PerIdArticle,
                    Value = commandeTotales,
                }).FirstOrDefault();

                listArticleValueModel.Add(articleValue);
            }

            return listArticleValueModel;
        }
    }
}
