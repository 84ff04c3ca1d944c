/*
 * Joins the same seven per-weekday Stk counts as StockModel with item and group details such as
 * NumeroPlu, label, colour and order within the group. It has no Id, audit fields or ToBeDeleted
 * flag, so it cannot stand in for a StockModel row on its own.
 */
namespace TorviZa.Models
{
    public class StockSitesCourantCommandeModel
    {
        public string NomFicheTechnique { get; set; }
        /// <summary>
        /// A byte, so values run from 0 to 255.
        /// </summary>
        public byte FormatEtiquette { get; set; }
        public string NumeroPlu { get; set; }
        public int GroupeId { get; set; }
        public int Dlc { get; set; }
        public int OrdreDansGroupe { get; set; }
        public int IdSite { get; set; }
        public int IdArticle { get; set; }
        public string LibelleGroupe { get; set; }
        public string CouleurGroupe { get; set; }
        public int StkLundi { get; set; }
        public int StkMardi { get; set; }
        public int StkMercredi { get; set; }
        public int StkJeudi { get; set; }
        public int StkVendredi { get; set; }
        public int StkSamedi { get; set; }
        public int StkDimanche { get; set; }

    }
}
