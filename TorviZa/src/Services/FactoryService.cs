/*
 * Reads and edits the single factory record returned by the repository's Get, mapping it to
 * FactoryModel for display. UpdateLogo replaces the logo bytes. Update copies a command onto the
 * loaded entity before saving.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class FactoryService: IFactoryService
{
    private readonly IFactoryRepository _factoryRepository;
    private readonly Mapper _mapper;

    public FactoryService(IFactoryRepository factoryRepository)
    {
        _factoryRepository = factoryRepository;
        _mapper = ZenvetoAutoMapper.mapper;
    }

    public FactoryModel Get()
    {
        return _mapper.Map<FactoryModel>(_factoryRepository.Get());
    }

    public void UpdateLogo(byte[] logo)
    {
        var factory = _factoryRepository.Get();
        factory.FacLogo = logo;
        _factoryRepository.SaveChanges();
    }

    public void Update(UpdateFactoryCommand factory)
    {
        var factoryToUpdate = _factoryRepository.Get();
        // Mapping with a destination argument copies into the loaded entity instead of creating a
        // new one, so the following SaveChanges acts on that entity.
        _mapper.Map(factory, factoryToUpdate);
        _factoryRepository.SaveChanges();
    }
}
