/*
 * Holds one lazily built AutoMapper Mapper for the application, created from
 * AutoMapperConfiguration on first access.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;

namespace TorviZa.AutoMapperConfig
{
    public static class ZenvetoAutoMapper
    {
        private static Mapper _mapper;

        public static Mapper mapper
        {
            get
            {
                // Only the first read builds the mapper, and later reads return the same instance.
                if (_mapper == null)
                {
                    _mapper = new Mapper(AutoMapperConfiguration.GetConfiguration());
                }
                return _mapper;
            }
        }
    }
}
