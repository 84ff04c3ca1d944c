/*
 * Handles lot traceability records. A header record (TracInAdmin) is found by numero and supplier
 * id or by id. Its detail lines are keyed by the admin id. Component lookups serve the same
 * screens. Commands become entities through the shared ZenvetoAutoMapper instance, and Update maps
 * a command onto the loaded record in place before saving. Detail lines can be swapped in steps:
 * UpdateDetailForDeletion flags the admin's current details, InsertDetail adds new ones, and
 * DeleteDetail removes whatever GetTracToDelete returns.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class TracabiliteLotsInService : ITracabiliteLotsInService
{
    private readonly Mapper _mapper;
    private readonly ITracabiliteRepository _tracabiliteRepository;
    private readonly ITracabiliteDetailRepository _tracabiliteDetailRepository;
    private readonly IComposantRepository _composantRepository;

    public TracabiliteLotsInService(ITracabiliteRepository tracabiliteRepository, ITracabiliteDetailRepository tracabiliteDetailRepository, IComposantRepository composantRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _tracabiliteRepository = tracabiliteRepository;
        _tracabiliteDetailRepository = tracabiliteDetailRepository;
        _composantRepository = composantRepository;
    }
    public ComposantModel GetByIdComposants(int id)
    {
        return _mapper.Map<ComposantModel>(_composantRepository.GetById(id));
    }

    public IEnumerable<ComposantTracabiliteModel> GetAllComposants()
    {
        return _mapper.Map<IEnumerable<ComposantTracabiliteModel>>(_composantRepository.GetAll());
    }
    public IEnumerable<ComposantTracabiliteModel> GetComposantsByQuery(string query)
    {
        return _mapper.Map<IEnumerable<ComposantTracabiliteModel>>(_composantRepository.GetByQueryTracabilite(query));
    }
    public TracabiliteModel GetByNumeroAndFournisseur(string numero, int fournisseur) 
        => _mapper.Map<TracabiliteModel>(_tracabiliteRepository.GetByNumeroAndFournisseur(numero,fournisseur));
    
    /// <summary>
    /// This uses the same repository query that UpdateDetailForDeletion flags, so both work on the
    /// same set of details for an admin id.
    /// </summary>
    public IEnumerable<TracabiliteDetailModel> GetDetailByAdminId(int adminId) => _mapper.Map<IEnumerable<TracabiliteDetailModel>>(_tracabiliteDetailRepository.GetTracabiliteDetailByAdminId(adminId));

    public int Insert(UpsertTacabiliteCommand tracabilite)
        => _tracabiliteRepository.Insert(_mapper.Map<Infrastructure.Entities.TracInAdmin>(tracabilite));

    public void Update(int id, UpsertTacabiliteCommand tracabilite)
    {
        var reception = _tracabiliteRepository.GetById(id);

        // The command is mapped onto the record loaded above instead of into a new object. Members
        // the mapping does not set keep their stored values.
        _mapper.Map(tracabilite, reception);
        _tracabiliteRepository.SaveChanges();
    }

    public void UpdateDetailForDeletion(int idAdmin)
    {
        var details = _tracabiliteDetailRepository.GetTracabiliteDetailByAdminId(idAdmin);

        foreach (var detail in details)
        {
            detail.TracindetToBeDeleted = true;
        }
        // The flags are written by one SaveChanges after the loop, not one save per detail.
        _tracabiliteDetailRepository.SaveChanges();
    }
    public void DeleteDetail(int idAdmin)
    {
        var tracToDelete = _tracabiliteDetailRepository.GetTracToDelete(idAdmin);

        // Only what GetTracToDelete returns for this admin id is removed, and this method sets no
        // flag itself.
        _tracabiliteDetailRepository.Delete(tracToDelete);
    }

    public void InsertDetail(InsertDetailTracabiliteCommand detail)
    {
        // No value is returned here, unlike Insert for the header record.
        _tracabiliteDetailRepository.Insert(_mapper.Map<Infrastructure.Entities.TracInDetail>(detail));
    }
}
