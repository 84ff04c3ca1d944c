using AutoMapper;
namespace TorviZa.MapperConfig.Profiles { public class FichesTechniqueProfile : Profile { } }
