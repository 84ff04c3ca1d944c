/*
 * Declares two id lookups that return data-grid models for a component and a technical sheet.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface IUcdgComposantService
    {
        ComposantDataGridModel GetComposant(int id);
        FicheTechniqueDataGridModel GetFicheTechnique(int id);
    }
}
