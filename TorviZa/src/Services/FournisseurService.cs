/*
 * Maps supplier entities to and from models through the shared AutoMapper instance, with storage
 * handled by the supplier repository.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class FournisseurService : IFournisseurService
{
    private readonly IFournisseurRepository _fournisseurRepository;
    private readonly IComposantService _composantService;
    private readonly Mapper _mapper;

    public FournisseurService(IFournisseurRepository fournisseurRepository
        ,IComposantService composantService)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _fournisseurRepository = fournisseurRepository;
        _composantService = composantService;
    }

    public List<FournisseurModel> GetAll() => _mapper.Map<List<FournisseurModel>>(_fournisseurRepository.GetAll());
    
    public List<FournisseurModel> GetByFournisseurName(string name)
    => _mapper.Map<List<FournisseurModel>>(_fournisseurRepository.GetFournisseurs(name));

    public FournisseurModel GetById(int id) => _mapper.Map<FournisseurModel>(_fournisseurRepository.GetById(id));
    public int Insert(UpsertFournisseurCommand fournisseur) => _fournisseurRepository.Insert(_mapper.Map<Fournisseurs>(fournisseur));

    /// <summary>
    /// Loads the stored supplier, copies the command's fields onto it and saves. The new name is
    /// then passed to the component service's UpdateElementsFromList with the Fournisseurs field,
    /// so component rows that reference this supplier can show the new name.
    /// </summary>
    public void Update(UpsertFournisseurCommand fournisseur, int id)
    {
        var fournisseurUpdated = _fournisseurRepository.GetById(id);
        _mapper.Map(fournisseur, fournisseurUpdated);
        _fournisseurRepository.SaveChanges();
        _composantService.UpdateElementsFromList(id, fournisseur.Nom, UpdatedFieldEnum.Fournisseurs);
    }
}
