/*
 * Carries an allergen's search key and text with three modification fields; having no id, it
 * relies on IAllergenService.Update receiving the id separately.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertAllergenCommand
    {
        public string CleRecherche { get; set; }

        public string Allergene { get; set; }

        public DateTime DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
