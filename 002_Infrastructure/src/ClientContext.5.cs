using Infrastructure.Converters;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Maps the entities to existing table and column names, so every HasColumnName, length and
    /// column type must match the database schema exactly or reads and writes fail at run time.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Composants>(entity =>
        {
            entity.HasKey(e => e.CompId);

            entity.Property(e => e.CompId).HasColumnName("COMP_Id");
            entity.Property(e => e.CompBarreCode)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMP_BarreCode");
            entity.Property(e => e.CompChkCalculAutomatiqueVn).HasColumnName("COMP_ChkCalculAutomatiqueVN");
            entity.Property(e => e.CompIsBio).HasColumnName("COMP_IsBio");
            // decimal(10, 2) keeps only two decimals, so a coefficient such as 1.234 is stored as
            // 1.23 by SQL Server.
            entity.Property(e => e.CompCoefficientTraitement)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("COMP_CoefficientTraitement");
            entity.Property(e => e.CompComposition)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("COMP_Composition");
            entity.Property(e => e.CompComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMP_ComputerModification");
            // The SQL Server datetime type has about 3 ms precision and no dates before 1753, so
            // DateTime values are rounded or rejected on save.
            entity.Property(e => e.CompDateCreation)
                .HasColumnType("datetime")
                .HasColumnName("COMP_DateCreation");
            entity.Property(e => e.CompDateCreationReelle)
                .HasColumnType("datetime")
                .HasColumnName("COMP_DateCreationReelle");
            entity.Property(e => e.CompDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("COMP_DateModificationMachine");
            entity.Property(e => e.CompDateUpdateFiche)
                .HasColumnType("datetime")
                .HasColumnName("COMP_DateUpdateFiche");
            entity.Property(e => e.CompDateUpdatePrix)
                .HasColumnType("datetime")
                .HasColumnName("COMP_DateUpdatePrix");
            entity.Property(e => e.CompDlc).HasColumnName("COMP_Dlc");
            entity.Property(e => e.CompFood)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("COMP_Food");
            entity.Property(e => e.CompIdFamille).HasColumnName("COMP_IdFamille");
            entity.Property(e => e.CompIdFournisseur).HasColumnName("COMP_IdFournisseur");
            entity.Property(e => e.CompIdMarque).HasColumnName("COMP_IdMarque");
            entity.Property(e => e.CompNom)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("COMP_Nom");
            // Prices and quantities use decimal(18, 6): up to 12 integer digits and 6 decimals, so
            // 0.0012345 is stored as 0.001235.
            entity.Property(e => e.CompPrixBrut)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("COMP_PrixBrut");
            entity.Property(e => e.CompPrixFinal)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("COMP_PrixFinal");
            entity.Property(e => e.CompPrixUnitaire)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("COMP_PrixUnitaire");
            entity.Property(e => e.CompQuantiteCalcul)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("COMP_QuantiteCalcul");
            // Required, so an unlocked record must hold a non-null value (e.g. an empty string)
            // here, not null.
            entity.Property(e => e.CompRecordLockBy)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMP_RecordLockBy");
            entity.Property(e => e.CompRecordLockTime)
                .HasColumnType("datetime")
                .HasColumnName("COMP_RecordLockTime");
            entity.Property(e => e.CompReferenceFournisseur)
                .IsRequired()
                .HasMaxLength(25)
                .HasColumnName("COMP_ReferenceFournisseur");
            entity.Property(e => e.CompRemarque)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("COMP_Remarque");
            entity.Property(e => e.CompTypeCoefficient).HasColumnName("COMP_TypeCoefficient");
            entity.Property(e => e.CompUnique)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("COMP_Unique");
            // Unit codes are limited to two characters on both the input and output side.
            entity.Property(e => e.CompUniteMesureEntree)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("COMP_UniteMesureEntree");
            entity.Property(e => e.CompUniteMesureSortie)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("COMP_UniteMesureSortie");
            entity.Property(e => e.CompUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMP_UserModification");
            entity.Property(e => e.CompVariation)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("COMP_Variation");
            // Nutrition values are held as text of at most 10 characters;
            // TruncDecimalToStringConverter(10) is given the same length so the converted string
            // fits the column, and the two numbers must be changed together.
            entity.Property(e => e.CompVnEnergieKcal)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnEnergieKCal");
            entity.Property(e => e.CompVnEnergieKj)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnEnergieKj");
            entity.Property(e => e.CompVnFibresAlimentaires)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnFibresAlimentaires");
            entity.Property(e => e.CompVnGlucide)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnGlucide");
            entity.Property(e => e.CompVnGlucideAmidon)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnGlucideAmidon");
            entity.Property(e => e.CompVnGlucidePolyols)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnGlucidePolyols");
            entity.Property(e => e.CompVnGlucideSucre)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnGlucideSucre");
            entity.Property(e => e.CompVnMatieresGrasses)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnMatieresGrasses");
            entity.Property(e => e.CompVnMgAcidesGrasMonoinsature)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnMgAcidesGrasMonoinsature");
            entity.Property(e => e.CompVnMgAcidesGrasPolyinsature)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnMgAcidesGrasPolyinsature");
            entity.Property(e => e.CompVnMgAcidesGrasSature)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnMgAcidesGrasSature");
            entity.Property(e => e.CompVnProteines)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnProteines");
            entity.Property(e => e.CompVnSel)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnSel");
            entity.Property(e => e.CompVnVitamineSelMineraux)
                .HasMaxLength(10)
                .HasConversion(new TruncDecimalToStringConverter(10))
                .HasColumnName("COMP_VnVitamineSelMineraux");

            // ClientSetNull only clears the foreign key on tracked Composants in memory when the
            // family is deleted; the database itself takes no action, so untracked rows still
            // referencing the family make the delete fail.
            entity.HasOne(d => d.CompIdFamilleNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdFamille)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Familles");

            // Same ClientSetNull rule for suppliers: deleting a supplier succeeds only if no row
            // in the database still points at it.
            entity.HasOne(d => d.CompIdFournisseurNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Fournisseurs");

            // Same ClientSetNull rule for brands.
            entity.HasOne(d => d.CompIdMarqueNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Marques");

            // No OnDelete is given here, so EF Core picks the convention for this relationship,
            // which depends on whether CompTypeCoefficient is nullable; unlike the three links
            // above, deleting a processing type may cascade to its components.
            entity.HasOne(d => d.CompTypeCoefficientNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompTypeCoefficient)
                .HasConstraintName("FK_Composants_TypeTraitements");
        });

        // Counters table keyed by CptIdCompteur; CptBl and CptFacturesVentes are plain columns, so
        // any increment must be done by the caller within its own transaction.
        modelBuilder.Entity<Compteurs>(entity =>
        {
            entity.HasKey(e => e.CptIdCompteur);

            entity.Property(e => e.CptBl).HasColumnName("CPT_Bl");
            entity.Property(e => e.CptFacturesVentes).HasColumnName("CPT_FacturesVentes");
            entity.Property(e => e.CptIdCompteur).HasColumnName("CPT_IdCompteur");
        });

        modelBuilder.Entity<Conteneurs>(entity =>
        {
            entity.HasKey(e => e.ContId);

            entity.Property(e => e.ContId).HasColumnName("CONT_Id");
            entity.Property(e => e.ContNom)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("CONT_Nom");
            entity.Property(e => e.LibComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIB_ComputerModification");
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIB_UserModification");
        });

        // The class name differs in case from the table, so ToTable sets the exact table name
        // instead of relying on the DbSet or class name.
        modelBuilder.Entity<DetailFtallergenes>(entity =>
        {
            // The key property Id has no HasColumnName and so maps to a column named Id, unlike
            // the prefixed DFTA_ columns.
            entity.HasKey(e => e.Id);

            entity.ToTable("DetailFTAllergenes");

            entity.Property(e => e.DftaIdAllergene).HasColumnName("DFTA_IdAllergene");
            entity.Property(e => e.DftaIdFicheTchnique).HasColumnName("DFTA_IdFicheTchnique");
            // Rows are flagged for deletion here rather than removed; queries that must skip them
            // have to filter on this column themselves, since no query filter is set.
            entity.Property(e => e.DftaToBeDeleted).HasColumnName("DFTA_ToBeDeleted");
        });
    }
}
