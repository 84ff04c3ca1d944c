/*
 * Forwards each IGestionTableUneColonne call unchanged to the Etiquette methods of the injected
 * ITableUneColonneService, so this table can be listed, inserted into and updated like any other
 * single-column table.
 */
using System.Collections.Generic;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    internal class EtiquetteTableUneColonneService : IGestionTableUneColonne
    {
        /// <summary>
        /// Set once in the constructor with no null check, so a missing service only fails when a
        /// method is first called.
        /// </summary>
        private readonly ITableUneColonneService _etiquetteService;
        public EtiquetteTableUneColonneService(ITableUneColonneService etiquetteService)
        {
            _etiquetteService = etiquetteService;
        }

        public IEnumerable<DataModel> GetAll()
        {
            return _etiquetteService.GetEtiquettes();
        }

        public void Insert(UpsertDataCommand command)
        {
            _etiquetteService.InsertEtiquette(command);
        }

        public void Update(int id, UpsertDataCommand command)
        {
            _etiquetteService.UpdateEtiquette(id, command);
        }
    }
}
