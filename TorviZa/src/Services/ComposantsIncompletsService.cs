/*
 * Read-only queries over components. Each method runs one repository query and maps its entities
 * to ComposantIncompletModel with the shared mapper. The queries share no state and need no call
 * order. No filtering, caching or database writes happen here, so what each list contains depends
 * entirely on the matching repository method.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class ComposantsIncompletsService : IComposantsIncompletsService
{
    /// <summary>
    /// Same static mapper instance as the other services, so the entity-to-model mapping
    /// configuration is shared.
    /// </summary>
    private readonly Mapper _mapper = ZenvetoAutoMapper.mapper;
    private readonly IComposantRepository _composantRepository;

    public ComposantsIncompletsService(IComposantRepository composantRepository)
    {
        _composantRepository = composantRepository;
    }

    /// <summary>
    /// Each of these methods returns whatever its repository query yields, mapped one to one. An
    /// empty query gives an empty collection.
    /// </summary>
    public IEnumerable<ComposantIncompletModel> GetByMarqueFournisseurComposition()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByMarqueFournisseurComposition());
    }

    public IEnumerable<ComposantIncompletModel> GetByFournisseurComposition()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByFournisseurComposition());
    }

    public IEnumerable<ComposantIncompletModel> GetByMarqueFournisseur()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByMarqueFournisseur());
    }

    public IEnumerable<ComposantIncompletModel> GetByMarqueComposition()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByMarqueComposition());
    }

    public IEnumerable<ComposantIncompletModel> GetByMarque()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByMarque());
    }

    public IEnumerable<ComposantIncompletModel> GetByFournisseur()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByFournisseur());
    }

    public IEnumerable<ComposantIncompletModel> GetByComposition()
    {
        return _mapper.Map<IEnumerable<ComposantIncompletModel>>(_composantRepository
            .GetByComposition());
    }
}
