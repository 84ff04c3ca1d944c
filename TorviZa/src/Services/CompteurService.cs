/*
 * Reads and updates the single counter record. Get maps it to CompteurModel; Update copies two
 * counters back onto it and saves.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class CompteurService : ICompteurService
{
    private readonly ICompteurRepository _compteurRepository;

    private readonly Mapper _mapper = ZenvetoAutoMapper.mapper;
    
    public CompteurService(ICompteurRepository compteurRepository)
    {
        _compteurRepository = compteurRepository;
    }

    public CompteurModel Get()
    {
        return _mapper.Map<CompteurModel>(_compteurRepository.Get());
    }

    public void Update(CompteurModel model)
    {
        // The stored row is reloaded and only CptBl and CptFacturesVentes are copied from model.
        // Any other model field is ignored, and SaveChanges persists the tracked entity.
        var compteur = _compteurRepository.Get();
        compteur.CptBl = model.CptBl;
        compteur.CptFacturesVentes = model.CptFacturesVentes;
        _compteurRepository.SaveChanges();
    }
}
