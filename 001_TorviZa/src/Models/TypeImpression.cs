namespace TorviZa.Models
{
    /// <summary>
    /// PDF print types; the first four members have no explicit values, so reordering changes their numbers.
    /// </summary>
    public enum TypeImpression
    {
        PdfFicheTechnique,
        PdfFicheFabricationUnitaire,
        PdfFicheProductionUnitaire,
        PdFicheProductionMultiple,

        // The same four documents under the names the recipe form's print switch and its
        // document list give them: the product sheet, the manufacturing sheet with its cost chart,
        // the production sheet and the multiple production sheet.
        FicheTk = PdfFicheTechnique,
        FicheProduit = PdfFicheTechnique,
        FicheFab = PdfFicheFabricationUnitaire,
        FicheDeCout = PdfFicheFabricationUnitaire,
        FicheProd = PdfFicheProductionUnitaire,
        FicheRecette = PdfFicheProductionUnitaire,
        FicheProdMult = PdFicheProductionMultiple,
        FicheRecetteMultiple = PdFicheProductionMultiple
    }
}
