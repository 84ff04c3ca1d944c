/*
 * Declares reading all DataModel entries, inserting from an UpsertDataCommand, and updating one by
 * id.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace ZENVETO.Interfaces;

public interface IGestionTableUneColonne
{

    IEnumerable<DataModel> GetAll();
    void Insert(UpsertDataCommand command);
    void Update(int id, UpsertDataCommand command);
}
