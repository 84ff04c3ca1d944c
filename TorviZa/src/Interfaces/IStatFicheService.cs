/*
 * Declares statistics queries: per-site article values over a start-to-end date range for pertes
 * and for general stats, each for all fiches techniques or only active ones. It also declares site
 * lists and fiche technique stats.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IStatFicheService
{
    IEnumerable<ArticleValueModel> GetAllPertesFicheTechnique(int idSite, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GetAllPertesFicheTechniqueActive(int idSite, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GetAllStatBySiteFicheTechnique(int idSite, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GetAllStatBySiteFicheTechniqueActives(int idSite, DateTime startDate, DateTime endDate);
    IEnumerable<StatSiteModel> GetSites();
    IEnumerable<StatParSiteModel> GetSitesWithCouleur();
    IEnumerable<StatFicheTechniqueModel> GetStatAllFicheTechnique();
    IEnumerable<StatFicheTechniqueModel> GetStatFicheTechniqueActive();
}
