/*
 * Loads one technical sheet or one component by id and maps it to a data-grid model with the
 * shared ZenvetoAutoMapper instance. Each method is one repository read followed by one map, and
 * the methods share no state.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class UcdgComposantService : IUcdgComposantService
{
    private readonly Mapper _mapper;
    private readonly ITorteVanRepository _torteVanRepository;
    private readonly IComposantRepository _composantRepository;

    public UcdgComposantService(ITorteVanRepository torteVanRepository, IComposantRepository composantRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _torteVanRepository = torteVanRepository;
        _composantRepository = composantRepository;
    }

    public FicheTechniqueDataGridModel GetFicheTechnique(int id)
    {
        var fiche = _torteVanRepository.GetById(id);

        // Whatever GetById returns is passed to Map as it is, with no check here.
        return _mapper.Map<FicheTechniqueDataGridModel>(fiche);
    }

    public ComposantDataGridModel GetComposant(int id)
    {
        var comp = _composantRepository.GetById(id);

        return _mapper.Map<ComposantDataGridModel>(comp);
    }
}
