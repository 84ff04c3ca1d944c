/*
 * Stores the allergens of a technical sheet from a string of two-digit allergen ids. The existing
 * detail rows are first flagged for deletion, new rows are inserted for each listed id, and then
 * Delete removes the flagged rows. The steps must run in that order: flagging first keeps the new
 * rows, which are inserted unflagged, out of the deletion. Allergen ids come from the allergen
 * service.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class DetailFicheTechniqueAllergenesService : IDetailFicheTechniqueAllergenesService
{
    private readonly IAllergenService _allergenesService;
    private readonly IDetailFicheTechniqueAllergenesRepository _detailAllergenesRepository;

    private readonly Mapper _mapper = ZenvetoAutoMapper.mapper;


    public DetailFicheTechniqueAllergenesService(
        IDetailFicheTechniqueAllergenesRepository detailAllergenesRepository,
        IAllergenService allergenesService)
    {
        _detailAllergenesRepository = detailAllergenesRepository;
        _allergenesService = allergenesService;
    }


    /// <summary>
    /// Example: "0314" inserts rows for allergens 3 and 14 when both exist. Ids with no matching
    /// allergen are skipped, and a repeated id inserts two rows. The string must hold whole
    /// two-digit numbers: an odd length or a non-digit makes Substring or Convert.ToInt32 throw.
    /// The input string is returned unchanged.
    /// </summary>
    public string SaveListeAllergenes(int idFicheTechnique, string chaineAllergenes)
    {
        var allergenes = _allergenesService.GetAllergens().ToList();

        //On met d'abord à jour la valeur des détails allergènes actuel de la fiche technique (supprimé ou ajouté)
        UpdateToBeDeleted(idFicheTechnique);

        for (var i = 0; i < chaineAllergenes.Length; i += 2)
        {
            for (var j = 0; j < allergenes.Count; j++)
            {
                if (allergenes[j].Id == Convert.ToInt32(chaineAllergenes.Substring(i, 2)))
                {
                    var detailAllergene = new DetailAllergeneModel
                    {
                        DftaIdFicheTchnique = idFicheTechnique,
                        DftaIdAllergene = allergenes[j].Id,
                        DftaToBeDeleted = false
                    };
                    Insert(detailAllergene);
                }
            }
        }

        //Ensuite on supprime tout les détails allergènes marqués pour être supprimés
        Delete(idFicheTechnique);

        return chaineAllergenes;
    }

    public void UpdateToBeDeleted(int idFiche)
    {
        var detailFt = _detailAllergenesRepository.GetDetailFtAllergenesById(idFiche);
        foreach (var detail in detailFt)
        {
            detail.DftaToBeDeleted = true;
        }

        // The flags are saved before the inserts, so the deletion step sees them in the database.
        _detailAllergenesRepository.SaveChanges();
    }

    public void Delete(int idFiche)
    {
        _detailAllergenesRepository.Delete(idFiche);
    }

    public void Insert(DetailAllergeneModel detailAllergene)
    {
        _detailAllergenesRepository.Insert(_mapper.Map<Infrastructure.Entities.DetailFtallergenes>(detailAllergene));
    }
}
