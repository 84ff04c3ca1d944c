using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Configure the model for Client context
    /// </summary>
    /// <param name="modelBuilder"></param>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // No key is set for this entity here, so EF Core must find one by convention or in other
        // configuration. If it finds none and the entity is not marked keyless, building the model
        // fails.
        modelBuilder.Entity<FolowingCommandes>(entity =>
        {
            // IsRequired makes the column NOT NULL. EF Core does not check this before
            // SaveChanges, so a null value fails at the database. HasMaxLength(35) sizes the
            // column as nvarchar(35), and SQL Server rejects longer values with a truncation
            // error.
            entity.Property(e => e.FlwCommandeUseBy)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLW_CommandeUseBy");
            entity.Property(e => e.FlwCommandeUseOnMachine)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLW_CommandeUseOnMachine");
            // EF Core maps DateTime to datetime2 by default. Forcing the legacy datetime type
            // limits values to the year 1753 onward and rounds them to about 3 ms, so 12:00:00.001
            // is stored as 12:00:00.000.
            entity.Property(e => e.FlwDateRecording)
                .HasColumnType("datetime")
                .HasColumnName("FLW_DateRecording");
            entity.Property(e => e.FlwIdSite).HasColumnName("FLW_IdSite");
            // The order-day value is limited to eight characters and cannot be null.
            entity.Property(e => e.FlwJourCommande)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("FLW_JourCommande");
        });

        // This non-food entity uses the same column lengths and required flags as
        // FolowingCommandes. Keep the two in step so data moves between them without truncation or
        // null errors.
        modelBuilder.Entity<FolowingCommandesNonFood>(entity =>
        {
            entity.Property(e => e.FlwnfCommandeUseBy)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLWNF_CommandeUseBy");
            entity.Property(e => e.FlwnfCommandeUseOnMachine)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLWNF_CommandeUseOnMachine");
            entity.Property(e => e.FlwnfDateRecording)
                .HasColumnType("datetime")
                .HasColumnName("FLWNF_DateRecording");
            entity.Property(e => e.FlwnfIdSite).HasColumnName("FLWNF_IdSite");
            entity.Property(e => e.FlwnfJourCommande)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("FLWNF_JourCommande");
        });

        modelBuilder.Entity<Fournisseurs>(entity =>
        {
            // FourId matches neither the Id nor the FournisseursId key convention, so HasKey is
            // required. Without it, model building fails for lack of a key.
            entity.HasKey(e => e.FourId);

            entity.Property(e => e.FourId).HasColumnName("FOUR_Id");
            entity.Property(e => e.FourAdresse)
                .IsRequired()
                .HasMaxLength(200)
                .HasColumnName("FOUR_Adresse");
            entity.Property(e => e.FourComputerModification)
                .HasMaxLength(35)
                .HasColumnName("FOUR_ComputerModification");
            entity.Property(e => e.FourContact)
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnName("FOUR_Contact");
            // The postal code column holds at most six characters and cannot be null.
            entity.Property(e => e.FourCp)
                .IsRequired()
                .HasMaxLength(6)
                .HasColumnName("FOUR_Cp");
            entity.Property(e => e.FourDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("FOUR_DateModificationMachine");
            entity.Property(e => e.FourEmail)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("FOUR_EMail");
            // Phone columns allow 19 characters each, including any spaces or symbols stored with
            // the number.
            entity.Property(e => e.FourGsm)
                .IsRequired()
                .HasMaxLength(19)
                .HasColumnName("FOUR_Gsm");
            entity.Property(e => e.FourId).HasColumnName("FOUR_Id");
            entity.Property(e => e.FourNom)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("FOUR_Nom");
            entity.Property(e => e.FourTel)
                .IsRequired()
                .HasMaxLength(19)
                .HasColumnName("FOUR_Tel");
            entity.Property(e => e.FourUrl)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("FOUR_Url");
            entity.Property(e => e.FourUserModification)
                .HasMaxLength(35)
                .HasColumnName("FOUR_UserModification");
            entity.Property(e => e.FourVille)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FOUR_VIlle");
        });

        modelBuilder.Entity<Groupes>(entity =>
        {
            // GrpId does not follow the key naming convention, so the key must be declared.
            entity.HasKey(e => e.GrpId);

            entity.Property(e => e.GrpId).HasColumnName("GRP_Id");
            // Unlike its non-food counterpart, this flag column is nullable. Readers must handle
            // null as well as the short stored values.
            entity.Property(e => e.GrpActif)
                .HasMaxLength(3)
                .HasColumnName("GRP_Actif");
            entity.Property(e => e.GrpComputerModification)
                .HasMaxLength(35)
                .HasColumnName("GRP_ComputerModification");
            // Nine characters is the largest colour string this column accepts.
            entity.Property(e => e.GrpCouleur)
                .IsRequired()
                .HasMaxLength(9)
                .HasColumnName("GRP_Couleur");
            // A date column keeps no time of day, so any time part set on this property is lost on
            // save. The non-food group table stores the same field as datetime instead.
            entity.Property(e => e.GrpDateModificationMachine)
                .HasColumnType("date")
                .HasColumnName("GRP_DateModificationMachine");
            entity.Property(e => e.GrpLibelle)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("GRP_Libelle");
            // The print-order column keeps its provider-default type. Only its name is mapped.
            entity.Property(e => e.GrpOrdreImpression).HasColumnName("GRP_OrdreImpression");
            entity.Property(e => e.GrpSautPageImpression)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("GRP_SautPageImpression");
            entity.Property(e => e.GrpStatistique)
                .HasMaxLength(3)
                .HasColumnName("GRP_Statistique");
            entity.Property(e => e.GrpTitrePage)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("GRP_TitrePage");
            entity.Property(e => e.GrpUserModification)
                .HasMaxLength(35)
                .HasColumnName("GRP_UserModification");
        });

        modelBuilder.Entity<GroupesNf>(entity =>
        {
            // GrpnfId does not follow the key naming convention, so the key must be declared.
            entity.HasKey(e => e.GrpnfId);

            entity.Property(e => e.GrpnfId).HasColumnName("GRPNF_Id");
            // Every text column of the non-food group is required, whereas several in Groupes are
            // optional. Code shared between the two must supply a value for each one here.
            entity.Property(e => e.GrpnfActif)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("GRPNF_Actif");
            entity.Property(e => e.GrpnfComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("GRPNF_ComputerModification");
            entity.Property(e => e.GrpnfCouleur)
                .IsRequired()
                .HasMaxLength(9)
                .HasColumnName("GRPNF_Couleur");
            entity.Property(e => e.GrpnfDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("GRPNF_DateModificationMachine");
            entity.Property(e => e.GrpnfLibelle)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("GRPNF_Libelle");
            entity.Property(e => e.GrpnfOrdreImpression).HasColumnName("GRPNF_OrdreImpression");
            entity.Property(e => e.GrpnfSautPageImpression)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("GRPNF_SautPageImpression");
            entity.Property(e => e.GrpnfStatistique)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("GRPNF_Statistique");
            entity.Property(e => e.GrpnfTitrePage)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("GRPNF_TitrePage");
            entity.Property(e => e.GrpnfUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("GRPNF_UserModification");
        });

        modelBuilder.Entity<Inventaires>(entity =>
        {
            // The key property has no HasColumnName, so its column is named Id by convention,
            // unlike the INV_-prefixed columns around it.
            entity.HasKey(e => e.Id);

            entity.Property(e => e.InvComputerModification)
                .HasMaxLength(35)
                .HasColumnName("INV_ComputerModification");
            entity.Property(e => e.InvDate)
                .HasColumnType("date")
                .HasColumnName("INV_Date");
            entity.Property(e => e.InvDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("INV_DateModificationMachine");
            // Five characters is the maximum, so a value such as "14:30" fills the column exactly
            // and adding seconds would overflow it.
            entity.Property(e => e.InvHeure)
                .IsRequired()
                .HasMaxLength(5)
                .HasColumnName("INV_Heure");
            entity.Property(e => e.InvIdArticle).HasColumnName("INV_IdArticle");
            entity.Property(e => e.InvIdGroupe).HasColumnName("INV_IdGroupe");
            entity.Property(e => e.InvIdSite).HasColumnName("INV_IdSite");
            entity.Property(e => e.InvIdUser).HasColumnName("INV_IdUser");
            entity.Property(e => e.InvNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("INV_NomArticle");
            entity.Property(e => e.InvPlu).HasColumnName("INV_Plu");
            // The deletion marker is mapped by name only. Rows carrying it stay in the table until
            // code elsewhere acts on it.
            entity.Property(e => e.InvToBeDeleted).HasColumnName("INV_ToBeDeleted");
            entity.Property(e => e.InvUserModification)
                .HasMaxLength(35)
                .HasColumnName("INV_UserModification");
            entity.Property(e => e.InvValeur).HasColumnName("INV_Valeur");
        });

        modelBuilder.Entity<InventairesNf>(entity =>
        {
            // As with Inventaires, the key column is plain Id and not INVNF_-prefixed.
            entity.HasKey(e => e.Id);

            // The table name is set explicitly because the EF Core default comes from the DbSet
            // property or class name, and it would not yield "InventairesNF" here.
            entity.ToTable("InventairesNF");

            entity.Property(e => e.InvnfCodeInterne).HasColumnName("INVNF_CodeInterne");
            entity.Property(e => e.InvnfComputerModification)
                .HasMaxLength(35)
                .HasColumnName("INVNF_ComputerModification");
            entity.Property(e => e.InvnfConditionnement).HasColumnName("INVNF_Conditionnement");
            entity.Property(e => e.InvnfDate)
                .HasColumnType("date")
                .HasColumnName("INVNF_Date");
            entity.Property(e => e.InvnfDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("INVNF_DateModificationMachine");
            // Same five-character limit as INV_Heure. "14:30" fits, but "14:30:00" does not.
            entity.Property(e => e.InvnfHeure)
                .IsRequired()
                .HasMaxLength(5)
                .HasColumnName("INVNF_Heure");
            entity.Property(e => e.InvnfIdArticleNf).HasColumnName("INVNF_IdArticleNF");
            entity.Property(e => e.InvnfIdGroupeNf).HasColumnName("INVNF_IdGroupeNF");
            entity.Property(e => e.InvnfIdSite).HasColumnName("INVNF_IdSite");
            entity.Property(e => e.InvnfIdUser).HasColumnName("INVNF_IdUser");
            entity.Property(e => e.InvnfNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("INVNF_NomArticle");
            entity.Property(e => e.InvnfToBeDeleted).HasColumnName("INVNF_ToBeDeleted");
            entity.Property(e => e.InvnfValeur).HasColumnName("INVNF_Valeur");
            entity.Property(e => e.InvnfvUserModification)
                .HasMaxLength(35)
                .HasColumnName("INVNFV_UserModification");
        });

        // Like the order-tracking entities, the journal gets no explicit key here and relies on
        // convention or other configuration.
        modelBuilder.Entity<Jnx>(entity =>
        {
            // The action text may be up to 1000 characters, the widest column in this model.
            // Longer messages fail on save.
            entity.Property(e => e.JnxAction)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("JNX_Action");
            entity.Property(e => e.JnxDate)
                .HasColumnType("date")
                .HasColumnName("JNX_Date");
            // The time column uses the provider default for its CLR type, unlike JNX_Date, which
            // is forced to date.
            entity.Property(e => e.JnxHeure).HasColumnName("JNX_Heure");
            entity.Property(e => e.JnxModule)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("JNX_Module");
            entity.Property(e => e.JnxStation)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("JNX_Station");
            entity.Property(e => e.JnxUserApplication)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("JNX_UserApplication");
            // The column is NOT NULL, so an empty string must be written when there is nothing to
            // store, never null.
            entity.Property(e => e.JnxVide)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("JNX_Vide");
        });
    }
}
