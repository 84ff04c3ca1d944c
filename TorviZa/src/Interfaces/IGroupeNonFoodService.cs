/*
 * Declares listing GroupeModel items, an insert returning an int and an update by groupe id.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IGroupeNonFoodService
{
    IEnumerable<GroupeModel> GetAll();
    int Insert(UpsertGroupeCommand groupe);
    void Update(int groupeId, UpsertGroupeCommand groupe);
}
