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
        PdFicheProductionMultiple
    }
}
