/*
 * Serves the non-food inventory screen for one site. It reads inventory rows per date or date
 * range and totals them per article, using IInventaireRepository. It also lists non-food articles
 * through IArticlesNonFoodRepository. Entities are turned into models by the shared static
 * ZenvetoAutoMapper instance. A set of rows is replaced in three calls for the same site and date:
 * UpdateInventairesToBeDeleted flags the existing rows, InsertInventaires adds the new rows, and
 * Delete removes the rows that GetNonFoodToBeDeleted reports.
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
    public class GestionInventairesPertesNonFoodService : IGestionInventairesPertesNonFoodService
    {
        private readonly Mapper _mapper;
        private readonly IInventaireRepository _inventaireRepository;
        private readonly IArticlesNonFoodRepository _articlesRepository;


        public GestionInventairesPertesNonFoodService(IInventaireRepository inventaireRepository, IArticlesNonFoodRepository articlesRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _inventaireRepository = inventaireRepository;
            _articlesRepository = articlesRepository;
        }

        public IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDate(int siteId, DateTime date)
        {
            return _mapper.Map<IEnumerable<GestionInventairePerteModel>>(_inventaireRepository.GetNonFoodBySiteIdAndDate(siteId, date));
        }

        public IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDates(int siteId, DateTime startTime, DateTime endTime)
        {
            // Rows are grouped by article alone, since the anonymous key has a single member, so
            // the site and the individual dates are merged into one total.
            var inventaires = _inventaireRepository.GetNonFoodBySiteIdAndDates(siteId, startTime, endTime).GroupBy(i => new { i.InvnfIdArticleNf });
            List<GestionInventairePerteModel> tab = new List<GestionInventairePerteModel>();
            foreach (var inventaire in inventaires)
            {
                var quantiteInventaire = inventaire.Select(value => value.InvnfValeur).Sum();
                // A group always has at least one row, so FirstOrDefault cannot yield null here.
                // For example, article 5 with rows worth 2 and 3 gives one model with IdArticle 5
                // and Total 5.
                var deleteInventaire = inventaire.Select(i => new GestionInventairePerteModel { IdArticle = i.InvnfIdArticleNf, Total = quantiteInventaire }).FirstOrDefault();
                tab.Add(deleteInventaire);
            }
            return tab;
        }


        public IEnumerable<ArticleGestionInventairePerte> GetArticles()
        {
            // The sort runs after mapping, on the model's CodeInterne and then Designation, so
            // rows with the same code are ordered by designation.
            return _mapper.Map<IEnumerable<ArticleGestionInventairePerte>>(_articlesRepository.GetAllWithGroupe()).OrderBy(a => a.CodeInterne).ThenBy(a => a.Designation);
        }


        public void UpdateInventairesToBeDeleted(int siteId, DateTime date)
        {
            var idInventaires = _inventaireRepository.GetNonFoodBySiteIdAndDate(siteId, date);
            // Rows are only flagged and saved here, not removed, so they stay in the store until
            // Delete runs for the same site and date.
            foreach(InventairesNf inventaire in idInventaires)
            {
                inventaire.InvnfToBeDeleted = true;
            }
            _inventaireRepository.SaveChanges();
        }

        public void InsertInventaires(InsertInventaireNonFoodCommand inventaire)
        {
            // Each call inserts one row, so a full inventory takes one call per article.
            _inventaireRepository.InsertNonFood(_mapper.Map<InventairesNf>(inventaire));
        }

        public void Delete(int siteId, DateTime date)
        {
            // This removes whatever the repository returns for the site and date, whether or not
            // the flags came from UpdateInventairesToBeDeleted.
            var idsInventaires = _inventaireRepository.GetNonFoodToBeDeleted(siteId, date);
            _inventaireRepository.DeleteNonFood(idsInventaires);
        }
    }
}
