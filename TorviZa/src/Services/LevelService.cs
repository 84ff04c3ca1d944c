/*
 * Reads and updates access levels through ILevelRepository. A level can be looked up by module
 * name, and all levels can be listed through the shared ZenvetoAutoMapper.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class LevelService : ILevelService
    {
        private readonly ILevelRepository _levelRepository;
        private readonly Mapper _mapper;

        public LevelService(ILevelRepository levelRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _levelRepository = levelRepository;
        }

        public LevelModel GetLevelByModuleName(string moduleName)
        {
            // The module name selects a single level, so the result is a single model rather than
            // a list.
            return _mapper.Map<LevelModel>(_levelRepository.GetByModule(moduleName));
        }

        public IEnumerable<LevelModel> GetAll()
        {
            return _mapper.Map<IEnumerable<LevelModel>>(_levelRepository.GetAll());
        }

        public void Update(InsertLevelCommand level, int id)
        {
            // An existing level with this id is expected, because its fields are assigned
            // directly.
            var levelTo = _levelRepository.GetById(id);
            // Only the minimum level and the three modification-audit fields are copied by hand,
            // so any other field on the entity keeps its stored value.
            levelTo.LevMinimumLevel = level.LevMinimumLevel;
            levelTo.LevComputerModification = level.LevComputerModification;
            levelTo.LevUserModification = level.LevUserModification;
            levelTo.LevDateModificationMachine = level.LevDateModificationMachine;
            _levelRepository.SaveChanges();
        }
    }
}
