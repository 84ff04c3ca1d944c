/*
 * Supplies the lists behind selection boxes. Each public method pulls every row from one injected
 * repository and lets AutoMapper turn the entities into a ComboBox…Model collection. No method
 * filters, sorts or caches anything itself. Any narrowing comes from the repository method chosen,
 * and which fields a model carries depends entirely on the mapping profiles behind
 * ZenvetoAutoMapper. The methods do not depend on one another and can be called in any order once
 * the constructor has run.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class ComboBoxService : IComboBoxService
    {
        private readonly IEtiquetteRepository _etiquetteRepository;
        private readonly IGroupeRepository _groupeRepository;
        private readonly IFamillesRepository _familleRepository;
        private readonly ILieuxStockageRepository _lieuxStockageRepository;
        private readonly ITypeTraitementsRepository _typeTraitementsRepository;
        private readonly INumericFormatRepository _numericFormatRepository;
        private readonly IFournisseurRepository _fournisseurRepository;
        private readonly IMarquesRepository _marquesRepository;
        private readonly IConteneurRepository _conteneurRepository;
        private readonly IUserRepository _userRepository;
        private readonly IPictogramRepository _pictogramRepository;
        /// <summary>
        /// Taken from the static ZenvetoAutoMapper.mapper member in the constructor rather than
        /// injected, so the mapping profiles it carries cannot be swapped per instance through the
        /// constructor.
        /// </summary>
        private readonly Mapper _mapper;

        /// <summary>
        /// The parameter order differs from the field order. Dependency injection resolves by type,
        /// but a caller building this by hand must follow the signature as written.
        /// </summary>
        public ComboBoxService(IEtiquetteRepository etiquetteRepository, IGroupeRepository groupeRepository, IFournisseurRepository fournisseurRepository, IMarquesRepository marquesRepository, IConteneurRepository conteneurRepository, IFamillesRepository familleRepository, ILieuxStockageRepository lieuxStockageRepository , ITypeTraitementsRepository typeTraitementsRepository , INumericFormatRepository numericFormatRepository, IUserRepository userRepository, IPictogramRepository pictogramRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _etiquetteRepository = etiquetteRepository;
            _groupeRepository = groupeRepository;
            _familleRepository = familleRepository;
            _lieuxStockageRepository = lieuxStockageRepository;
            _numericFormatRepository = numericFormatRepository;
            _typeTraitementsRepository = typeTraitementsRepository; 
            _fournisseurRepository = fournisseurRepository;
            _marquesRepository = marquesRepository;
            _conteneurRepository = conteneurRepository;
            _userRepository = userRepository;
            _pictogramRepository = pictogramRepository;
        }

        public IEnumerable<ComboBoxEtiquetteModel> GetAllEtiquettes()
        {
            return _mapper.Map<IEnumerable<ComboBoxEtiquetteModel>>(_etiquetteRepository.GetAll());
        }

        public IEnumerable<ComboBoxGroupeModel> GetAllGroupes()
        {
            // Groups come from GetAllGroupes here and from GetAllNonFood in the method below. Both
            // fill the same ComboBoxGroupeModel, so a combo box cannot tell the two sets apart by
            // type.
            return _mapper.Map<IEnumerable<ComboBoxGroupeModel>>(_groupeRepository.GetAllGroupes());
        }

        public IEnumerable<ComboBoxGroupeModel> GetAllGroupesNonFood()
        {
            return _mapper.Map<IEnumerable<ComboBoxGroupeModel>>(_groupeRepository.GetAllNonFood());
        }

        public IEnumerable<ComboBoxFamilleModel> GetAllFamilles()
        {
            return _mapper.Map<IEnumerable<ComboBoxFamilleModel>>(_familleRepository.GetAll());
        }

        public IEnumerable<ComboBoxLieuxStockageModel> GetAllLieuxStockage()
        {
            return _mapper.Map<IEnumerable<ComboBoxLieuxStockageModel>>(_lieuxStockageRepository.GetAll());
        }

        /// <summary>
        /// Reads the same storage locations as GetAllLieuxStockage. Only the destination model
        /// differs, so whether temperature appears is decided by the mapping for
        /// ComboBoxLieuxStockageWithTemperatureModel.
        /// </summary>
        public IEnumerable<ComboBoxLieuxStockageWithTemperatureModel> GetAllLieuxStockageWithTemperature()
        {
            return _mapper.Map<IEnumerable<ComboBoxLieuxStockageWithTemperatureModel>>(_lieuxStockageRepository.GetAll());
        }

        public IEnumerable<ComboBoxTypeTraitementModel> GetAllTypeTraitements()
        {
            return _mapper.Map<IEnumerable<ComboBoxTypeTraitementModel>>(_typeTraitementsRepository.GetAll());
        }

        public IEnumerable<ComboBoxNumericFormatModel> GetAllNumericFormat()
        {
            return _mapper.Map<IEnumerable<ComboBoxNumericFormatModel>>(_numericFormatRepository.GetAll());
        }

        public IEnumerable<ComboBoxFournisseurModel> GetAllFournisseurs()
        {
            return _mapper.Map<IEnumerable<ComboBoxFournisseurModel>>(_fournisseurRepository.GetAll());
        }

        public IEnumerable<ComboBoxMarqueModel> GetAllMarques()
        {
            return _mapper.Map<IEnumerable<ComboBoxMarqueModel>>(_marquesRepository.GetAll());
        }

        public IEnumerable<ComboBoxConteneurModel> GetAllConteneurs()
        {
            return _mapper.Map<IEnumerable<ComboBoxConteneurModel>>(_conteneurRepository.GetAll());
        }

        public IEnumerable<ComboBoxUserModel> GetAllUsers()
        {
            // Lists every user the repository returns, with no filter applied here.
            return _mapper.Map<IEnumerable<ComboBoxUserModel>>(_userRepository.GetAll());
        }

        /// <summary>
        /// Logos are pictograms: the pictogram repository's rows are mapped to ComboBoxLogoModel.
        /// </summary>
        public IEnumerable<ComboBoxLogoModel> GetAllLogos()
        {
            return _mapper.Map<IEnumerable<ComboBoxLogoModel>>(_pictogramRepository.GetAll());
        }
    }
}
