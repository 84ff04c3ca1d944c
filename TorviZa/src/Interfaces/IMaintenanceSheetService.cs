/*
 * Declares maintenance operations on fiches techniques: ingredient label generation, detection of
 * divergent etiquettes, and reads of ingredients, logistique, nutrition values and composants. It
 * also declares targeted updates of detail rows and fiche prices. Most of these updates address a
 * row by a fiche id and composant id pair.
 */
using TorviZa.Commands;
using TorviZa.Models;
using Infrastructure.Entities;

namespace TorviZa.Interfaces;

public interface IMaintenanceSheetService
{
    string GenerateEtiquetteIngredients(int ficheId);
    IEnumerable<EtiquetteDivergenteModel> DetecterEtiquettesDivergentes();
    IEnumerable<MaintenanceIngredientModel> GetAllIngredients(int idFiche);
    ComposantModel GetComposantById(int id);
    IEnumerable<MaintenanceDetailLogistiqueModel> GetDetailLogistique(int idFiche);
    FicheTechnique GetFicheById(int id);
    IEnumerable<MaintenanceFicheTechniqueModel> GetFiches(string composant);
    IEnumerable<MaintenanceValeursNutritionnellesModel> GetValeursNutritionnelles(int idFiche);
    /// <summary>
    /// UpdateDetailIngredient has three overloads, taking a decimal prixFinal, an
    /// UpdateIngredientDetailCommand or an UpdateIngredientDetailComposantCommand.
    /// </summary>
    void UpdateDetailIngredient(int ficheId, int composantId, decimal prixFinal);
    void UpdateDetailIngredient(int idFiche, int idComposant, UpdateIngredientDetailCommand command);
    void UpdateDetailIngredient(int idFiche, int idComposant, UpdateIngredientDetailComposantCommand command);
    /// <summary>
    /// Takes a single id rather than a fiche and composant pair.
    /// </summary>
    void UpdateDetailIngredientNom(int id, string nomIngredient);
    void UpdateDetailLogistique(int ficheId, int composantId, UpdateDetailLogistiqueCommand command);
    void UpdateDetailLogistiquePrixTotal(int ficheId, int idComposant, decimal prixFinal);
    void UpdateFicheTechnique(int id, UpdateFicheMaintenanceCommand command);
    void UpdatePourcentageQuantite(int idFiche, int idComposant, decimal pourcentageQuantite);
    void UpdatePrixLogistiqueInFicheTechnique(int ficheId, decimal prixFinal);
}
