/*
 * Gives read-only lookups for the technical-sheet viewer. Allergens, technical sheets and
 * pictograms each come from their own repository by id. Sheets can also be searched by free-text
 * query or by PLU number. Every result goes through the shared ZenvetoAutoMapper into a view
 * model.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;


namespace TorviZa.Services
{
    public class LectureFicheTechniqueService : ILectureFicheTechniqueService
    {
        private readonly Mapper _mapper;
        private readonly IAllergenRepository _allergenRepository;
        private readonly ITorteVanRepository _torteVanRepository;
        private readonly IPictogramRepository _pictogramRepository;

        public LectureFicheTechniqueService(IAllergenRepository allergenRepository, ITorteVanRepository torteVanRepository, IPictogramRepository pictogramRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _allergenRepository = allergenRepository;
            _torteVanRepository = torteVanRepository;
            _pictogramRepository = pictogramRepository;
        }

        public AllergenLectureModel GetAllergenById(int id)
        {
            return _mapper.Map<AllergenLectureModel>(_allergenRepository.GetById(id));
        }

        public IEnumerable<FicheQueryModel> GetByQuery(string query)
        {
            // The query string is passed unchanged to the repository, which decides how it is
            // matched.
            return _mapper.Map<IEnumerable<FicheQueryModel>>(_torteVanRepository.GetByQuery(query));
        }

        public IEnumerable<FicheQueryModel> GetByPlu(string numeroPlu)
        {
            // This returns a collection, so one PLU number may match several sheets or none.
            return _mapper.Map<IEnumerable<FicheQueryModel>>(_torteVanRepository.GetByNumeroPlu(numeroPlu));
        }

        public FicheTechnique GetById(int id)
        {
            // This maps to the FicheTechnique model type, not to an entity, so the full sheet
            // shape depends on that mapping.
            return _mapper.Map<FicheTechnique>(_torteVanRepository.GetById(id));
        }

        public PictogramImageModel GetPictogramById(int id)
        {
            // The pictogram is mapped to PictogramImageModel, the image-oriented model used by the
            // viewer.
            return _mapper.Map<PictogramImageModel>(_pictogramRepository.GetById(id));
        }
    }

}
