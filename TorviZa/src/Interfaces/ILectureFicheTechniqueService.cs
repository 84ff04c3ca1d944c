/*
 * Declares read-only lookups of fiches by id, by PLU string or by text query, plus allergen and
 * pictogram models by id.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ILectureFicheTechniqueService
{
    AllergenLectureModel GetAllergenById(int id);
    FicheTechnique GetById(int id);
    IEnumerable<FicheQueryModel> GetByPlu(string numeroPlu);
    IEnumerable<FicheQueryModel> GetByQuery(string query);
    PictogramImageModel GetPictogramById(int id);
}
