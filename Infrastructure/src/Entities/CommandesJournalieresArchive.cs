/*
 * Plain data record of one archived daily order line. It carries the order fields of a live line
 * plus the group's own order, the archive date, the archive time as text and a week number.
 */
using System;

namespace Infrastructure.Entities;

public class CommandesJournalieresArchive
{
    public int ArchcomId { get; set; }

    public int ArchcomIdSite { get; set; }

    public int ArchcomIdUserCommande { get; set; }

    public DateTime ArchcomDateCommande { get; set; }

    public DateTime ArchcomDateModificationCommande { get; set; }

    public int ArchcomIdArticle { get; set; }

    public int ArchcomIdGroupe { get; set; }

    public int ArchcomOrdreDansGroupe { get; set; }

    public int ArchcomOrdreDuGroupe { get; set; }

    /// <summary>
    /// ArchcomPlu is an int here, while the live order line holds its PLU as a string.
    /// </summary>
    public int ArchcomPlu { get; set; }

    public int ArchcomDlc { get; set; }

    public string ArchcomNomArticle { get; set; } = null!;

    public int ArchcomStockDefaut { get; set; }

    public int ArchcomStockReel { get; set; }

    public int ArchcomCommande { get; set; }

    public int ArchcomFormatEtiquette { get; set; }

    public string ArchcomCommandeJour { get; set; } = null!;

    public DateTime ArchcomDateArchivage { get; set; }

    public string ArchcomHeureArchivage { get; set; } = null!;

    public int ArchcomNumeroSemaine { get; set; }

    public DateTime ArchcomDateModificationMachine { get; set; }

    public string? ArchcomUserModification { get; set; }

    public string? ArchcomComputerModification { get; set; }

    /// <summary>
    /// Required article and group rows; null! only silences the nullable check until they are
    /// filled.
    /// </summary>
    public virtual TorteVanAdmin ArchcomIdArticleNavigation { get; set; } = null!;

    public virtual Groupes ArchcomIdGroupeNavigation { get; set; } = null!;
}
