/*
 * Declares the same get, insert and update methods for five single-column tables: Conteneur,
 * Etiquette, Famille, Marque and Traitement. Reads return DataModel and writes take
 * UpsertDataCommand. The getter for Traitement is named GetTypeTraitement, unlike the others.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface ITableUneColonneService
    {
        IEnumerable<DataModel> GetConteneurs();
        IEnumerable<DataModel> GetEtiquettes();
        IEnumerable<DataModel> GetFamilles();
        IEnumerable<DataModel> GetMarques();
        IEnumerable<DataModel> GetTypeTraitement();
        void InsertConteneur(UpsertDataCommand commande);
        void InsertEtiquette(UpsertDataCommand commande);
        void InsertFamille(UpsertDataCommand commande);
        void InsertMarque(UpsertDataCommand commande);
        void InsertTraitement(UpsertDataCommand commande);
        /// <summary>
        /// Each update takes the target row id apart from the command, while each insert takes only
        /// the command.
        /// </summary>
        void UpdateConteneur(int id, UpsertDataCommand commande);
        void UpdateEtiquette(int id, UpsertDataCommand commande);
        void UpdateFamille(int id, UpsertDataCommand commande);
        void UpdateMarque(int id, UpsertDataCommand commande);
        void UpdateTraitement(int id, UpsertDataCommand commande);
    }
}
