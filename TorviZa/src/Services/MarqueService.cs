/*
 * Looks up brands matching a text query through the brand repository and returns them mapped to
 * MarqueModel with the shared static AutoMapper instance. How the query filters is decided by the
 * repository.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class MarqueService : IMarqueService
    {
        private readonly IMarquesRepository _marqueRepository;
        private readonly Mapper _mapper;

        public MarqueService(IMarquesRepository marqueRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _marqueRepository = marqueRepository;
        }

        public IEnumerable<MarqueModel> GetByQuery(string query)
        {
            var marques = _marqueRepository.GetFromQuery(query);

            return _mapper.Map<IEnumerable<MarqueModel>>(marques);
        }
    }
}
