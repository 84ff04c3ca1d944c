/*
 * Declares one argument-free read returning ListeComposantModel items.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IListeComposantService
{
    IEnumerable<ListeComposantModel> GetAll();
}
