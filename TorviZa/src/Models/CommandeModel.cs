/*
 * Holds one order row tied to a site and an article. It carries the ordering user and dates, the
 * article's group and position, stock and ordered quantities, and nullable last-change details
 * with a ToBeDeleted flag; there is no logic.
 */
using System;

namespace TorviZa.Models
{
    public partial class CommandeModel
    {   
        public int IdSite { get; set; }
        public int IdUserCommande { get; set; }
        public DateTime DateCommande { get; set; }
        public DateTime DateModificationCommande { get; set; }
        public int IdArticle { get; set; }
        public int IdGroupe { get; set; }
        public int OrdreDansGroupe { get; set; }
        /// <summary>
        /// The null! initializer only silences nullable warnings, so Plu, NomArticle and
        /// CommandeJour still read as null until they are assigned.
        /// </summary>
        public string Plu { get; set; } = null!;
        public int Dlc { get; set; }
        public string NomArticle { get; set; } = null!;
        public int StockDefaut { get; set; }
        public int StockReel { get; set; }
        public int Commande { get; set; }
        public int FormatEtiquette { get; set; }
        public string CommandeJour { get; set; } = null!;
        public DateTime? DateModificationMachine { get; set; }
        public string? UserModification { get; set; }
        public string? ComputerModification { get; set; }
        public bool ToBeDeleted { get; set; }
    }
}
