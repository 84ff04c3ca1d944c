/*
 * Lists, reads, creates and deletes help-link records through IHelpLinkRepository. Each new record
 * is stamped with the current local time, the machine name and the given user name.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services
{
    public class HelpLinkService : IHelpLinkService
    {
        private readonly IHelpLinkRepository _helpLinkRepository;
        private readonly Mapper _mapper;

        public HelpLinkService(IHelpLinkRepository helpLinkRepository)
        {
            _mapper = ZenvetoAutoMapper.mapper;
            _helpLinkRepository = helpLinkRepository;
        }

        public IEnumerable<HelpLinkModel> GetAll()
        {
            return _mapper.Map<IEnumerable<HelpLinkModel>>(_helpLinkRepository.GetAll());
        }

        public HelpLinkModel GetById(int id)
        {
            return _mapper.Map<HelpLinkModel>(_helpLinkRepository.GetById(id));
        }

        public bool Create(string fileName, string fileNameWithExtension, string userName)
        {
            // The record is built as a HelpLinkModel and then mapped to a HelpLink entity, so the
            // model-to-entity mapping decides which fields reach the store. Text receives the bare
            // file name and FileName receives the name with its extension.
            var helpLink = _mapper.Map<HelpLink>(new HelpLinkModel
            {
                Text = fileName,
                FileName = fileNameWithExtension,
                ModificationMachineDate = DateTime.Now,
                ComputerModification = Environment.MachineName,
                UserModification = userName
            });
            // The bool returned is whatever the repository's Create reports.
            var val = _helpLinkRepository.Create(helpLink);
            return val;
        }

        public void Delete(int id)
        {
            var helpLink = _helpLinkRepository.GetById(id);
            // An unknown id is ignored silently rather than raising an error.
            if(helpLink != null) 
            {
                _helpLinkRepository.Delete(helpLink);
            }
        }
    }
}
