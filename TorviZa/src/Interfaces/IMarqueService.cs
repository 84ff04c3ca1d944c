/*
 * Declares one lookup that returns MarqueModel items for a string query.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IMarqueService
{
    IEnumerable<MarqueModel> GetByQuery(string query);
}
