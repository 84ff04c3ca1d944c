/*
 * Declares allergen lookups in several shapes, insert, update and text checks that return a
 * string. Insert returns an int, while Update takes the id as a separate argument because
 * UpsertAllergenCommand has no id.
 */
using TorviZa.Commands;
using TorviZa.Models;
using System.Collections.Generic;

namespace TorviZa.Interfaces
{
    public interface IAllergenService
    {
        string CheckAllergenes(string Contenu);

        IEnumerable<AllergenCleRecherche> GetAllergenIdsAndCleRecherche();

        IEnumerable<AllergenLight> GetAllergenIdsAndContent();

        IEnumerable<Allergen> GetAllergens();

        IEnumerable<AllergenSearch> GetAllergensIdsAndCle();

        IEnumerable<AllergenContent> GetAllergensIdsAndContent();

        int Insert(UpsertAllergenCommand model);

        string RechercheAllergenesDansEtiquette(string ContenuEtiquette);       

        void Update(UpsertAllergenCommand newAllergen, int id);

        /// <summary>
        /// Takes the whole text, the position of a match and the matched keyword, and returns a
        /// bool.
        /// </summary>
        bool EstUneExceptionAllergene(string texte, int positionMatch, string motCleMatche);
    }
}
