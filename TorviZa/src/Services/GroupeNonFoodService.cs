/*
 * Manages non-food product groups through IGroupeRepository and its NonFood methods, mapping
 * between UpsertGroupeCommand, GroupesNf entities and GroupeModel with the shared
 * ZenvetoAutoMapper.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class GroupeNonFoodService : IGroupeNonFoodService
    {
        private readonly Mapper _mapper;
        private readonly IGroupeRepository _groupeRepository;

        public GroupeNonFoodService(IGroupeRepository groupeRepository)
        {
            _groupeRepository = groupeRepository;
            _mapper = ZenvetoAutoMapper.mapper;
        }

        public IEnumerable<Models.GroupeModel> GetAll()
        {
            return _mapper.Map<IEnumerable<Models.GroupeModel>>(_groupeRepository.GetAllNonFood());
        }

        public int Insert(UpsertGroupeCommand groupe)
        {
            // The int returned is passed straight through from the repository's InsertNonFood.
            return _groupeRepository.InsertNonFood(_mapper.Map<Infrastructure.Entities.GroupesNf>(groupe));
        }

        public void Update(int groupeId, UpsertGroupeCommand groupe)
        {
            var groupeToUpdate = _groupeRepository.GetNonFoodById(groupeId);
            // The command's values are mapped onto the loaded entity in place, so SaveChanges
            // persists the changes to that same instance. Unlike GroupeService, no technical-sheet
            // update follows.
            _mapper.Map(groupe, groupeToUpdate);
            _groupeRepository.SaveChanges();
        }
    }
}
