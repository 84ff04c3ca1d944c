/*
 * Builds the database connection string once from static configuration values and maps every
 * entity of the Entity Framework Core model to its table, key and column settings. The static
 * fields are filled when the type is first used, and the connection string is assembled from them
 * at that moment. OnModelCreating is called by EF Core when it builds the model; it only declares
 * mappings and keeps no state. Entities that get only a key here leave table and column names to
 * EF conventions. SaveChanges stands in for the inherited method of the same signature and drops
 * the returned count.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System.Globalization;

namespace Infrastructure
{
    public partial class ClientContext : DbContext, IClientContext
    {
        /// <summary>
        /// Static initializers run once, in the order they are written, when the type is first
        /// touched. These four copy the configuration values at that moment, so later changes to
        /// ConnectionStringVariables do not reach them.
        /// </summary>
        public static string server = ConnectionStringVariables.server;
        public static string catalog = ConnectionStringVariables.database;
        public static string login = ConnectionStringVariables.userLogin;
        public static string password = ConnectionStringVariables.userPassword;

        /// <summary>
        /// Because static initializers run top to bottom, the four fields above are already set
        /// here. Moving this line above them would interpolate nulls as empty text. The string is
        /// built once, so assigning new values to server, catalog, login or password afterwards
        /// does not change ConnectionString.
        /// </summary>
        public static string ConnectionString = $"Server={server};Initial Catalog={catalog};User Id={login};Password={password};TrustServerCertificate=True;";

        /// <summary>
        /// EF Core runs this when it first builds the model for this context type and reuses the
        /// result. Anything changed here affects every query and write against the matching tables.
        /// Each Entity&lt;T&gt; block only declares mapping, so the order of the blocks does not
        /// matter.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The model side of this converter is a string and the store side is a decimal.
            // Writing parses the text with a comma as the decimal mark, so "12,5" becomes 12.5.
            // Text that does not parse throws a FormatException. Reading formats the decimal with
            // the current thread culture, so the text form depends on that culture.
            var decimalToStringConverter = new ValueConverter<string, decimal>(
                v => decimal.Parse(v, new NumberFormatInfo { NumberDecimalSeparator = "," }), // String to Decimal
                v => v.ToString()); // Decimal to String

            // AllergenList is keyed by AleId. The column names are given explicitly because the
            // database uses the ALE_ prefix with underscores, which differ from the property
            // names.
            modelBuilder.Entity<AllergenList>(entity =>
            {
                entity.HasKey(e => e.AleId);
                // IsRequired makes the column non-nullable, and HasMaxLength sets its size. For
                // SQL Server, a string property with a maximum length of 1000 maps to
                // nvarchar(1000).
                entity.Property(e => e.AleAllergene).HasColumnName("ALE_Allergene").HasMaxLength(1000).IsRequired();
                entity.Property(e => e.AleCleRecherche).HasColumnName("ALE_CleRecherche").HasMaxLength(200).IsRequired();
                entity.Property(e => e.AleComputerModification).HasColumnName("ALE_ComputerModification").HasMaxLength(35).IsRequired();
                // The SQL Server datetime type only holds dates from 1753 onward, at roughly
                // three-millisecond precision. A DateTime.MinValue in this property fails on
                // write, and finer time parts are rounded.
                entity.Property(e => e.AleDateModificationMachine).HasColumnName("ALE_DateModificationMachine").HasColumnType("datetime");
                entity.Property(e => e.AleId).HasColumnName("ALE_Id");
                entity.Property(e => e.AleUserModification).HasColumnName("ALE_UserModification").HasMaxLength(35).IsRequired();
            });

            modelBuilder.Entity<ArchiveComposants>(entity =>
            {
                // A composite key is needed here because ArchiveComposantsId alone does not
                // identify a row. The order inside the anonymous object sets the column order of
                // the key.
                entity.HasKey(e => new { e.ArchiveComposantsId, e.ArchiveComposantsAcaCodenum });
            });

            modelBuilder.Entity<ArticlesNonFood>(entity =>
            {
                entity.HasKey(e => e.AnfCodenum);
            });

            // The key is a column name, so only one configuration row can exist per name. Tracking
            // a second instance with the same name throws.
            modelBuilder.Entity<ColumnConfiguration>(entity =>
            {
                entity.HasKey(e => e.ColumnName);
            });

            // CommandesJouranliereTmpPresa and CommandesJournalieres below use key properties with
            // the same name, but they are separate entities. Each key is unique only within its
            // own table.
            modelBuilder.Entity<CommandesJouranliereTmpPresa>(entity =>
            {
                entity.HasKey(e => e.CjOrderNum);
            });

            modelBuilder.Entity<CommandesJournalieres>(entity =>
            {
                entity.HasKey(e => e.CjOrderNum);
            });

            modelBuilder.Entity<CommandesJournalieresArchive>(entity =>
            {
                entity.HasKey(e => e.CjarchOrderNum);
            });

            modelBuilder.Entity<CommandesJournalieresNonFood>(entity =>
            {
                // Rows are identified by order number together with CjnfNumIndex, so one order can
                // have several lines, each with its own index.
                entity.HasKey(e => new { e.CjnfOrderNum, e.CjnfNumIndex });
            });

            modelBuilder.Entity<Composants>(entity =>
            {
                entity.HasKey(e => e.AcaCodenum);
            });

            modelBuilder.Entity<Compteurs>(entity =>
            {
                entity.HasKey(e => e.CodenumCompteur);
            });

            modelBuilder.Entity<Conteneurs>(entity =>
            {
                entity.HasKey(e => e.CoiLpn);
            });

            // None of these properties gets a column name, so EF convention maps each one to a
            // column with the property's own name. The RTF labels have no length limit and are
            // stored unbounded.
            modelBuilder.Entity<DetailFtallergenes>(entity =>
            {
                entity.HasKey(e => e.DFtaId);
                entity.Property(e => e.DFtaLabelFrRtf).IsRequired();
                entity.Property(e => e.DFtaLabelUkRtf).IsRequired();
                entity.Property(e => e.DFtaLabelValueFr).HasMaxLength(50).IsRequired();
                entity.Property(e => e.DFtaLabelValueUk).HasMaxLength(50).IsRequired();
                entity.Property(e => e.DFtaType).HasMaxLength(50).IsRequired();
                entity.Property(e => e.DFtaValue).IsRequired();
            });

            modelBuilder.Entity<DetailFtingredients>(entity =>
            {
                entity.HasKey(e => e.FtinId);
                // The table name is set explicitly because it contains underscores that the entity
                // name lacks.
                entity.ToTable("Detail_FTIngredients");
                entity.Property(e => e.FtinLabelFrRtf).IsRequired();
                entity.Property(e => e.FtinLabelUkRtf).IsRequired();
                entity.Property(e => e.FtinLabelValueFr).HasMaxLength(100).IsRequired();
                entity.Property(e => e.FtinLabelValueUk).HasMaxLength(100).IsRequired();
                entity.Property(e => e.FtinValue).IsRequired();
            });

            modelBuilder.Entity<DetailFtlogistic>(entity =>
            {
                // The key property has the same name as the one in DetailFtallergenes, but here it
                // maps to DFTA_Id in the Detail_FTLogistic table. AnfCodenum maps to ANF_Codenum.
                entity.HasKey(e => e.DFtaId);
                entity.ToTable("Detail_FTLogistic");
                entity.Property(e => e.DFtaId).HasColumnName("DFTA_Id");
                entity.Property(e => e.AnfCodenum).HasColumnName("ANF_Codenum");
                entity.Property(e => e.DFtaLabelEn).HasColumnName("DFTA_LabelEN").HasMaxLength(100).IsRequired();
                entity.Property(e => e.DFtaLabelEnRtf).HasColumnName("DFTA_LabelEN_RTF").IsRequired();
                entity.Property(e => e.DFtaLabelFr).HasColumnName("DFTA_LabelFR").HasMaxLength(100).IsRequired();
                entity.Property(e => e.DFtaLabelFrRtf).HasColumnName("DFTA_LabelFR_RTF").IsRequired();
                entity.Property(e => e.DFtaLabelUk).HasColumnName("DFTA_LabelUK").HasMaxLength(100).IsRequired();
                entity.Property(e => e.DFtaLabelUkRtf).HasColumnName("DFTA_LabelUK_RTF").IsRequired();
                entity.Property(e => e.DFtaValue).HasColumnName("DFTA_Value").IsRequired();
            });

            modelBuilder.Entity<DetailFtparametres>(entity =>
            {
                // A parameter row is identified by its Id together with its PC value. HasName
                // fixes the primary key constraint name to PK_Detail_FTParametres_1 instead of the
                // name EF would generate.
                entity.HasKey(e => new { e.FtpreId, e.FtprePc })
                    .HasName("PK_Detail_FTParametres_1");

                entity.ToTable("Detail_FTParametres");

                entity.Property(e => e.FtpreId).HasColumnName("FTPRE_Id");

                // None of the label, unit or value properties in this block calls IsRequired, so
                // their nullability follows the property types.
                entity.Property(e => e.FtpreLabelEn)
                    .HasMaxLength(100)
                    .HasColumnName("FTPRE_LabelEN");

                entity.Property(e => e.FtpreLabelEnRtf).HasColumnName("FTPRE_LabelEN_RTF");

                entity.Property(e => e.FtpreLabelFr)
                    .HasMaxLength(100)
                    .HasColumnName("FTPRE_LabelFR");

                entity.Property(e => e.FtpreLabelFrRtf).HasColumnName("FTPRE_LabelFR_RTF");

                entity.Property(e => e.FtpreLabelUk)
                    .HasMaxLength(100)
                    .HasColumnName("FTPRE_LabelUK");

                entity.Property(e => e.FtpreLabelUkRtf).HasColumnName("FTPRE_LabelUK_RTF");

                entity.Property(e => e.FtprePc).HasColumnName("FTPRE_PC");
                entity.Property(e => e.FtpreUnitEn)
                    .HasMaxLength(20)
                    .HasColumnName("FTPRE_UnitEN");

                entity.Property(e => e.FtpreUnitFr)
                    .HasMaxLength(20)
                    .HasColumnName("FTPRE_UnitFR");

                entity.Property(e => e.FtpreUnitUk)
                    .HasMaxLength(20)
                    .HasColumnName("FTPRE_UnitUK");

                entity.Property(e => e.FtpreValue).HasColumnName("FTPRE_Value");

                // HACCP_Code is limited to four characters.
                entity.Property(e => e.HaccpCode)
                    .HasMaxLength(4)
                    .HasColumnName("HACCP_Code");
            });

            modelBuilder.Entity<DicoLg>(entity =>
            {
                // Trad1 is the key, so each Trad1 value can appear only once.
                entity.HasKey(e => e.Trad1);
            });

            modelBuilder.Entity<Etiquettes>(entity =>
            {
                entity.HasKey(e => e.EtqId);
            });

            modelBuilder.Entity<FacAdmin>(entity =>
            {
                entity.HasKey(e => e.FaRef);

                // ValueGeneratedNever stops EF from treating the key as filled in by the database
                // on insert, which convention would otherwise do for an integer or GUID key. The
                // code must set FaRef before adding the entity, and a duplicate fails at save.
                // FacDetail, Familles and Jnx below follow the same rule.
                entity.Property(e => e.FaRef).ValueGeneratedNever();
            });

            modelBuilder.Entity<FacDetail>(entity =>
            {
                entity.HasKey(e => e.FdRef);

                entity.Property(e => e.FdRef).ValueGeneratedNever();
            });

            modelBuilder.Entity<Factory>(entity =>
            {
                // The key is the company name, so the FACTORY table holds one row per FctCompagny
                // value.
                entity.HasKey(e => e.FctCompagny);

                entity.ToTable("FACTORY");
            });

            modelBuilder.Entity<Familles>(entity =>
            {
                entity.HasKey(e => e.FIdRef);

                entity.Property(e => e.FIdRef).ValueGeneratedNever();
            });

            modelBuilder.Entity<TorteVanAdmin>(entity =>
            {
                entity.HasKey(e => e.FtaId);
            });

            modelBuilder.Entity<FolowingCommandes>(entity =>
            {
                entity.HasKey(e => e.FcCodenum);
            });

            modelBuilder.Entity<FolowingCommandesNonFood>(entity =>
            {
                entity.HasKey(e => e.FcnfCodenum);
            });

            modelBuilder.Entity<Fournisseurs>(entity =>
            {
                entity.HasKey(e => e.FuCodenum);
            });

            modelBuilder.Entity<Groupes>(entity =>
            {
                entity.HasKey(e => e.GsaeCodenum);
            });

            modelBuilder.Entity<GroupesNf>(entity =>
            {
                entity.HasKey(e => e.GsnfCodenum);
            });

            modelBuilder.Entity<Inventaires>(entity =>
            {
                entity.HasKey(e => e.InvCodenum);
            });

            modelBuilder.Entity<InventairesNf>(entity =>
            {
                entity.HasKey(e => e.InvNfCodenum);
            });

            modelBuilder.Entity<Jnx>(entity =>
            {
                entity.HasKey(e => e.JCodenum);

                entity.Property(e => e.JCodenum).ValueGeneratedNever();
            });

            modelBuilder.Entity<Level>(entity =>
            {
                entity.HasKey(e => e.NiCodenum);
            });

            modelBuilder.Entity<LieuxStockage>(entity =>
            {
                entity.HasKey(e => e.LsCodenum);
            });

            modelBuilder.Entity<Livraisons>(entity =>
            {
                entity.HasKey(e => e.LivCodenum);
            });

            modelBuilder.Entity<Marques>(entity =>
            {
                entity.HasKey(e => e.MaCodenum);
            });

            modelBuilder.Entity<NumericF>(entity =>
            {
                entity.HasKey(e => e.NfCodenum);
            });

            modelBuilder.Entity<ParametresGeneraux>(entity =>
            {
                entity.HasKey(e => e.ParCodenum);
            });

            modelBuilder.Entity<ParamGen>(entity =>
            {
                entity.HasKey(e => e.I);

                entity.ToTable("PARAM_GEN");
                // These columns come in groups sharing one stem with _F, _N and _Y suffixes, each
                // group mapped to three properties with the same suffixes. The code does not give
                // their meaning, so keep any new member of a group consistent with the others.
                entity.Property(e => e.AdjarbrestupF).HasColumnName("ADJARBRESTUP_F");
                entity.Property(e => e.AdjarbrestupN).HasColumnName("ADJARBRESTUP_N");
                entity.Property(e => e.AdjarbrestuprF).HasColumnName("ADJARBRESTUPR_F");
                entity.Property(e => e.AdjarbrestuprN).HasColumnName("ADJARBRESTUPR_N");
                entity.Property(e => e.AdjarbrestuprY).HasColumnName("ADJARBRESTUPR_Y");
                entity.Property(e => e.AdjarbrestupY).HasColumnName("ADJARBRESTUP_Y");
                entity.Property(e => e.AdjbrestupdF).HasColumnName("ADJBRESTUPD_F");
                entity.Property(e => e.AdjbrestupdN).HasColumnName("ADJBRESTUPD_N");
                entity.Property(e => e.AdjbrestupdY).HasColumnName("ADJBRESTUPD_Y");
                entity.Property(e => e.Adrfscodenumf).HasColumnName("ADRFSCODENUMF");
                entity.Property(e => e.Adrfscodenumn).HasColumnName("ADRFSCODENUMN");
                entity.Property(e => e.Adrfscodenumy).HasColumnName("ADRFSCODENUMY");
                entity.Property(e => e.Adrisinvf).HasColumnName("ADRISINVF");
                entity.Property(e => e.Adrisinvn).HasColumnName("ADRISINVN");
                entity.Property(e => e.Adrisinvy).HasColumnName("ADRISINVY");
                entity.Property(e => e.AnfbestoF).HasColumnName("ANFBESTO_F");
                entity.Property(e => e.AnfbestoN).HasColumnName("ANFBESTO_N");
                entity.Property(e => e.AnfbestoY).HasColumnName("ANFBESTO_Y");
                entity.Property(e => e.AnfcoRegionF).HasColumnName("ANFCO_REGION_F");
                entity.Property(e => e.AnfcoRegionN).HasColumnName("ANFCO_REGION_N");
                entity.Property(e => e.AnfcoRegionY).HasColumnName("ANFCO_REGION_Y");
                entity.Property(e => e.BackDate).HasColumnName("BACK_DATE");
                entity.Property(e => e.BackDateLivr).HasColumnName("BACK_DATE_LIVR");
                entity.Property(e => e.BackDateSp).HasColumnName("BACK_DATE_SP");
                entity.Property(e => e.BackDir).HasColumnName("BACK_DIR");
                entity.Property(e => e.BackInterval).HasColumnName("BACK_INTERVAL");
                entity.Property(e => e.BackIntervalLivr).HasColumnName("BACK_INTERVAL_LIVR");
                entity.Property(e => e.BackIntervalSp).HasColumnName("BACK_INTERVAL_SP");
                entity.Property(e => e.BackSave).HasColumnName("BACK_SAVE");
                entity.Property(e => e.BackSaveLivr).HasColumnName("BACK_SAVE_LIVR");
                entity.Property(e => e.BackSaveSp).HasColumnName("BACK_SAVE_SP");
                entity.Property(e => e.BackTime).HasColumnName("BACK_TIME");
                entity.Property(e => e.BackTimeLivr).HasColumnName("BACK_TIME_LIVR");
                entity.Property(e => e.BackTimeSp).HasColumnName("BACK_TIME_SP");
                entity.Property(e => e.BprscodenumnF).HasColumnName("BPRSCODENUMN_F");
                entity.Property(e => e.BprscodenumnN).HasColumnName("BPRSCODENUMN_N");
                entity.Property(e => e.BprscodenumnY).HasColumnName("BPRSCODENUMN_Y");
                entity.Property(e => e.CjndateauF).HasColumnName("CJNDATEAU_F");
                entity.Property(e => e.CjndateauN).HasColumnName("CJNDATEAU_N");
                entity.Property(e => e.CjndateauY).HasColumnName("CJNDATEAU_Y");
                entity.Property(e => e.ColorNd).HasColumnName("COLOR_ND");
                entity.Property(e => e.Compagny).HasColumnName("COMPAGNY");
                entity.Property(e => e.DatebestatuF).HasColumnName("DATEBESTATU_F");
                entity.Property(e => e.DatebestatuN).HasColumnName("DATEBESTATU_N");
                entity.Property(e => e.DatebestatuY).HasColumnName("DATEBESTATU_Y");
                entity.Property(e => e.DefaultControlBy).HasColumnName("DEFAULT_CONTROL_BY");
                entity.Property(e => e.FamCode).HasColumnName("FAM_CODE");
                entity.Property(e => e.FamName).HasColumnName("FAM_NAME");
                entity.Property(e => e.FamValue).HasColumnName("FAM_VALUE");
                entity.Property(e => e.FctAdminPassword).HasColumnName("FCT_ADMIN_PASSWORD");
                entity.Property(e => e.FilterParam).HasColumnName("FILTER_PARAM");
                entity.Property(e => e.FournisseurM).HasColumnName("FOURNISSEUR_M");
                entity.Property(e => e.FournisseurN).HasColumnName("FOURNISSEUR_N");
                entity.Property(e => e.FYear).HasColumnName("F_YEAR");
                entity.Property(e => e.GroupR).HasColumnName("GROUP_R");
                entity.Property(e => e.GroupT).HasColumnName("GROUP_T");
                entity.Property(e => e.Ldli).HasColumnName("LDLI");
                entity.Property(e => e.Maxchlf).HasColumnName("MAXCHLF");
                entity.Property(e => e.Maxchlp).HasColumnName("MAXCHLP");
                entity.Property(e => e.Maxivs).HasColumnName("MAXIVS");
                entity.Property(e => e.MinmaxivsF).HasColumnName("MINMAXIVS_F");
                entity.Property(e => e.MinmaxivsN).HasColumnName("MINMAXIVS_N");
                entity.Property(e => e.MinmaxivsY).HasColumnName("MINMAXIVS_Y");
                entity.Property(e => e.Moisvalide).HasColumnName("MOISVALIDE");
                entity.Property(e => e.MoisvalideLectureSeule).HasColumnName("MOISVALIDE_LectureSeule");
                entity.Property(e => e.NannF).HasColumnName("NANN_F");
                entity.Property(e => e.NathistoF).HasColumnName("NATHISTO_F");
                entity.Property(e => e.NathistoN).HasColumnName("NATHISTO_N");
                entity.Property(e => e.NathistoY).HasColumnName("NATHISTO_Y");
                entity.Property(e => e.NbDayEtatDate).HasColumnName("NB_DAY_ETAT_DATE");
                entity.Property(e => e.NbExpAuto).HasColumnName("NB_EXP_AUTO");
                entity.Property(e => e.NbLmjOutaway).HasColumnName("NB_LMJ_OUTAWAY");
                entity.Property(e => e.NbLotAuto).HasColumnName("NB_LOT_AUTO");
                entity.Property(e => e.NbSerieAuto).HasColumnName("NB_SERIE_AUTO");
                entity.Property(e => e.NbSystemFamilleQte).HasColumnName("NB_SYSTEM_FAMILLE_QTE");
                entity.Property(e => e.NbSystemQte).HasColumnName("NB_SYSTEM_QTE");
                entity.Property(e => e.NestF).HasColumnName("NEST_F");
                entity.Property(e => e.NfamF).HasColumnName("NFAM_F");
                entity.Property(e => e.NprscodenumF).HasColumnName("NPRSCODENUM_F");
                entity.Property(e => e.NprscodenumN).HasColumnName("NPRSCODENUM_N");
                entity.Property(e => e.OutawayF).HasColumnName("OUTAWAY_F");
                entity.Property(e => e.Printer).HasColumnName("PRINTER");
                entity.Property(e => e.PrixnetF).HasColumnName("PRIXNET_F");
                entity.Property(e => e.PrixnetN).HasColumnName("PRIXNET_N");
                entity.Property(e => e.PrixnetY).HasColumnName("PRIXNET_Y");
                entity.Property(e => e.ResendDef).HasColumnName("RESEND_DEF");
                entity.Property(e => e.Rprincipal).HasColumnName("RPRINCIPAL");
                entity.Property(e => e.SubF).HasColumnName("SUB_F");
                entity.Property(e => e.TypeTraitementsF).HasColumnName("TYPE_TRAITEMENTS_F");
                entity.Property(e => e.TypeTraitementsN).HasColumnName("TYPE_TRAITEMENTS_N");
                entity.Property(e => e.TypeTraitementsY).HasColumnName("TYPE_TRAITEMENTS_Y");
            });

            modelBuilder.Entity<Pertes>(entity =>
            {
                entity.HasKey(e => e.PertesId);
            });

            modelBuilder.Entity<Pictogram>(entity =>
            {
                entity.HasKey(e => e.PicId);
            });

            modelBuilder.Entity<Sites>(entity =>
            {
                entity.HasKey(e => e.SiId);
            });

            modelBuilder.Entity<StockSitesCourant>(entity =>
            {
                // The key property is given the column name SSC_CO_LocationStockId, so the key
                // column keeps its mixed-case name.
                entity.HasKey(e => e.SscCoLocationStockId);
                entity.Property(e => e.SscCoLocationStockId).HasColumnName("SSC_CO_LocationStockId");
                // These two flag columns hold at most one character each.
                entity.Property(e => e.SscFiClEmplacexpedition)
                   .HasColumnName("SSC_FI_CL_EMPLACEXPEDITION")
                   .HasMaxLength(1);
                entity.Property(e => e.SscFiClEmplacreception)
                    .HasColumnName("SSC_FI_CL_EMPLACRECEPTION")
                    .HasMaxLength(1);
                entity.Property(e => e.SscGrCoAntenne).HasColumnName("SSC_GR_CO_ANTENNE");
                entity.Property(e => e.SscGrCoSites).HasColumnName("SSC_GR_CO_SITES");
            });

            modelBuilder.Entity<Sysdiagrams>(entity =>
            {
                entity.HasKey(e => e.DiagramId);
            });

            modelBuilder.Entity<TracInAdmin>(entity =>
            {
                entity.HasKey(e => e.TiCodenum);
            });

            modelBuilder.Entity<TracInDetail>(entity =>
            {
                // Only the table name is set here, with no HasKey call. The key must therefore
                // come from EF conventions or attributes on TracInDetail; otherwise building the
                // model throws.
                entity.ToTable("TRAC_IN_DETAIL");
            });

            modelBuilder.Entity<Tva>(entity =>
            {
                entity
                .HasKey(e => e.TvaCodenum);
            });

            modelBuilder.Entity<TypeTraitements>(entity =>
            {
                entity.HasKey(e => e.TtCodenum);
            });

            modelBuilder.Entity<Users>(entity =>
            {
                // Users are keyed by UserName, so two users cannot share a name. Changing a user
                // name means replacing the row, because EF does not allow a key value to change on
                // a tracked entity.
                entity.HasKey(e => e.UserName);
            });

            modelBuilder.Entity<ConditionsOfUseVersions>(entity =>
            {
                // CovId is the key of ConditionsOfUseVersions, which is the last mapping the model
                // builder receives.
                entity.HasKey(e => e.CovId);
            });
        }

        /// <summary>
        /// DbContext.SaveChanges() has the same parameter list, so this method hides it rather than
        /// overriding it. Calls through a ClientContext reference land here and lose the count of
        /// written entries. Calls through a DbContext reference reach the inherited method
        /// directly.
        /// </summary>
        public void SaveChanges()
        {
            // Exceptions from the base call, such as DbUpdateException for constraint violations,
            // reach the caller unchanged because nothing catches them here.
            base.SaveChanges();
        }
    }
}
