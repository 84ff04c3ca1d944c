using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Holds one row per archived price change of a component, with old and new prices side by
        // side.
        modelBuilder.Entity<ArchiveComposants>(entity =>
        {
            entity.HasKey(e => e.ArchcoId);

            // Required strings are non-nullable; saving with null throws before reaching the
            // database, and values over the max length are rejected by SQL Server.
            entity.Property(e => e.ArchcoComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCO_ComputerModification");
            entity.Property(e => e.ArchcoDateArchive)
                .HasColumnType("datetime")
                .HasColumnName("ARCHCO_DateArchive");
            entity.Property(e => e.ArchcoDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("ARCHCO_DateModificationMachine");
            // Key column declared after HasKey; the order of these calls does not matter since EF
            // builds the model before use.
            entity.Property(e => e.ArchcoId).HasColumnName("ARCHCO_Id");
            entity.Property(e => e.ArchcoIdComposant).HasColumnName("ARCHCO_IdComposant");
            entity.Property(e => e.ArchcoNomComposant)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("ARCHCO_NomComposant");
            // All price columns use six decimal places so small unit prices keep precision; for
            // example 0.123456 survives where decimal(10, 2) would round to 0.12.
            entity.Property(e => e.ArchcoOldFinalPrice)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("ARCHCO_OldFinalPrice");
            entity.Property(e => e.ArchcoPrixBrut)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("ARCHCO_PrixBrut");
            entity.Property(e => e.ArchcoPrixFinal)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("ARCHCO_PrixFinal");
            entity.Property(e => e.ArchcoPrixUnitaire)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("ARCHCO_PrixUnitaire");
            entity.Property(e => e.ArchcoUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCO_UserModification");
            entity.Property(e => e.ArchcoUserProgram)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("ARCHCO_UserProgram");
            entity.Property(e => e.ArchcoVariation)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("ARCHCO_Variation");
        });

        modelBuilder.Entity<ArticlesNonFood>(entity =>
        {
            entity.HasKey(e => e.ArtnfId);

            entity.Property(e => e.ArtnfId).HasColumnName("ARTNF_Id");
            entity.Property(e => e.ArtnfActif).HasColumnName("ARTNF_Actif");
            entity.Property(e => e.ArtnfCodeFournisseur)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("ARTNF_CodeFournisseur");
            entity.Property(e => e.ArtnfCodeInterne)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("ARTNF_CodeInterne");
            entity.Property(e => e.ArtnfComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARTNF_ComputerModification");
            entity.Property(e => e.ArtnfConditionnement)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("ARTNF_Conditionnement");
            entity.Property(e => e.ArtnfDateCreationMachine)
                .HasColumnType("datetime")
                .HasColumnName("ARTNF_DateCreationMachine");
            entity.Property(e => e.ArtnfDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("ARTNF_DateModificationMachine");
            entity.Property(e => e.ArtnfDesignation)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ARTNF_Designation");
            entity.Property(e => e.ArtnfIdGroupe).HasColumnName("ARTNF_IdGroupe");
            entity.Property(e => e.ArtnfOrdreDansGroupe).HasColumnName("ARTNF_OrdreDansGroupe");
            // The image column type is SQL Server's legacy binary type; the property maps to raw
            // bytes with no size limit set.
            entity.Property(e => e.ArtnfPhoto)
                .HasColumnType("image")
                .HasColumnName("ARTNF_Photo");
            // Only two decimals, unlike the component archive prices, so values written here are
            // rounded by SQL Server to cents.
            entity.Property(e => e.ArtnfPrixUnitaire)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("ARTNF_PrixUnitaire");
            entity.Property(e => e.ArtnfRemarques)
                .IsRequired()
                .HasMaxLength(300)
                .HasColumnName("ARTNF_Remarques");
            entity.Property(e => e.ArtnfUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARTNF_UserModification");

            // Self-named constraint, but the relationship is to the group entity exposing
            // ArticlesNonFood; no OnDelete is set, so EF's default for the optional foreign key
            // applies when a group is deleted.
            entity.HasOne(d => d.ArtnfIdGroupeNavigation).WithMany(p => p.ArticlesNonFood)
                .HasForeignKey(d => d.ArtnfIdGroupe)
                .HasConstraintName("FK_ArticlesNonFood_ArticlesNonFood");
        });

        modelBuilder.Entity<ColumnConfiguration>(entity =>
        {
            // Only the primary key name is configured; column names and types follow EF
            // conventions from the property names.
            entity.HasKey(e => e.Id).HasName("PK_ColumnConfiguration");
        });

        // No key is configured here, so unless one is set elsewhere in the partial class or by
        // convention on the entity, EF cannot track or update these rows.
        modelBuilder.Entity<CommandesJouranliereTmpPresa>(entity =>
        {
            entity.Property(e => e.TmppresaGroupe)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("TMPPRESA_Groupe");
            // Eight characters holds the day as text; it must match the format written to
            // COM_CommandeJour so summaries line up with daily orders.
            entity.Property(e => e.TmppresaJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("TMPPRESA_Jour");
            entity.Property(e => e.TmppresaOrdreDansGroupeImp).HasColumnName("TMPPRESA_OrdreDansGroupeImp");
            entity.Property(e => e.TmppresaOrdreDuGroupe).HasColumnName("TMPPRESA_OrdreDuGroupe");
            // PLU is capped at four characters here and in COM_Plu; widening one without the other
            // breaks joins between the two tables.
            entity.Property(e => e.TmppresaPlu)
                .IsRequired()
                .HasMaxLength(4)
                .HasColumnName("TMPPRESA_Plu");
            entity.Property(e => e.TmppresaTotal).HasColumnName("TMPPRESA_Total");
        });

        modelBuilder.Entity<CommandesJournalieres>(entity =>
        {
            entity.HasKey(e => e.Id);

            entity.Property(e => e.ComCommande).HasColumnName("COM_Commande");
            // Stored as text of at most eight characters, separate from COM_DateCommande; both
            // need to stay consistent when an order is created.
            entity.Property(e => e.ComCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("COM_CommandeJour");
            // Unlike the other audit columns, these are not required, so the column accepts null
            // and inserts may leave them empty.
            entity.Property(e => e.ComComputerModification)
                .HasMaxLength(35)
                .HasColumnName("COM_ComputerModification");
            entity.Property(e => e.ComDateCommande)
                .HasColumnType("date")
                .HasColumnName("COM_DateCommande");
            entity.Property(e => e.ComDateModificationCommande)
                .HasColumnType("datetime")
                .HasColumnName("COM_DateModificationCommande");
            entity.Property(e => e.ComDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("COM_DateModificationMachine");
            entity.Property(e => e.ComDlc).HasColumnName("COM_Dlc");
            entity.Property(e => e.ComFormatEtiquette).HasColumnName("COM_FormatEtiquette");
            entity.Property(e => e.ComIdArticle).HasColumnName("COM_IdArticle");
            // The group foreign key backing the navigation configured below.
            entity.Property(e => e.ComIdGroupe).HasColumnName("COM_IdGroupe");
            entity.Property(e => e.ComIdSite).HasColumnName("COM_IdSite");
            entity.Property(e => e.ComIdUserCommande).HasColumnName("COM_IdUserCommande");
            entity.Property(e => e.ComNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("COM_NomArticle");
            entity.Property(e => e.ComOrdreDansGroupe).HasColumnName("COM_OrdreDansGroupe");
            entity.Property(e => e.ComPlu)
                .IsRequired()
                .HasMaxLength(4)
                .HasColumnName("COM_Plu");
            entity.Property(e => e.ComStockDefaut).HasColumnName("COM_StockDefaut");
            entity.Property(e => e.ComStockReel).HasColumnName("COM_StockReel");
            entity.Property(e => e.ComToBeDeleted).HasColumnName("COM_ToBeDeleted");
            entity.Property(e => e.ComUserModification)
                .HasMaxLength(35)
                .HasColumnName("COM_UserModification");

            // ClientSetNull nulls ComIdGroupe only on tracked orders when a group is deleted; rows
            // not loaded keep their value, so the database constraint decides whether the delete
            // succeeds.
            entity.HasOne(d => d.ComIdGroupeNavigation).WithMany(p => p.CommandesJournalieres)
                .HasForeignKey(d => d.ComIdGroupe)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieres_Groupes");
        });
    }
}
