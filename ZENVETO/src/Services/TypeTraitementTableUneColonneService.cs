/*
 * Adapts the single-column table interface to treatment types: each member forwards straight to
 * the matching treatment call of the injected ITableUneColonneService and adds no checks of its
 * own.
 */
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO.Services;

internal class TypeTraitementTableUneColonneService : IGestionTableUneColonne
{
    private readonly ITableUneColonneService _typeTraitementService;

    public TypeTraitementTableUneColonneService(ITableUneColonneService typeTraitementService)
    {
        _typeTraitementService = typeTraitementService;
    }

    public IEnumerable<DataModel> GetAll()
    {
        return _typeTraitementService.GetTypeTraitement();
    }

    public void Insert(UpsertDataCommand command)
    {
        _typeTraitementService.InsertTraitement(command);
    }

    public void Update(int id, UpsertDataCommand command)
    {
        _typeTraitementService.UpdateTraitement(id, command);
    }
}
