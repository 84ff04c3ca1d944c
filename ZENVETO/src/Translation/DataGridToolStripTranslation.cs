/*
 * Supplies French display texts for a data grid's sort, filter and custom-filter menus and dialog.
 * Each text is keyed by a fixed identifier starting with "ADGV". The whole table is built once, in
 * a static field initializer, and is read through the single public field.
 */
using System.Collections.Generic;

namespace ZENVETO.Translation
{
    /// <summary>
    /// A static class cannot be instantiated, so there is only one table for the whole application.
    /// </summary>
    public static class DataGridToolStripTranslation
    {
        /// <summary>
        /// Keys are matched case-sensitively by the default string comparer, and reading a missing
        /// key with the indexer throws KeyNotFoundException. A duplicate key in this initializer
        /// throws when the class is first used, which makes every lookup fail. The field is public,
        /// static and not readonly, so any code can change entries or replace the whole dictionary,
        /// and every later reader sees that change. "ADGVFilterStringDescription" expects two
        /// format arguments, {0} and {1}, so any literal brace added to it must be doubled.
        /// </summary>
        public static Dictionary<string, string> Translations = new()
        {
            { "ADGVSortDateTimeASC", "Trier du plus ancien au plus récent" },
            { "ADGVSortDateTimeDESC", "Trier du plus récent au plus ancien" },
            { "ADGVSortBoolASC", "Trier par Faux/Vrai" },
            { "ADGVSortBoolDESC", "Trier par Vrai/Faux" },
            { "ADGVSortNumASC", "Trier du plus petit au plus grand" },
            { "ADGVSortNumDESC", "Trier du plus grand au plus petit" },
            { "ADGVSortTextASC", "Trier de A à Z" },
            { "ADGVSortTextDESC", "Trier de Z à A" },
            { "ADGVAddCustomFilter", "Ajouter un filtre personnalisé" },
            { "ADGVCustomFilter", "Filtre personnalisé" },
            { "ADGVClearFilter", "Effacer le(s) filtre(s)" },
            { "ADGVClearSort", "Effacer le tri" },
            { "ADGVButtonFilter", "Filter" },
            { "ADGVButtonUndofilter", "Annuler" },
            { "ADGVNodeSelectAll", "(Tout sélectionner)" },
            { "ADGVNodeSelectEmpty", "(Vides)" },
            { "ADGVNodeSelectTrue", "Vrai" },
            { "ADGVNodeSelectFalse", "Faux" },
            { "ADGVFilterChecklistDisable", "Le filtrage est désactivé" },
            { "ADGVEquals", "égal à" },
            { "ADGVDoesNotEqual", "différent de" },
            { "ADGVEarlierThan", "antérieur à" },
            { "ADGVEarlierThanOrEqualTo", "antérieur ou égal à" },
            { "ADGVLaterThan", "postérieur à" },
            { "ADGVLaterThanOrEqualTo", "postérieur ou égal à" },
            { "ADGVBetween", "entre" },
            { "ADGVGreaterThan", "supérieur à" },
            { "ADGVGreaterThanOrEqualTo", "supérieur ou égal à" },
            { "ADGVLessThan", "inférieur à" },
            { "ADGVLessThanOrEqualTo", "inférieur ou égal à" },
            { "ADGVBeginsWith", "commence par" },
            { "ADGVDoesNotBeginWith", "ne commance pas par" },
            { "ADGVEndsWith", "se termine par" },
            { "ADGVDoesNotEndWith", "ne se termine pas par" },
            { "ADGVContains", "contient" },
            { "ADGVDoesNotContain", "ne contient pas" },
            { "ADGVIncludeNullValues", "inclure les valeurs vides" },
            { "ADGVInvalidValue", "Valeur invalide" },
            { "ADGVFilterStringDescription", "Afficher les lignes où la valeur {0} \"{1}\"" },
            { "ADGVFormTitle", "Filtre personnalisé" },
            { "ADGVLabelColumnNameText", "Afficher les lignes où la valeur" },
            { "ADGVLabelAnd", "Et" },
            { "ADGVButtonOk", "OK" },
            { "ADGVButtonCancel", "Annuler" },
        };

    }
}
