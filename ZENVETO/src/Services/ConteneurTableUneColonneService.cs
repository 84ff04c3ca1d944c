/*
 * Connects the generic single-column table interface to the injected service's container methods:
 * GetAll, Insert and Update each forward straight to the matching container call, adding no logic.
 */
namespace ZENVETO.Services;

internal class ConteneurTableUneColonneService(TorviZa.Interfaces.ITableUneColonneService conteneurService)
    : ZENVETO.Interfaces.IGestionTableUneColonne
{
    public System.Collections.Generic.IEnumerable<TorviZa.Models.DataModel> GetAll()
    {
        return conteneurService.GetConteneurs();
    }

    public void Insert(TorviZa.Commands.UpsertDataCommand command)
    {
        conteneurService.InsertConteneur(command);
    }

    public void Update(int id, TorviZa.Commands.UpsertDataCommand command)
    {
        conteneurService.UpdateConteneur(id, command);
    }
}
