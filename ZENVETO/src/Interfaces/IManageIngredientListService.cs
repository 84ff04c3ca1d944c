using TorviZa.Models;

namespace ZENVETO.Interfaces;

/// <summary>
/// Members that take an ingredient list return the list to save, so callers should keep the
/// returned list.
/// </summary>
public interface IManageIngredientListService
{
    /// <summary>
    /// Met à jour la quantité et la somme des pourcentages d'une sous recette enregistré par l'utilisateur dans la liste des ingrédients à sauvegarder.
    /// </summary>
    /// <param name="updatedSousRecette">La sous recette modifié.</param>
    /// <param name="ficheTechniqueComposants">La liste actuel des ingrédients à sauvegarder.</param>
    /// <param name="compId">L'id du composant à modifier.</param>
    /// <returns>La liste des ingrédients à sauvegarder mise à jour.</returns>
    List<ComposantFicheTechnique> UpdateSousRecetteAfterSave(FicheTechnique updatedSousRecette, List<ComposantFicheTechnique> ficheTechniqueComposants, int compId);

    /// <summary>
    /// Met le prix, quantité, pourcentage d'un ingrédient modifier par l'utilisateur dans la liste des ingrédients à sauvegarder.
    /// </summary>
    /// <param name="ingredient">L'ingrédient modifié.</param>
    /// <param name="ficheTechniqueComposants">La liste des ingrédients à sauvegarder.</param>
    /// <param name="compId">L'id de l'ingrédient à modifier.</param>
    /// <returns>La liste des ingrédients à sauvegarder mise à jour.</returns>
    List<ComposantFicheTechnique> UpdateIngredientAfterSave(ComposantFicheTechnique ingredient, List<ComposantFicheTechnique> ficheTechniqueComposants, int compId);

    /// <summary>
    /// Takes a ComposantModel rather than a ComposantFicheTechnique, and returns the updated list
    /// of ingredients to save.
    /// </summary>
    List<ComposantFicheTechnique> UpdateUnsavedIngredientAfterSave(ComposantModel ingredient, List<ComposantFicheTechnique> ficheTechniqueComposants, int compId);
    /// <summary>
    /// Two overloads, so parameters can be updated from either a ComposantModel or a
    /// ComposantFicheTechnique.
    /// </summary>
    List<DetailFicheTechniqueParametres> UpdateParametres(ComposantModel ingredient, List<DetailFicheTechniqueParametres> parametres);
    List<DetailFicheTechniqueParametres> UpdateParametres(ComposantFicheTechnique ingredient, List<DetailFicheTechniqueParametres> parametres);
    /// <summary>
    /// isBio is passed in by the caller; the merged ingredient list is returned.
    /// </summary>
    List<ComposantFicheTechnique> FusionIngredients(List<ComposantFicheTechnique> ingredientsSousRecette, bool isBio);
    List<ComposantFicheTechnique> GroupIngredients(List<ComposantFicheTechnique> ingredients);
}
