using Infrastructure.Converters;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Every mapping here is registered before OnModelCreatingPartial runs, so configuration in the
    /// other partial half can override any of these settings.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // TypeDocument is mapped through a separate configuration class that receives the injected
        // configuration, so it can read settings while the model is built.
        modelBuilder.ApplyConfiguration(new TypeDocumentConfiguration(_configuration));

        // Ingredient lines of a technical sheet: nutrition values, processing coefficient,
        // quantities, label flags, supplier, brand and final price.
        modelBuilder.Entity<DetailFtingredients>(entity =>
        {
            entity.HasKey(e => e.Id);

            entity.ToTable("DetailFTIngredients");

            // decimal(8, 2) keeps two decimals, so a coefficient of 1.255 is stored rounded to two
            // places, and the integer part is limited to six digits.
            entity.Property(e => e.DetftiCoefficientTraitement)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFTI_CoefficientTraitement");
            // These three-character text flags are required, so inserting a null fails at the
            // database rather than being stored as empty.
            entity.Property(e => e.DetftiComposantDeco)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_ComposantDeco");
            entity.Property(e => e.DetftiIsBio).HasColumnName("DETFTI_IsBio");
            // No column name is given, so this maps to a column named IsFusion, without the
            // DETFTI_ prefix used by the other columns.
            entity.Property(e => e.IsFusion);
            entity.Property(e => e.DetftiComposantUnique)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_ComposantUnique");
            entity.Property(e => e.DetftiDetailComposant)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("DETFTI_DetailComposant");
            entity.Property(e => e.DetftiEtiquette)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_Etiquette");
            entity.Property(e => e.DetftiFood)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_Food");
            entity.Property(e => e.DetftiFtcomposee)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_FTComposee");
            entity.Property(e => e.DetftiIdComposant).HasColumnName("DETFTI_IdComposant");
            entity.Property(e => e.DetftiIdFicheTchnique).HasColumnName("DETFTI_IdFicheTchnique");
            entity.Property(e => e.DetftiIdFournisseur).HasColumnName("DETFTI_IdFournisseur");
            entity.Property(e => e.DetftiIdMarque).HasColumnName("DETFTI_IdMarque");
            // Unlike the logistic mapping, this one-character column is not marked required,
            // although the entity property is a non-nullable string.
            entity.Property(e => e.DetftiIngredientPremier)
                .HasMaxLength(1)
                .HasColumnName("DETFTI_IngredientPremier");
            entity.Property(e => e.DetftiMiniRemarque)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("DETFTI_MiniRemarque");
            entity.Property(e => e.DetftiMontrePourcentSurEtiquette)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_MontrePourcentSurEtiquette");
            entity.Property(e => e.DetftiNom)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("DETFTI_Nom");
            entity.Property(e => e.DetftiOrdreImpression).HasColumnName("DETFTI_OrdreImpression");
            // Percentages and quantities use decimal(10, 4): four decimals and at most six integer
            // digits, so 123456.78905 is stored as 123456.7891.
            entity.Property(e => e.DetftiPourCentageQuantite)
                .HasColumnType("decimal(10, 4)")
                .HasColumnName("DETFTI_PourCentageQuantite");
            // The final price keeps six decimals, more than the quantities, so unit-price products
            // lose less precision before rounding for display.
            entity.Property(e => e.DetftiPrixFinal)
                .HasColumnType("decimal(18, 6)")
                .HasColumnName("DETFTI_PrixFinal");
            entity.Property(e => e.DetftiQuantite)
                .HasColumnType("decimal(10, 4)")
                .HasColumnName("DETFTI_Quantite");
            entity.Property(e => e.DetftiQuantiteMelange)
                .HasColumnType("decimal(10, 4)")
                .HasColumnName("DETFTI_QuantiteMelange");
            entity.Property(e => e.DetftiToBeDeleted).HasColumnName("DETFTI_ToBeDeleted");
            entity.Property(e => e.DetftiTypeCoefficient).HasColumnName("DETFTI_TypeCoefficient");
            entity.Property(e => e.DetftiUnite)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("DETFTI_Unite");
            // Nutrition values are strings in the entity but pass through a converter built with
            // the same length of 10 as the column limit. Changing one of them without the other
            // can produce values the column cannot hold.
            entity.Property(e => e.DetftiVnEnergieKcal)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnEnergieKCal")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnEnergieKj)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnEnergieKj")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnFibresAlimentaires)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnFibresAlimentaires")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnGlucide)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnGlucide")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnGlucideAmidon)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnGlucideAmidon")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnGlucidePolyols)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnGlucidePolyols")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnGlucideSucre)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnGlucideSucre")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnMatieresGrasses)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnMatieresGrasses")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnMgAcidesGrasMonoinsature)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnMgAcidesGrasMonoinsature")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnMgAcidesGrasPolyinsature)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnMgAcidesGrasPolyinsature")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnMgAcidesGrasSature)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnMgAcidesGrasSature")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnProteines)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnProteines")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnSel)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnSel")
                .HasConversion(new TruncDecimalToStringConverter(10));
            entity.Property(e => e.DetftiVnVitamineSelMineraux)
                .HasMaxLength(10)
                .HasColumnName("DETFTI_VnVitamineSelMineraux")
                .HasConversion(new TruncDecimalToStringConverter(10));

            // ClientSetNull clears the foreign key only on tracked dependents in memory and leaves
            // the database constraint without a cascade. The key is a non-nullable int, so
            // deleting a supplier that still has lines cannot be saved.
            entity.HasOne(d => d.Fournisseur).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Fournisseurs");

            // This relation is optional because DetftiTypeCoefficient is int?, so a line can have
            // no processing type.
            entity.HasOne(d => d.TypeTraitement).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiTypeCoefficient)
                .HasConstraintName("FK_DetailFTIngredients_TypeTraitements");

            // No delete behavior is set and the key is required, so EF's default cascade applies:
            // deleting a sheet deletes its ingredient lines.
            entity.HasOne(d => d.TorteVanAdmin).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdFicheTchnique)
                .HasConstraintName("FK_DetailFTIngredient_TorteVanAdmin");

            entity.HasOne(d => d.Marque).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Marques");
        });

        // Logistic lines have no nutrition or coefficient columns. Their numeric values are double
        // with no column type set, so they map to SQL Server float rather than decimal.
        modelBuilder.Entity<DetailFtlogistic>(entity =>
        {
            // No HasKey call appears here, so the key comes from convention through the Id
            // property.
            entity.ToTable("DetailFTLogistic");

            entity.Property(e => e.DetftlComposantDeco)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_ComposantDeco");
            entity.Property(e => e.DetftlComposantUnique)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_ComposantUnique");
            entity.Property(e => e.DetftlDetailComposant)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("DETFTL_DetailComposant");
            entity.Property(e => e.DetftlEtiquette)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_Etiquette");
            entity.Property(e => e.DetftlFood)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_Food");
            entity.Property(e => e.DetftlFtcomposee)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_FTComposee");
            entity.Property(e => e.DetftlIdComposant).HasColumnName("DETFTL_IdComposant");
            entity.Property(e => e.DetftlIdFicheTchnique).HasColumnName("DETFTL_IdFicheTchnique");
            entity.Property(e => e.DetftlIdFournisseur).HasColumnName("DETFTL_IdFournisseur");
            entity.Property(e => e.DetftlIdMarque).HasColumnName("DETFTL_IdMarque");
            entity.Property(e => e.DetftlIngredientPremier)
                .IsRequired()
                .HasMaxLength(1)
                .HasColumnName("DETFTL_IngredientPremier");
            entity.Property(e => e.DetftlMiniRemarque)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("DETFTL_MiniRemarque");
            entity.Property(e => e.DetftlMontrePourcentSurEtiquette)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTL_MontrePourcentSurEtiquette");
            entity.Property(e => e.DetftlNom)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("DETFTL_Nom");
            entity.Property(e => e.DetftlOrdreImpression).HasColumnName("DETFTL_OrdreImpression");
            // These columns hold double values, so amounts such as prices and quantities are
            // approximate binary values, unlike the decimal columns used for ingredients.
            entity.Property(e => e.DetftlPourCentageQuantite).HasColumnName("DETFTL_PourCentageQuantite");
            entity.Property(e => e.DetftlPrixFinal).HasColumnName("DETFTL_PrixFinal");
            entity.Property(e => e.DetftlQuantite).HasColumnName("DETFTL_Quantite");
            entity.Property(e => e.DetftlQuantiteMelange).HasColumnName("DETFTL_QuantiteMelange");
            entity.Property(e => e.DetftlToBeDeleted).HasColumnName("DETFTL_ToBeDeleted");
            entity.Property(e => e.DetftlUnite)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("DETFTL_Unite");

            // Unlike the ingredient mapping, deleting the parent sheet does not cascade here:
            // ClientSetNull leaves the delete blocked while lines still point to that sheet.
            entity.HasOne(d => d.DetftlIdFicheTchniqueNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdFicheTchnique)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTLogistic_TorteVanAdmin");

            // This constraint name is the same one used by the ingredient supplier relation. The
            // brand relation below also shares its constraint name with the ingredient brand
            // relation.
            entity.HasOne(d => d.DetftlIdFournisseurNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Fournisseurs");

            entity.HasOne(d => d.DetftlIdMarqueNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Marques");
        });

        OnModelCreatingPartial(modelBuilder);
    }

    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
