/*
 * Declares a read and a write of a single CompteurModel, with no id.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ICompteurService
{
    CompteurModel Get();
    void Update(CompteurModel model);
}
