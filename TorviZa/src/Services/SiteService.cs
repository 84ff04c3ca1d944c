/*
 * Reads sites from the repository as SiteModel, either all of them, the active ones or the
 * active-and-visible ones, and writes changes back. Reads convert entities through the mapper.
 * Updates load the entity, change it and then call SaveChanges on the same repository. Insert maps
 * a command to a new Sites entity and returns the key the repository gives back.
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

    public class SiteService : ISiteService
    {
        private readonly ISiteRepository _siteRepository;
        private readonly Mapper _mapper;


        public SiteService(ISiteRepository siteRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;

            _siteRepository = siteRepository;
        }

        public IEnumerable<SiteModel> GetAll()
        {
            return _mapper.Map<IEnumerable<SiteModel>>(_siteRepository.GetAll());
        }
        public IEnumerable<SiteModel> GetAllActive()
        {
            return _mapper.Map<IEnumerable<SiteModel>>(_siteRepository.GetAllActive());
        }

        public IEnumerable<SiteModel> GetAllActiveAndVisible()
        {
            return _mapper.Map<IEnumerable<SiteModel>>(_siteRepository.GetAllActiveAndVisible());
        }
        public SiteModel GetById(int id)
        {
            return _mapper.Map<SiteModel>(_siteRepository.GetById(id));
        }

        /// <summary>
        /// Sets only SiteCommandeDefinitive on the loaded site, relying on SaveChanges to persist
        /// changes made to the object GetById returned.
        /// </summary>
        public void UpdateIsDefinitive(int siteId, bool isDefinitive)
        {
            var site = _siteRepository.GetById(siteId);
            site.SiteCommandeDefinitive = isDefinitive;
            _siteRepository.SaveChanges();
        }

        public void UpdateAllIsDefinitive(bool isDefinitive)
        {
            // Sets the flag on every site GetAll returns, active or not, then saves once so all
            // the changes go out in a single SaveChanges call.
            foreach(Sites site in _siteRepository.GetAll())
            {
                site.SiteCommandeDefinitive = isDefinitive;
            }

            _siteRepository.SaveChanges();
        }

        public int Insert(InsertSiteCommand site)
        {
            var siteInsert = _mapper.Map<Sites>(site);
            var primaryKey = _siteRepository.Insert(siteInsert);

            return primaryKey;
        }

        public void Update(UpdateSiteCommand site)
        {
            var existingEntity = _siteRepository.GetById(site.Id);

            // Copies the command's values onto the loaded entity in place rather than creating a
            // new one, so SaveChanges updates the existing row.
            _mapper.Map(site, existingEntity);

            _siteRepository.SaveChanges();
        }


    }
}
