/*
 * Declares seven argument-free queries that return ComposantIncompletModel sequences, one for each
 * non-empty combination of Marque, Fournisseur and Composition.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IComposantsIncompletsService
{
    IEnumerable<ComposantIncompletModel> GetByComposition();
    IEnumerable<ComposantIncompletModel> GetByFournisseur();
    IEnumerable<ComposantIncompletModel> GetByFournisseurComposition();
    IEnumerable<ComposantIncompletModel> GetByMarque();
    IEnumerable<ComposantIncompletModel> GetByMarqueComposition();
    IEnumerable<ComposantIncompletModel> GetByMarqueFournisseur();
    IEnumerable<ComposantIncompletModel> GetByMarqueFournisseurComposition();
}
