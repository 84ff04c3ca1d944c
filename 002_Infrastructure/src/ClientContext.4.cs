using Infrastructure.Entities;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

public partial class ClientContext : DbContext
{

    /// <summary>
    /// Maps two order tables onto entities whose property names differ from the column names, so
    /// every column name is given explicitly and a renamed property must keep its HasColumnName.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<CommandesJournalieresArchive>(entity =>
        {
            // The key constraint name is set so that migrations compare against the existing
            // primary key instead of generating a new one.
            entity.HasKey(e => e.ArchcomId).HasName("PK__Commande__814E4016D88A4963");

            entity.Property(e => e.ArchcomId).HasColumnName("ARCHCOM_Id");
            entity.Property(e => e.ArchcomCommande).HasColumnName("ARCHCOM_Commande");
            entity.Property(e => e.ArchcomCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("ARCHCOM_CommandeJour");
            entity.Property(e => e.ArchcomComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCOM_ComputerModification");
            // A "date" column stores no time of day; any time part set on this property is lost on
            // save.
            entity.Property(e => e.ArchcomDateArchivage)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateArchivage");
            entity.Property(e => e.ArchcomDateCommande)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateCommande");
            entity.Property(e => e.ArchcomDateModificationCommande)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateModificationCommande");
            // Unlike the other three dates in this table, this one is "datetime" and keeps the
            // time of the machine modification.
            entity.Property(e => e.ArchcomDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("ARCHCOM_DateModificationMachine");
            entity.Property(e => e.ArchcomDlc).HasColumnName("ARCHCOM_Dlc");
            entity.Property(e => e.ArchcomFormatEtiquette).HasColumnName("ARCHCOM_FormatEtiquette");
            // The archive hour is text limited to 5 characters, so it fits a value like "14:30"
            // and nothing longer.
            entity.Property(e => e.ArchcomHeureArchivage)
                .IsRequired()
                .HasMaxLength(5)
                .HasColumnName("ARCHCOM_HeureArchivage");
            entity.Property(e => e.ArchcomIdArticle).HasColumnName("ARCHCOM_IdArticle");
            entity.Property(e => e.ArchcomIdGroupe).HasColumnName("ARCHCOM_IdGroupe");
            entity.Property(e => e.ArchcomIdSite).HasColumnName("ARCHCOM_IdSite");
            entity.Property(e => e.ArchcomIdUserCommande).HasColumnName("ARCHCOM_IdUserCommande");
            entity.Property(e => e.ArchcomNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ARCHCOM_NomArticle");
            entity.Property(e => e.ArchcomNumeroSemaine).HasColumnName("ARCHCOM_NumeroSemaine");
            entity.Property(e => e.ArchcomOrdreDansGroupe).HasColumnName("ARCHCOM_OrdreDansGroupe");
            entity.Property(e => e.ArchcomOrdreDuGroupe).HasColumnName("ARCHCOM_OrdreDuGroupe");
            entity.Property(e => e.ArchcomPlu).HasColumnName("ARCHCOM_Plu");
            entity.Property(e => e.ArchcomStockDefaut).HasColumnName("ARCHCOM_StockDefaut");
            entity.Property(e => e.ArchcomStockReel).HasColumnName("ARCHCOM_StockReel");
            entity.Property(e => e.ArchcomUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCOM_UserModification");

            // ClientSetNull only nulls ArchcomIdArticle on archived rows that are loaded when the
            // article is deleted; rows not tracked by the context are left to the database
            // constraint, which does not cascade.
            entity.HasOne(d => d.ArchcomIdArticleNavigation).WithMany(p => p.CommandesJournalieresArchive)
                .HasForeignKey(d => d.ArchcomIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieresArchive_TorteVanAdmin");

            // The same rule applies to groups: deleting a group clears ArchcomIdGroupe only on
            // tracked archive rows, so the foreign key must be nullable for the clear to succeed.
            entity.HasOne(d => d.ArchcomIdGroupeNavigation).WithMany(p => p.CommandesJournalieresArchive)
                .HasForeignKey(d => d.ArchcomIdGroupe)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieresArchive_Groupes");
        });

        // No key is configured here, so the key comes from convention or from the entity itself.
        modelBuilder.Entity<CommandesJournalieresNonFood>(entity =>
        {
            entity.Property(e => e.ComnfCodeFournisseur)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_CodeFournisseur");
            entity.Property(e => e.ComnfCodeInterne)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_CodeInterne");
            entity.Property(e => e.ComnfCommande).HasColumnName("COMNF_Commande");
            entity.Property(e => e.ComnfCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("COMNF_CommandeJour");
            entity.Property(e => e.ComnfComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMNF_ComputerModification");
            entity.Property(e => e.ComnfConditionnement)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_Conditionnement");
            entity.Property(e => e.ComnfDateCommande)
                .HasColumnType("date")
                .HasColumnName("COMNF_DateCommande");
            // Here the order modification date is "datetime", while the archive table stores the
            // same kind of value as "date"; copying between them drops the time.
            entity.Property(e => e.ComnfDateModificationCommande)
                .HasColumnType("datetime")
                .HasColumnName("COMNF_DateModificationCommande");
            entity.Property(e => e.ComnfDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("COMNF_DateModificationMachine");
            entity.Property(e => e.ComnfDesignation)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("COMNF_Designation");
            entity.Property(e => e.ComnfIdArticle).HasColumnName("COMNF_IdArticle");
            entity.Property(e => e.ComnfIdGroupe).HasColumnName("COMNF_IdGroupe");
            entity.Property(e => e.ComnfIdSite).HasColumnName("COMNF_IdSite");
            entity.Property(e => e.ComnfIdUserCommande).HasColumnName("COMNF_IdUserCommande");
            // decimal(10, 2) holds at most 8 digits before the point; for example 12.345 is stored
            // as 12.35 or 12.34 depending on the server's rounding, and 100000000 overflows.
            entity.Property(e => e.ComnfPrixUnitaire)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("COMNF_PrixUnitaire");
            entity.Property(e => e.ComnfToBeDeleted).HasColumnName("COMNF_ToBeDeleted");
            entity.Property(e => e.ComnfUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMNF_UserModification");
        });

    }
}
