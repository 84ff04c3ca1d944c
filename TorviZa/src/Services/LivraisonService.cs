/*
 * Serves delivery data to callers as mapped models, reading through three repositories and
 * converting entities with the shared static AutoMapper instance. Deletion takes two steps.
 * UpdateToBeDeleted flags every delivery matching a site, delivery date and order date, then
 * saves. Delete later asks the repository for the flagged rows under the same three keys and
 * removes them, so the flags must be saved before Delete can find anything.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class LivraisonService : ILivraisonService
    {
        /// <summary>
        /// Taken from the static ZenvetoAutoMapper.mapper field in the constructor, not injected,
        /// so this service uses the same mapping configuration as the others here.
        /// </summary>
        private readonly Mapper _mapper;
        private readonly ILivraisonRepository _livraisonRepository;
        private readonly ICommandesRepository _commandeRepository;
        private readonly ISiteRepository _siteRepository;

        public LivraisonService(ILivraisonRepository livraisonRepository, ICommandesRepository commandeRepository, ISiteRepository siteRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _livraisonRepository = livraisonRepository;
            _commandeRepository = commandeRepository;
            _siteRepository = siteRepository;
        }

        public IEnumerable<LivraisonModel>? GetBySiteIdAndDateLivraison(int siteId, DateTime dateLivraison)
        {
            return _mapper.Map<IEnumerable<LivraisonModel>>(_livraisonRepository.GetBySiteAndDateLivraison(siteId, dateLivraison));
        }

        public IEnumerable<CommandeLivraisonModel>? GetCommandes(int siteId, string jour)
        {
            var commandes = _mapper.Map<IEnumerable<CommandeLivraisonModel>>(_commandeRepository.GetByIdAndJourWithDependancies(siteId, jour));

            // Sorting is done in memory on the mapped Plu value after mapping, not in the
            // repository query.
            return commandes.OrderBy(c => c.Plu);
        }

        public LivraisonSiteModel? GetSiteById(int id)
        {
            return _mapper.Map<LivraisonSiteModel>(_siteRepository.GetById(id));
        }

        public void UpdateToBeDeleted(int siteId, DateTime dateLivraison, DateTime dateCommande)
        {
            var livraisons = _livraisonRepository.GetBySiteDateLivraisonAndDateCommande(siteId, dateLivraison, dateCommande);
            // Each returned entity is changed in place, and nothing is written until the single
            // SaveChanges after the loop, so all flags for the three keys are saved together.
            foreach (var livraison in livraisons!)
            {
                livraison.LivToBeDeleted = true;
            }

            _livraisonRepository.SaveChanges();
        }

        public void Insert(InsertLivraisonCommand livraison)
        {
            // The command is turned into a Livraisons entity through the mapper before it is
            // handed to the repository, and no SaveChanges is called here.
            _livraisonRepository.Insert(_mapper.Map<Infrastructure.Entities.Livraisons>(livraison));
        }

        public void Delete(int siteId, DateTime dateLivraison, DateTime dateCommande)
        {
            var liv = _livraisonRepository.GetToBeDeleted(siteId, dateLivraison, dateCommande);
            _livraisonRepository.Delete(liv);
        }
    }
}
