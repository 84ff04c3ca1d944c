/*
 * Forwards the generic single-column table operations to the Marque methods of the injected
 * ITableUneColonneService, so this table is listed, inserted into and updated through
 * IGestionTableUneColonne, with no checks or state of its own.
 */
using System.Collections.Generic;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    internal class MarqueTableUneColonneService : IGestionTableUneColonne
    {
        private readonly ITableUneColonneService _marqueService;
        public MarqueTableUneColonneService(ITableUneColonneService marqueService)
        {
            _marqueService = marqueService;
        }

        public IEnumerable<DataModel> GetAll()
        {
            return _marqueService.GetMarques();
        }

        public void Insert(UpsertDataCommand command)
        {
            _marqueService.InsertMarque(command);
        }

        public void Update(int id, UpsertDataCommand command)
        {
            _marqueService.UpdateMarque(id, command);
        }
    }
}
