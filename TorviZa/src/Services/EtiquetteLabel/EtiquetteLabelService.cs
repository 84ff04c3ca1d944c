/*
 * Turns a recipe's ingredient lines into label text, then into an RTF paragraph with allergen
 * words in bold. Two entry points feed one private pipeline. One starts from form models, maps
 * them to entities and loads sub-recipe ingredients itself. The other receives entities and
 * sub-recipes already loaded. Both fetch every sub-recipe's parametres in a single repository
 * call, keyed by sub-recipe id, before the node builder makes a tree and the renderer writes it.
 * BuildIngredientsRtf is separate and takes finished label text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Helpers;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services.EtiquetteLabel;

public class EtiquetteLabelService : IEtiquetteLabelService
{
    private readonly IDetailFTParametresRepository _detailParametresRepository;
    private readonly IAllergenService _allergenService;
    private readonly RecetteNodeBuilder _etiquetteRecetteNodeBuilder;
    private readonly RecetteNodeRenderer _etiquetteRecetteRenderer;
    private readonly SousRecetteIngredientsLoader _sousRecetteIngredientsLoader;
    private readonly Mapper _mapper;
    /// <summary>
    /// Read once in the constructor, so an existing instance does not see later changes to the
    /// general settings.
    /// </summary>
    private readonly ParamGenModel _parametresGeneraux;

    public EtiquetteLabelService(
        IDetailFicheTechniqueIngredientsRepository detailIngredientRepository,
        IDetailFTParametresRepository detailParametresRepository,
        IAllergenService allergenService,
        RecetteNodeBuilder etiquetteRecetteNodeBuilder,
        RecetteNodeRenderer etiquetteRecetteRenderer,
        IParametreGenerauxService parametresGenerauxService)
    {
        _detailParametresRepository = detailParametresRepository;
        _allergenService = allergenService;
        _etiquetteRecetteNodeBuilder = etiquetteRecetteNodeBuilder;
        _etiquetteRecetteRenderer = etiquetteRecetteRenderer;
        _sousRecetteIngredientsLoader = new SousRecetteIngredientsLoader(detailIngredientRepository);
        _mapper = ZenvetoAutoMapper.mapper;
        _parametresGeneraux = parametresGenerauxService.Get();
    }
    
    public string GenerateForFrmFicheTechnique(
        bool isBio,
        bool isFusion,
        IEnumerable<ComposantFicheTechnique> unparsedIngredients,
        IEnumerable<DetailFicheTechniqueParametres> unparsedParametres)
    {
        var ingredients = _mapper.Map<IEnumerable<DetailFtingredients>>(unparsedIngredients).ToList();
        var parametres = _mapper.Map<IEnumerable<DetailFtparametres>>(unparsedParametres);
        // Keys of this result are sub-recipe ids, and they drive the parametres query below.
        var sousRecettesIngredients = _sousRecetteIngredientsLoader.ChargerRecursif(ingredients);
        // One query covers all sub-recipes, and a sub-recipe with no parametres gets no dictionary
        // entry.
        var parametresDesSousRecettes = _detailParametresRepository
            .GetAllByFitIds(sousRecettesIngredients.Keys)
            .GroupBy(p => p.FitId)
            .ToDictionary(g => g.Key, g => g.ToList());
        return GenerateInternal(isBio, isFusion, ingredients, parametres, sousRecettesIngredients, parametresDesSousRecettes);
    }

    /// <summary>
    /// Only the sub-recipes' parametres are loaded here. The fusion flag is resolved from the
    /// recipe's own setting and the general default.
    /// </summary>
    public string GenerateForRebuild(
        TorteVanAdmin recipe,
        IEnumerable<DetailFtingredients> ingredients,
        IEnumerable<DetailFtparametres>? parametres,
        Dictionary<int, FicheTechnique> sousRecettes,
        Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients)
    {
        var parametresDesSousRecettes = _detailParametresRepository
            .GetAllByFitIds(sousRecettes.Keys)
            .GroupBy(p => p.FitId)
            .ToDictionary(g => g.Key, g => g.ToList());
        var paramsList = parametres ?? Array.Empty<DetailFtparametres>();
        return GenerateInternal(
            recipe.FitIsBio,
            Helpers.FusionRecetteHelper.Resolve(recipe.FitFusionRecettes, _parametresGeneraux.FusionRecettes),
            ingredients,
            paramsList,
            sousRecettesIngredients,
            parametresDesSousRecettes);
    }
    
    /// <summary>
    /// The builder turns flat lines plus sub-recipe ingredients into a node tree. Parametres are
    /// mapped back to the model type the renderer reads. The renderer then writes the text from the
    /// tree, the context and the per-sub-recipe parametres.
    /// </summary>
    private string GenerateInternal(
        bool isBio,
        bool isFusion,
        IEnumerable<DetailFtingredients> ingredients,
        IEnumerable<DetailFtparametres>? parametresRecette,
        Dictionary<int, List<DetailFtingredients>> sousRecettesIngredients,
        Dictionary<int, List<DetailFtparametres>> parametresSousRecettes)
    {
        var ingredientsDetails = _etiquetteRecetteNodeBuilder.Build(isFusion, ingredients, sousRecettesIngredients);
        var paramsRaw = _mapper.Map<List<DetailFicheTechniqueParametres>>(parametresRecette ?? Array.Empty<DetailFtparametres>());
        var paramsSousRecettes = parametresSousRecettes
            .ToDictionary(kvp => kvp.Key, kvp => _mapper.Map<List<DetailFicheTechniqueParametres>>(kvp.Value));

        var compoContext = new RecetteContext
        {
            IsBio = isBio,
            IsFusion = isFusion,
            FormatPourcent = _parametresGeneraux.FormatEtiquetteComposistionPourCent,
            Parametres = paramsRaw
        };

        // Each "**" in the rendered text becomes a single "*", e.g. "Farine**" becomes "Farine*".
        return _etiquetteRecetteRenderer.Render(ingredientsDetails, compoContext, paramsSousRecettes).Replace("**", "*");
    }

    /// <summary>
    /// Places the text after a fixed "Ingrédients:" caption in one RTF paragraph. Each allergen
    /// keyword match is bolded unless the allergen service marks that occurrence as an exception.
    /// </summary>
    public string BuildIngredientsRtf(string etiquette)
    {
        // Empty or whitespace text yields the caption alone, without querying allergens.
        if (string.IsNullOrWhiteSpace(etiquette))
            return @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang2060\deflangfe2060{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri Light;}{\f1\fswiss\fprq2\fcharset0 Calibri;}}{\*\generator Riched20 10.0.18362}{\*\mmathPr\mnaryLim0\mdispDef1\mwrapIndent1440 }\viewkind4\uc1\pard\nowidctlpar\sa200\sl276\slmult1\qj\f0\fs22\lang12Ingrédients: \f1\fs22\par}";

        // Each allergen's search keys are a comma-separated list. Keys are trimmed, blanks are
        // dropped and duplicates are removed ignoring case. They are sorted longest first so that,
        // at the same position, "noix de cajou" wins over "noix" in the alternation.
        var allergenMots = _allergenService.GetAllergensIdsAndCle()
            .SelectMany(a => a.CleRecherche?.Split(',') ?? [])
            .Select(m => m.Trim())
            .Where(m => !string.IsNullOrEmpty(m))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .OrderByDescending(m => m.Length)
            .ToList();

        // With no keywords the text is inserted unchanged.
        if (allergenMots.Count == 0)
            return @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang2060\deflangfe2060{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri Light;}{\f1\fswiss\fprq2\fcharset0 Calibri;}}{\*\generator Riched20 10.0.18362}{\*\mmathPr\mnaryLim0\mdispDef1\mwrapIndent1440 }\viewkind4\uc1\pard\nowidctlpar\sa200\sl276\slmult1\qj\f0\fs22\lang12Ingrédients: " + etiquette + @"\f1\fs22\par}";

        var escaped = string.Join("|", allergenMots.Select(Regex.Escape));
        // The word boundary on both sides stops a key from matching inside a longer word, so
        // "lait" is not found in "laitue".
        var pattern = @"\b(" + escaped + @")\b";

        // The exception check receives the whole text and the match index so it can judge the
        // context. Otherwise the word is wrapped in RTF \b and \b0, and the space after each
        // control word ends it.
        var processed = Regex.Replace(etiquette, pattern,
            match => _allergenService.EstUneExceptionAllergene(etiquette, match.Index, match.Value)
                        ? match.Value
                        : @"\b " + match.Value + @"\b0 ",
            RegexOptions.IgnoreCase);

        return @"{\rtf1\ansi\ansicpg1252\deff0\nouicompat\deflang2060\deflangfe2060{\fonttbl{\f0\fswiss\fprq2\fcharset0 Calibri Light;}{\f1\fswiss\fprq2\fcharset0 Calibri;}}{\*\generator Riched20 10.0.18362}{\*\mmathPr\mnaryLim0\mdispDef1\mwrapIndent1440 }\viewkind4\uc1\pard\nowidctlpar\sa200\sl276\slmult1\qj\f0\fs22\lang12Ingrédients: " + processed + @"\f1\fs22\par}";
    }

    private static string HighlightAllergens(string text, IReadOnlyCollection<string> keywords)
    {
        var escaped = string.Join("|", keywords.Select(Regex.Escape));
        var pattern = @"\b(" + escaped + @")\b";
        return Regex.Replace(text, pattern, m => @"\b " + m.Value + @"\b0 ", RegexOptions.IgnoreCase);
    }
}
