using AutoMapper;
namespace TorviZa.MapperConfig.Profiles { public class ComposantsProfile : Profile { } }
