/*
 * Each IGestionTableUneColonne call goes straight to the Famille method of the injected
 * ITableUneColonneService: GetAll returns its result as given, and Insert and Update pass the
 * command through unchanged, along with the id for Update.
 */
using System.Collections.Generic;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    /// <summary>
    /// Adapts the shared single-column service to the family table.
    /// </summary>
    internal class FamilleTableUneColonneService : IGestionTableUneColonne
    {
        /// <summary>
        /// The only state, with no null check, so a missing service only shows up on the first
        /// call.
        /// </summary>
        private readonly ITableUneColonneService _familleService;

        public FamilleTableUneColonneService(ITableUneColonneService familleService)
        {
            _familleService = familleService;
        }

        public IEnumerable<DataModel> GetAll()
        {
            return _familleService.GetFamilles();
        }

        public void Insert(UpsertDataCommand command)
        {
            _familleService.InsertFamille(command);
        }

        public void Update(int id, UpsertDataCommand command)
        {
            _familleService.UpdateFamille(id, command);
        }
    }
}
