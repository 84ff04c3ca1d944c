using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Infrastructure.Tools;
using System.Text.Json;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{


    protected override void OnModelCreating(ModelBuilder modelBuilder)
    { 
        modelBuilder.Entity<DetailFtparametres>(entity =>
        {
            // The key has three parts, so the same FIT_Id and Composant_Id pair can appear twice,
            // once for each EstComposee value; a third row with the same three values is rejected
            // as a duplicate key.
            entity.HasKey(e => new { e.FitId, e.ComposantId, e.EstComposee });

            entity.ToTable("DetailFTParametres");

            entity.Property(e => e.FitId).HasColumnName("FIT_Id");
            entity.Property(e => e.ComposantId).HasColumnName("Composant_Id");
            entity.Property(e => e.EstComposee).HasColumnName("EstComposee");
            entity.Property(e => e.IsBio).HasColumnName("IsBio");
        });

        modelBuilder.Entity<DicoLg>(entity =>
        {
            // Keyless, so rows of this table can be read but never tracked, updated or saved
            // through this context.
            entity.HasNoKey();

            entity.Property(e => e.FrmLoginBtnOk).HasColumnName("FrmLogin_BtnOk").HasMaxLength(35);
            entity.Property(e => e.FrmLoginLblMotDePasse).HasColumnName("FrmLogin_LblMotDePasse").HasMaxLength(35);
            entity.Property(e => e.FrmLoginLblUtilisateur).HasColumnName("FrmLogin_LblUtilisateur").HasMaxLength(35);
            entity.Property(e => e.FrmLoginMessageBox01).HasColumnName("FrmLogin_MessageBox01").HasMaxLength(35);
            entity.Property(e => e.FrmMainAcces).HasColumnName("FrmMain_Acces").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnFichiers).HasColumnName("FrmMain_BtnFichiers").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnGestion).HasColumnName("FrmMain_BtnGestion").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnMagasins).HasColumnName("FrmMain_BtnMagasins").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnParametres).HasColumnName("FrmMain_BtnParametres").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnSupport).HasColumnName("FrmMain_BtnSupport").HasMaxLength(35);
            entity.Property(e => e.FrmMainBtnTracabilite).HasColumnName("FrmMain_BtnTracabilite").HasMaxLength(35);
            entity.Property(e => e.FrmMainCommandesParMagasins).HasColumnName("FrmMain_CommandesParMagasins").HasMaxLength(35);
            entity.Property(e => e.FrmMainComposantsIncomplets).HasColumnName("FrmMain_ComposantsIncomplets").HasMaxLength(35);
            entity.Property(e => e.FrmMainConteneurs).HasColumnName("FrmMain_Conteneurs").HasMaxLength(35);
            entity.Property(e => e.FrmMainEditionMultipleRecettes).HasColumnName("FrmMain_EditionMultipleRecettes").HasMaxLength(35);
            entity.Property(e => e.FrmMainEntreprise).HasColumnName("FrmMain_Entreprise").HasMaxLength(35);
            entity.Property(e => e.FrmMainEtiquettes).HasColumnName("FrmMain_Etiquettes").HasMaxLength(35);
            entity.Property(e => e.FrmMainExportExcelComposants).HasColumnName("FrmMain_ExportExcelComposants").HasMaxLength(35);
            entity.Property(e => e.FrmMainExportExcelFichesTechniques).HasColumnName("FrmMain_ExportExcelFichesTechniques").HasMaxLength(35);
            entity.Property(e => e.FrmMainFamilles).HasColumnName("FrmMain_Familles").HasMaxLength(35);
            entity.Property(e => e.FrmMainFichesTechniques).HasColumnName("FrmMain_FichesTechniques").HasMaxLength(35);
            entity.Property(e => e.FrmMainFournisseurs).HasColumnName("FrmMain_Fournisseurs").HasMaxLength(35);
            entity.Property(e => e.FrmMainGeneraux).HasColumnName("FrmMain_Generaux").HasMaxLength(35);
            entity.Property(e => e.FrmMainGestionInterneDesCommandes).HasColumnName("FrmMain_GestionInterneDesCommandes").HasMaxLength(35);
            entity.Property(e => e.FrmMainGroupe).HasColumnName("FrmMain_Groupe").HasMaxLength(35);
            entity.Property(e => e.FrmMainIngedients).HasColumnName("FrmMain_Ingedients").HasMaxLength(35);
            entity.Property(e => e.FrmMainInventaire).HasColumnName("FrmMain_Inventaire").HasMaxLength(35);
            entity.Property(e => e.FrmMainLblExport).HasColumnName("FrmMain_LblExport").HasMaxLength(35);
            entity.Property(e => e.FrmMainLblFichiers).HasColumnName("FrmMain_LblFichiers").HasMaxLength(35);
            entity.Property(e => e.FrmMainLblGestion).HasColumnName("FrmMain_LblGestion").HasMaxLength(35);
            entity.Property(e => e.FrmMainLblParamatres).HasColumnName("FrmMain_LblParamatres").HasMaxLength(35);
            entity.Property(e => e.FrmMainLblSite).HasColumnName("FrmMain_LblSite").HasMaxLength(35);
            entity.Property(e => e.FrmMainListeAllergenes).HasColumnName("FrmMain_ListeAllergenes").HasMaxLength(35);
            entity.Property(e => e.FrmMainLocaux).HasColumnName("FrmMain_Locaux").HasMaxLength(35);
            entity.Property(e => e.FrmMainMarques).HasColumnName("FrmMain_Marques").HasMaxLength(35);
            // This label allows 65 characters while every other label here allows 35; a longer
            // translation is cut or rejected only by the database, not by EF Core on read.
            entity.Property(e => e.FrmMainMessageLevel).HasColumnName("FrmMain_MessageLevel").HasMaxLength(65);
            entity.Property(e => e.FrmMainPertes).HasColumnName("FrmMain_Pertes").HasMaxLength(35);
            entity.Property(e => e.FrmMainReconstructionFichesTechniques).HasColumnName("FrmMain_ReconstructionFichesTechniques").HasMaxLength(35);
            entity.Property(e => e.FrmMainSites).HasColumnName("FrmMain_Sites").HasMaxLength(35);
            entity.Property(e => e.FrmMainStatParGroupe).HasColumnName("FrmMain_StatParGroupe").HasMaxLength(35);
            entity.Property(e => e.FrmMainStockParDefautMagasins).HasColumnName("FrmMain_StockParDefautMagasins").HasMaxLength(35);
            entity.Property(e => e.FrmMainTypeTraitement).HasColumnName("FrmMain_TypeTraitement").HasMaxLength(35);
            entity.Property(e => e.FrmMainUtilisateurs).HasColumnName("FrmMain_Utilisateurs").HasMaxLength(35);
        });

        modelBuilder.Entity<Etiquettes>(entity =>
        {
            entity.HasKey(e => e.EtiId);

            entity.Property(e => e.EtiId).HasColumnName("ETI_Id");
            entity.Property(e => e.EtiNom)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ETI_Nom");
            entity.Property(e => e.LibComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIB_ComputerModification");
            // Mapped to the older "datetime" type, which rounds to about 3 milliseconds, unlike
            // the datetime2 that EF Core would otherwise choose for a DateTime.
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIB_UserModification");
        });

        modelBuilder.Entity<FacAdmin>(entity =>
        {
            entity.HasKey(e => e.FacId);

            // decimal(6, 2) holds at most 9999.99, so a coefficient of 1.35 is stored exactly, but
            // a value with a third decimal such as 1.355 is rounded by SQL Server.
            entity.Property(e => e.FacCoeficientCalculPrixVenteShop)
                .HasColumnType("decimal(6, 2)")
                .HasColumnName("FAC_CoeficientCalculPrixVenteShop");
            // The "date" type drops the time part, so a search range bound of 14:30 is stored as
            // midnight of the same day.
            entity.Property(e => e.FacDateDebutRecherche)
                .HasColumnType("date")
                .HasColumnName("FAC_DateDebutRecherche");
            entity.Property(e => e.FacDateEcheance)
                .HasColumnType("date")
                .HasColumnName("FAC_DateEcheance");
            entity.Property(e => e.FacDateFacture)
                .HasColumnType("date")
                .HasColumnName("FAC_DateFacture");
            entity.Property(e => e.FacDateFinRecherche)
                .HasColumnType("date")
                .HasColumnName("FAC_DateFinRecherche");
            // Stored as "date", so two changes on the same day cannot be told apart by this
            // column.
            entity.Property(e => e.FacDateModification)
                .HasColumnType("date")
                .HasColumnName("FAC_DateModification");
            entity.Property(e => e.FacId).HasColumnName("FAC_Id");
            // Required with at most 10 characters; null makes SaveChanges fail and a longer value
            // is refused by the database.
            entity.Property(e => e.FacIdClientBob)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("FAC_IdClientBob");
            entity.Property(e => e.FacIdShop).HasColumnName("FAC_IdShop");
            entity.Property(e => e.FacMachine)
                .HasMaxLength(35)
                .HasColumnName("FAC_Machine");
            entity.Property(e => e.FacMachineModification)
                .HasMaxLength(35)
                .HasColumnName("FAC_MachineModification");
            // decimal(8, 2) caps the invoice total excluding VAT at 999999.99; a larger sum
            // overflows the column on save.
            entity.Property(e => e.FacMontantTotalHtva)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("FAC_MontantTotalHTva");
            entity.Property(e => e.FacNumero).HasColumnName("FAC_Numero");
            entity.Property(e => e.FacReference)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_Reference");
            // At most 3 characters and required, so the site type must be a short code.
            entity.Property(e => e.FacTypeSite)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("FAC_TypeSite");
            entity.Property(e => e.FacUser)
                .HasMaxLength(35)
                .HasColumnName("FAC_User");
            entity.Property(e => e.FacUserModification)
                .HasMaxLength(35)
                .HasColumnName("FAC_UserModification");

            // ClientSetNull only nulls FacIdShop on invoices that are already tracked when a site
            // is deleted; the database constraint is left without a cascade, so deleting a site
            // that untracked invoices still point to is rejected by SQL Server.
            entity.HasOne(d => d.FacIdShopNavigation).WithMany(p => p.FacAdmin)
                .HasForeignKey(d => d.FacIdShop)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_FacAdmin_Sites");
        });

        // FacDetail sets no key here, so EF Core looks for a key by convention (an Id or
        // FacDetailId property); if none exists, model building fails unless the key is configured
        // elsewhere in the partial class.
        modelBuilder.Entity<FacDetail>(entity =>
        {
            // Nine characters fits a colour written as "#" plus eight hex digits, for example
            // "#FF00FF00".
            entity.Property(e => e.DetfacGroupeCouleur)
                .IsRequired()
                .HasMaxLength(9)
                .HasColumnName("DETFAC_GroupeCouleur");
            // This holds the invoice id as a plain column; no relationship is configured here, so
            // EF Core does not enforce a link to FacAdmin from this mapping.
            entity.Property(e => e.DetfacIdAdmin).HasColumnName("DETFAC_IdAdmin");
            entity.Property(e => e.DetfacIdArticle).HasColumnName("DETFAC_IdArticle");
            entity.Property(e => e.DetfacIdGroupe).HasColumnName("DETFAC_IdGroupe");
            entity.Property(e => e.DetfacNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("DETFAC_NomArticle");
            entity.Property(e => e.DetfacNumeroFacture).HasColumnName("DETFAC_NumeroFacture");
            entity.Property(e => e.DetfacPlu).HasColumnName("DETFAC_Plu");
            entity.Property(e => e.DetfacPrixUnitaire)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFAC_PrixUnitaire");
            // Quantity keeps two decimals, so 0.125 kg is rounded to 0.13 on save.
            entity.Property(e => e.DetfacQuantite)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFAC_Quantite");
            // decimal(5, 2) allows VAT rates up to 999.99, so a rate of 21 is stored as 21.00.
            entity.Property(e => e.DetfacTauxTva)
                .HasColumnType("decimal(5, 2)")
                .HasColumnName("DETFAC_TauxTva");
            entity.Property(e => e.DetfacToBeDeleted).HasColumnName("DETFAC_ToBeDeleted");
            // The line total is stored as its own column and is not computed here from quantity
            // and unit price; code that changes either one must also set this value.
            entity.Property(e => e.DetfacTotalLigne)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFAC_TotalLigne");
        });
    }
    
}
