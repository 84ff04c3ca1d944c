/*
 * Builds per-article statistics for one product group: lists of the group's articles with their
 * final selling price, summed ordered quantities per article, and summed losses per article, plus
 * the active sites in display order. Each aggregate method fetches archived order rows or loss
 * rows from a repository and groups them in memory by an anonymous key. Where needed it sums one
 * column, then keeps a single model per group. The two site methods share one ordering so callers
 * can line per-site results up with site columns. Between calls the service holds only the
 * injected repositories and the shared mapper.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class StatParDetailGroupeService : IStatParDetailGroupeService
{
    /// <summary>
    /// Shared mapper taken from ZenvetoAutoMapper.mapper rather than injected; here only the two
    /// site methods use it.
    /// </summary>
    private readonly Mapper _mapper;
    private readonly ICommandeJournaliereArchiveRepository _archiveRepository;
    private readonly IPerteRepository _perteRepository;
    private readonly ISiteRepository _siteRepository;
    /// <summary>
    /// Article records (FitId, FitPrixVenteFinal) that GetAllByGroupeId reads prices from.
    /// </summary>
    private readonly ITorteVanRepository _fichesRepository;

    public StatParDetailGroupeService(
        ICommandeJournaliereArchiveRepository archiveRepository,
        IPerteRepository perteRepository,
        ISiteRepository siteRepository,
        ITorteVanRepository fichesRepository 
    )
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _archiveRepository = archiveRepository;
        _siteRepository = siteRepository;
        _perteRepository = perteRepository;
        _fichesRepository = fichesRepository;
    }

    public IEnumerable<StatSiteModel> GetSites()
    {
        // The result is deferred: the active-site query runs each time the caller enumerates it.
        // Same order as GetSitesWithCouleur, whose columns the statistics fill site by site.
        return _siteRepository.GetAllActive().OrderBy(s=> s.SiteOrdreAffichage).Select(s => _mapper.Map<StatSiteModel>(s));
    }


    /// <summary>
    /// Same query and order as GetSites, mapped to StatParSiteModel instead.
    /// </summary>
    public IEnumerable<StatParSiteModel> GetSitesWithCouleur()
    {
        return _siteRepository.GetAllActive().OrderBy(s=> s.SiteOrdreAffichage).Select(s => _mapper.Map<StatParSiteModel>(s));
    }

    /// <summary>
    /// Total here holds the article's final selling price, not an ordered quantity; the many
    /// archive rows of one article collapse into one entry.
    /// </summary>
    public IEnumerable<DetailArticleModel> GetByGroupeIdAndActif(int groupeId)
    {
        // The price is part of the key, so an article whose navigation record shows two different
        // prices would yield two entries.
        var groupes = _archiveRepository.GetByActifAndGroupe(groupeId)
            .GroupBy(a => new
            {
                a.ArchcomIdArticle,
                a.ArchcomNomArticle,
                a.ArchcomIdArticleNavigation.FitPrixVenteFinal
            });

        List<DetailArticleModel> list = new List<DetailArticleModel>();
        foreach (var groupe in groupes)
        {
            // GroupBy never yields an empty group, so FirstOrDefault always returns the first row,
            // whose values match the key.
            var f = groupe.Select(a => new DetailArticleModel()
            {
                IdArticle = a.ArchcomIdArticle,
                NomArticle = a.ArchcomNomArticle,
                Total = a.ArchcomIdArticleNavigation.FitPrixVenteFinal
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }


    /// <summary>
    /// Same output shape as GetByGroupeIdAndActif, but with no active filter, and the price comes
    /// from a separate lookup in fiches rather than the archive row's navigation property.
    /// </summary>
    public IEnumerable<DetailArticleModel> GetAllByGroupeId(int groupeId)
    {
        var archiveCommande = _archiveRepository.GetAllByGroupe(groupeId);
        // Article records are loaded once for every article id met in the archive rows, so the
        // loop below matches prices in memory.
        var fiches = _fichesRepository.GetByIds(archiveCommande.Select(x => x.ArchcomIdArticle));
        
        var groupes = archiveCommande.GroupBy(a => new
        {
            a.ArchcomIdArticle,
            a.ArchcomNomArticle
        });

        List<DetailArticleModel> list = new List<DetailArticleModel>();
        foreach (var groupe in groupes)
        {
            // Each article id needs a matching record in fiches, since FitPrixVenteFinal is read
            // straight from the FirstOrDefault result.
            var f = groupe.Select(a => new DetailArticleModel()
            {
                IdArticle = a.ArchcomIdArticle,
                NomArticle = a.ArchcomNomArticle,
                Total = fiches.FirstOrDefault(f=> f.FitId == a.ArchcomIdArticle).FitPrixVenteFinal
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }


    /// <summary>
    /// Totals the ordered quantity per article for one site over the date range; for example, rows
    /// for article 12 with ArchcomCommande 3 and 4 give one model with IdArticle 12 and Value 7.
    /// </summary>
    public IEnumerable<ArticleValueModel> GroupByArticle(int siteId, DateTime startDate, DateTime endDate)
    {

        var groupes = _archiveRepository.GetByDatesCommandeAndSite(siteId, startDate, endDate).GroupBy(a => new
        {
            a.ArchcomIdArticle
        });

        List<ArticleValueModel> list = new List<ArticleValueModel>();
        foreach (var groupe in groupes)
        {
            // The sum is computed once per group before the projection, so every row of the group
            // would carry the same Value; only the first is kept.
            var quantiteCommande = groupe.Select(value => value.ArchcomCommande).Sum();
            var f = groupe.Select(a => new ArticleValueModel()
            {
                IdArticle = a.ArchcomIdArticle,
                Value = quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }


    /// <summary>
    /// Same aggregation as GroupByArticle, over the repository's active-only query.
    /// </summary>
    public IEnumerable<ArticleValueModel> GroupByArticleActif(int siteId, DateTime startDate, DateTime endDate)
    {
        var groupes = _archiveRepository.GetByDatesCommandeActifAndSite(siteId, startDate, endDate).GroupBy(a => new
        {
            a.ArchcomIdArticle
        });

        List<ArticleValueModel> list = new List<ArticleValueModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.ArchcomCommande).Sum();
            var f = groupe.Select(a => new ArticleValueModel()
            {
                IdArticle = a.ArchcomIdArticle,
                Value =  quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }


    /// <summary>
    /// Sums loss values (PerValeur) per article for one group and site between the dates, giving
    /// one ArticleValueModel for each article that has loss rows.
    /// </summary>
    public IEnumerable<ArticleValueModel> GroupPertesByArticle(int groupeId, int siteId, DateTime startDate, DateTime endDate)
    {

        var groupes = _perteRepository.GetByGroupeIdAndDate(groupeId, siteId, startDate,endDate).GroupBy(a => new
        {
            a.PerIdArticle
        });

        List<ArticleValueModel> list = new List<ArticleValueModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.PerValeur).Sum();
            var f = groupe.Select(a => new ArticleValueModel()
            {
                IdArticle = a.PerIdArticle,
                Value =  quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }

    /// <summary>
    /// Active-only counterpart of GroupPertesByArticle, passing its arguments to the repository in
    /// the same order.
    /// </summary>
    public IEnumerable<ArticleValueModel> GroupPertesByArticleActif(int groupeId, int siteId, DateTime startDate, DateTime endDate)
    {
        var groupes = _perteRepository.GetByGroupeIdAndDateActif(groupeId, siteId, startDate,endDate).GroupBy(a => new
        {
            a.PerIdArticle
        });

        List<ArticleValueModel> list = new List<ArticleValueModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.PerValeur).Sum();
            var f = groupe.Select(a => new ArticleValueModel()
            {
                IdArticle = a.PerIdArticle,
                Value =  quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }

    /// <summary>
    /// Total here is the summed ordered quantity, and the article name is carried along; the
    /// repository takes groupeId before siteId, while this method takes siteId first.
    /// </summary>
    public IEnumerable<DetailArticleModel> GetDonneesTotalesParArticles(int siteId, int groupeId, DateTime startDate,
        DateTime endDate)
    {
        
        // Grouping by id and name together means an article archived under two names yields two
        // entries.
        var groupes = _archiveRepository.GetByDatesCommandeAndGroupeId(groupeId,siteId, startDate, endDate).GroupBy(a => new
        {
            a.ArchcomIdArticle,
            a.ArchcomNomArticle
        });

        List<DetailArticleModel> list = new List<DetailArticleModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.ArchcomCommande).Sum();
            var f = groupe.Select(a => new DetailArticleModel()
            {
                IdArticle = a.ArchcomIdArticle,
                Total = quantiteCommande,
                NomArticle = a.ArchcomNomArticle
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }

    
}
