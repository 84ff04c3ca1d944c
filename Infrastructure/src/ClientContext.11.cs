/*
 * Maps a set of entity classes onto database tables through Entity Framework Core and exposes each
 * table as a DbSet that callers query and change through this context or the IClientContext
 * interface. The constructor only forwards its options, so the provider and connection come from
 * whoever builds the context. EF Core calls OnModelCreating once per context type while building
 * the model and then caches the model. Its fluent calls set primary keys, column names, NOT NULL
 * rules, string lengths, SQL column types and one foreign key, and these settings shape every
 * query and SaveChanges that goes through the context. Two types are declared keyless, so EF Core
 * can read them but will not track or save them.
 */
using Infrastructure.Entities;
using Microsoft.EntityFrameworkCore;
using Infrastructure.Interfaces;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Nothing else runs here, so the database provider and connection string must already be set
    /// on the options the caller builds. The generic DbContextOptions&lt;ClientContext&gt; ties
    /// those options to this context type, so options built for a different context type cannot be
    /// passed in.
    /// </summary>
    public ClientContext(DbContextOptions<ClientContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// EF Core fills every public DbSet property when the context is constructed, so these are
    /// non-null on a live context. Being virtual, they can be overridden by a subclass or a mocking
    /// proxy.
    /// </summary>
    public virtual DbSet<Articles> Articles { get; set; }

    public virtual DbSet<Level> Level { get; set; }

    public virtual DbSet<LieuxStockage> LieuxStockage { get; set; }

    public virtual DbSet<Livraisons> Livraisons { get; set; }

    public virtual DbSet<Marques> Marques { get; set; }

    public virtual DbSet<NumericF> NumericF { get; set; }

    public virtual DbSet<ParametresGeneraux> ParametresGeneraux { get; set; }

    public virtual DbSet<Priorites> Priorites { get; set; }

    public virtual DbSet<Profils> Profils { get; set; }

    public virtual DbSet<Roles> Roles { get; set; }

    public virtual DbSet<Sections> Sections { get; set; }
    /// <summary>
    /// Groupes is the principal side of the one relationship configured below. Each Livraisons row
    /// points at a group through LivIdGroup, and a group exposes the reverse Livraisons collection.
    /// </summary>
    public virtual DbSet<Groupes> Groupes { get; set; }

    public virtual DbSet<Shops> Shops { get; set; } 

    public virtual DbSet<Sites> Sites { get; set; }

    public virtual DbSet<Unites> Unites { get; set; }

    public virtual DbSet<Utilisateurs> Utilisateurs { get; set; }

    public virtual DbSet<Vide> Vide { get; set; }

    /// <summary>
    /// The mapping only tells EF Core what SQL to generate and how to read results. Because the
    /// model is cached per context type, an edit here takes effect the next time the application
    /// starts, not for each new instance. It changes an existing database only when migrations or
    /// EnsureCreated are run from this model.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Every Articles property gets an explicit ART_ column name. A C# property can therefore
        // be renamed safely as long as its HasColumnName string stays the same, while changing
        // that string breaks queries against the existing table.
        modelBuilder.Entity<Articles>(entity =>
        {
            // ArtPlu is the sole primary key, so the change tracker holds at most one Articles
            // instance per PLU value. Attaching a second instance with the same ArtPlu throws
            // instead of merging the two.
            entity.HasKey(e => e.ArtPlu);

            entity.Property(e => e.ArtPlu).HasColumnName("ART_PLU");
            entity.Property(e => e.ArtAChoisir).HasColumnName("ART_AChoisir");
            // IsRequired makes the column NOT NULL, so saving an article whose ArtBarreCommutation
            // is null fails. HasMaxLength(50) sizes the column and its string parameters. EF Core
            // does not trim a longer value, and the database decides whether to reject it.
            entity.Property(e => e.ArtBarreCommutation)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("ART_BarreCommutation");
            entity.Property(e => e.ArtChoixSurOrigine).HasColumnName("ART_ChoixSurOrigine");
            entity.Property(e => e.ArtCodeSage)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_CodeSage");
            entity.Property(e => e.ArtCommandeOblig).HasColumnName("ART_CommandeOblig");
            entity.Property(e => e.ArtComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_ComputerModification");
            entity.Property(e => e.ArtCopieurAutorise).HasColumnName("ART_CopieurAutorise");
            entity.Property(e => e.ArtCotationHost).HasColumnName("ART_CotationHost");
            entity.Property(e => e.ArtCoupDePouceOblig).HasColumnName("ART_CoupDePouceOblig");
            // decimal(8, 3) holds eight digits in total, three of them after the point. The
            // largest cost it can store is therefore 99999.999, a value of 100000 overflows, and
            // digits beyond the third decimal place are not kept.
            entity.Property(e => e.ArtCoutReel)
                .HasColumnType("decimal(8, 3)")
                .HasColumnName("ART_CoutReel");
            entity.Property(e => e.ArtCriticalCompo).HasColumnName("ART_CriticalCompo");
            entity.Property(e => e.ArtCtd).HasColumnName("ART_CTD");
            entity.Property(e => e.ArtCuissonpass).HasColumnName("ART_Cuissonpass");
            // The date column type stores only the calendar day, so the time part of a DateTime is
            // lost on save. For example, 14:30 on a given day comes back as midnight of that day.
            entity.Property(e => e.ArtDateLimiteReelle)
                .HasColumnType("date")
                .HasColumnName("ART_DateLimiteReelle");
            entity.Property(e => e.ArtDateLimiteTheorique)
                .HasColumnType("date")
                .HasColumnName("ART_DateLimiteTheorique");
            // This modification stamp is mapped as date, so it records the day of a change but not
            // its time. The Level, LieuxStockage and Marques stamps use datetime and keep the
            // time.
            entity.Property(e => e.ArtDateModificationMachine)
                .HasColumnType("date")
                .HasColumnName("ART_DateModificationMachine");
            entity.Property(e => e.ArtDateProductionJ1)
                .HasColumnType("date")
                .HasColumnName("ART_DateProductionJ1");
            entity.Property(e => e.ArtDateProductionJ2)
                .HasColumnType("date")
                .HasColumnName("ART_DateProductionJ2");
            entity.Property(e => e.ArtDateProductionJ3)
                .HasColumnType("date")
                .HasColumnName("ART_DateProductionJ3");
            entity.Property(e => e.ArtDateProductionJ4)
                .HasColumnType("date")
                .HasColumnName("ART_DateProductionJ4");
            entity.Property(e => e.ArtDateUtilisationReelle)
                .HasColumnType("date")
                .HasColumnName("ART_DateUtilisationReelle");
            entity.Property(e => e.ArtDateUtilisationTheorique)
                .HasColumnType("date")
                .HasColumnName("ART_DateUtilisationTheorique");
            entity.Property(e => e.ArtDecimal).HasColumnName("ART_Decimal");
            entity.Property(e => e.ArtDescMk1)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("ART_DescMK1");
            entity.Property(e => e.ArtDescMk2)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("ART_DescMK2");
            entity.Property(e => e.ArtDescReceiptNo1)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_DescReceiptNo1");
            entity.Property(e => e.ArtDescReceiptNo2)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("ART_DescReceiptNo2");
            entity.Property(e => e.ArtEtiqAimant)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_EtiqAimant");
            entity.Property(e => e.ArtEtiqAllergene)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_EtiqAllergene");
            entity.Property(e => e.ArtEtiqCch)
                .IsRequired()
                .HasMaxLength(255)
                .HasColumnName("ART_EtiqCCH");
            entity.Property(e => e.ArtEtiqDate)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_EtiqDate");
            entity.Property(e => e.ArtEtiqMoc)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_EtiqMOC");
            entity.Property(e => e.ArtEtiqNomGena)
                .IsRequired()
                .HasMaxLength(255)
                .HasColumnName("ART_EtiqNomGENA");
            entity.Property(e => e.ArtEtiqUht)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_EtiqUHT");
            entity.Property(e => e.ArtEtiqVpf)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_EtiqVPF");
            // A property mapped with only a column name takes its type, nullability and size from
            // the C# property under EF Core conventions.
            entity.Property(e => e.ArtExpPoidSac).HasColumnName("ART_Exp_PoidSac");
            entity.Property(e => e.ArtExpPoidSacManuel).HasColumnName("ART_Exp_PoidSacManuel");
            entity.Property(e => e.ArtExpPoidSacMini).HasColumnName("ART_Exp_PoidSacMini");
            entity.Property(e => e.ArtExpTypeCarton).HasColumnName("ART_Exp_TypeCarton");
            entity.Property(e => e.ArtExpTypeSac).HasColumnName("ART_Exp_TypeSac");
            entity.Property(e => e.ArtExportSitesweb).HasColumnName("ART_ExportSitesweb");
            entity.Property(e => e.ArtFicheTech)
                .IsRequired()
                .HasMaxLength(250)
                .HasColumnName("ART_FicheTech");
            entity.Property(e => e.ArtFlfAllergene).HasColumnName("ART_FlfAllergene");
            entity.Property(e => e.ArtFlfDlc)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("ART_FlfDlc");
            entity.Property(e => e.ArtFlfFabricantFlb)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("ART_FlfFabricantFLB");
            entity.Property(e => e.ArtFlfFormule).HasColumnName("ART_FlfFormule");
            entity.Property(e => e.ArtFlfFranceOrigine)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("ART_FlfFranceOrigine");
            entity.Property(e => e.ArtFlfGenerique).HasColumnName("ART_FlfGenerique");
            entity.Property(e => e.ArtFlfIngredient).HasColumnName("ART_FlfIngredient");
            entity.Property(e => e.ArtFlfIngredidentFai)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("ART_FlfIngredidentFAI");
            entity.Property(e => e.ArtFlfIngredidentFlb)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("ART_FlfIngredidentFLB");
            entity.Property(e => e.ArtFlfIngredidentLlf)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_FlfIngredidentLLF");
            entity.Property(e => e.ArtFlfIngredidentVrac)
                .IsRequired()
                .HasMaxLength(10)
                .HasColumnName("ART_FlfIngredidentVRAC");
            entity.Property(e => e.ArtFlfNutritionnel).HasColumnName("ART_FlfNutritionnel");
            entity.Property(e => e.ArtFlfTypeGroupeNbgras)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_FlfTypeGroupeNBGras");
            entity.Property(e => e.ArtFlfTypeGroupeNbkcal)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_FlfTypeGroupeNBKcal");
            entity.Property(e => e.ArtGenCapi).HasColumnName("ART_GenCapi");
            entity.Property(e => e.ArtGenCommandeValMultiple).HasColumnName("ART_GenCommandeValMultiple");
            // Only the maximum has an explicit decimal(5, 3) type, which allows values up to
            // 99.999. ArtGenCommandeValMin below keeps the conventional mapping of its C# type, so
            // the two bounds may be stored differently, and code that copies or compares them
            // should allow for that.
            entity.Property(e => e.ArtGenCommandeValMax)
                .HasColumnType("decimal(5, 3)")
                .HasColumnName("ART_GenCommandeVal_Max");
            entity.Property(e => e.ArtGenCommandeValMin).HasColumnName("ART_GenCommandeVal_Min");
            entity.Property(e => e.ArtGenConsoJourStandard).HasColumnName("ART_GenConso_JourStandard");
            entity.Property(e => e.ArtGenConsoMaxJour).HasColumnName("ART_GenConso_MaxJour");
            entity.Property(e => e.ArtGenConsoMinJour).HasColumnName("ART_GenConso_MinJour");
            // IsRequired with no length enforces NOT NULL, while the column's width and type still
            // come from the C# property.
            entity.Property(e => e.ArtGenDescNbcarton)
                .IsRequired()
                .HasColumnName("ART_GenDesc_NBCarton");
            entity.Property(e => e.ArtGenDescTypeCondi)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_GenDesc_TypeCondi");
            entity.Property(e => e.ArtGenDescTypeEmballa)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_GenDesc_TypeEmballa");
            entity.Property(e => e.ArtGenDescTypePelli)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_GenDesc_TypePelli");
            entity.Property(e => e.ArtGenFamille).HasColumnName("ART_GenFamille");
            entity.Property(e => e.ArtGenGencod).HasColumnName("ART_GenGencod");
            entity.Property(e => e.ArtGenGencodCarton).HasColumnName("ART_GenGencodCarton");
            entity.Property(e => e.ArtGenInventaireFinJour).HasColumnName("ART_GenInventaire_FinJour");
            entity.Property(e => e.ArtGenLblPath)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_GenLblPath");
            entity.Property(e => e.ArtGenLbref)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_GenLBREF");
            entity.Property(e => e.ArtGenLtsPath)
                .IsRequired()
                .HasMaxLength(250)
                .HasColumnName("ART_GenLtsPath");
            entity.Property(e => e.ArtGenMinuteComplementaireComCui).HasColumnName("ART_GenMinuteComplementaireCom_Cui");
            entity.Property(e => e.ArtGenMinuteComplementairePrepCui).HasColumnName("ART_GenMinuteComplementairePrep_Cui");
            entity.Property(e => e.ArtGenNom)
                .IsRequired()
                .HasMaxLength(75)
                .HasColumnName("ART_GenNom");
            entity.Property(e => e.ArtGenPeremption1).HasColumnName("ART_GenPeremption1");
            entity.Property(e => e.ArtGenPeremption2).HasColumnName("ART_GenPeremption2");
            entity.Property(e => e.ArtGenPeremption3).HasColumnName("ART_GenPeremption3");
            entity.Property(e => e.ArtGenPoidMoyen).HasColumnName("ART_GenPoidMoyen");
            entity.Property(e => e.ArtGenType).HasColumnName("ART_GenType");
            entity.Property(e => e.ArtIndoorDecoupe)
                .IsRequired()
                .HasMaxLength(250)
                .HasColumnName("ART_IndoorDecoupe");
            entity.Property(e => e.ArtIndoorParage)
                .IsRequired()
                .HasMaxLength(250)
                .HasColumnName("ART_IndoorParage");
            entity.Property(e => e.ArtIndoorPreparation)
                .IsRequired()
                .HasMaxLength(250)
                .HasColumnName("ART_IndoorPreparation");
            entity.Property(e => e.ArtIndoorQuantite).HasColumnName("ART_IndoorQuantite");
            entity.Property(e => e.ArtIndoorRebus).HasColumnName("ART_IndoorRebus");
            entity.Property(e => e.ArtIndoorRefCible).HasColumnName("ART_IndoorRefCible");
            entity.Property(e => e.ArtIndoorTypePrepa)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_IndoorTypePrepa");
            entity.Property(e => e.ArtIndoorTypeProd).HasColumnName("ART_IndoorTypeProd");
            entity.Property(e => e.ArtLastProduitMkpf)
                .HasColumnType("date")
                .HasColumnName("ART_LastProduitMKPF");
            entity.Property(e => e.ArtLibVide).HasColumnName("ART_LibVide");
            entity.Property(e => e.ArtLibelleEtq)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ART_LibelleEtq");
            entity.Property(e => e.ArtLibelleFlf)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_LibelleFlf");
            entity.Property(e => e.ArtListIp)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_ListIP");
            entity.Property(e => e.ArtModeleEqpt)
                .IsRequired()
                .HasMaxLength(12)
                .HasColumnName("ART_ModeleEqpt");
            entity.Property(e => e.ArtParame30J).HasColumnName("ART_Parame_30J");
            entity.Property(e => e.ArtParame60J).HasColumnName("ART_Parame_60J");
            entity.Property(e => e.ArtParame90J).HasColumnName("ART_Parame_90J");
            entity.Property(e => e.ArtParameCoe1).HasColumnName("ART_Parame_Coe1");
            entity.Property(e => e.ArtParameCoe2).HasColumnName("ART_Parame_Coe2");
            entity.Property(e => e.ArtParameCoe3).HasColumnName("ART_Parame_Coe3");
            entity.Property(e => e.ArtParameCoe4).HasColumnName("ART_Parame_Coe4");
            entity.Property(e => e.ArtParameCoe5).HasColumnName("ART_Parame_Coe5");
            entity.Property(e => e.ArtParameNbcalcul)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("ART_Parame_NBCalcul");
            entity.Property(e => e.ArtParameVieProd).HasColumnName("ART_Parame_VieProd");
            entity.Property(e => e.ArtPlu4ident).HasColumnName("ART_Plu4ident");
            entity.Property(e => e.ArtPlu4identPrem).HasColumnName("ART_Plu4identPrem");
            entity.Property(e => e.ArtPrimGprecision).HasColumnName("ART_PrimGPrecision");
            // decimal(3, 2) leaves one digit before the point. A value of 0.95 fits, 9.99 is the
            // maximum, and 10.00 overflows.
            entity.Property(e => e.ArtPrimPrecision)
                .HasColumnType("decimal(3, 2)")
                .HasColumnName("ART_PrimPrecision");
            entity.Property(e => e.ArtPrimZoneChecl)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("ART_PrimZoneChecl");
            entity.Property(e => e.ArtPrioGprecision).HasColumnName("ART_PrioGPrecision");
            entity.Property(e => e.ArtPrioNumeroEdition).HasColumnName("ART_Prio_NumeroEdition");
            entity.Property(e => e.ArtPrioTypeConsignee).HasColumnName("ART_Prio_TypeConsignee");
            entity.Property(e => e.ArtPrioTypeConsigneeLigne).HasColumnName("ART_Prio_TypeConsignee_Ligne");
            entity.Property(e => e.ArtPrioTypeConsigneeMagasin).HasColumnName("ART_Prio_TypeConsignee_Magasin");
            // decimal(6, 2) stores up to 9999.99 with two decimals, so a price of 12.345 is not
            // kept to three places.
            entity.Property(e => e.ArtPrixAchat)
                .HasColumnType("decimal(6, 2)")
                .HasColumnName("ART_PrixAchat");
            // The reference selling price uses the same decimal(6, 2) type as the purchase price,
            // so the two share the same range and scale.
            entity.Property(e => e.ArtPrixVenteReference).HasColumnType("decimal(6, 2)")
                .HasColumnName("ART_PrixVenteReference");
            entity.Property(e => e.ArtProtecFormula).HasColumnName("ART_ProtecFormula");
            entity.Property(e => e.ArtRetarderPesee).HasColumnName("ART_RetarderPesee");
            entity.Property(e => e.ArtSageCodeArticle)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_SageCodeArticle");
            entity.Property(e => e.ArtSupprime).HasColumnName("ART_Supprime");
            entity.Property(e => e.ArtUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ART_UserModification");
        });

        modelBuilder.Entity<Level>(entity =>
        {
            // HasKey can name LevId before its column mapping appears further down. All calls in
            // this lambda act on the same entity builder, so their order does not change the
            // resulting model.
            entity.HasKey(e => e.LevId);

            entity.Property(e => e.LevComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LEV_ComputerModification");
            // As with the other audit fields, the computer and user strings are required and
            // limited to 35 characters. This stamp uses datetime, so unlike the Articles date
            // columns it keeps the time of day.
            entity.Property(e => e.LevDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LEV_DateModificationMachine");
            entity.Property(e => e.LevId).HasColumnName("LEV_Id");
            entity.Property(e => e.LevMinimumLevel).HasColumnName("LEV_MinimumLevel");
            entity.Property(e => e.LevModuleName)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("LEV_ModuleName");
            entity.Property(e => e.LevTexteComplet)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("LEV_TexteComplet");
            entity.Property(e => e.LevUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LEV_UserModification");
        });

        modelBuilder.Entity<LieuxStockage>(entity =>
        {
            entity.HasKey(e => e.ListId);

            entity.Property(e => e.ListId).HasColumnName("LIST_Id");
            entity.Property(e => e.ListComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIST_ComputerModification");
            entity.Property(e => e.ListDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIST_DateModificationMachine");
            entity.Property(e => e.ListNom)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIST_Nom");
            // The temperature is stored as text of at most three characters, not as a number.
            // Callers must format it to fit; a value such as "-18" already uses all three
            // characters.
            entity.Property(e => e.ListTemperature)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("LIST_Temperature");
            entity.Property(e => e.ListUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIST_UserModification");
        });

        modelBuilder.Entity<Livraisons>(entity =>
        {
            // Id has no HasColumnName, so by convention it maps to a column named Id. Every other
            // Livraisons column carries the LIV_ prefix.
            entity.HasKey(e => e.Id);

            entity.Property(e => e.LivDateCommandeShop)
                .HasColumnType("date")
                .HasColumnName("LIV_DateCommandeShop");
            entity.Property(e => e.LivDateFinPicking)
                .HasColumnType("date")
                .HasColumnName("LIV_DateFinPicking");
            entity.Property(e => e.LivDateLivraison)
                .HasColumnType("date")
                .HasColumnName("LIV_DateLivraison");
            entity.Property(e => e.LivFacturation).HasColumnName("LIV_Facturation");
            entity.Property(e => e.LivIdArticle).HasColumnName("LIV_IdArticle");
            entity.Property(e => e.LivIdGroup).HasColumnName("LIV_IdGroup");
            entity.Property(e => e.LivIdSite).HasColumnName("LIV_IdSite");
            // LivJourCommande is required text of at most eight characters. A longer string is not
            // shortened by EF Core before it is sent.
            entity.Property(e => e.LivJourCommande)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("LIV_JourCommande");
            entity.Property(e => e.LivNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("LIV_NomArticle");
            entity.Property(e => e.LivNumero).HasColumnName("LIV_Numero");
            entity.Property(e => e.LivPlu).HasColumnName("LIV_Plu");
            entity.Property(e => e.LivQuantiteLivre).HasColumnName("LIV_QuantiteLivre");
            entity.Property(e => e.LivToBeDeleted).HasColumnName("LIV_ToBeDeleted");

            // Each delivery refers to at most one group through LivIdGroup, and a group lists its
            // deliveries in Livraisons. With ClientSetNull, deleting a group through the context
            // sets LivIdGroup to null only on deliveries that are being tracked. The constraint
            // itself has no cascade, so untracked rows that still reference the group can make the
            // delete fail.
            entity.HasOne(d => d.LivIdGroupNavigation).WithMany(p => p.Livraisons)
                .HasForeignKey(d => d.LivIdGroup)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Livraisons_Groupes");
        });

        // Marques mixes prefixes: the key and name use MAR_ columns, while the audit columns use
        // LIB_. Column names here must match the table as it exists rather than follow the
        // entity's prefix.
        modelBuilder.Entity<Marques>(entity =>
        {
            entity.HasKey(e => e.MarId);

            entity.Property(e => e.MarId).HasColumnName("MAR_Id");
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
            entity.Property(e => e.MarId).HasColumnName("MAR_Id");
            entity.Property(e => e.MarNom)
                .IsRequired()
                .HasMaxLength(50)
                .HasColumnName("MAR_Nom");
        });

        modelBuilder.Entity<NumericF>(entity =>
        {
            // NumericF is keyless, so EF Core can query its rows but never tracks them. Adding,
            // updating or removing one and then calling SaveChanges throws, and ForId is an
            // ordinary column here that EF Core does not treat as unique.
            entity.HasNoKey();

            entity.Property(e => e.ForFormat)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("FOR_Format");
            // With no key, a row cannot be fetched with Find. A lookup has to be a query, for
            // example a Where on ForId or ForFormat.
            entity.Property(e => e.ForId).HasColumnName("FOR_Id");
        });

        modelBuilder.Entity<ParametresGeneraux>(entity =>
        {
            // ParametresGeneraux is also keyless: its rows are read-only through this context and
            // are looked up by filtering on Key, for example Where(p => p.Key == name), not by
            // Find.
            entity.HasNoKey();

            // Key has no HasColumnName, so it maps to a column named Key. EF Core quotes
            // identifiers in the SQL it generates, so the name works even though it is a SQL
            // keyword. The NOT NULL rule and the 250-character limit describe that column, while
            // the entity's other properties follow EF Core conventions.
            entity.Property(e => e.Key)
                .IsRequired()
                .HasMaxLength(250);
        });
    }
}
