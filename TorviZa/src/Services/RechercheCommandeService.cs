/*
 * Fetches archived daily orders matching a date, site and day string, and returns them as
 * ArchiveRechercheModel search results.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{

    public class RechercheCommandeService : IRechercheCommandeService
    {
        private readonly Mapper _mapper;
        private readonly ICommandeJournaliereArchiveRepository _commandeArchiveRepository;

        public RechercheCommandeService(ICommandeJournaliereArchiveRepository commandeArchiveRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;

            _commandeArchiveRepository = commandeArchiveRepository;
        }



        public IEnumerable<ArchiveRechercheModel> GetArchive(DateTime dateCommande, int siteId, string jour)
        {

            // The three filters pass through unchanged, so the repository does all the matching;
            // this line only converts the resulting entities with the mapper.
            return _mapper.Map<IEnumerable<ArchiveRechercheModel>>(_commandeArchiveRepository.GetByDatesAndSiteWithDependencies(dateCommande, siteId, jour));
        }
    }
}
