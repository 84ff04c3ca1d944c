/*
 * Registers AutoMapper maps that rename the Pic-prefixed members of the Pictogram entity to and
 * from the shorter names used by the read models and the upsert command.
 */
using AutoMapper;
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.MapperConfig.Profiles;
public class PictogramsProfile : Profile
{
    public PictogramsProfile()
    {
        CreateMap<Pictogram, PictogramModel>()
            .ForMember(dest => dest.Id, opt => opt.MapFrom(p => p.PicId))
            .ForMember(dest => dest.Nom, opt => opt.MapFrom(p => p.PicNom))
            .ForMember(dest => dest.Image, opt => opt.MapFrom(p => p.PicImage));

        // Command to entity: sets the name, the image and the three modification audit fields, and
        // no explicit rule targets PicId here.
        CreateMap<UpsertPictogramCommand, Pictogram>()
            .ForMember(dest => dest.PicNom, opt => opt.MapFrom(p => p.Nom))
            .ForMember(dest => dest.PicImage, opt => opt.MapFrom(p => p.Image))
            .ForMember(dest => dest.PicDateModificationMachine, opt => opt.MapFrom(p => p.DateModificationMachine))
            .ForMember(dest => dest.PicComputerModification, opt => opt.MapFrom(p => p.ComputerModification))
            .ForMember(dest => dest.PicUserModification, opt => opt.MapFrom(p => p.UserModification));
        
        // Image-only projection, where only the image member gets an explicit rule.
        CreateMap<Pictogram, PictogramImageModel>()
            .ForMember(dest => dest.Image, opt => opt.MapFrom(p => p.PicImage));
    }
}
