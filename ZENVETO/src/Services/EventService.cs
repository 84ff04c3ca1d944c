using TorviZa.Models;
using System.Collections.Generic;
using ZENVETO.Interfaces;

namespace ZENVETO.Services
{
    public class EventService : IEventService
    {
        /// <summary>
        /// Event qui déclenche la mise à jour d'un ingrédient en fonction de son Id.
        /// </summary>
        /// <param name="compId">Id de l'ingrédient à modifier.</param>
        public event RebuildIngredientEventHandler? RebuildIngredient;
        public delegate void RebuildIngredientEventHandler(int compId);

        /// <summary>
        /// Event qui déclenche la mise à jour d'une sous-recette modifiée via la création d'une nouvelle.
        /// </summary>
        /// <param name="sousRecetteId">Id de la sous-recette à modifier.</param>
        public event UpdateSousRecetteEvent? UpdateSousRecette;
        public delegate void UpdateSousRecetteEvent(int sousRecetteId);

        public event UpdateDataEventHandler? UpdateData;
        public delegate void UpdateDataEventHandler();

        /// <summary>
        /// Event qui déclenche l'actualisation de la liste d'ingrédient 
        /// à la fermeture d'un form Pop
        /// </summary>
        public event UpdateListEventHandler? PoppedFormClosed;
        public delegate void UpdateListEventHandler();

        /// <summary>
        /// Event pour mettre à jour l'état l'ingrédient et les totaux en fonction du choix de l'utilisateur
        /// </summary>
        public event UpdateIsFusionEventHandler? UpdateIsFusion;
        public delegate void UpdateIsFusionEventHandler(List<ComposantFicheTechnique> ingredients);

        public event WindowClosingEventHandler? WindowClosing;
        public delegate void WindowClosingEventHandler();

        /// <summary>
        /// Raises RebuildIngredient with the given id; does nothing when no handler is subscribed.
        /// </summary>
        public virtual void OnRebuildIngredient(int compId)
        {
            if (RebuildIngredient != null)
                RebuildIngredient(compId);
        }

        public virtual void OnUpdateSousRecette(int sousRecetteId)
        {
            if (UpdateSousRecette != null)
                UpdateSousRecette(sousRecetteId);
        }

        /// <summary>
        /// Raised after data changes so subscribers can reload; the null-conditional call skips the
        /// raise when nobody listens.
        /// </summary>
        public virtual void OnUpdateData()
        {
            UpdateData?.Invoke();
        }

        public virtual void OnPoppedFormClosed()
        {
            if (PoppedFormClosed != null) PoppedFormClosed();
        }

        /// <summary>
        /// The list is passed by reference, so handlers see and may alter the caller's ingredients.
        /// </summary>
        public virtual void OnUpdateIsFusion(List<ComposantFicheTechnique> ingredients)
        {
            if (UpdateIsFusion != null) UpdateIsFusion(ingredients);
        }

        /// <summary>
        /// Each On* method is virtual so a derived service can intercept or suppress a notification
        /// before handlers run.
        /// </summary>
        public virtual void OnWindowClosing()
        {
            if (WindowClosing != null) WindowClosing();
        }
    }
}
