/*
 * Loads the software version record once and keeps it as a SoftVersionModel for the lifetime of
 * the service. GetVersion fills the cache on its first call. VId, VVersionZenveto and
 * VConditionsLogiciel read that cache directly, so GetVersion must be called before any of them.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class SqlSoftVersionService : ISqlSoftVersionService
    {
        private readonly Mapper _mapper;
        private readonly ISqlSoftVersionRepository _sqlSoftVersionRepository;
        /// <summary>
        /// Stays null until the first GetVersion call; after that the same instance is returned and
        /// the repository is not queried again.
        /// </summary>
        private SoftVersionModel _softVersion;

        public SqlSoftVersionService(ISqlSoftVersionRepository sqlSoftVersionRepository)
        {
            _sqlSoftVersionRepository = sqlSoftVersionRepository;
            _mapper = ZenvetoAutoMapper.mapper;
        }

        public SoftVersionModel GetVersion()
        {
            if (_softVersion == null)
            {
                _softVersion = _mapper.Map<SoftVersionModel>(_sqlSoftVersionRepository.Get());
            }

            return _softVersion;
        }

        public int VId
        {
            get
            {
                return _softVersion.VId;
            }
        }

        public int VVersionZenveto
        {
            get
            {
                return _softVersion.VVersionZenveto;
            }
        }

        public string VConditionsLogiciel
        {
            get
            {
                return _softVersion.VConditionsLogiciel;
            }
        }
    }
}
