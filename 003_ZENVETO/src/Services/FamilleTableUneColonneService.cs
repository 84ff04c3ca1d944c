using System.Collections.Generic;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    /// <summary>
    /// Adapts the shared single-column service to the family table; the field name does not match,
    /// but every call goes to the family methods.
    /// </summary>
    internal class FamilleTableUneColonneService : IGestionTableUneColonne
    {
        private readonly ITableUneColonneService _typeTraitementService;

        public FamilleTableUneColonneService(ITableUneColonneService typeTraitementService)
        {
            _typeTraitementService = typeTraitementService;
        }

        public IEnumerable<DataModel> GetAll()
        {
            return _typeTraitementService.GetFamilles();
        }

        public void Insert(UpsertDataCommand command)
        {
            _typeTraitementService.InsertFamille(command);
        }

        /// <summary>
        /// The id selects the existing family row to overwrite with the command's values.
        /// </summary>
        public void Update(int id, UpsertDataCommand command)
        {
            _typeTraitementService.UpdateFamille(id, command);
        }
    }
}
