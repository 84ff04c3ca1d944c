/*
 * Declares reads for printing: commandes filtered by a jour string and a groupe id, fiche
 * technique lists, and one fiche's data and ingredient detail.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IImpressionService
{
    IEnumerable<ComboBoxCommandeJournaliereModel> GetAllCommandes(string jour,int groupeId);
    IEnumerable<ComboBoxFichesTechniquesModel> GetAllFichesTechniques();
    FicheForImpressionModel GetDataForImpression(int idFiche);
    IEnumerable<DetailIngredientForImpression> GetDetailForImpression(int idFiche);
}
