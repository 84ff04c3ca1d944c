using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Pertes>(entity =>
        {
            // The key name must match the existing constraint so that migrations do not drop and
            // recreate the primary key.
            entity.HasKey(e => e.Id).HasName("PK__Pertes__3214EC078C881862");

            entity.Property(e => e.PerComputerModification).HasMaxLength(35).HasColumnName("PER_ComputerModification");
            entity.Property(e => e.PerDate).HasColumnName("PER_Date");
            entity.Property(e => e.PerDateModificationMachine).HasColumnType("datetime").HasColumnName("PER_DateModificationMachine");
            // Five characters holds an hour in "HH:mm" form, e.g. "14:30"; a longer string fails
            // when saved.
            entity.Property(e => e.PerHeure).IsRequired().HasMaxLength(5).HasColumnName("PER_Heure");
            entity.Property(e => e.PerIdArticle).HasColumnName("PER_IdArticle");
            entity.Property(e => e.PerIdGroupe).HasColumnName("PER_IdGroupe");
            entity.Property(e => e.PerIdSite).HasColumnName("PER_IdSite");
            entity.Property(e => e.PerIdUser).HasColumnName("PER_IdUser");
            entity.Property(e => e.PerNomArticle).IsRequired().HasMaxLength(100).HasColumnName("PER_NomArticle");
            entity.Property(e => e.PerPlu).HasColumnName("PER_Plu");
            entity.Property(e => e.PerToBeDeleted).HasColumnName("PER_ToBeDeleted");
            entity.Property(e => e.PerUserModification).HasMaxLength(35).HasColumnName("PER_UserModification");
            entity.Property(e => e.PerValeur).HasColumnName("PER_Valeur");

            // ClientSetNull adds no cascade in the database; deleting an article only clears
            // PerIdArticle on losses already loaded in the context, and rows not loaded still hold
            // the old key, so the database constraint can refuse the delete.
            entity.HasOne(d => d.PerIdArticleNavigation).WithMany(p => p.Pertes)
                .HasForeignKey(d => d.PerIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Pertes_TorteVanAdmin");

            // No OnDelete is set here, so EF Core picks the delete behavior from whether
            // PerIdGroupe is nullable on the entity.
            entity.HasOne(d => d.GroupesNavigation).WithMany(p => p.Pertes)
                .HasForeignKey(d => d.PerIdGroupe)
                .HasConstraintName("FK_Pertes_Groupes");
        });

        modelBuilder.Entity<Pictogram>(entity =>
        {
            entity.HasKey(e => e.PicId);

            // ValueGeneratedOnAdd leaves the key for the database to generate on insert, so new
            // pictograms should not set PicId.
            entity.Property(e => e.PicId).ValueGeneratedOnAdd().HasColumnName("PIC_Id");
            entity.Property(e => e.PicComputerModification).IsRequired().HasMaxLength(35).HasColumnName("PIC_ComputerModification");
            entity.Property(e => e.PicDateModificationMachine).HasColumnType("datetime").HasColumnName("PIC_DateModificationMachine");
            entity.Property(e => e.PicImage).IsRequired().HasColumnName("PIC_Image");
            entity.Property(e => e.PicNom).IsRequired().HasMaxLength(15).HasColumnName("PIC_Nom");
            entity.Property(e => e.PicUserModification).IsRequired().HasMaxLength(35).HasColumnName("PIC_UserModification");
        });

        modelBuilder.Entity<Sites>(entity =>
        {
            entity.HasKey(e => e.SiteId);

            entity.Property(e => e.SiteId).HasColumnName("SITE_Id");
            entity.Property(e => e.SiteActif).HasColumnName("SITE_Actif");
            entity.Property(e => e.SiteAdresse).IsRequired().HasMaxLength(200).HasColumnName("SITE_Adresse");
            // decimal(6, 2) holds at most 9999.99 with two decimals; a coefficient of 1.25 stays
            // exact, and values with more decimals are rounded when saved.
            entity.Property(e => e.SiteCoeficientCalculPrixVenteShop).HasColumnName("SITE_CoeficientCalculPrixVenteShop").HasColumnType("decimal(6, 2)");
            // Nine characters fits a colour string such as "#RRGGBBAA".
            entity.Property(e => e.SiteColor).IsRequired().HasMaxLength(9).HasColumnName("SITE_Color");
            entity.Property(e => e.SiteCommandeDefinitive).HasColumnName("SITE_CommandeDefinitive");
            // Together with SiteCommandeInUseOnMachine this records who holds a site's order and
            // on which machine, at most 65 characters each.
            entity.Property(e => e.SiteCommandeInUseBy).HasMaxLength(65).HasColumnName("SITE_CommandeInUseBy");
            entity.Property(e => e.SiteCommandeInUseOnMachine).HasMaxLength(65).HasColumnName("SITE_CommandeInUseOnMachine");
            entity.Property(e => e.SiteCommandeInterneUniquement).HasColumnName("SITE_CommandeInterneUniquement");
            // This column name starts with "Site_", not "SITE_", and must stay so to match the
            // existing column.
            entity.Property(e => e.SiteCommandeNonFoodDefinitive).HasColumnName("Site_CommandeNonFoodDefinitive");
            entity.Property(e => e.SiteCommandesNonFoodAutorisees).HasColumnName("SITE_CommandesNonFoodAutorisees");
            entity.Property(e => e.SiteEmail).IsRequired().HasMaxLength(100).HasColumnName("SITE_EMail");
            entity.Property(e => e.SiteExterne).HasColumnName("SITE_Externe");
            entity.Property(e => e.SiteGsmResponsable).IsRequired().HasMaxLength(19).HasColumnName("SITE_GsmResponsable");
            entity.Property(e => e.SiteNom).IsRequired().HasMaxLength(8).HasColumnName("SITE_Nom");
            entity.Property(e => e.SiteNomComplet).IsRequired().HasMaxLength(35).HasColumnName("SITE_NomComplet");
            entity.Property(e => e.SiteNomResponsable).IsRequired().HasMaxLength(65).HasColumnName("SITE_NomResponsable");
            entity.Property(e => e.SiteNombreJoursEcheanceFacture).HasColumnName("SITE_NombreJoursEcheanceFacture");
            entity.Property(e => e.SiteNumeroTva).HasMaxLength(12).HasColumnName("SITE_NumeroTva");
            entity.Property(e => e.SiteOrdreAffichage).HasColumnName("SITE_OrdreAffichage");
            entity.Property(e => e.SiteTel).IsRequired().HasMaxLength(19).HasColumnName("SITE_Tel");
            entity.Property(e => e.SiteTvaApplication).HasMaxLength(8).HasColumnName("SITE_TvaApplication");
            entity.Property(e => e.SiteVisibleDansGestionCommandeInterne).HasColumnName("SITE_VisibleDansGestionCommandeInterne");
        });

        modelBuilder.Entity<StockSitesCourant>(entity =>
        {
            entity.HasKey(e => e.SitstkId);

            entity.Property(e => e.SitstkId).HasColumnName("SITSTK_Id");
            entity.Property(e => e.SitstkComputerModification).IsRequired().HasMaxLength(35).HasColumnName("SITSTK_ComputerModification");
            // HasDefaultValue takes DateTime.Now.Date once, when the model is built, so the
            // database default is fixed to that one date and does not move forward with later
            // inserts.
            entity.Property(e => e.SitstkDateModificationMachine).HasDefaultValue(DateTime.Now.Date).HasColumnType("datetime").HasColumnName("SITSTK_DateModificationMachine");
            entity.Property(e => e.SitstkIdArticle).HasColumnName("SITSTK_IdArticle");
            entity.Property(e => e.SitstkIdSite).HasColumnName("SITSTK_IdSite");
            // These seven columns keep one stock amount per weekday, Sunday through Saturday, and
            // each starts at 0 when an insert leaves it out.
            entity.Property(e => e.SitstkStkDimanche).HasDefaultValue(0).HasColumnName("SITSTK_StkDimanche");
            entity.Property(e => e.SitstkStkJeudi).HasDefaultValue(0).HasColumnName("SITSTK_StkJeudi");
            entity.Property(e => e.SitstkStkLundi).HasDefaultValue(0).HasColumnName("SITSTK_StkLundi");
            entity.Property(e => e.SitstkStkMardi).HasDefaultValue(0).HasColumnName("SITSTK_StkMardi");
            entity.Property(e => e.SitstkStkMercredi).HasDefaultValue(0).HasColumnName("SITSTK_StkMercredi");
            entity.Property(e => e.SitstkStkSamedi).HasDefaultValue(0).HasColumnName("SITSTK_StkSamedi");
            entity.Property(e => e.SitstkStkVendredi).HasDefaultValue(0).HasColumnName("SITSTK_StkVendredi");
            // The flag defaults to false, so rows inserted without it are kept.
            entity.Property(e => e.SitstkToBeDeleted).HasDefaultValue(false).HasColumnName("SITSTK_ToBeDeleted");
            entity.Property(e => e.SitstkUserModification).IsRequired().HasMaxLength(35).HasColumnName("SITSTK_UserModification");

            // As with losses, ClientSetNull clears SitstkIdArticle only on tracked stock rows;
            // deleting an article that still has stock rows in the database can fail against this
            // constraint.
            entity.HasOne(d => d.SitstkIdArticleNavigation).WithMany(p => p.StockSitesCourant)
                .HasForeignKey(d => d.SitstkIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_StockSitesCourant_TorteVanAdmin");
        });

        modelBuilder.Entity<Sysdiagrams>(entity =>
        {
            // Having no key makes this entity read-only for the context: rows can be queried but
            // never tracked, inserted, updated or deleted.
            entity.HasNoKey();

            // Only this entity maps to an explicit table name; the others go by EF Core's naming
            // convention.
            entity.ToTable("sysdiagrams");

            entity.Property(e => e.Definition).HasColumnName("definition");
            entity.Property(e => e.DiagramId).HasColumnName("diagram_id");
            entity.Property(e => e.Name).IsRequired().HasMaxLength(128).HasColumnName("name");
            entity.Property(e => e.PrincipalId).HasColumnName("principal_id");
            entity.Property(e => e.Version).HasColumnName("version");
        });
    }
}
