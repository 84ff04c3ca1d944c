/*
 * Maintains storage locations through ILieuxStockageRepository, with mapping done by the shared
 * ZenvetoAutoMapper. When a location is updated, its name is also pushed to the technical sheets
 * through IFicheTechniqueService.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class LieuxStockageService : ILieuxStockageService
    {
        private readonly ILieuxStockageRepository _lieuxStockageRepository;
        private readonly IFicheTechniqueService _ficheTechniqueService;
        private readonly Mapper _mapper;
        public LieuxStockageService(ILieuxStockageRepository lieuxStockageRepository, IFicheTechniqueService ficheTechniqueService)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _lieuxStockageRepository = lieuxStockageRepository;
            _ficheTechniqueService = ficheTechniqueService;
        }

        public IEnumerable<LieuStockageModel> GetAll()
        {
            return _mapper.Map<IEnumerable<LieuStockageModel>>(_lieuxStockageRepository.GetAll());
        }

        public int Insert(UpsertLieuStockageCommand lieuStockage)
        {
            // The int returned is whatever the repository's Insert yields for the mapped
            // LieuxStockage entity.
            return _lieuxStockageRepository.Insert(_mapper.Map<LieuxStockage>(lieuStockage));
        }
        public void Update(int id, UpsertLieuStockageCommand lieuStockage)
        {
            var lieu = _lieuxStockageRepository.GetById(id);
            // The command is mapped onto the loaded entity in place, then saved.
            _mapper.Map(lieuStockage, lieu);
            _lieuxStockageRepository.SaveChanges();
            //Update les fiches techniques associées
            _ficheTechniqueService.UpdateElementsFromList(id, lieuStockage.Nom, UpdatedFieldEnum.LieuxStockage);
        }
        
    }
}
