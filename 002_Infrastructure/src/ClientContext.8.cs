using Microsoft.EntityFrameworkCore;

using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Maps the company record and the product families onto existing columns, so every column name
    /// here must match the database exactly; a renamed property keeps working only while its
    /// HasColumnName stays the same.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Factory>(entity =>
        {
            entity.HasKey(e => e.FacId);

            entity.Property(e => e.FacAdresse)
                .IsRequired()
                .HasMaxLength(200)
                .HasColumnName("FAC_Adresse");
            // The three approval number and body pairs are optional and may be null, unlike the
            // contact and bank fields.
            entity.Property(e => e.FacAgreationNumero1)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationNumero1");
            entity.Property(e => e.FacAgreationNumero2)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationNumero2");
            entity.Property(e => e.FacAgreationNumero3)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationNumero3");
            entity.Property(e => e.FacAgreationOrganisme1)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationOrganisme1");
            entity.Property(e => e.FacAgreationOrganisme2)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationOrganisme2");
            entity.Property(e => e.FacAgreationOrganisme3)
                .HasMaxLength(25)
                .HasColumnName("FAC_AgreationOrganisme3");
            // Both bank slots are NOT NULL, so a company with a single bank still has to supply a
            // value for the second BIC, IBAN and bank name.
            entity.Property(e => e.FacBicBanque1)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("FAC_BicBanque1");
            entity.Property(e => e.FacBicBanque2)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("FAC_BicBanque2");
            entity.Property(e => e.FacComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_ComputerModification");
            // Same datetime type as the family audit column: about 3 ms rounding, and no dates
            // before 1753.
            entity.Property(e => e.FacDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("FAC_DateModificationMachine");
            entity.Property(e => e.FacEMail)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("FAC_eMail");
            entity.Property(e => e.FacGsm)
                .IsRequired()
                .HasMaxLength(19)
                .HasColumnName("FAC_Gsm");
            // At most 21 characters; a longer IBAN is rejected by SQL Server when saved, since
            // this model does not validate length.
            entity.Property(e => e.FacIbanBanque1)
                .IsRequired()
                .HasMaxLength(21)
                .HasColumnName("FAC_IbanBanque1");
            entity.Property(e => e.FacIbanBanque2)
                .IsRequired()
                .HasMaxLength(21)
                .HasColumnName("FAC_IbanBanque2");
            entity.Property(e => e.FacId)
                .HasColumnName("FAC_Id");
            // No length is set, so the provider maps the logo to its max-size column type.
            entity.Property(e => e.FacLogo)
                .HasColumnName("FAC_Logo");
            entity.Property(e => e.FacNom)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("FAC_Nom");
            entity.Property(e => e.FacNomBanque1)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_NomBanque1");
            entity.Property(e => e.FacNomBanque2)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_NomBanque2");
            // The VAT number is capped at 12 characters, including any country prefix.
            entity.Property(e => e.FacNumTva)
                .IsRequired()
                .HasMaxLength(12)
                .HasColumnName("FAC_NumTva");
            entity.Property(e => e.FacPays)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_Pays");
            entity.Property(e => e.FacSiteWeb)
                .IsRequired()
                .HasMaxLength(150)
                .HasColumnName("FAC_SiteWeb");
            entity.Property(e => e.FacTel)
                .IsRequired()
                .HasMaxLength(19)
                .HasColumnName("FAC_Tel");
            entity.Property(e => e.FacUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_UserModification");
        });

        modelBuilder.Entity<Familles>(entity =>
        {
            entity.HasKey(e => e.FamId);

            entity.Property(e => e.FamId)
                .HasColumnName("FAM_Id");
            entity.Property(e => e.FamNom)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("FAM_Nom");
            // The audit columns of the family table use the LIB_ prefix, not FAM_, and must keep
            // it to match the table.
            entity.Property(e => e.LibComputerModification)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("LIB_ComputerModification");
            // Plain datetime rather than datetime2, so values are rounded to about 3 ms and dates
            // before 1753 cannot be stored.
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("LIB_UserModification");
        });
    }
}
