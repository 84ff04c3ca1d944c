/*
 * Reads and writes the per-component parameter rows of a technical sheet through the repository.
 * It converts between the DetailFtparametres entity and the DetailFicheTechniqueParametres model
 * with the shared ZenvetoAutoMapper mapper. Both Upsert overloads look a row up by sheet id,
 * component id and sub-recipe flag. When no row is found they insert a mapped copy; otherwise they
 * edit the loaded entity and call SaveChanges. UpdateIsBio sets the organic flag on all rows of
 * one component and saves once.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class DetailFTParametresService : IDetailFTParametresService
{
    private readonly IDetailFTParametresRepository _detailFTParametresRepository;
    private readonly Mapper _mapper;

    public DetailFTParametresService(IDetailFTParametresRepository detailFTParametresRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _detailFTParametresRepository = detailFTParametresRepository;
    }

    public IEnumerable<DetailFicheTechniqueParametres> GetParametresByFicheTechniqueId(int ficheTechniqueId)
    {
        // Maps the whole result set in one call, so the model sequence keeps the order in which
        // the repository returns the rows.
        var parametres = _detailFTParametresRepository.GetAllByFtId(ficheTechniqueId);
        return _mapper.Map<IEnumerable<DetailFicheTechniqueParametres>>(parametres);
    }

    /// <summary>
    /// The list overload calls SaveChanges after each existing row it edits. It copies only
    /// PourcentageParametre and leaves IsBio as stored, while the single-item overload below also
    /// copies IsBio.
    /// </summary>
    public void Upsert(IEnumerable<DetailFicheTechniqueParametres> composantParams)
    {
        foreach (var composantParam in composantParams)
        {
            var detailFtParametres =
                _detailFTParametresRepository.GetById(composantParam.FitId, composantParam.ComposantId, composantParam.IsSousRecette);
            // A missing row is created from the fully mapped model, so every mapped field is
            // written, not only the percentage.
            if (detailFtParametres == null)
                _detailFTParametresRepository.Create(_mapper.Map<DetailFtparametres>(composantParam));
            else
            {
                detailFtParametres.PourcentageParametre = composantParam.PourcentageParametre;
                _detailFTParametresRepository.SaveChanges();                
            }
        }
    }

    public void Upsert(DetailFicheTechniqueParametres composantParams)
    { 
        var detailFtParametres =
            _detailFTParametresRepository.GetById(composantParams.FitId, composantParams.ComposantId,
                composantParams.IsSousRecette);
        if (detailFtParametres == null)
            _detailFTParametresRepository.Create(_mapper.Map<DetailFtparametres>(composantParams));
        else
        {
            detailFtParametres.PourcentageParametre = composantParams.PourcentageParametre;
            detailFtParametres.IsBio = composantParams.IsBio;
            _detailFTParametresRepository.SaveChanges();
        }
    }

    /// <summary>
    /// The id is matched against the component id, not the sheet id, so the flag changes on that
    /// component's rows in every sheet. The edits are stored by the single SaveChanges call after
    /// the loop.
    /// </summary>
    public void UpdateIsBio(int id, bool isBio)
    {
        var composants = _detailFTParametresRepository.GetAllByComposantId(id);
        foreach (var composant in composants)
        {
            composant.IsBio = isBio;
        }

        _detailFTParametresRepository.SaveChanges();
    }
}
