/*
 * Declares six events whose delegate types are nested in EventService, each with a matching On
 * method by name that takes that event's data, such as a component id, a sous-recette id or an
 * ingredient list.
 */
using TorviZa.Models;
using ZENVETO.Services;

namespace ZENVETO.Interfaces;

public interface IEventService
{
    event EventService.RebuildIngredientEventHandler RebuildIngredient;
    event EventService.UpdateSousRecetteEvent UpdateSousRecette;
    event EventService.UpdateDataEventHandler UpdateData;
    event EventService.UpdateListEventHandler PoppedFormClosed;
    event EventService.UpdateIsFusionEventHandler UpdateIsFusion;
    event EventService.WindowClosingEventHandler WindowClosing;

    void OnRebuildIngredient(int compId);
    void OnUpdateSousRecette(int sousRecetteId);
    void OnUpdateData();
    void OnPoppedFormClosed();
    void OnUpdateIsFusion(List<ComposantFicheTechnique> ingredients);
    void OnWindowClosing();
}
