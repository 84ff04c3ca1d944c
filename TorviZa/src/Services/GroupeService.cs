/*
 * Manages food product groups through IGroupeRepository. Reads and inserts are mapped by the
 * shared ZenvetoAutoMapper. Renaming a group is also propagated to the technical sheets through
 * IFicheTechniqueService.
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
    public class GroupeService : IGroupeService
    {
        private readonly Mapper _mapper;
        private readonly IGroupeRepository _groupeRepository;
        private readonly IFicheTechniqueService _ficheTechniqueService;

        public GroupeService(IGroupeRepository groupeRepository, IFicheTechniqueService ficheTechniqueService)
        {
            _groupeRepository = groupeRepository;
            _mapper = ZenvetoAutoMapper.mapper;
            _ficheTechniqueService = ficheTechniqueService;
        }

        public IEnumerable<GroupeModel> GetAll()
        {
            return _mapper.Map<IEnumerable<GroupeModel>>(_groupeRepository.GetAllGroupes());
        }

        public int Insert(UpsertGroupeCommand groupe)
        {
            return _groupeRepository.InsertGroupe(_mapper.Map<Groupes>(groupe));
        }

        public void Update(int groupeId, UpsertGroupeCommand groupe)
        {
            var groupeToUpdate = _groupeRepository.GetGroupeById(groupeId);
            // The command is mapped onto the entity that was just loaded, so no new entity is
            // created.
            _mapper.Map(groupe, groupeToUpdate);
            _groupeRepository.SaveChanges();
            // This runs only after the group change has been saved, and it passes the new Libelle
            // with UpdatedFieldEnum.Groupes so the technical sheets can pick up the new label. If
            // this step throws, the group change is already committed.
            _ficheTechniqueService.UpdateElementsFromList(groupeId, groupe.Libelle, UpdatedFieldEnum.Groupes);
        }
    }
}
