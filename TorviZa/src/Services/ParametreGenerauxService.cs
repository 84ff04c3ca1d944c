/*
 * Keeps the general parameters in memory: the constructor loads and maps them once, Get returns
 * that cached model without touching the repository, and Update writes changes to the stored
 * entity and then replaces the cache.
 */
using AutoMapper;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace TorviZa.Services
{
    public class ParametreGenerauxService : IParametreGenerauxService
    {
        private readonly IParamGenerauxRepository _paramGenRepository;
        private readonly Mapper _mapper;
        private ParamGenModel _parametresGeneraux;

        public ParametreGenerauxService(IParamGenerauxRepository paramGenRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _paramGenRepository = paramGenRepository;
            _parametresGeneraux = _mapper.Map<ParamGenModel>(_paramGenRepository.Get());
        }

        public ParamGenModel Get()
        {
            return _parametresGeneraux;
        }

        public void Update(ParamGenModel paramGens)
        {
            ParamGen paramGen = _paramGenRepository.Get();
            _mapper.Map<ParamGenModel, ParamGen>(paramGens, paramGen);
            _paramGenRepository.SaveChanges();
            // The cache now holds the caller's own instance, so later edits to that object show up
            // in Get without a save.
            _parametresGeneraux = paramGens;
        }
    }
}
