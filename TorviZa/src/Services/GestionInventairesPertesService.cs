/*
 * Handles food inventories and losses for a site. Both kinds follow the same pattern, inventories
 * through IInventaireRepository and losses (Pertes) through IPerteRepository. Each kind offers a
 * per-date read mapped by the shared static ZenvetoAutoMapper, and a date-range read totalled per
 * article. Each kind also has a replacement sequence for one site and date: flag the existing
 * rows, insert new rows one by one, then delete the rows the repository reports as to be deleted.
 * GetFichesTechniques supplies the technical-sheet list from ITorteVanRepository.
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
    public class GestionInventairesPertesService : IGestionInventairesPertesService
    {
        private readonly Mapper _mapper;
        private readonly IInventaireRepository _inventaireRepository;
        private readonly IPerteRepository _perteRepository;
        private readonly ITorteVanRepository _torteVanRepository;

        public GestionInventairesPertesService(IInventaireRepository inventaireRepository, IPerteRepository perteRepository, ITorteVanRepository torteVanRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _inventaireRepository = inventaireRepository;
            _perteRepository = perteRepository;
            _torteVanRepository = torteVanRepository;
        }

        public IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDates(int siteId, DateTime startTime, DateTime endTime)
        {
            // Grouping uses the article id only, so rows from every date in the range are summed
            // together into one entry per article.
            var inventaires = _inventaireRepository.GetBySiteIdAndDates(siteId, startTime, endTime).GroupBy(i => new { i.InvIdArticle });
            List<GestionInventairePerteModel> tab = new List<GestionInventairePerteModel>();
            foreach (var inventaire in inventaires)
            {
                var quantiteInventaire = inventaire.Select(value => value.InvValeur).Sum();
                // Every group is non-empty, so FirstOrDefault always returns a model. Article 12
                // with inventory values 4, 1 and 0 gives IdArticle 12 with Total 5.
                var deleteInventaire = inventaire.Select(i => new GestionInventairePerteModel { IdArticle = i.InvIdArticle, Total = quantiteInventaire }).FirstOrDefault();
                tab.Add(deleteInventaire);
            }
            return tab;
        }

        public IEnumerable<GestionInventairePerteModel> GetInventaireBySiteIdAndDate(int siteId, DateTime date)
        {
            return _mapper.Map<IEnumerable<GestionInventairePerteModel>>(_inventaireRepository.GetBySiteIdAndDate(siteId, date));
        }

        /// <summary>
        /// This has the same shape as GetInventaireBySiteIdAndDates, but it sums PerValeur from
        /// loss rows. The result reuses GestionInventairePerteModel, so a caller can only tell
        /// inventory totals from loss totals by which method it called.
        /// </summary>
        public IEnumerable<GestionInventairePerteModel> GetPerteBySiteIdAndDates(int siteId, DateTime startTime, DateTime endTime)
        {
            var pertes = _perteRepository.GetBySiteIdAndDates(siteId, startTime, endTime).GroupBy(i => new { i.PerIdArticle });
            List<GestionInventairePerteModel> tab = new List<GestionInventairePerteModel>();
            foreach (var perte in pertes)
            {
                var quantiteInventaire = perte.Select(value => value.PerValeur).Sum();
                var deletePerte = perte.Select(i => new GestionInventairePerteModel { IdArticle = i.PerIdArticle, Total = quantiteInventaire }).FirstOrDefault();
                tab.Add(deletePerte);
            }
            return tab;
        }
        public IEnumerable<GestionInventairePerteModel> GetPerteBySiteIdAndDate(int siteId, DateTime date)
        {
            return _mapper.Map<IEnumerable<GestionInventairePerteModel>>(_perteRepository.GetBySiteIdAndDate(siteId, date));
        }


        public IEnumerable<FicheTechniqueGestionInventairePerteModel> GetFichesTechniques()
        {
            // The result is not sorted here, unlike the non-food article list, so its order is
            // whatever GetAllWithGroup returns.
            return _mapper.Map<IEnumerable<FicheTechniqueGestionInventairePerteModel>>(_torteVanRepository.GetAllWithGroup());
        }


        public void UpdateInventairesToBeDeleted(int siteId, DateTime date)
        {
            var idInventaires = _inventaireRepository.GetBySiteIdAndDate(siteId, date);
            // Setting InvToBeDeleted on these entities only takes effect in the store through the
            // SaveChanges call after the loop.
            foreach (Inventaires inventaire in idInventaires)
            {
                inventaire.InvToBeDeleted = true;
            }
            _inventaireRepository.SaveChanges();
        }

        public void InsertInventaires(InsertInventairePerteCommand inventaire)
        {
            // The same InsertInventairePerteCommand type also feeds InsertPerte, so the mapping
            // configuration decides which entity a command becomes.
            _inventaireRepository.Insert(_mapper.Map<Inventaires>(inventaire));
        }

        public void DeleteInventaires(int siteId, DateTime date)
        {
            // The rows to delete are whatever GetToBeDeleted returns for this site and date.
            var idsInventaires = _inventaireRepository.GetToBeDeleted(siteId, date);
            _inventaireRepository.Delete(idsInventaires);
        }


        public void UpdatePertesToBeDeleted(int siteId, DateTime date)
        {
            var idPertes = _perteRepository.GetBySiteIdAndDate(siteId, date);
            // Every loss row of the site and date gets PerToBeDeleted set to true, and the flags
            // are then persisted together by one SaveChanges call.
            foreach (Pertes perte in idPertes)
            {
                perte.PerToBeDeleted = true;
            }
            _perteRepository.SaveChanges();
        }
        
        public void InsertPerte(InsertInventairePerteCommand inventaire)
        {
            // The command is mapped into a Pertes entity rather than an Inventaires entity.
            _perteRepository.Insert(_mapper.Map<Pertes>(inventaire));
        }

        public void DeletePertes(int siteId, DateTime date)
        {
            var idsPertes = _perteRepository.GetToBeDeleted(siteId, date);
            // SaveChanges follows Delete here, so the removal is committed within this call.
            _perteRepository.Delete(idsPertes);
            _perteRepository.SaveChanges();
        }
    }
}
