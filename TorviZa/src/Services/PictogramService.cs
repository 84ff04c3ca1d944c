/*
 * Reads pictograms through AutoMapper into models and writes them back from upsert commands:
 * Insert builds a new entity by hand, while Update loads the stored entity by id and maps the
 * command onto it before saving.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class PictogramService :IPictogramService
    {
        private readonly IPictogramRepository _pictogramRepository;
        private readonly Mapper _mapper;

        public PictogramService(IPictogramRepository pictogramRepository)
        {
            _pictogramRepository = pictogramRepository;
            _mapper = ZenvetoAutoMapper.mapper;
        }

        public IEnumerable<PictogramModel> GetAll()
        {
            return _mapper.Map<IEnumerable<PictogramModel>>(_pictogramRepository.GetAll());
        }

        public PictogramModel GetById(int id)
        {
            return _mapper.Map<PictogramModel>(_pictogramRepository.GetById(id));
        }

        /// <summary>
        /// The Id of the command is not set on the new entity; the returned short is whatever the
        /// repository's Insert gives back.
        /// </summary>
        public short Insert(UpsertPictogramCommand pictogram)
        {
            return _pictogramRepository.Insert(new Pictogram
            {
                PicImage = pictogram.Image,
                PicNom = pictogram.Nom,
                PicComputerModification = pictogram.ComputerModification,
                PicUserModification = pictogram.UserModification,
                PicDateModificationMachine = pictogram.DateModificationMachine
            });
        }

        public void Update(UpsertPictogramCommand pictogram)
        {
            Pictogram pi = _pictogramRepository.GetById(pictogram.Id);
            // The command's values overwrite the loaded instance in place, so the repository's
            // SaveChanges is the only write step afterwards.
            _mapper.Map<UpsertPictogramCommand, Pictogram>(pictogram, pi);
            _pictogramRepository.SaveChanges();
        }
    }
}
