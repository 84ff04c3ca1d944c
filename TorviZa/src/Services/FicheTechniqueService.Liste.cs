using TorviZa.Models;

namespace TorviZa.Services;

public partial class FicheTechniqueService
{
    /// <summary>
    /// Loads the sheet list once: every sheet as the list shows it, with the names of its group,
    /// storage place and pictograms looked up by id.
    /// </summary>
    public void InitListeFichesTechniques()
    {
        var groupes = _groupeRepository.GetAllGroupes().ToDictionary(g => g.GrpId);
        var lieuxStockage = _lieuxStockageRepository.GetAll().ToDictionary(l => l.ListId);
        var pictogrammes = _pictogramRepository.GetAll().ToDictionary(p => (int)p.PicId, p => p.PicNom);

        listeFichesTechniques = _mapper.Map<List<ComponentsListFicheTechniqueModel>>(_torteVanRepository.GetAll());

        foreach (var fiche in listeFichesTechniques)
        {
            fiche.Groupe = groupes.TryGetValue(fiche.GroupeId, out var groupe) ? groupe.GrpLibelle : null;
            fiche.Stockage = lieuxStockage.TryGetValue(fiche.StockageId, out var lieu) ? lieu.ListNom : null;
            fiche.LogoUn = pictogrammes.TryGetValue(fiche.LogoUnId, out var logo) ? logo : null;
            fiche.LogoDeux = pictogrammes.TryGetValue(fiche.LogoDeuxId, out logo) ? logo : null;
            fiche.LogoTrois = pictogrammes.TryGetValue(fiche.LogoTroisId, out logo) ? logo : null;
            fiche.LogoQuatre = pictogrammes.TryGetValue(fiche.LogoQuatreId, out logo) ? logo : null;
            fiche.LogoCinq = pictogrammes.TryGetValue(fiche.LogoCinqId, out logo) ? logo : null;
        }
    }
}
