/*
 * Builds the ingredient list printed on a label from a recipe's components. Components are sorted
 * by quantity, largest first, and each name may get a percentage and an asterisk from its
 * parameter entry. A sub-recipe expands into a parenthesized list of its own ingredients, taken
 * from the service layer and built again recursively when needed. CreateLabel fetches the
 * sub-recipe records and then calls CreateLabelForRecipe, and every name passes through
 * ModifyNameFromParamsAndBio for its separator, percent and asterisk.
 * SetCompositionToCompositionRtf separately turns a finished list into an RTF document with
 * allergen keys in bold.
 */
using System.Collections.Generic;
using System.Linq;
using TorviZa.Interfaces;
using TorviZa.Models;

namespace TorviZa.Helpers;

public class EtiquetteLabelService : IEtiquetteLabelService
{
    private readonly IFicheTechniqueService _ficheTechniqueService;
    /// <summary>
    /// Read only by SetCompositionToCompositionRtf, for the allergen search keys.
    /// </summary>
    private readonly IAllergenService _allergenService;
    /// <summary>
    /// These two services are called only when a sub-recipe's contents are rebuilt rather than
    /// taken from its stored label text.
    /// </summary>
    private readonly IDetailFicheTechniqueIngredientsService _detailsService;
    private readonly IDetailFTParametresService _parametresService;
    public EtiquetteLabelService(IFicheTechniqueService ficheTechniqueService,
        IAllergenService allergenService,
        IDetailFicheTechniqueIngredientsService detailsService,
        IDetailFTParametresService parametresService)
    {
        _ficheTechniqueService = ficheTechniqueService;
        _allergenService = allergenService;
        _detailsService = detailsService;
        _parametresService = parametresService;
    }
    /// <summary>
    /// Only components flagged SousRecette are fetched, keyed by FitId. Every such component needs
    /// a record here, because CreateLabelForRecipe indexes the dictionary directly and throws
    /// KeyNotFoundException for a missing key.
    /// </summary>
    public string CreateLabel(List<ComposantFicheTechnique> ingredients, List<DetailFicheTechniqueParametres> parametres, bool isFusion, string formatPercent, bool isBio)
    {
        var sousRecettesIds = ingredients.Where(ingredient => ingredient.SousRecette).Select(ingredient => ingredient.IdComposant).ToList();

        var sousRecettes = _ficheTechniqueService.GetByIds(sousRecettesIds).ToDictionary(x => x.FitId, x => x);
        return CreateLabelForRecipe(ingredients, parametres, isFusion, formatPercent, sousRecettes, isBio);
    }

    public string CreateLabelForRecipe(List<ComposantFicheTechnique> ingredients, List<DetailFicheTechniqueParametres> parametres, bool isFusion, string formatPercent,
        Dictionary<int, FicheTechnique> sousRecettes, bool isBio)
    {
        // Larger quantities come first, and OrdreImpression breaks ties. For example, quantities
        // 50, 30 and 30 with print orders 2 and 1 on the two 30s give 50, then the 30 with order
        // 1, then the other 30.
        var orderedIngredients = ingredients.OrderByDescending(f => f.Quantite).ThenBy(f => f.OrdreImpression);

        var label = string.Empty;

        if (isFusion)
        {
            foreach (var comp in orderedIngredients)
            {
                // True only before anything has been appended, so only the first entry goes
                // without a leading ", ".
                var isEmpty = label == string.Empty;

                // By default this is the first parameter whose ComposantId matches the component.
                // It is null when the list is null or empty, which means plain name, no percent
                // and no asterisk.
                DetailFicheTechniqueParametres? param = parametres != null && parametres.Any() ? parametres.FirstOrDefault(i => i.ComposantId == comp.IdComposant) : null;
                // A merged component with several ids takes a parameter from any of them,
                // preferring one that asks for a percentage, otherwise the first match, otherwise
                // null.
                if (comp.IdComposants.Count() > 1 && parametres != null && comp.IsFusion)
                {
                    var paramsFromIngredients = parametres.Where(i => comp.IdComposants.Contains(i.ComposantId)).ToList();

                    if (paramsFromIngredients.Any(p => p.PourcentageParametre))
                    {
                        param = paramsFromIngredients.FirstOrDefault(p => p.PourcentageParametre);
                    }
                    else
                    {
                        param = paramsFromIngredients.FirstOrDefault();
                    }

                    label += AddPourcentAndAsteriskToLabel(comp, param, isEmpty, formatPercent);

                    // DetailComposant is trimmed without a null check, so it must not be null, and
                    // it is appended after any percentage.
                    if (comp.DetailComposant.Trim().Length > 0)
                    {
                        label += " (" + comp.DetailComposant + ")";
                    }
                }
                else if (comp.SousRecette && !comp.IsFusion)
                {
                    // A null list is treated as empty, and a missing parameter falls back to the
                    // component id with no percentage and no organic mark.
                    var paramsFromIngredients = parametres?.Where(i => comp.IdComposants.Contains(i.ComposantId)).ToList() ?? new List<DetailFicheTechniqueParametres>();

                    if (paramsFromIngredients.Any(p => p.PourcentageParametre))
                    {
                        param = paramsFromIngredients.FirstOrDefault(p => p.PourcentageParametre);
                    }
                    else
                    {
                        param = paramsFromIngredients.FirstOrDefault();
                    }
                    // Je vais chercher le nom ingredient (on doit recursser eventuelement)
                    var sousRecette = sousRecettes[param?.ComposantId ?? comp.IdComposant];
                    label += isEmpty ? CreateLabelDetailFicheTechnique(sousRecette, comp.PourcentageQuantite, param?.PourcentageParametre ?? false, formatPercent, param?.IsBio ?? false, isBio) : $", {CreateLabelDetailFicheTechnique(sousRecette, comp.PourcentageQuantite, param?.PourcentageParametre ?? false, formatPercent, param?.IsBio ?? false, isBio)}";
                }
                else
                {
                    label += AddPourcentAndAsteriskToLabel(comp, param, isEmpty, formatPercent);

                    if (comp.DetailComposant.Trim().Length > 0)
                    {
                        label += " (" + comp.DetailComposant + ")";
                    }
                }
            }
        }
        else
        {
            // Unlike the fusion branch, a multi-id component here picks its parameter whatever its
            // IsFusion flag, and a sub-recipe is always looked up by its own IdComposant.
            foreach (var ingredient in orderedIngredients)
            {
                var isEmpty = label == string.Empty;

                DetailFicheTechniqueParametres? param = parametres != null && parametres.Any() ? parametres.FirstOrDefault(i => i.ComposantId == ingredient.IdComposant) : null;
                if (ingredient.IdComposants.Count() > 1 && parametres != null)
                {
                    var paramsFromIngredients = parametres.Where(i => ingredient.IdComposants.Contains(i.ComposantId)).ToList();

                    if (paramsFromIngredients.Any(p => p.PourcentageParametre))
                    {
                        param = paramsFromIngredients.FirstOrDefault(p => p.PourcentageParametre);
                    }
                    else
                    {
                        param = paramsFromIngredients.FirstOrDefault();
                    }
                }

                // Plain ingredients get name, percent and asterisk formatting, then their detail
                // in parentheses.
                if (!ingredient.SousRecette)
                {
                    label += AddPourcentAndAsteriskToLabel(ingredient, param, isEmpty, formatPercent);

                    if (ingredient.DetailComposant.Trim().Length > 0)
                    {
                        label += " (" + ingredient.DetailComposant + ")";
                    }
                }
                else
                {
                    // Je vais chercher le nom ingredient (on doit recursser eventuelement)
                    var sousRecette = sousRecettes[ingredient.IdComposant];



                    // Without a parameter, the sub-recipe name gets neither a percentage nor an
                    // asterisk.
                    if (param != null)
                    {
                        label += isEmpty ? CreateLabelDetailFicheTechnique(sousRecette, ingredient.PourcentageQuantite, param.PourcentageParametre, formatPercent, param.IsBio, isBio) : $", {CreateLabelDetailFicheTechnique(sousRecette, ingredient.PourcentageQuantite, param.PourcentageParametre, formatPercent, param.IsBio, isBio)}";
                    }
                    else
                    {
                        label += isEmpty ? CreateLabelDetailFicheTechnique(sousRecette, ingredient.PourcentageQuantite, false, formatPercent, false, isBio) : $", {CreateLabelDetailFicheTechnique(sousRecette, ingredient.PourcentageQuantite, false, formatPercent, false, isBio)}";
                    }
                }
            }
        }

        // This runs on the finished text, so it removes every asterisk: the organic marks, those
        // inside sub-recipe contents and any literal asterisk in a name or stored label.
        if (!isBio)
        {
            label = label.Replace("*", "");
        }
        return label;
    }

    /// <summary>
    /// For components, the caller appends DetailComposant after this. The
    /// DetailFicheTechniqueIngredientModel overload appends its detail itself.
    /// </summary>
    private string AddPourcentAndAsteriskToLabel(ComposantFicheTechnique ingredient, DetailFicheTechniqueParametres param, bool isEmpty, string formatPercent)
    {
        var nom = ingredient.Nom.Trim();
        var nomComplet = ModifyNameFromParamsAndBio(nom, param, isEmpty, formatPercent, ingredient.PourcentageQuantite);
        
        return nomComplet;
    }

    /// <summary>
    /// Produces "name [*] [pct%] (contents)". For example, FitNom "Pâte", pourcentageQuantite 12,
    /// formatPercent "0", organic with percent gives "Pâte* 12% (…)". A slashed name gets an
    /// asterisk on each part. A null sheet yields an empty string.
    /// </summary>
    private string CreateLabelDetailFicheTechnique(FicheTechnique ficheTechnique, decimal pourcentageQuantite, bool montrePourCentQuantite, string formatPercent, bool IsBio, bool isRecipeBio)
    {
        if (ficheTechnique == null)
        {
            return "";
        }
        var label = string.Empty;

        var ingredientName = ficheTechnique.FitNom;
        if (montrePourCentQuantite && !IsBio)
        {
            label += $"{ingredientName } {pourcentageQuantite.ToString(formatPercent)}%";
        }
        else if (IsBio && !montrePourCentQuantite)
        {
            if (ingredientName.Contains("/"))
            {
                label += AddAsteriskToNamesWithSlashes(ingredientName);
            }
            else
            {
                label += $"{ingredientName}*";
            }
        }
        else if (IsBio & montrePourCentQuantite)
        {
            if (ingredientName.Contains("/"))
            {
                label += $"{AddAsteriskToNamesWithSlashes(ingredientName)}  {pourcentageQuantite.ToString(formatPercent)}%";
            }
            else
            {
                label += $"{ingredientName}* {pourcentageQuantite.ToString(formatPercent)}%";
            }
        }
        else
        {
            label += ingredientName;
        }

        // The contents in parentheses are either the sheet's stored label text or a list built
        // again from its ingredient lines.
        label += " (" + CreateLabelBioFromRecipeIngredients(ficheTechnique) + ")";

        return label;
    }

    /// <summary>
    /// The list is rebuilt only when some line is itself a sheet ("OUI") or is marked organic;
    /// otherwise FitEtiquette is returned unchanged. With CreateBioLabel this recurses once per
    /// nesting level and ends only when nested sheets have no "OUI" lines.
    /// </summary>
    private string CreateLabelBioFromRecipeIngredients(FicheTechnique ficheTechnique)
    {
        var ingredientsFt = _detailsService.GetByFicheTechniqueId(ficheTechnique.FitId);

        var orderedIngredients = ingredientsFt.OrderBy(f => f.DetftiQuantite).ToList();

        if (orderedIngredients.Any(f => f.DetftiFtcomposee == "OUI") || orderedIngredients.Any(f => f.DetftiIsBio))
        {
            var paramsFt = _parametresService.GetParametresByFicheTechniqueId(ficheTechnique.FitId);

            return CreateBioLabel(orderedIngredients, paramsFt.ToList());
        }
        return ficheTechnique.FitEtiquette;
    }

    /// <summary>
    /// Only lines marked "NON" are treated as plain ingredients, formatted with the fixed pattern
    /// "#,###0.0". Any other value is fetched as a sub-sheet and nested in parentheses. The
    /// parameters list must not be null.
    /// </summary>
    public string CreateBioLabel(List<DetailFicheTechniqueIngredientModel> ingredients, List<DetailFicheTechniqueParametres> parametres)
    {
        var orderedIngredients = ingredients.OrderByDescending(f => f.DetftiQuantite);

        var label = string.Empty;
        foreach (var ingredient in orderedIngredients)
        {
            var isEmpty = label == string.Empty;

            DetailFicheTechniqueParametres param = parametres.FirstOrDefault(f => f.ComposantId == ingredient.DetftiIdComposant);

            if (ingredient.DetftiFtcomposee == "NON")
            {
                label += AddPourcentAndAsteriskToLabel(ingredient, param, isEmpty, "#,###0.0");
            }
            else
            {
                // The fetched sheet is dereferenced directly, so the id must resolve.
                var ficheTechnique = _ficheTechniqueService.GetById(ingredient.DetftiIdComposant);
                label += isEmpty ? $"{ficheTechnique.FitNom} ({CreateLabelBioFromRecipeIngredients(ficheTechnique)})" : $", {ficheTechnique.FitNom} ({CreateLabelBioFromRecipeIngredients(ficheTechnique)})";
            }

        }
        return label;
    }

    /// <summary>
    /// Appends the line's own detail text after any percentage, so DetftiDetailComposant must not
    /// be null.
    /// </summary>
    private string AddPourcentAndAsteriskToLabel(DetailFicheTechniqueIngredientModel ingredient, DetailFicheTechniqueParametres param, bool isEmpty, string formatPercent)
    {
        var nom = ingredient.DetftiNom.Trim();
        var nomComplet = ModifyNameFromParamsAndBio(nom, param, isEmpty, formatPercent, ingredient.DetftiPourCentageQuantite);

        if (ingredient.DetftiDetailComposant.Trim().Length > 0)
        {
            nomComplet += " (" + ingredient.DetftiDetailComposant + ")";
        }

        return nomComplet;
    }

    public string ModifyNameFromParamsAndBio(string nom, DetailFicheTechniqueParametres param,
        bool isEmpty, string formatPercent, decimal pourcentageQuantite)
    {
        if (param == null)
        {
            if (!isEmpty)
            {
                return $", {nom}";
            }
            return $"{nom}";
        }

        if (!param.PourcentageParametre && !param.IsBio)
        {
            if (!isEmpty)
            {
                return $", {nom}";
            }
            return $"{nom}";
        }

        if (!param.PourcentageParametre && param.IsBio)
        {
            if (nom.Contains("/"))
            {
                if (!isEmpty)
                {
                    return $", {AddAsteriskToNamesWithSlashes(nom)}";
                }
                return $"{AddAsteriskToNamesWithSlashes(nom)}";
            }
            if (!isEmpty)
            {
                return $", {nom}*";
            }

            return $"{nom}*";
        }

        if (param.PourcentageParametre && !param.IsBio)
        {
            // With a percentage but not organic, slashed names get no asterisk,
            // and the list gets two spaces before the percentage.
            if (nom.Contains("/"))
            {
                if (!isEmpty)
                {
                    return $", {nom}  {pourcentageQuantite.ToString(formatPercent)}%";
                }
                return $"{nom} {pourcentageQuantite.ToString(formatPercent)}%";
            }
            if (!isEmpty)
            {
                return $", {nom} {pourcentageQuantite.ToString(formatPercent)}%";
            }
            return $"{nom} {pourcentageQuantite.ToString(formatPercent)}%";
        }

        // With both flags, a single asterisk follows the whole name even when it contains slashes,
        // unlike the organic-only case.
        if (!isEmpty)
        {
            return $", {nom}* {pourcentageQuantite.ToString(formatPercent)}%";
        }
        return $"{nom}* {pourcentageQuantite.ToString(formatPercent)}%";
    }

    private string AddAsteriskToNamesWithSlashes(string nom)
    {
        var namesSplited = nom.Split("/");

        var namesAsterisk = new List<string>();

        foreach(var name in namesSplited)
        {
            namesAsterisk.Add($"{name}*");
        }
        return string.Join("/", namesAsterisk);
    }

    public string SetCompositionToCompositionRtf(string CompositionEtiquette)
    {
        //For bold part
        int i = 0;
        // At most 150 non-empty keys fit; one more throws IndexOutOfRangeException. The keys come
        // from each allergen's comma-separated CleRecherche, trimmed, in service order.
        string[] Mots = new string[150];
        List<AllergenSearch> allergenCles = _allergenService.GetAllergensIdsAndCle().ToList();
        for (int m = 0; m < allergenCles.Count; m++)
        {
            foreach (string item in allergenCles[m].CleRecherche.ToString().Split(','))
            {
                if (item.ToString().Length > 0)
                {
                    Mots[i] = item.ToString().Trim();
                    i = i + 1;
                }
            }
        }

        string Etiquette = CompositionEtiquette;
        // Wraps the text in a fixed RTF header and footer with the prefix "Ingrédients: ". Bolding
        // happens afterwards on this whole string.
        Etiquette = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\nouicompat\\deflang2060\\deflangfe2060{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Calibri Light; } {\\f1\\fswiss\\fprq2\\fcharset0 Calibri; }}{\\*\\generator Riched20 10.0.18362}{\\*\\mmathPr\\mnaryLim0\\mdispDef1\\mwrapIndent1440 }\\viewkind4\\uc1\\pard\\nowidctlpar\\sa200\\sl276\\slmult1\\qj\\f0\\fs22\\lang12Ingrédients: " + Etiquette + "\\f1\\fs22\\par}";

        //mise en gras des allergenes
        for (int m = 0; m < i; m++)
        {
            // Matching is by case-sensitive substring, so a key also matches inside longer words.
            if (Etiquette.Contains(Mots[m]))
            {
                // The space after \b0 ends the control word and is consumed by the RTF reader. So
                // "lait entier" becomes "\b lait\b0  entier" and still shows one space.
                string Mot = @"\b " + Mots[m] + @"\b0 ";
                Etiquette = Etiquette.Replace(Mots[m], Mot);
            }
        }

        return Etiquette;
    }
}
