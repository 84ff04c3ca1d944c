/*
 * Lists all components from IComposantRepository as ListeComposantModel, mapped by the shared
 * ZenvetoAutoMapper. It has no filtering, sorting or writes.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class ListeComposantService : IListeComposantService
{
    private readonly IComposantRepository _composantRepository;
    private readonly Mapper _mapper;
    public ListeComposantService(IComposantRepository composantRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _composantRepository = composantRepository;
    }

    public IEnumerable<ListeComposantModel> GetAll()
    {
        return _mapper.Map<IEnumerable<ListeComposantModel>>(_composantRepository.GetAll());
    }
}
