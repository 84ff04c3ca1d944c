using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Every column is named explicitly because the property names don't follow the database's
    /// prefixed column names. Renaming a column here without changing the database breaks every
    /// query on that entity.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<TracInAdmin>(entity =>
        {
            // The key is the TRACIN_Id column mapped further down. Calls inside the builder can
            // come in any order.
            entity.HasKey(e => e.TracinId);

            // IsRequired makes these string columns NOT NULL. A null value fails when saved, but
            // an empty string is accepted.
            entity.Property(e => e.TracinAgentReception)
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnName("TRACIN_AgentReception");
            entity.Property(e => e.TracinAgentReceptionId).HasColumnName("TRACIN_AgentReceptionId");
            entity.Property(e => e.TracinComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACIN_ComputerModification");
            entity.Property(e => e.TracinComputerName)
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnName("TRACIN_ComputerName");
            entity.Property(e => e.TracinComputerUser)
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnName("TRACIN_ComputerUser");
            // The date type keeps no time of day, so a reception at 14:20 reads back as midnight
            // of that day.
            entity.Property(e => e.TracinDateDocument)
                .HasColumnType("date")
                .HasColumnName("TRACIN_DateDocument");
            // The datetime type rounds to about 3 milliseconds and cannot hold values before the
            // year 1753.
            entity.Property(e => e.TracinDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("TRACIN_DateModificationMachine");
            entity.Property(e => e.TracinDateReception)
                .HasColumnType("date")
                .HasColumnName("TRACIN_DateReception");
            entity.Property(e => e.TracinDateReceptionComputer)
                .HasColumnType("datetime")
                .HasColumnName("TRACIN_DateReceptionComputer");
            entity.Property(e => e.TracinEtatVehicule)
                .IsRequired()
                .HasMaxLength(500)
                .HasColumnName("TRACIN_EtatVehicule");
            // Five characters fit a time written as "08:30" and nothing longer.
            entity.Property(e => e.TracinHeureReception)
                .IsRequired()
                .HasMaxLength(5)
                .HasColumnName("TRACIN_HeureReception");
            entity.Property(e => e.TracinId).HasColumnName("TRACIN_Id");
            entity.Property(e => e.TracinIdFournisseur).HasColumnName("TRACIN_IdFournisseur");
            entity.Property(e => e.TracinImmatriculationVehicule)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("TRACIN_ImmatriculationVehicule");
            entity.Property(e => e.TracinNomChauffeur)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACIN_NomChauffeur");
            entity.Property(e => e.TracinNomFournisseur)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("TRACIN_NomFournisseur");
            entity.Property(e => e.TracinNumeroDocument)
                .IsRequired()
                .HasMaxLength(30)
                .HasColumnName("TRACIN_NumeroDocument");
            entity.Property(e => e.TracinRemarqueReception)
                .IsRequired()
                .HasMaxLength(300)
                .HasColumnName("TRACIN_RemarqueReception");
            // The truck temperature is stored as text of at most 4 characters, such as "-18" or
            // "3.5". A fifth character makes the save fail.
            entity.Property(e => e.TracinTemperatureCamion)
                .IsRequired()
                .HasMaxLength(4)
                .HasColumnName("TRACIN_TemperatureCamion");
            entity.Property(e => e.TracinTransportVia)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACIN_TransportVia");
            entity.Property(e => e.TracinUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACIN_UserModification");
        });

        modelBuilder.Entity<TracInDetail>(entity =>
        {
            // A barcode may be at most 13 characters. A longer code is rejected by the column
            // length.
            entity.Property(e => e.TracindetCodeBarre)
                .IsRequired()
                .HasMaxLength(13)
                .HasColumnName("TRACINDET_CodeBarre");
            entity.Property(e => e.TracindetDescription)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("TRACINDET_Description");
            // Only two characters are allowed here, the same width as TRACINDET_Unite below.
            entity.Property(e => e.TracindetDlc)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("TRACINDET_Dlc");
            entity.Property(e => e.TracindetEtatGeneralProduit)
                .IsRequired()
                .HasMaxLength(500)
                .HasColumnName("TRACINDET_EtatGeneralProduit");
            entity.Property(e => e.TracindetIdAdmin).HasColumnName("TRACINDET_IdAdmin");
            entity.Property(e => e.TracindetNumeroLot)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACINDET_NumeroLot");
            entity.Property(e => e.TracindetNumeroOrdreLigne).HasColumnName("TRACINDET_NumeroOrdreLigne");
            entity.Property(e => e.TracindetNumeroProduit)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("TRACINDET_NumeroProduit");
            entity.Property(e => e.TracindetProvenance)
                .IsRequired()
                .HasMaxLength(45)
                .HasColumnName("TRACINDET_Provenance");
            // decimal(8, 2) holds up to 999999.99. SQL Server rounds a third decimal, so 1.235 is
            // stored with two decimals, and a seventh integer digit makes the save fail.
            entity.Property(e => e.TracindetQuantite)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("TRACINDET_Quantite");
            // decimal(10, 2) allows two more integer digits than the quantity, up to 99999999.99.
            // A quantity of 999999.99 multiplied by 100 still fits.
            entity.Property(e => e.TracindetQuantiteCalculeeEnGramme)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("TRACINDET_QuantiteCalculeeEnGramme");
            // The line temperature has the same 4-character text limit as
            // TRACIN_TemperatureCamion.
            entity.Property(e => e.TracindetTemperature)
                .IsRequired()
                .HasMaxLength(4)
                .HasColumnName("TRACINDET_Temperature");
            entity.Property(e => e.TracindetToBeDeleted).HasColumnName("TRACINDET_ToBeDeleted");
            entity.Property(e => e.TracindetUnite)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("TRACINDET_Unite");
        });

        modelBuilder.Entity<Tva>(entity =>
        {
            // Only this entity names its table. The others take their table name from Entity
            // Framework Core conventions.
            entity.ToTable("TVA");

            entity.HasKey(e => e.TvaId);

            entity.Property(e => e.TvaId).HasColumnName("TVA_Id");
            // decimal(5, 2) holds values up to 999.99 with two decimals, for example 5.50.
            entity.Property(e => e.TvaTaux)
                .HasColumnType("decimal(5, 2)")
                .HasColumnName("TVA_Taux");
        });

        modelBuilder.Entity<TypeTraitements>(entity =>
        {
            entity.HasKey(e => e.TyptrId);

            entity.Property(e => e.TyptrId).HasColumnName("TYPTR_Id");
            // The LIB_ columns have no IsRequired, so they stay nullable when their properties are
            // nullable.
            entity.Property(e => e.LibComputerModification)
                .HasMaxLength(35)
                .HasColumnName("LIB_ComputerModification");
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .HasMaxLength(35)
                .HasColumnName("LIB_UserModification");
            entity.Property(e => e.TyptrTypeTraitement)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("TYPTR_TypeTraitement");
        });

        modelBuilder.Entity<Users>(entity =>
        {
            entity.HasKey(e => e.UsrId);

            entity.Property(e => e.UsrAutoriseChangementBonLivraisonHorsDate).HasColumnName("USR_AutoriseChangementBonLivraisonHorsDate");
            entity.Property(e => e.UsrEmail)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("USR_Email");
            // IsFixedLength makes this a fixed-width column. Shorter values come back padded with
            // trailing spaces to 10 characters, so compare them after trimming.
            entity.Property(e => e.UsrGsm)
                .IsRequired()
                .HasMaxLength(10)
                .IsFixedLength()
                .HasColumnName("USR_Gsm");
            entity.Property(e => e.UsrId).HasColumnName("USR_Id");
            entity.Property(e => e.UsrLevel).HasColumnName("USR_Level");
            entity.Property(e => e.UsrLogin)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("USR_Login");
            entity.Property(e => e.UsrNom)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("USR_Nom");
            // The column allows up to 500 characters, far wider than the other user fields.
            entity.Property(e => e.UsrPassWord)
                .IsRequired()
                .HasMaxLength(500)
                .HasColumnName("USR_PassWord");
            entity.Property(e => e.UsrProduction).HasColumnName("USR_Production");
            entity.Property(e => e.UsrSiteOnly).HasColumnName("USR_SiteOnly");
            // This column has the same fixed width and padding as USR_Gsm.
            entity.Property(e => e.UsrTel)
                .IsRequired()
                .HasMaxLength(10)
                .IsFixedLength()
                .HasColumnName("USR_Tel");
        });

		// Only the column types are set here. Column names and the key come from conventions, and
		// datetime drops precision beyond about 3 milliseconds.
		modelBuilder.Entity<ConditionsOfUseVersions>(entity =>
		{
			entity.Property(e => e.CreationDate).HasColumnType("datetime");
			entity.Property(e => e.UpdateDate).HasColumnType("datetime");
		});
	}
}
