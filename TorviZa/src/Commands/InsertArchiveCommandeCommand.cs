/*
 * Carries one archived daily-order line: the site, the ordering user, the article with its group
 * placement, stock and ordered quantities, the archive time and the audit fields.
 */
using System;

namespace TorviZa.Commands
{
    public class InsertArchiveCommandeCommand
    {
        public int IdSite { get; set; }
        public int IdUserCommande { get; set; }
        public DateTime DateCommande { get; set; }
        public DateTime DateModificationCommande { get; set; }
        public int IdArticle { get; set; }
        public int IdGroupe { get; set; }
        public int OrdreDansGroupe { get; set; }
        public int OrdreDuGroupe { get; set; }
        public int Plu { get; set; }
        public int Dlc { get; set; }
        public string NomArticle { get; set; }
        public int StockDefaut { get; set; }
        public int StockReel { get; set; }
        public int Commande { get; set; }
        public int FormatEtiquette { get; set; }
        /// <summary>
        /// CommandeJour and HeureArchivage are held as strings, while the other dates are DateTime
        /// values.
        /// </summary>
        public string CommandeJour { get; set; }
        public int NumeroSemaine { get; set; }
        public DateTime DateArchivage { get; set; }
        public string HeureArchivage { get; set; }
        /// <summary>
        /// The last three fields record the modification time, user and computer, the same audit
        /// set used by InsertArchiveComposantCommand.
        /// </summary>
        public DateTime DateModificationMachine { get; set; }
        public string UserModification { get; set; }
        public string ComputerModification { get; set; }
    }
}
