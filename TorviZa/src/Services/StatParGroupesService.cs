/*
 * Computes per-group statistics for a site over a date range: summed ordered quantities and summed
 * losses for each product group, each with active-only and unfiltered variants. It also serves the
 * lookups a caller needs to lay those figures out: active groups, active sites in display order
 * and the latest archive entry. Aggregate methods pull archive or loss rows from the repositories,
 * group them in memory by group id, sum one column and keep one model per group. A group with no
 * rows in the period is simply absent from the result, so callers matching by GroupeId must allow
 * for gaps. The shared static mapper is used for the group and site lists.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class StatParGroupesService : IStatParGroupesService
{
    private readonly Mapper _mapper;
    private readonly ICommandeJournaliereArchiveRepository _archiveRepository;
    private readonly IGroupeRepository _groupeRepository;
    private readonly ISiteRepository _siteRepository;
    private readonly IPerteRepository _perteRepository;


    public StatParGroupesService(
        ICommandeJournaliereArchiveRepository archiveRepository,
        IGroupeRepository groupeRepository,
        ISiteRepository siteRepository,
        IPerteRepository perteRepository
        )
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _archiveRepository = archiveRepository;
        _groupeRepository = groupeRepository;
        _siteRepository = siteRepository;
        _perteRepository = perteRepository;
    }

    /// <summary>
    /// Returns the repository's last archive entry as is, with no mapping to a model.
    /// </summary>
    public CommandesJournalieresArchive GetLastCommande()
    {
        return _archiveRepository.GetLastArchive();
    }

    public IEnumerable<StatGroupeModel> GetGroupes()
    {
        // Mapping to IEnumerable hands the whole active-group sequence to AutoMapper in one call.
        return _mapper.Map<IEnumerable<StatGroupeModel>>(_groupeRepository.GetGroupesActifs());
    }


    public IEnumerable<StatSiteModel> GetSites()
    {
        // Same order as GetSitesWithCouleur: the statistics fill the columns built from it site by site.
        return _mapper.Map<IEnumerable<StatSiteModel>>(_siteRepository.GetAllActive().OrderBy(s=>s.SiteOrdreAffichage));
    }


    public IEnumerable<StatParSiteModel> GetSitesWithCouleur()
    {
        return _mapper.Map<IEnumerable<StatParSiteModel>>(_siteRepository.GetAllActive().OrderBy(s=>s.SiteOrdreAffichage));
    }

    /// <summary>
    /// Sums ArchcomCommande per group for one site and date range from the active-only query; for
    /// example, rows of group 2 ordering 10 and 5 give TotalCommande 15.
    /// </summary>
    public IEnumerable<StatGroupeCommandeModel> GetCommandesJournalieresArchiveByArticleActif(int idSite, DateTime startDate, DateTime endDate)
    {
        // The label comes from each row's group navigation record, so rows sharing a group id
        // share it, and the id decides the grouping.
        var groupes = _archiveRepository.GetStatParGroupeActif(idSite, startDate, endDate).GroupBy(a => new
        {
            a.ArchcomIdGroupe,
            a.ArchcomIdGroupeNavigation.GrpLibelle
        });

        List<StatGroupeCommandeModel> list = new List<StatGroupeCommandeModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.ArchcomCommande).Sum();
            var f = groupe.Select(a => new StatGroupeCommandeModel()
            {
                GroupeId = a.ArchcomIdGroupe,
                GroupeLibelle = a.ArchcomIdGroupeNavigation.GrpLibelle,
                TotalCommande =  quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }

    /// <summary>
    /// Unfiltered counterpart of the method above, reading GetStatParGroupe instead.
    /// </summary>
    public IEnumerable<StatGroupeCommandeModel> GetCommandesJournalieresArchiveByArticle(int idSite, DateTime startDate, DateTime endDate)
    {
        var groupes = _archiveRepository.GetStatParGroupe(idSite, startDate, endDate).GroupBy(a => new
        {
            a.ArchcomIdGroupe,
            a.ArchcomIdGroupeNavigation.GrpLibelle
        });

        List<StatGroupeCommandeModel> list = new List<StatGroupeCommandeModel>();
        foreach (var groupe in groupes)
        {
            var quantiteCommande = groupe.Select(value => value.ArchcomCommande).Sum();
            var f = groupe.Select(a => new StatGroupeCommandeModel()
            {
                GroupeId = a.ArchcomIdGroupe,
                GroupeLibelle = a.ArchcomIdGroupeNavigation.GrpLibelle,
                TotalCommande =  quantiteCommande
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }


    /// <summary>
    /// Sums loss values per group for one site and date range, active rows only.
    /// </summary>
    public IEnumerable<GroupeValueModel> GetPertesActif(int idSite, DateTime startDate, DateTime endDate)
    {
        var groupes = _perteRepository.GetStatByGroupeActif(idSite, startDate, endDate).GroupBy(a => new
        {
            a.PerIdGroupe
        });

        List<GroupeValueModel> list = new List<GroupeValueModel>();
        foreach (var groupe in groupes)
        {
            var quantitePerte = groupe.Select(value => value.PerValeur).Sum();
            // PerIdGroupe is nullable and .Value throws InvalidOperationException when it is null,
            // so every loss row returned by the repository must carry a group id.
            var f = groupe.Select(l => new GroupeValueModel()
            {
                GroupeId = l.PerIdGroupe.Value,
                Value =  quantitePerte
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }

    /// <summary>
    /// Same aggregation as GetPertesActif, over every loss row of the site and period.
    /// </summary>
    public IEnumerable<GroupeValueModel> GetAllPertes(int idSite, DateTime startDate, DateTime endDate)
    {

        var groupes = _perteRepository.GetStatByGroupe(idSite, startDate, endDate).GroupBy(a => new
        {
            a.PerIdGroupe
        });

        List<GroupeValueModel> list = new List<GroupeValueModel>();
        foreach (var groupe in groupes)
        {
            var quantitePerte = groupe.Select(value => value.PerValeur).Sum();
            var f = groupe.Select(l => new GroupeValueModel()
            {
                GroupeId = l.PerIdGroupe.Value,
                Value =  quantitePerte
            }).FirstOrDefault();
            list.Add(f);
        }

        return list;
    }
}
