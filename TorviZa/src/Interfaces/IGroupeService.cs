/*
 * Declares the same GetAll, Insert and Update shape as the non-food groupe interface.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IGroupeService
{
    IEnumerable<GroupeModel> GetAll();
    int Insert(UpsertGroupeCommand groupe);
    void Update(int groupeId, UpsertGroupeCommand groupe);
}
