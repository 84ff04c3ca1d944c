/*
 * Declares groupe statistics: article details by groupe id, optionally actif only; per-article
 * totals over a date range; site lists; and grouped article values. The GroupPertes methods take a
 * groupe id in addition to site and dates, whereas GroupByArticle and GroupByArticleActif take no
 * groupe id.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IStatParDetailGroupeService
{
    IEnumerable<DetailArticleModel> GetAllByGroupeId(int groupeId);
    IEnumerable<DetailArticleModel> GetByGroupeIdAndActif(int groupeId);
    IEnumerable<DetailArticleModel> GetDonneesTotalesParArticles(int siteId, int groupeId, DateTime startDate,
        DateTime endDate);
    IEnumerable<StatSiteModel> GetSites();
    IEnumerable<StatParSiteModel> GetSitesWithCouleur();
    IEnumerable<ArticleValueModel> GroupByArticle(int siteId, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GroupByArticleActif(int siteId, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GroupPertesByArticle(int groupeId, int siteId, DateTime startDate, DateTime endDate);
    IEnumerable<ArticleValueModel> GroupPertesByArticleActif(int groupeId, int siteId, DateTime startDate, DateTime endDate);
}
