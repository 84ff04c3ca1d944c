/*
 * Technical-sheet entry for orders: name, PLU number and Dlc, group id, label, colour and
 * position, print order, page break and title, and Rupture text.
 */
namespace TorviZa.Models
{
    public class CommandeFicheTechnique
    {
        public int Id { get; set; }
        public string Nom { get; set; }
        public int OrdreImpression { get; set; }
        public int Dlc { get; set; }
        public string NumeroPlu { get; set; }
        public int OrdreDansGroupe { get; set; }
        public string Libelle { get; set; }
        public int GroupeId { get; set; }
        public string Couleur { get; set; }
        public string SautPageImpression { get; set; }
        public string TitrePage { get; set; }
        /// <summary>
        /// Stored as a byte, so the label format code ranges from 0 to 255.
        /// </summary>
        public byte FormatEtiquette { get; set; }
        public string Rupture { get; set; }
    }
}
