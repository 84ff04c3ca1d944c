/*
 * Maps the client tables to entity classes for Entity Framework Core on PostgreSQL through Npgsql,
 * and logs selected changes to a text file around each synchronous save. The SaveChanges override
 * raises SavingChanges before the base save and SavedChanges after it. OnSavingChanges fills the
 * shared PreparationLogs list from the change tracker, and OnSavedChanges appends that list to a
 * daily file. Log lines come from Jnx rows whose module is "LOG MOD" and from columns listed in
 * _trackTables. OnConfiguring falls back to a static connection string, and OnModelCreating sets
 * names, lengths, types, keys and relationships before calling OnModelCreatingPartial.
 */
using Infrastructure.Converters;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    /// <summary>
    /// Used when the context is created without options, so OnConfiguring has to supply the
    /// provider and the static connection string. Both handlers are attached to this instance's
    /// private events. Without these subscriptions the SaveChanges override would still save, but
    /// no log line would be gathered or written.
    /// </summary>
    public ClientContext()
    {
        SavingChanges += OnSavingChanges;
        SavedChanges += OnSavedChanges;
    }

    /// <summary>
    /// Used when the options are built elsewhere, for example by dependency injection; if they
    /// already select a provider, OnConfiguring adds nothing. This constructor does not chain to
    /// the parameterless one, so the handlers have to be attached here as well. Otherwise saves
    /// through an instance created this way would go unlogged.
    /// </summary>
    public ClientContext(DbContextOptions<ClientContext> options)
        : base(options)
    {
        SavingChanges += OnSavingChanges;
        SavedChanges += OnSavedChanges;
    }

    /// <summary>
    /// These four values are read from ConnectionStringVariables once, when the type is
    /// initialized. Static field initializers run in the order they are written, so all four are
    /// set before ConnectionString below is composed from them.
    /// </summary>
    public static string server = ConnectionStringVariables.server;
    public static string catalog = ConnectionStringVariables.database;
    public static string login = ConnectionStringVariables.userLogin;
    public static string password = ConnectionStringVariables.userPassword;

    /// <summary>
    /// Composed once, in Npgsql's keyword format, from the four fields above. Assigning server,
    /// catalog, login or password afterwards leaves this string unchanged. Only assigning
    /// ConnectionString itself changes what is used, and then only for contexts whose OnConfiguring
    /// runs after the assignment.
    /// </summary>
    public static string ConnectionString = $"Host={server};Database={catalog};Username={login};Password={password};";

    // EF Core 3.1 has no SavingChanges/SavedChanges events: the context raises its own around every save.
    private event EventHandler SavingChanges;
    private event EventHandler SavedChanges;

    /// <summary>
    /// Every synchronous save ends here, including the parameterless SaveChanges, because
    /// DbContext's SaveChanges() forwards to this virtual overload with true. The order is fixed.
    /// SavingChanges has to run while the tracker still shows entries as Added, Modified or
    /// Deleted. After a successful save with acceptAllChangesOnSuccess true, those entries become
    /// Unchanged or Detached, and nothing would be left to log.
    /// </summary>
    public override int SaveChanges(bool acceptAllChangesOnSuccess)
    {
        SavingChanges?.Invoke(this, EventArgs.Empty);
        // If the base save throws, the exception leaves this method before SavedChanges is raised,
        // so nothing gathered for the failed save is written. The next OnSavingChanges starts with
        // a fresh list, so those lines are dropped.
        var result = base.SaveChanges(acceptAllChangesOnSuccess);
        SavedChanges?.Invoke(this, EventArgs.Empty);
        // The returned count is the number of state entries the base save wrote; neither event
        // changes it.
        return result;
    }

    /// <summary>
    /// Declares a void SaveChanges() that hides the int-returning one inherited from DbContext, so
    /// callers typed as ClientContext get no row count. It still passes through the override above:
    /// base.SaveChanges() calls the virtual SaveChanges(true), so both events fire and the log is
    /// written as usual.
    /// </summary>
    public void SaveChanges()
    {
        base.SaveChanges();
    }

    /// <summary>
    /// Tables whose changes go to the log, with the columns to watch and the states that count.
    /// OnSavingChanges compares each entry's lowercased entity name with TableName and its state
    /// with States. It then keeps the properties whose name contains any string in ColumnToTrack,
    /// ignoring case. Jnx rows are handled on a separate path and never reach this list.
    /// </summary>
    private readonly List<TrackTable> _trackTables = [new TrackTable("Tracabilite", "QteLivreeCommande", EntityState.Modified, EntityState.Detached)];
    /// <summary>
    /// Messages for the save in progress. OnSavingChanges assigns a new list at the start of every
    /// save, and OnSavedChanges reads it afterwards. It stays null until the first save, so
    /// OnSavedChanges relies on always running after OnSavingChanges, which the SaveChanges
    /// override ensures by raising the two events in that order.
    /// </summary>
    private List<string> PreparationLogs { get; set; }

    /// <summary>
    /// Runs before the base save, while the tracker still holds the pending states. Only entries
    /// about to be written are walked, so Unchanged and Detached rows never produce a line, and
    /// keyless rows are never tracked at all. Jnx rows become their action text. Other rows are
    /// matched against _trackTables, and each tracked column produces a message when its row is
    /// added or deleted, or when its value really differs on a modified row.
    /// </summary>
    private void OnSavingChanges(object sender, EventArgs e)
    {
        // A new list for every save, so lines from an earlier save, including one whose save
        // failed, are never written twice.
        PreparationLogs = [];
        // Entries() runs DetectChanges first when automatic detection is on, which is the default.
        // Properties edited on loaded objects therefore already show as Modified here without an
        // explicit call. Entries in the Unchanged or Detached state are dropped by this filter.
        foreach (var entry in ChangeTracker.Entries().Where(e=>e.State is  EntityState.Modified or EntityState.Added or EntityState.Deleted))
        {
            // DisplayName gives the entity type's class name, not its table name. For the Jnx
            // class it yields "Jnx", lowered here to "jnx". A _trackTables entry matches only if
            // its TableName equals this lowercased class name exactly.
            var entityName =entry.Metadata.DisplayName().ToLower();
            var state = entry.State;
            // Only Jnx rows whose module is exactly "LOG MOD" are copied to the log. The continue
            // below keeps every Jnx row out of the _trackTables check, whatever its module.
            if (entityName == "jnx")
            {
                // nameof ties these lookups to the Jnx property names, so renaming either property
                // in the entity breaks the build here instead of failing when a save runs.
                var jnxModule= entry.Property(nameof(Entities.Jnx.JnxModule));
                var jnxAction= entry.Property(nameof(Entities.Jnx.JnxAction));
                // The comparison is ordinal and case-sensitive, so "log mod", or "LOG MOD" with a
                // trailing space, is skipped. Added, modified and deleted LOG MOD rows all
                // contribute, since the state was already filtered above.
                if (jnxModule.CurrentValue?.ToString() == "LOG MOD")
                {
                    var log = jnxAction.CurrentValue?.ToString();
                    // A null or empty action adds nothing. The text is copied as it is, without
                    // the 1000-character cut applied to tracked-column messages; the JNX_Action
                    // column is also capped at 1000 characters in the mapping below.
                    if(!string.IsNullOrEmpty(log))PreparationLogs.Add(log);
                }
                continue;
            }
            // Both the entity name and the state must match one entry. With no match the row is
            // skipped before its key is formatted, so rows of unlisted tables cost only this
            // lookup.
            var entity = _trackTables.FirstOrDefault(t => t.TableName == entityName && t.States.Contains(state));
            if (entity is null) continue;
            // Formatted once per row and reused for every message that row produces.
            var primaryKey = GetPrimaryKeyValue(entry);
            foreach (var prop in entry.Properties)
            {
                // This is a substring match that ignores case. A tracked name such as
                // QteLivreeCommande would also select a property called QteLivreeCommandeTotal,
                // and it would match qtelivreecommande as well. entry.Properties includes key and
                // shadow properties, so any of them whose name contains a tracked string is logged
                // too.
                if(!entity.ColumnToTrack.Any(c=>prop.Metadata.Name.Contains(c ,StringComparison.OrdinalIgnoreCase)))continue;

                // Added and Deleted rows log every tracked column, whatever its value. Modified
                // rows log only columns whose value really differs. For example, a modified row
                // whose tracked column went from 10 to 12 logs one line, while a modified row
                // saved with that column still at 10 logs none.
                if (state is EntityState.Added or EntityState.Deleted ||
                    (EntityState.Modified == state && HasPropertyChanged(prop)))
                {
                    // For example, state Modified, entity name "livraisons", key Id=42, property
                    // LivQuantiteLivre and new value 12 give "[Modified] livraisons(#Id=42) ->
                    // LivQuantiteLivre: 12". For Added and Modified rows CurrentValue is the value
                    // being written; for a Deleted row it is the last value the context holds. A
                    // null value prints as nothing after the colon.
                    var message = $"[{state}] {entityName}(#{primaryKey}) -> {prop.Metadata.Name}: {prop.CurrentValue}";
                    // Capped at 1000 characters so that one long value cannot produce an oversized
                    // line; TruncString shows how the cut is made.
                    PreparationLogs.Add(TruncString(message,1000));
                }
            }
        }
    }

    /// <summary>
    /// Builds "Name=value" for each key property and joins them with ", ". It reads current values,
    /// so an added row with a database-generated key shows the value held before the save, not the
    /// one the database assigns. For example, a DetailFtparametres row gives "FitId=3,
    /// ComposantId=7, EstComposee=True".
    /// </summary>
    private string GetPrimaryKeyValue(Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry entry)
    {
        var primaryKey = entry.Metadata.FindPrimaryKey();
        if (primaryKey == null)
        {
            // An entity type without a primary key shows "#-1" in its messages. Keyless types are
            // never tracked, so the rows that reach this method normally have a key.
            return "-1";
        }
        var keyValues = primaryKey.Properties.Select(p => $"{p.Name}={entry.Property(p.Name).CurrentValue}");
        return string.Join(", ", keyValues);
    }
    /// <summary>
    /// Returns value unchanged when it is already short enough; otherwise it keeps the first
    /// maxLength-3 characters and appends "...". With 1000, a 1200-character message becomes 997
    /// characters plus "...", exactly 1000. maxLength has to be at least 3, or the slice end is
    /// negative and throws, and value must not be null.
    /// </summary>
    private string TruncString(string value, int maxLength)
    {
        if (value.Length <= maxLength) return value;
        return value[..(maxLength-3)] + "...";
    }
    /// <summary>
    /// Decides whether a modified property's value differs from the value loaded. Byte arrays are
    /// compared element by element, because Equals on arrays compares references. A photo replaced
    /// by a new array holding the same bytes therefore counts as unchanged. If only one side is a
    /// byte array, for example null against bytes, the check below reports a change.
    /// </summary>
    private bool HasPropertyChanged(Microsoft.EntityFrameworkCore.ChangeTracking.PropertyEntry prop)
    {
        if (prop.OriginalValue is byte[] original &&
            prop.CurrentValue is byte[] current)
            return !original.SequenceEqual(current);

        // object.Equals treats two nulls as equal and compares boxed numbers, strings and dates by
        // value. A property marked Modified but still holding 10 against an original 10 is
        // therefore not logged.
        return !Equals(prop.OriginalValue, prop.CurrentValue);
    }
    /// <summary>
    /// Runs only after a successful base save. Every collected line is prefixed with the local time
    /// as HH:mm:ss and appended to the day's file. For example, a line saved at 14:03:07 is written
    /// as "14:03:07 - [Modified] livraisons(#Id=42) -&gt; LivQuantiteLivre: 12".
    /// </summary>
    private void OnSavedChanges(object? sender, EventArgs e)
    {
        // An empty list means there is nothing to log, so no folder or file is touched.
        if (PreparationLogs.Any())
        {
            // A file error, even one midway through the list, stops the remaining lines for this
            // save without any notice. The database save has already completed at this point, so
            // it is not undone.
            try
            {
                // The file name is worked out once per save, so all lines of one save go to the
                // same file even if the clock passes midnight while they are written.
                var logFile = GetLogFile();
                foreach (var log in PreparationLogs)
                {
                    // AppendAllText opens the file, appends and closes it for each line, and
                    // creates the file when it does not exist. The time prefix is read from the
                    // local clock separately for each line.
                    File.AppendAllText(logFile, $"{DateTime.Now:HH:mm:ss} - {log}{Environment.NewLine}");
                }
            }
            catch (Exception)
            {
                // Swallow any exceptions during logging to avoid impacting the main application flow
            }
        }
    }
    /// <summary>
    /// Returns a file in a Logs folder under a fixed subfolder of the user's application-data
    /// folder, with one file per local calendar day named log_yyyy-MM-dd.txt. CreateDirectory
    /// creates every missing level, so neither folder has to exist first.
    /// </summary>
    private string GetLogFile()
    {
        var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZENVETO");
        var logPath = Path.Combine(path, "Logs");
        if (!Directory.Exists(logPath))
        {
            Directory.CreateDirectory(logPath);
        }
        return Path.Combine(logPath, $"log_{DateTime.Now:yyyy-MM-dd}.txt");
    }
    /// <summary>
    /// Each DbSet name is also the table name EF Core expects for its entity when OnModelCreating
    /// gives no ToTable, so AllergenList maps to a table named AllergenList. Npgsql quotes
    /// identifiers, so the name must match the table's case exactly, and renaming one of these
    /// properties renames the table EF Core looks for.
    /// </summary>
    public virtual DbSet<AllergenList> AllergenList { get; set; }
    public virtual DbSet<ArchiveComposants> ArchiveComposants { get; set; }
    public virtual DbSet<ArticlesNonFood> ArticlesNonFood { get; set; }
    public virtual DbSet<ColumnConfiguration> ColumnConfiguration { get; set; }
    public virtual DbSet<CommandesJouranliereTmpPresa> CommandesJouranliereTmpPresa { get; set; }
    /// <summary>
    /// Most entities take their table name from their DbSet property. In OnModelCreating, only
    /// DetailFtallergenes, DetailFtingredients, DetailFtlogistic, DetailFtparametres,
    /// InventairesNf, Sysdiagrams and Tva set one with ToTable.
    /// </summary>
    public virtual DbSet<CommandesJournalieres> CommandesJournalieres { get; set; }
    public virtual DbSet<CommandesJournalieresArchive> CommandesJournalieresArchive { get; set; }
    public virtual DbSet<CommandesJournalieresNonFood> CommandesJournalieresNonFood { get; set; }
    public virtual DbSet<Composants> Composants { get; set; }
    public virtual DbSet<Compteurs> Compteurs { get; set; }
    public virtual DbSet<Conteneurs> Conteneurs { get; set; }
    public virtual DbSet<DetailFtallergenes> DetailFtallergenes { get; set; }
    public virtual DbSet<DetailFtingredients> DetailFtingredients { get; set; }
    public virtual DbSet<DetailFtlogistic> DetailFtlogistic { get; set; }
    public virtual DbSet<DetailFtparametres> DetailFtparametres { get; set; }
    /// <summary>
    /// DicoLg, NumericF, ParametresGeneraux and Sysdiagrams are configured as keyless below. Their
    /// sets can be queried, but their rows are never tracked, cannot be added or removed through
    /// the context, and never reach OnSavingChanges.
    /// </summary>
    public virtual DbSet<DicoLg> DicoLg { get; set; }
    public virtual DbSet<Etiquettes> Etiquettes { get; set; }
    public virtual DbSet<FacAdmin> FacAdmin { get; set; }
    public virtual DbSet<FacDetail> FacDetail { get; set; }
    public virtual DbSet<Factory> Factory { get; set; }
    public virtual DbSet<Familles> Familles { get; set; }
    public virtual DbSet<TorteVanAdmin> TorteVanAdmin { get; set; }
    public virtual DbSet<FolowingCommandes> FolowingCommandes { get; set; }
    public virtual DbSet<FolowingCommandesNonFood> FolowingCommandesNonFood { get; set; }
    public virtual DbSet<Fournisseurs> Fournisseurs { get; set; }
    public virtual DbSet<Groupes> Groupes { get; set; }
    public virtual DbSet<GroupesNf> GroupesNf { get; set; }
    public virtual DbSet<HelpLink> HelpLink { get; set; }
    public virtual DbSet<Inventaires> Inventaires { get; set; }
    public virtual DbSet<InventairesNf> InventairesNf { get; set; }
    /// <summary>
    /// Rows added, changed or removed through this set feed the log in OnSavingChanges when their
    /// module is "LOG MOD".
    /// </summary>
    public virtual DbSet<Jnx> Jnx { get; set; }
    public virtual DbSet<Level> Level { get; set; }
    public virtual DbSet<LieuxStockage> LieuxStockage { get; set; }
    public virtual DbSet<Livraisons> Livraisons { get; set; }
    public virtual DbSet<Marques> Marques { get; set; }
    public virtual DbSet<NumericF> NumericF { get; set; }
    public virtual DbSet<ParamGen> ParamGen { get; set; }
    public virtual DbSet<ParametresGeneraux> ParametresGeneraux { get; set; }
    public virtual DbSet<Pertes> Pertes { get; set; }
    public virtual DbSet<Pictogram> Pictogram { get; set; }
    public virtual DbSet<Sites> Sites { get; set; }
    public virtual DbSet<StockSitesCourant> StockSitesCourant { get; set; }
    public virtual DbSet<Sysdiagrams> Sysdiagrams { get; set; }
    public virtual DbSet<TracInAdmin> TracInAdmin { get; set; }
    public virtual DbSet<TracInDetail> TracInDetail { get; set; }
    public virtual DbSet<Tva> Tva { get; set; }
    public virtual DbSet<TypeTraitements> TypeTraitements { get; set; }
    public virtual DbSet<Users> Users { get; set; }
    /// <summary>
    /// AcceptedConditions gets no configuration in OnModelCreating, so its table, columns and key
    /// come entirely from this property name, its class and EF Core's conventions.
    /// </summary>
    public virtual DbSet<AcceptedConditions> AcceptedConditions { get; set; }
    public virtual DbSet<ConditionsOfUseVersions> ConditionsOfUseVersions { get; set; }

    /// <summary>
    /// Runs when the context is first used. IsConfigured is true when the options passed to the
    /// constructor already chose a provider, and then nothing is added. Otherwise the static
    /// ConnectionString is read at this moment, so the value assigned before first use is the one
    /// taken.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        if(!optionsBuilder.IsConfigured)
        {
            // With retries enabled, EF Core rejects a transaction that the caller opens with
            // BeginTransaction unless the work runs through Database.CreateExecutionStrategy(). A
            // retry has to be able to replay the whole unit of work.
            optionsBuilder.UseNpgsql(ConnectionString, options=> 
            {
                // Transient database failures are retried with the provider's default count and
                // delays.
                options.EnableRetryOnFailure();
            });
        }
    }

    /// <summary>
    /// EF Core builds this model once per context type and caches it, so anything computed here is
    /// computed once for the life of the process, not once per context instance. Each block sets
    /// one entity's key, columns, store types and relationships. Whatever is not set here comes
    /// from EF Core's conventions or from the entity classes.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Keyed by AleId, which maps to ALE_Id. Column names are given exactly because Npgsql
        // quotes them, so ALE_Allergene matches only a column spelled with that case.
        modelBuilder.Entity<AllergenList>(entity =>
        {
            entity.HasKey(e => e.AleId);
            // IsRequired makes the column NOT NULL, but EF Core does not check it before saving,
            // so a null here surfaces as a database error from SaveChanges. HasMaxLength is not
            // checked in memory either: a 1001-character value is sent, and the database decides
            // whether the write fails.
            entity.Property(e => e.AleAllergene).HasColumnName("ALE_Allergene").HasMaxLength(1000).IsRequired();
            entity.Property(e => e.AleCleRecherche).HasColumnName("ALE_CleRecherche").HasMaxLength(200).IsRequired();
            entity.Property(e => e.AleComputerModification).HasColumnName("ALE_ComputerModification").HasMaxLength(35).IsRequired();
            entity.Property(e => e.AleDateModificationMachine).HasColumnName("ALE_DateModificationMachine").HasColumnType("datetime");
            entity.Property(e => e.AleId).HasColumnName("ALE_Id");
            entity.Property(e => e.AleUserModification).HasColumnName("ALE_UserModification").HasMaxLength(35).IsRequired();
        });

        // The five price columns use decimal(18, 6), which allows up to 12 digits before the point
        // and 6 after. A value such as 123.4567891 is rounded to 123.456789 by the database, and a
        // value of 10^12 or more fails the save with a numeric overflow.
        modelBuilder.Entity<ArchiveComposants>(entity =>
        {
            entity.HasKey(e => e.ArchcoId);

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
            entity.Property(e => e.ArchcoId).HasColumnName("ARCHCO_Id");
            entity.Property(e => e.ArchcoIdComposant).HasColumnName("ARCHCO_IdComposant");
            entity.Property(e => e.ArchcoNomComposant)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("ARCHCO_NomComposant");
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

        // Keyed by ARTNF_Id. Most text columns are required, and the price uses a narrower decimal
        // type than the component prices.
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
            // ARTNF_Photo is the only column in this block given a binary store type; the rest are
            // text, dates, flags and numbers.
            entity.Property(e => e.ArtnfPhoto)
                .HasColumnType("image")
                .HasColumnName("ARTNF_Photo");
            // decimal(10, 2) holds values up to 99999999.99 with two decimals. A unit price of
            // 1.005 is rounded by the database to 1.01.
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

            // ARTNF_IdGroupe links each article to its principal. With no OnDelete call, EF Core
            // takes the delete behavior from the foreign key's nullability: Cascade when the key
            // is required, ClientSetNull when it is optional.
            entity.HasOne(d => d.ArtnfIdGroupeNavigation).WithMany(p => p.ArticlesNonFood)
                .HasForeignKey(d => d.ArtnfIdGroupe)
                .HasConstraintName("FK_ArticlesNonFood_ArticlesNonFood");
        });

        // Only the key is configured here. Every other column takes its property name, and the
        // table takes the DbSet name ColumnConfiguration. The key constraint name matters only for
        // schema that EF Core generates.
        modelBuilder.Entity<ColumnConfiguration>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_ColumnConfiguration");
        });

        // No key is set here, so one has to come from the entity class or from convention, meaning
        // a property named Id or CommandesJouranliereTmpPresaId. TMPPRESA_Jour is capped at 8
        // characters and TMPPRESA_Plu at 4.
        modelBuilder.Entity<CommandesJouranliereTmpPresa>(entity =>
        {
            entity.Property(e => e.TmppresaGroupe)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("TMPPRESA_Groupe");
            entity.Property(e => e.TmppresaJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("TMPPRESA_Jour");
            entity.Property(e => e.TmppresaOrdreDansGroupeImp).HasColumnName("TMPPRESA_OrdreDansGroupeImp");
            entity.Property(e => e.TmppresaOrdreDuGroupe).HasColumnName("TMPPRESA_OrdreDuGroupe");
            entity.Property(e => e.TmppresaPlu)
                .IsRequired()
                .HasMaxLength(4)
                .HasColumnName("TMPPRESA_Plu");
            entity.Property(e => e.TmppresaTotal).HasColumnName("TMPPRESA_Total");
        });

        // Keyed by Id, which keeps its convention column name, while every other property maps to
        // a COM_ column. COM_ComputerModification and COM_UserModification are optional here,
        // unlike the required audit columns of most other tables.
        modelBuilder.Entity<CommandesJournalieres>(entity =>
        {
            entity.HasKey(e => e.Id);

            entity.Property(e => e.ComCommande).HasColumnName("COM_Commande");
            entity.Property(e => e.ComCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("COM_CommandeJour");
            entity.Property(e => e.ComComputerModification)
                .HasMaxLength(35)
                .HasColumnName("COM_ComputerModification");
            // A date column stores only the calendar day, so any time of day in the value is
            // dropped on write. COM_DateModificationCommande and COM_DateModificationMachine keep
            // theirs.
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

            // With ClientSetNull, deleting the principal tracked by the context makes EF Core set
            // COM_IdGroupe to null on the orders it tracks, instead of deleting them. Orders the
            // context has not loaded are left to the database's own foreign key. If COM_IdGroupe
            // cannot hold null, that save throws instead.
            entity.HasOne(d => d.ComIdGroupeNavigation).WithMany(p => p.CommandesJournalieres)
                .HasForeignKey(d => d.ComIdGroupe)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieres_Groupes");
        });

        // Keyed by ARCHCOM_Id. Apart from the extra archive date, hour, week number and group
        // order columns, it carries the same kinds of order columns as CommandesJournalieres.
        modelBuilder.Entity<CommandesJournalieresArchive>(entity =>
        {
            // The key constraint name only affects schema that EF Core generates; queries and
            // saves do not use it.
            entity.HasKey(e => e.ArchcomId).HasName("PK__Commande__814E4016D88A4963");

            entity.Property(e => e.ArchcomId).HasColumnName("ARCHCOM_Id");
            entity.Property(e => e.ArchcomCommande).HasColumnName("ARCHCOM_Commande");
            entity.Property(e => e.ArchcomCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("ARCHCOM_CommandeJour");
            entity.Property(e => e.ArchcomComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCOM_ComputerModification");
            entity.Property(e => e.ArchcomDateArchivage)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateArchivage");
            entity.Property(e => e.ArchcomDateCommande)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateCommande");
            // Here the order's modification date is a date column, whereas
            // COM_DateModificationCommande in CommandesJournalieres keeps a time of day.
            entity.Property(e => e.ArchcomDateModificationCommande)
                .HasColumnType("date")
                .HasColumnName("ARCHCOM_DateModificationCommande");
            entity.Property(e => e.ArchcomDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("ARCHCOM_DateModificationMachine");
            entity.Property(e => e.ArchcomDlc).HasColumnName("ARCHCOM_Dlc");
            entity.Property(e => e.ArchcomFormatEtiquette).HasColumnName("ARCHCOM_FormatEtiquette");
            entity.Property(e => e.ArchcomHeureArchivage)
                .IsRequired()
                .HasMaxLength(5)
                .HasColumnName("ARCHCOM_HeureArchivage");
            entity.Property(e => e.ArchcomIdArticle).HasColumnName("ARCHCOM_IdArticle");
            entity.Property(e => e.ArchcomIdGroupe).HasColumnName("ARCHCOM_IdGroupe");
            entity.Property(e => e.ArchcomIdSite).HasColumnName("ARCHCOM_IdSite");
            entity.Property(e => e.ArchcomIdUserCommande).HasColumnName("ARCHCOM_IdUserCommande");
            entity.Property(e => e.ArchcomNomArticle)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("ARCHCOM_NomArticle");
            entity.Property(e => e.ArchcomNumeroSemaine).HasColumnName("ARCHCOM_NumeroSemaine");
            entity.Property(e => e.ArchcomOrdreDansGroupe).HasColumnName("ARCHCOM_OrdreDansGroupe");
            entity.Property(e => e.ArchcomOrdreDuGroupe).HasColumnName("ARCHCOM_OrdreDuGroupe");
            entity.Property(e => e.ArchcomPlu).HasColumnName("ARCHCOM_Plu");
            entity.Property(e => e.ArchcomStockDefaut).HasColumnName("ARCHCOM_StockDefaut");
            entity.Property(e => e.ArchcomStockReel).HasColumnName("ARCHCOM_StockReel");
            entity.Property(e => e.ArchcomUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("ARCHCOM_UserModification");

            // The archive refers to two principals through ARCHCOM_IdArticle and ARCHCOM_IdGroupe.
            // Each relationship has its own navigation and inverse collection, so EF Core keeps
            // them apart, and both use ClientSetNull.
            entity.HasOne(d => d.ArchcomIdArticleNavigation).WithMany(p => p.CommandesJournalieresArchive)
                .HasForeignKey(d => d.ArchcomIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieresArchive_TorteVanAdmin");

            entity.HasOne(d => d.ArchcomIdGroupeNavigation).WithMany(p => p.CommandesJournalieresArchive)
                .HasForeignKey(d => d.ArchcomIdGroupe)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_CommandesJournalieresArchive_Groupes");
        });

        // No key or relationship is configured here, so the key comes from the entity class or
        // from convention. The COMNF_ columns are mostly required text with fixed maximum lengths.
        modelBuilder.Entity<CommandesJournalieresNonFood>(entity =>
        {
            entity.Property(e => e.ComnfCodeFournisseur)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_CodeFournisseur");
            entity.Property(e => e.ComnfCodeInterne)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_CodeInterne");
            entity.Property(e => e.ComnfCommande).HasColumnName("COMNF_Commande");
            entity.Property(e => e.ComnfCommandeJour)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("COMNF_CommandeJour");
            entity.Property(e => e.ComnfComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMNF_ComputerModification");
            entity.Property(e => e.ComnfConditionnement)
                .IsRequired()
                .HasMaxLength(15)
                .HasColumnName("COMNF_Conditionnement");
            entity.Property(e => e.ComnfDateCommande)
                .HasColumnType("date")
                .HasColumnName("COMNF_DateCommande");
            entity.Property(e => e.ComnfDateModificationCommande)
                .HasColumnType("datetime")
                .HasColumnName("COMNF_DateModificationCommande");
            entity.Property(e => e.ComnfDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("COMNF_DateModificationMachine");
            entity.Property(e => e.ComnfDesignation)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("COMNF_Designation");
            entity.Property(e => e.ComnfIdArticle).HasColumnName("COMNF_IdArticle");
            entity.Property(e => e.ComnfIdGroupe).HasColumnName("COMNF_IdGroupe");
            entity.Property(e => e.ComnfIdSite).HasColumnName("COMNF_IdSite");
            entity.Property(e => e.ComnfIdUserCommande).HasColumnName("COMNF_IdUserCommande");
            entity.Property(e => e.ComnfPrixUnitaire)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("COMNF_PrixUnitaire");
            entity.Property(e => e.ComnfToBeDeleted).HasColumnName("COMNF_ToBeDeleted");
            entity.Property(e => e.ComnfUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMNF_UserModification");
        });

        // Keyed by COMP_Id, with foreign keys COMP_IdFamille, COMP_IdFournisseur, COMP_IdMarque
        // and COMP_TypeCoefficient. The fourteen nutrition columns at the end are each capped at
        // 10 characters and read and written through a TruncDecimalToStringConverter built with
        // 10.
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
            // decimal(10, 2) keeps two decimals, so a coefficient of 1.125 is stored rounded to
            // 1.13, while the price columns below keep six.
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
            // COMP_RecordLockBy is required, so clearing a lock has to store a value rather than
            // null, or the save fails at the database.
            entity.Property(e => e.CompRecordLockBy)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("COMP_RecordLockBy");
            // Both lock columns are ordinary data to EF Core. Nothing in this mapping makes them a
            // concurrency token.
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
            // EF Core runs the value converter on every write and read of this column, and a query
            // that filters or sorts on the property compares the stored form in the database. If
            // that form is text, "9" sorts after "10". A separate converter instance is created
            // for each property.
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

            // Three of these links use ClientSetNull, so deleting a tracked principal nulls the
            // matching COMP_ foreign key on tracked components. The COMP_TypeCoefficient link
            // below has no OnDelete, so its behavior follows the key's nullability.
            entity.HasOne(d => d.CompIdFamilleNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdFamille)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Familles");

            entity.HasOne(d => d.CompIdFournisseurNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Fournisseurs");

            entity.HasOne(d => d.CompIdMarqueNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Composants_Marques");

            // If COMP_TypeCoefficient is required, the default here is Cascade, and deleting a
            // tracked principal also deletes the components the context tracks for it. If the key
            // is optional, the default is ClientSetNull.
            entity.HasOne(d => d.CompTypeCoefficientNavigation).WithMany(p => p.Composants)
                .HasForeignKey(d => d.CompTypeCoefficient)
                .HasConstraintName("FK_Composants_TypeTraitements");
        });

        // Keyed by CPT_IdCompteur, with the two other properties mapped to CPT_ columns and
        // nothing else configured.
        modelBuilder.Entity<Compteurs>(entity =>
        {
            entity.HasKey(e => e.CptIdCompteur);

            entity.Property(e => e.CptBl).HasColumnName("CPT_Bl");
            entity.Property(e => e.CptFacturesVentes).HasColumnName("CPT_FacturesVentes");
            entity.Property(e => e.CptIdCompteur).HasColumnName("CPT_IdCompteur");
        });

        // The key and name use the CONT_ prefix, while the audit columns use LIB_, as they do in
        // Etiquettes, Familles, Marques and TypeTraitements. The column names must be spelled
        // exactly as they appear in the table.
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

        // Keyed by Id, which keeps its convention column name; the other three properties map to
        // DFTA_ columns.
        modelBuilder.Entity<DetailFtallergenes>(entity =>
        {
            entity.HasKey(e => e.Id);

            // The table name differs in case from the DbSet name DetailFtallergenes. Npgsql quotes
            // identifiers, so without this call EF Core would look for a table that does not
            // match.
            entity.ToTable("DetailFTAllergenes");

            entity.Property(e => e.DftaIdAllergene).HasColumnName("DFTA_IdAllergene");
            entity.Property(e => e.DftaIdFicheTchnique).HasColumnName("DFTA_IdFicheTchnique");
            entity.Property(e => e.DftaToBeDeleted).HasColumnName("DFTA_ToBeDeleted");
        });

        // Every mapping here is registered before OnModelCreatingPartial runs, so configuration in the
        // other partial half can override any of these settings.
        // Ingredient lines of a technical sheet: nutrition values, processing coefficient,
        // quantities, label flags, supplier, brand and final price.
        modelBuilder.Entity<DetailFtingredients>(entity =>
        {
            // Keyed by Id. ToTable below supplies the exact table name for the same
            // case-sensitivity reason as DetailFTAllergenes.
            entity.HasKey(e => e.Id);

            entity.ToTable("DetailFTIngredients");

            entity.Property(e => e.DetftiCoefficientTraitement)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFTI_CoefficientTraitement");
            entity.Property(e => e.DetftiComposantDeco)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("DETFTI_ComposantDeco");
            entity.Property(e => e.DetftiIsBio).HasColumnName("DETFTI_IsBio");
            // IsFusion gets no column name, so it maps to a column called IsFusion, unlike the
            // DETFTI_ columns around it.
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
            // DETFTI_IngredientPremier is optional here, while DETFTL_IngredientPremier in
            // DetailFtlogistic is required.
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
            // decimal(10, 4) keeps four decimals and up to six integer digits. A quantity of
            // 12.34567 is stored as 12.3457.
            entity.Property(e => e.DetftiPourCentageQuantite)
                .HasColumnType("decimal(10, 4)")
                .HasColumnName("DETFTI_PourCentageQuantite");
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
            // The same fourteen converted nutrition columns as in Composants, with HasConversion
            // written last. The order of calls on a property builder does not change the result.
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

            // Fournisseur and Marque use ClientSetNull. TypeTraitement and TorteVanAdmin below
            // have no OnDelete, so they take EF Core's default for their keys' nullability.
            entity.HasOne(d => d.Fournisseur).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Fournisseurs");

            entity.HasOne(d => d.TypeTraitement).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiTypeCoefficient)
                .HasConstraintName("FK_DetailFTIngredients_TypeTraitements");

            // If DETFTI_IdFicheTchnique is required, the default is Cascade. Deleting the tracked
            // principal then also deletes the ingredient lines the context tracks for it, and
            // generated schema cascades the delete in the database too.
            entity.HasOne(d => d.TorteVanAdmin).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdFicheTchnique)
                .HasConstraintName("FK_DetailFTIngredient_TorteVanAdmin");

            entity.HasOne(d => d.Marque).WithMany(p => p.DetailFtingredients)
                .HasForeignKey(d => d.DetftiIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Marques");
        });

        // No key is configured here, so it comes from the entity class or from convention. The
        // table name is again set exactly, because its case differs from the DbSet name.
        modelBuilder.Entity<DetailFtlogistic>(entity =>
        {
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
            // Unlike the matching DETFTI_ columns, these four numeric columns get no column type,
            // so their store types come from the property types and the provider's defaults.
            entity.Property(e => e.DetftlPourCentageQuantite).HasColumnName("DETFTL_PourCentageQuantite");
            entity.Property(e => e.DetftlPrixFinal).HasColumnName("DETFTL_PrixFinal");
            entity.Property(e => e.DetftlQuantite).HasColumnName("DETFTL_Quantite");
            entity.Property(e => e.DetftlQuantiteMelange).HasColumnName("DETFTL_QuantiteMelange");
            entity.Property(e => e.DetftlToBeDeleted).HasColumnName("DETFTL_ToBeDeleted");
            entity.Property(e => e.DetftlUnite)
                .IsRequired()
                .HasMaxLength(2)
                .HasColumnName("DETFTL_Unite");

            // All three links use ClientSetNull. Deleting a tracked principal sets
            // DETFTL_IdFicheTchnique, DETFTL_IdFournisseur or DETFTL_IdMarque to null on tracked
            // logistic lines instead of deleting them.
            entity.HasOne(d => d.DetftlIdFicheTchniqueNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdFicheTchnique)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTLogistic_TorteVanAdmin");

            entity.HasOne(d => d.DetftlIdFournisseurNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdFournisseur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Fournisseurs");

            entity.HasOne(d => d.DetftlIdMarqueNavigation).WithMany(p => p.DetailFtlogistics)
                .HasForeignKey(d => d.DetftlIdMarque)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_DetailFTIngredients_Marques");
        });

        // The only composite key in this method. A row is identified by all three values together,
        // so two rows with the same FIT_Id and Composant_Id but a different EstComposee are
        // distinct rows.
        modelBuilder.Entity<DetailFtparametres>(entity =>
        {
            // The key properties keep the order written here, which is also the order in which
            // GetPrimaryKeyValue lists them in a log message.
            entity.HasKey(e => new { e.FitId, e.ComposantId, e.EstComposee });

            entity.ToTable("DetailFTParametres");

            entity.Property(e => e.FitId).HasColumnName("FIT_Id");
            entity.Property(e => e.ComposantId).HasColumnName("Composant_Id");
            entity.Property(e => e.EstComposee).HasColumnName("EstComposee");
            entity.Property(e => e.IsBio).HasColumnName("IsBio");
        });

        // Keyless, so EF Core never tracks these rows: they can be read by queries but not added,
        // changed or removed through SaveChanges.
        modelBuilder.Entity<DicoLg>(entity =>
        {
            entity.HasNoKey();

            // Each property maps to one FrmLogin_ or FrmMain_ column capped at 35 characters,
            // except FrmMain_MessageLevel, which allows 65.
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
            entity.Property(e => e.FrmMainMessageLevel).HasColumnName("FrmMain_MessageLevel").HasMaxLength(65);
            entity.Property(e => e.FrmMainPertes).HasColumnName("FrmMain_Pertes").HasMaxLength(35);
            entity.Property(e => e.FrmMainReconstructionFichesTechniques).HasColumnName("FrmMain_ReconstructionFichesTechniques").HasMaxLength(35);
            entity.Property(e => e.FrmMainSites).HasColumnName("FrmMain_Sites").HasMaxLength(35);
            entity.Property(e => e.FrmMainStatParGroupe).HasColumnName("FrmMain_StatParGroupe").HasMaxLength(35);
            entity.Property(e => e.FrmMainStockParDefautMagasins).HasColumnName("FrmMain_StockParDefautMagasins").HasMaxLength(35);
            entity.Property(e => e.FrmMainTypeTraitement).HasColumnName("FrmMain_TypeTraitement").HasMaxLength(35);
            entity.Property(e => e.FrmMainUtilisateurs).HasColumnName("FrmMain_Utilisateurs").HasMaxLength(35);
        });

        // Keyed by ETI_Id, with a required name of up to 35 characters and the same LIB_ audit
        // columns as Conteneurs.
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
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIB_UserModification");
        });

        // Keyed by FacId, with dates stored as date columns. FAC_IdClientBob, FAC_Reference and
        // FAC_TypeSite are required, while the user and machine columns are optional.
        modelBuilder.Entity<FacAdmin>(entity =>
        {
            entity.HasKey(e => e.FacId);

            // decimal(6, 2) holds values up to 9999.99. FAC_MontantTotalHTva below, at decimal(8,
            // 2), holds up to 999999.99, and a larger total fails the save with a numeric overflow
            // from the database.
            entity.Property(e => e.FacCoeficientCalculPrixVenteShop)
                .HasColumnType("decimal(6, 2)")
                .HasColumnName("FAC_CoeficientCalculPrixVenteShop");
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
            entity.Property(e => e.FacDateModification)
                .HasColumnType("date")
                .HasColumnName("FAC_DateModification");
            entity.Property(e => e.FacId).HasColumnName("FAC_Id");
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
            entity.Property(e => e.FacMontantTotalHtva)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("FAC_MontantTotalHTva");
            entity.Property(e => e.FacNumero).HasColumnName("FAC_Numero");
            entity.Property(e => e.FacReference)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FAC_Reference");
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

            // FAC_IdShop uses ClientSetNull, so deleting the tracked principal nulls it on tracked
            // rows of this entity.
            entity.HasOne(d => d.FacIdShopNavigation).WithMany(p => p.FacAdmin)
                .HasForeignKey(d => d.FacIdShop)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_FacAdmin_Sites");
        });

        // No key is configured here, so it comes from the entity class or from convention. The
        // amounts use decimal(8, 2) and the rate uses decimal(5, 2).
        modelBuilder.Entity<FacDetail>(entity =>
        {
            entity.Property(e => e.DetfacGroupeCouleur)
                .IsRequired()
                .HasMaxLength(9)
                .HasColumnName("DETFAC_GroupeCouleur");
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
            entity.Property(e => e.DetfacQuantite)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFAC_Quantite");
            // decimal(5, 2) stores a rate of 21 as 21.00, and the largest value it accepts is
            // 999.99.
            entity.Property(e => e.DetfacTauxTva)
                .HasColumnType("decimal(5, 2)")
                .HasColumnName("DETFAC_TauxTva");
            entity.Property(e => e.DetfacToBeDeleted).HasColumnName("DETFAC_ToBeDeleted");
            entity.Property(e => e.DetfacTotalLigne)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("DETFAC_TotalLigne");
        });

        // Uses the same FAC_ prefix and FacId key name as FacAdmin, but it is a separate entity
        // whose table is named Factory after its DbSet.
        modelBuilder.Entity<Factory>(entity =>
        {
            entity.HasKey(e => e.FacId);

            entity.Property(e => e.FacAdresse)
                .IsRequired()
                .HasMaxLength(200)
                .HasColumnName("FAC_Adresse");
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
            // FAC_Logo has no type or length, so its store type follows the property type.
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

        // Keyed by FAM_Id, with a required name and the shared LIB_ audit columns. Here
        // HasMaxLength comes before IsRequired, which makes no difference.
        modelBuilder.Entity<Familles>(entity =>
        {
            entity.HasKey(e => e.FamId);

            entity.Property(e => e.FamId)
                .HasColumnName("FAM_Id");
            entity.Property(e => e.FamNom)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("FAM_Nom");
            entity.Property(e => e.LibComputerModification)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("LIB_ComputerModification");
            entity.Property(e => e.LibDateModificationMachine)
                .HasColumnType("datetime")
                .HasColumnName("LIB_DateModificationMachine");
            entity.Property(e => e.LibUserModification)
                .HasMaxLength(35)
                .IsRequired()
                .HasColumnName("LIB_UserModification");
        });

        // Keyed by FIT_Id. It carries prices, label texts, logos, photos, nutrition values and
        // eight foreign keys: FIT_IdApprobateur, FIT_IdConteneur, FIT_IdCreateur,
        // FIT_TypeCoefficient, FIT_IdGroupe, FIT_FormatEtiquette, FIT_IdLieuStockage and
        // FIT_IdTVA.
        modelBuilder.Entity<TorteVanAdmin>(entity =>
        {
            entity.HasKey(e => e.FitId);

            entity.Property(e => e.FitId).HasColumnName("FIT_Id");
            entity.Property(e => e.FitChaineAllergenes).HasColumnName("FIT_ChaineAllergenes").IsRequired().HasMaxLength(42);
            entity.Property(e => e.FitIsBio).HasColumnName("FIT_IsBio");
            entity.Property(e => e.FitCodeEan).HasColumnName("FIT_CodeEAN").IsRequired().HasMaxLength(13);
            entity.Property(e => e.FitCoefficientTraitement).HasColumnName("FIT_CoefficientTraitement").HasColumnType("decimal(8, 2)");
            entity.Property(e => e.FitCoeficientPrixVente).HasColumnName("FIT_CoeficientPrixVente").HasColumnType("decimal(18, 6)");
            entity.Property(e => e.FitCoeficientReductionPoids).HasColumnName("FIT_CoeficientReductionPoids");
            entity.Property(e => e.FitCommandeSiteAutorisee).HasColumnName("FIT_CommandeSiteAutorisee").IsRequired().HasMaxLength(3);
            entity.Property(e => e.FitComposant).HasColumnName("FIT_Composant").IsRequired().HasMaxLength(3);
            entity.Property(e => e.FitComputerModification).HasColumnName("FIT_ComputerModification").IsRequired().HasMaxLength(35);
            entity.Property(e => e.FitDateCreation).HasColumnName("FIT_DateCreation").HasColumnType("datetime");
            entity.Property(e => e.FitDateCreationReelle).HasColumnName("FIT_DateCreationReelle").HasColumnType("datetime");
            entity.Property(e => e.FitDateMiseAjourAutomatique).HasColumnName("FIT_DateMiseAJourAutomatique").HasColumnType("datetime");
            entity.Property(e => e.FitDateModificationMachine).HasColumnName("FIT_DateModificationMachine").HasColumnType("datetime");
            entity.Property(e => e.FitDateRevision).HasColumnName("FIT_DateRevision").HasColumnType("datetime");
            entity.Property(e => e.FitDescription).HasColumnName("FIT_Description").IsRequired().HasMaxLength(300);
            entity.Property(e => e.FitDlc).HasColumnName("FIT_Dlc");
            // FIT_Etiquette, FIT_EtiquetteRtf and FIT_NoteRecette use text, which has no length
            // limit, so the column never cuts their content. Of the three, only FIT_Etiquette is
            // required.
            entity.Property(e => e.FitEtiquette).HasColumnName("FIT_Etiquette").HasColumnType("text").IsRequired();
            entity.Property(e => e.FitEtiquetteRtf).HasColumnName("FIT_EtiquetteRtf").HasColumnType("text");
            entity.Property(e => e.FitFicheActive).HasColumnName("FIT_FicheActive").IsRequired().HasMaxLength(3);
            entity.Property(e => e.FitFicheComplete).HasColumnName("FIT_FicheComplete");
            entity.Property(e => e.FitFood).HasColumnName("FIT_Food").HasMaxLength(3);
            entity.Property(e => e.FitFormatEtiquette).HasColumnName("FIT_FormatEtiquette");
            entity.Property(e => e.FitFusionRecettes).HasColumnName("FIT_FusionRecettes").HasMaxLength(50);
            entity.Property(e => e.FitGestionStock).HasColumnName("FIT_GestionStock").HasMaxLength(3);
            entity.Property(e => e.FitIdApprobateur).HasColumnName("FIT_IdApprobateur");
            entity.Property(e => e.FitIdConteneur).HasColumnName("FIT_IdConteneur");
            entity.Property(e => e.FitIdCreateur).HasColumnName("FIT_IdCreateur");
            entity.Property(e => e.FitIdGroupe).HasColumnName("FIT_IdGroupe");
            entity.Property(e => e.FitIdLieuStockage).HasColumnName("FIT_IdLieuStockage");
            entity.Property(e => e.FitIdTva).HasColumnName("FIT_IdTVA");
            entity.Property(e => e.FitImportValeurNutritionelComposants).HasColumnName("FIT_ImportValeurNutritionelComposants");
            entity.Property(e => e.FitImpressionEtiquette).HasColumnName("FIT_ImpressionEtiquette").IsRequired().HasMaxLength(3);
            entity.Property(e => e.FitLigneProduction).HasColumnName("FIT_LigneProduction");
            // The ten logo columns and the three photo columns below have no type or length here,
            // so their store types follow the property types.
            entity.Property(e => e.FitLogo0).HasColumnName("FIT_Logo0");
            entity.Property(e => e.FitLogo1).HasColumnName("FIT_Logo1");
            entity.Property(e => e.FitLogo2).HasColumnName("FIT_Logo2");
            entity.Property(e => e.FitLogo3).HasColumnName("FIT_Logo3");
            entity.Property(e => e.FitLogo4).HasColumnName("FIT_Logo4");
            entity.Property(e => e.FitLogo5).HasColumnName("FIT_Logo5");
            entity.Property(e => e.FitLogo6).HasColumnName("FIT_Logo6");
            entity.Property(e => e.FitLogo7).HasColumnName("FIT_Logo7");
            entity.Property(e => e.FitLogo8).HasColumnName("FIT_Logo8");
            entity.Property(e => e.FitLogo9).HasColumnName("FIT_Logo9");
            entity.Property(e => e.FitNom).HasColumnName("FIT_Nom").IsRequired().HasMaxLength(100);
            entity.Property(e => e.FitNomCommercial).HasColumnName("FIT_NomCommercial");
            entity.Property(e => e.FitNombrePortions).HasColumnName("FIT_NombrePortions");
            entity.Property(e => e.FitNoteRecette).HasColumnName("FIT_NoteRecette").HasColumnType("text");
            entity.Property(e => e.FitNumeroPlu).HasColumnName("FIT_NumeroPLU").IsRequired().HasMaxLength(5);
            entity.Property(e => e.FitOrdreDansGroupe).HasColumnName("FIT_OrdreDansGroupe");
            entity.Property(e => e.FitPhoto1).HasColumnName("FIT_Photo1");
            entity.Property(e => e.FitPhoto2).HasColumnName("FIT_Photo2");
            entity.Property(e => e.FitPhoto3).HasColumnName("FIT_Photo3");
            entity.Property(e => e.FitPoidsArrondiInferieur).HasColumnName("FIT_PoidsArrondiInferieur");
            entity.Property(e => e.FitPrixFinalBrut).HasColumnName("FIT_PrixFinalBrut").HasColumnType("decimal(18, 6)");
            entity.Property(e => e.FitPrixTotalIngredients).HasColumnName("FIT_PrixTotalIngredients").HasColumnType("decimal(18, 6)");
            entity.Property(e => e.FitPrixTotalLogistique).HasColumnName("FIT_PrixTotalLogistique").HasColumnType("decimal(18, 6)");
            // FIT_PrixVenteExterne is decimal(5, 2), so it tops out at 999.99. That is far lower
            // than the decimal(18, 6) price columns around it.
            entity.Property(e => e.FitPrixVenteExterne).HasColumnName("FIT_PrixVenteExterne").HasColumnType("decimal(5, 2)");
            entity.Property(e => e.FitPrixVenteFinal).HasColumnName("FIT_PrixVenteFinal").HasColumnType("decimal(18, 6)");
            entity.Property(e => e.FitRecordLockBy).HasColumnName("FIT_RecordLockBy").IsRequired().HasMaxLength(35);
            entity.Property(e => e.FitRecordLockTime).HasColumnName("FIT_RecordLockTime").HasColumnType("datetime");
            entity.Property(e => e.FitRemarque).HasColumnName("FIT_Remarque").IsRequired().HasMaxLength(1000);
            entity.Property(e => e.FitRupture).HasColumnName("FIT_Rupture").HasMaxLength(3);
            entity.Property(e => e.FitStock).HasColumnName("FIT_Stock");
            entity.Property(e => e.FitTemperatureStockage).HasColumnName("FIT_TemperatureStockage").IsRequired().HasMaxLength(3);
            // The eight FIT_TexteTexte columns use the same suffixes, 00 to 03, 10, 11, 20 and 21,
            // as PARG_TexteTexte and PARG_TexteLabel in ParamGen. Each is capped at 250
            // characters.
            entity.Property(e => e.FitTexteTexte00).HasColumnName("FIT_TexteTexte00").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte01).HasColumnName("FIT_TexteTexte01").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte02).HasColumnName("FIT_TexteTexte02").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte03).HasColumnName("FIT_TexteTexte03").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte10).HasColumnName("FIT_TexteTexte10").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte11).HasColumnName("FIT_TexteTexte11").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte20).HasColumnName("FIT_TexteTexte20").HasMaxLength(250);
            entity.Property(e => e.FitTexteTexte21).HasColumnName("FIT_TexteTexte21").HasMaxLength(250);

            entity.Property(e => e.FitTypeAliment).HasColumnName("FIT_TypeAliment").IsRequired().HasMaxLength(8);
            entity.Property(e => e.FitTypeDateLimite).HasColumnName("FIT_TypeDateLimite").IsRequired().HasMaxLength(5);
            entity.Property(e => e.FitTypeCoefficient).HasColumnName("FIT_TypeCoefficient");
            entity.Property(e => e.FitUnite).HasColumnName("FIT_Unite").IsRequired().HasMaxLength(2);
            entity.Property(e => e.FitUserModification).HasColumnName("FIT_UserModification").IsRequired().HasMaxLength(35);
            // The same fourteen converted nutrition columns as in Composants and
            // DetailFtingredients, with one converter instance per property.
            entity.Property(e => e.FitVnEnergieKcal).HasColumnName("FIT_VnEnergieKCal").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnEnergieKj).HasColumnName("FIT_VnEnergieKj").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnFibresAlimentaires).HasColumnName("FIT_VnFibresAlimentaires").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnGlucide).HasColumnName("FIT_VnGlucide").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnGlucideAmidon).HasColumnName("FIT_VnGlucideAmidon").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnGlucidePolyols).HasColumnName("FIT_VnGlucidePolyols").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnGlucideSucre).HasColumnName("FIT_VnGlucideSucre").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnMatieresGrasses).HasColumnName("FIT_VnMatieresGrasses").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnMgAcidesGrasMonoinsature).HasColumnName("FIT_VnMgAcidesGrasMonoinsature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnMgAcidesGrasPolyinsature).HasColumnName("FIT_VnMgAcidesGrasPolyinsature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnMgAcidesGrasSature).HasColumnName("FIT_VnMgAcidesGrasSature").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnProteines).HasColumnName("FIT_VnProteines").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnSel).HasColumnName("FIT_VnSel").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);
            entity.Property(e => e.FitVnVitamineSelMineraux).HasColumnName("FIT_VnVitamineSelMineraux").HasConversion(new TruncDecimalToStringConverter(10)).HasMaxLength(10);

            entity.Property(e => e.FitLibelleTypeDateLimite)
                .HasColumnName("FIT_LibelleTypeDateLimite")
                .HasMaxLength(50);

            // FIT_IdApprobateur and FIT_IdCreateur each have their own navigation and their own
            // inverse collection. This keeps the two relationships separate, even if both point at
            // the same principal type.
            entity.HasOne(d => d.FitIdApprobateurNavigation)
                .WithMany(p => p.TorteVanAdminFitIdApprobateurNavigations)
                .HasForeignKey(d => d.FitIdApprobateur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_Createur");

            entity.HasOne(d => d.FitIdConteneurNavigation)
                .WithMany(p => p.TorteVanAdmins)
                .HasForeignKey(d => d.FitIdConteneur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_Conteneurs");

            entity.HasOne(d => d.FitIdCreateurNavigation)
                .WithMany(p => p.TorteVanAdminFitIdCreateurNavigations)
                .HasForeignKey(d => d.FitIdCreateur)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_Approbateur");

            // Only this treatment-type link and the FIT_IdTVA link have no OnDelete. The other six
            // use ClientSetNull.
            entity.HasOne(d => d.FitTypeCoefficientNavigation)
                .WithMany(p => p.TorteVanAdmin)
                .HasForeignKey(d => d.FitTypeCoefficient)
                .HasConstraintName("FK_TorteVanAdmin_TypeTraitements");

                entity.HasOne(d => d.FitIdGroupeNavigation)
                .WithMany(p => p.TorteVanAdmin)
                .HasForeignKey(d => d.FitIdGroupe)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_Groupes");

                entity.HasOne(d => d.FitFormatEtiquetteNavigation)
                .WithMany(p => p.TorteVanAdmins)
                .HasForeignKey(d => d.FitFormatEtiquette)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_Etiquettes");

                entity.HasOne(d => d.FitIdLieuStockageNavigation)
                .WithMany(p => p.TorteVanAdmin)
                .HasForeignKey(d => d.FitIdLieuStockage)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_TorteVanAdmin_LieuxStockage");

                entity.HasOne(d => d.FitIdTvaNavigation)
                .WithMany(p => p.TorteVanAdmin)
                .HasForeignKey(d => d.FitIdTva)
                .HasConstraintName("FK_TorteVanAdmin_TVA");
        });

        // Configure the model for Client context
        // No key is set for this entity here, so EF Core must find one by convention or in other
        // configuration. If it finds none and the entity is not marked keyless, building the model
        // fails.
        modelBuilder.Entity<FolowingCommandes>(entity =>
        {
            entity.Property(e => e.FlwCommandeUseBy)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLW_CommandeUseBy");
            entity.Property(e => e.FlwCommandeUseOnMachine)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("FLW_CommandeUseOnMachine");
            entity.Property(e => e.FlwDateRecording)
                .HasColumnType("datetime")
                .HasColumnName("FLW_DateRecording");
            entity.Property(e => e.FlwIdSite).HasColumnName("FLW_IdSite");
            entity.Property(e => e.FlwJourCommande)
                .IsRequired()
                .HasMaxLength(8)
                .HasColumnName("FLW_JourCommande");
        });

        // The same layout as FolowingCommandes with the FLWNF_ prefix, and likewise no key is set
        // here.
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

        // Keyed by FOUR_Id. The text columns are required except FOUR_ComputerModification and
        // FOUR_UserModification.
        modelBuilder.Entity<Fournisseurs>(entity =>
        {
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

        // Keyed by GRP_Id. GRP_DateModificationMachine is a date column, so unlike
        // GRPNF_DateModificationMachine in GroupesNf it keeps no time of day.
        modelBuilder.Entity<Groupes>(entity =>
        {
            entity.HasKey(e => e.GrpId);

            entity.Property(e => e.GrpId).HasColumnName("GRP_Id");
            entity.Property(e => e.GrpActif)
                .HasMaxLength(3)
                .HasColumnName("GRP_Actif");
            entity.Property(e => e.GrpComputerModification)
                .HasMaxLength(35)
                .HasColumnName("GRP_ComputerModification");
            entity.Property(e => e.GrpCouleur)
                .IsRequired()
                .HasMaxLength(9)
                .HasColumnName("GRP_Couleur");
            entity.Property(e => e.GrpDateModificationMachine)
                .HasColumnType("date")
                .HasColumnName("GRP_DateModificationMachine");
            entity.Property(e => e.GrpLibelle)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("GRP_Libelle");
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

        // The same columns as Groupes with the GRPNF_ prefix, but every text column is required
        // here. In Groupes, GRP_Actif, GRP_ComputerModification, GRP_Statistique and
        // GRP_UserModification are optional.
        modelBuilder.Entity<GroupesNf>(entity =>
        {
            entity.HasKey(e => e.GrpnfId);

            entity.Property(e => e.GrpnfId).HasColumnName("GRPNF_Id");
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

        // Keyed by Id. INV_Heure holds the time as required text of at most 5 characters, separate
        // from the date column INV_Date.
        modelBuilder.Entity<Inventaires>(entity =>
        {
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
            entity.Property(e => e.InvToBeDeleted).HasColumnName("INV_ToBeDeleted");
            entity.Property(e => e.InvUserModification)
                .HasMaxLength(35)
                .HasColumnName("INV_UserModification");
            entity.Property(e => e.InvValeur).HasColumnName("INV_Valeur");
        });

        // Keyed by Id. The table name is set exactly because "InventairesNF" differs in case from
        // the DbSet name.
        modelBuilder.Entity<InventairesNf>(entity =>
        {
            entity.HasKey(e => e.Id);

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
            // The column keeps its INVNFV_ prefix, unlike the INVNF_ columns above, and the
            // property name InvnfvUserModification follows it.
            entity.Property(e => e.InvnfvUserModification)
                .HasMaxLength(35)
                .HasColumnName("INVNFV_UserModification");
        });

        // These are the rows OnSavingChanges reads: JNX_Module is compared with "LOG MOD" and
        // JNX_Action becomes the log line. Both are required, with JNX_Action capped at 1000
        // characters and JNX_Module at 100. No key is set here.
        modelBuilder.Entity<Jnx>(entity =>
        {
            entity.Property(e => e.JnxAction)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("JNX_Action");
            entity.Property(e => e.JnxDate)
                .HasColumnType("date")
                .HasColumnName("JNX_Date");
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
            entity.Property(e => e.JnxVide)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("JNX_Vide");
        });

        // Keyed by LEV_Id. LEV_ModuleName and LEV_TexteComplet are required and hold up to 100
        // characters each.
        modelBuilder.Entity<Level>(entity =>
        {
            entity.HasKey(e => e.LevId);

            entity.Property(e => e.LevComputerModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LEV_ComputerModification");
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

        // Keyed by LIST_Id, with required name, temperature and audit columns.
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
            // LIST_Temperature is stored as text of at most 3 characters, not as a number.
            entity.Property(e => e.ListTemperature)
                .IsRequired()
                .HasMaxLength(3)
                .HasColumnName("LIST_Temperature");
            entity.Property(e => e.ListUserModification)
                .IsRequired()
                .HasMaxLength(35)
                .HasColumnName("LIST_UserModification");
        });

        // Keyed by Id. LIV_DateCommandeShop, LIV_DateFinPicking and LIV_DateLivraison are date
        // columns. LIV_IdGroup links to its principal with ClientSetNull.
        modelBuilder.Entity<Livraisons>(entity =>
        {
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

            entity.HasOne(d => d.LivIdGroupNavigation).WithMany(p => p.Livraisons)
                .HasForeignKey(d => d.LivIdGroup)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Livraisons_Groupes");
        });

        // Keyed by MAR_Id, with a required name of up to 50 characters and the LIB_ audit columns.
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

        // Keyless even though it has FOR_Id: without HasKey, FOR_Id is an ordinary column, and the
        // rows can only be read, never saved through the context.
        modelBuilder.Entity<NumericF>(entity =>
        {
            entity.HasNoKey();

            entity.Property(e => e.ForFormat)
                .IsRequired()
                .HasMaxLength(20)
                .HasColumnName("FOR_Format");
            entity.Property(e => e.ForId).HasColumnName("FOR_Id");
        });

        // Keyless despite its Key property. A property named Key is not a key to EF Core, and
        // HasNoKey prevents any convention from choosing one. Key maps to a column named Key,
        // required and at most 250 characters.
        modelBuilder.Entity<ParametresGeneraux>(entity =>
        {
            entity.HasNoKey();

            entity.Property(e => e.Key)
                .IsRequired()
                .HasMaxLength(250);
        });

        // Only the ParamGen general settings record is mapped here. The column names must match
        // the existing table exactly, including spellings such as "Fourinsseur", "Composistion"
        // and "Logitique". Correcting them in a HasColumnName string would point the mapping at
        // columns that do not exist.
        // Any length or type change below alters what the database accepts. It has to be
        // matched by a schema change on the table, or reads and writes will fail or truncate.
        modelBuilder.Entity<ParamGen>(entity =>
        {
            entity.HasKey(e => e.PargId);

            entity.Property(e => e.PargAutorisationShopChangeDatePerteInventaire).HasColumnName("PARG_AutorisationShopChangeDatePerteInventaire");

            entity.Property(e => e.PargAutorisationShopChangeDeSite).HasColumnName("PARG_AutorisationShopChangeDeSite");

            // PARG_BaseGraphiqueCost is required and holds a single character.
            entity.Property(e => e.PargBaseGraphiqueCost)
                .IsRequired()
                .HasColumnName("PARG_BaseGraphiqueCost")
                .HasMaxLength(1);

            entity.Property(e => e.PargBlockageCommandesNonFoodSites)
                .HasColumnName("PARG_BlockageCommandesNonFoodSites")
                .HasMaxLength(3);

            entity.Property(e => e.PargBlockageCommandesNonFoodSitesJour)
                .HasColumnName("PARG_BlockageCommandesNonFoodSitesJour")
                .HasMaxLength(8);

            entity.Property(e => e.PargBlockageCommandesSites)
                .IsRequired()
                .HasColumnName("PARG_BlockageCommandesSites")
                .HasMaxLength(3);

            entity.Property(e => e.PargBlockageCommandesSitesJour)
                .IsRequired()
                .HasColumnName("PARG_BlockageCommandesSitesJour")
                .HasMaxLength(8);

            entity.Property(e => e.PargCodeIndustryEan13)
                .IsRequired()
                .HasColumnName("PARG_CodeIndustryEAN13")
                .HasMaxLength(9);

            entity.Property(e => e.PargCoeficentMultiplieDivisePoidArrondiInferieur).HasColumnName("PARG_CoeficentMultiplieDivisePoidArrondiInferieur");

            entity.Property(e => e.PargCoeficientCoutProduction)
                .HasColumnName("PARG_CoeficientCoutProduction")
                .HasColumnType("decimal(6, 2)");

            entity.Property(e => e.PargColonneCoefficientTraitement)
                .HasColumnName("PARG_ColonneCoefficientTraitement")
                .HasMaxLength(3);

            entity.Property(e => e.PargColonneTotalCalculCoefficientApresTraitement)
                .HasColumnName("PARG_ColonneTotalCalculCoefficientApresTraitement")
                .HasMaxLength(3);

            entity.Property(e => e.PargColonneTotalCalculCoefficientAvantTraitement)
                .HasColumnName("PARG_ColonneTotalCalculCoefficientAvantTraitement")
                .HasMaxLength(3);

            entity.Property(e => e.PargColonneTypeCoefficientTraitement)
                .HasColumnName("PARG_ColonneTypeCoefficientTraitement")
                .HasMaxLength(3);

            entity.Property(e => e.PargDefaultNombreJoursDlc).HasColumnName("PARG_DefaultNombreJoursDLC");

            entity.Property(e => e.PargDefautActifFicheTechnique)
                .IsRequired()
                .HasColumnName("PARG_DefautActifFicheTechnique")
                .HasMaxLength(3);

            entity.Property(e => e.PargDefautAutorisationCommande)
                .IsRequired()
                .HasColumnName("PARG_DefautAutorisationCommande")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballageDeco)
                .IsRequired()
                .HasColumnName("PARG_EmballageDeco")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballageEtiquette)
                .IsRequired()
                .HasColumnName("PARG_EmballageEtiquette")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballageFicheTechniqueComposee)
                .IsRequired()
                .HasColumnName("PARG_EmballageFicheTechniqueComposee")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballageFood)
                .IsRequired()
                .HasColumnName("PARG_EmballageFood")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballagePourcentageEtiquettes)
                .IsRequired()
                .HasColumnName("PARG_EmballagePourcentageEtiquettes")
                .HasMaxLength(9);

            entity.Property(e => e.PargEmballagePourcentagePrix)
                .IsRequired()
                .HasColumnName("PARG_EmballagePourcentagePrix")
                .HasMaxLength(3);

            entity.Property(e => e.PargEmballagePourcentageQuantite)
                .IsRequired()
                .HasColumnName("PARG_EmballagePourcentageQuantite")
                .HasMaxLength(3);

            // The PARG_Format columns each hold up to 15 characters; only
            // PARG_FormatImpressionPourcentageFicheFabrication and PARG_FormatNumeroPlu are
            // optional.
            entity.Property(e => e.PargFormatEtiquetteComposistionPourCent)
                .IsRequired()
                .HasColumnName("PARG_FormatEtiquetteComposistionPourCent")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatFicheDeProductionPourcent)
                .IsRequired()
                .HasColumnName("PARG_FormatFicheDeProductionPourcent")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatFicheDeProductionPrixBrutVente)
                .IsRequired()
                .HasColumnName("PARG_FormatFicheDeProductionPrixBrutVente")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatFicheDeProductionPrixTotalLigne)
                .IsRequired()
                .HasColumnName("PARG_FormatFicheDeProductionPrixTotalLigne")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatFicheDeProductionPrixUnitaire)
                .IsRequired()
                .HasColumnName("PARG_FormatFicheDeProductionPrixUnitaire")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatFicheDeProductionQuantite)
                .IsRequired()
                .HasColumnName("PARG_FormatFicheDeProductionQuantite")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatImpressionPourcentageFicheFabrication)
                .HasColumnName("PARG_FormatImpressionPourcentageFicheFabrication")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatNombreGeneral)
                .IsRequired()
                .HasColumnName("PARG_FormatNombreGeneral")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatNombreGrilleTotauxPourCentPrix)
                .IsRequired()
                .HasColumnName("PARG_FormatNombreGrilleTotauxPourCentPrix")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatNombreGrilleTotauxPourCentQuantite)
                .IsRequired()
                .HasColumnName("PARG_FormatNombreGrilleTotauxPourCentQuantite")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatNombrePrixFicheComposant)
                .IsRequired()
                .HasColumnName("PARG_FormatNombrePrixFicheComposant")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatNumeroPlu)
                .HasColumnName("PARG_FormatNumeroPlu")
                .HasMaxLength(5);

            entity.Property(e => e.PargFormatPourCentageLegendeGraphique)
                .IsRequired()
                .HasColumnName("PARG_FormatPourCentageLegendeGraphique")
                .HasMaxLength(15);

            entity.Property(e => e.PargFormatPourcentageGeneral)
                .IsRequired()
                .HasColumnName("PARG_FormatPourcentageGeneral")
                .HasMaxLength(15);

            // When a new row leaves this property at its default, EF Core omits the column from
            // the insert, and the database's own default for it applies. The expression given here
            // takes effect only in a schema built from the model. The same holds for PARG_Bio
            // below.
            entity.Property(e => e.PargFusionRecettes)
                .HasColumnName("PARG_FusionRecettes")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.PargBio)
                .HasColumnName("PARG_Bio")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.PargMultiNiveaux).HasColumnName("PARG_MultiNiveaux");

            entity.Property(e => e.PargId).HasColumnName("PARG_Id");

            entity.Property(e => e.PargIdApprobateurDefaultFicheTechnique).HasColumnName("PARG_IdApprobateurDefaultFicheTechnique");

            entity.Property(e => e.PargIdCreateurDefaultFicheTechnique).HasColumnName("PARG_IdCreateurDefaultFicheTechnique");

            entity.Property(e => e.PargIdDefautEtiquetteFicheTechnique).HasColumnName("PARG_IdDefautEtiquetteFicheTechnique");

            entity.Property(e => e.PargIdDefautFamilleComposant).HasColumnName("PARG_IdDefautFamilleComposant");

            entity.Property(e => e.PargIdDefautGroupe).HasColumnName("PARG_IdDefautGroupe");

            entity.Property(e => e.PargIdDefautLieuStockage).HasColumnName("PARG_IdDefautLieuStockage");

            entity.Property(e => e.PargIdFourinsseurDefaultFichesTechnique).HasColumnName("PARG_IdFourinsseurDefaultFichesTechnique");

            entity.Property(e => e.PargIdFournisseurDefaultIngredients).HasColumnName("PARG_IdFournisseurDefaultIngredients");

            entity.Property(e => e.PargIdMarqueDefaultFichesTechnique).HasColumnName("PARG_IdMarqueDefaultFichesTechnique");

            entity.Property(e => e.PargIdMarqueDefaultIngredients).HasColumnName("PARG_IdMarqueDefaultIngredients");

            // PARG_ImageDefaut is required but has no type or length here, so its store type
            // follows the property type.
            entity.Property(e => e.PargImageDefaut)
                .IsRequired()
                .HasColumnName("PARG_ImageDefaut");

            entity.Property(e => e.PargImportValeurNutritionelComposants).HasColumnName("PARG_ImportValeurNutritionelComposants");

            entity.Property(e => e.PargImpressionDocumentsGestionInterneCommandeLandscape).HasColumnName("PARG_ImpressionDocumentsGestionInterneCommandeLandscape");

            entity.Property(e => e.PargInclureLogitiqueDansCost).HasColumnName("PARG_InclureLogitiqueDansCost");

            entity.Property(e => e.PargIngredientsDeco)
                .IsRequired()
                .HasColumnName("PARG_IngredientsDeco")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsEtiquette)
                .IsRequired()
                .HasColumnName("PARG_IngredientsEtiquette")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsFicheTechniqueComposee)
                .IsRequired()
                .HasColumnName("PARG_IngredientsFicheTechniqueComposee")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsFood)
                .IsRequired()
                .HasColumnName("PARG_IngredientsFood")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsFournisseur)
                .HasColumnName("PARG_IngredientsFournisseur")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsMarque)
                .HasColumnName("PARG_IngredientsMarque")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsMiniRemarque)
                .HasColumnName("PARG_IngredientsMiniRemarque")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsPourcentageEtiquettes)
                .IsRequired()
                .HasColumnName("PARG_IngredientsPourcentageEtiquettes")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsPourcentagePrix)
                .IsRequired()
                .HasColumnName("PARG_IngredientsPourcentagePrix")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsPourcentageQuantite)
                .IsRequired()
                .HasColumnName("PARG_IngredientsPourcentageQuantite")
                .HasMaxLength(3);

            entity.Property(e => e.PargIngredientsPrixUnitaire)
                .HasColumnName("PARG_IngredientsPrixUnitaire")
                .HasMaxLength(3);

            entity.Property(e => e.PargKeyFile)
                .IsRequired()
                .HasColumnName("PARG_KeyFile")
                .HasMaxLength(15);

            entity.Property(e => e.PargMailExpediteur)
                .IsRequired()
                .HasColumnName("PARG_MailExpediteur")
                .HasMaxLength(65);

            entity.Property(e => e.PargNomFourinsseurDefaultFichesTechnique)
                .IsRequired()
                .HasColumnName("PARG_NomFourinsseurDefaultFichesTechnique")
                .HasMaxLength(65);

            entity.Property(e => e.PargNomFournisseurDefaultIngredients)
                .IsRequired()
                .HasColumnName("PARG_NomFournisseurDefaultIngredients")
                .HasMaxLength(65);

            entity.Property(e => e.PargNomMarqueDefaultFichesTechnique)
                .IsRequired()
                .HasColumnName("PARG_NomMarqueDefaultFichesTechnique")
                .HasMaxLength(65);

            entity.Property(e => e.PargNomMarqueDefaultIngredients)
                .IsRequired()
                .HasColumnName("PARG_NomMarqueDefaultIngredients")
                .HasMaxLength(65);

            // IsFixedLength makes this a fixed-length character column of 10 in the model. Shorter
            // values may be read back padded with spaces, so comparisons in code may need to trim
            // them.
            entity.Property(e => e.PargPerteStatistiqueCouleurStat)
                .HasColumnName("PARG_PerteStatistiqueCouleurStat")
                .HasMaxLength(10)
                .IsFixedLength();

            // decimal(8, 4) holds up to 9999.9999, so a value of 12.5 is stored as 12.5000.
            entity.Property(e => e.PargPourcentagePerteStatistiquePourMiseEnCouleur)
                .HasColumnName("PARG_PourcentagePerteStatistiquePourMiseEnCouleur")
                .HasColumnType("decimal(8, 4)");

            entity.Property(e => e.PargPrixFinalIngredientDefault).HasColumnName("PARG_PrixFinalIngredientDefault");

            entity.Property(e => e.PargProviderSmtp)
                .IsRequired()
                .HasColumnName("PARG_ProviderSMTP")
                .HasMaxLength(65);

            entity.Property(e => e.PargTextBasDePage1FicheTechnique)
                .IsRequired()
                .HasColumnName("PARG_TextBasDePage1FicheTechnique")
                .HasMaxLength(200);

            entity.Property(e => e.PargTextBasDePage2FicheTechnique)
                .IsRequired()
                .HasColumnName("PARG_TextBasDePage2FicheTechnique")
                .HasMaxLength(1000);

            // The label and text columns are optional, 250 characters each, with titles capped at
            // 100.
            entity.Property(e => e.PargTexteLabel00)
                .HasColumnName("PARG_TexteLabel00")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel01)
                .HasColumnName("PARG_TexteLabel01")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel02)
                .HasColumnName("PARG_TexteLabel02")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel03)
                .HasColumnName("PARG_TexteLabel03")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel10)
                .HasColumnName("PARG_TexteLabel10")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel11)
                .HasColumnName("PARG_TexteLabel11")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel20)
                .HasColumnName("PARG_TexteLabel20")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabel21)
                .HasColumnName("PARG_TexteLabel21")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteLabelTitre0)
                .HasColumnName("PARG_TexteLabelTitre0")
                .HasMaxLength(100);

            entity.Property(e => e.PargTexteLabelTitre1)
                .HasColumnName("PARG_TexteLabelTitre1")
                .HasMaxLength(100);

            entity.Property(e => e.PargTexteLabelTitre2)
                .HasColumnName("PARG_TexteLabelTitre2")
                .HasMaxLength(100);

            entity.Property(e => e.PargTexteTexte00)
                .HasColumnName("PARG_TexteTexte00")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte01)
                .HasColumnName("PARG_TexteTexte01")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte02)
                .HasColumnName("PARG_TexteTexte02")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte03)
                .HasColumnName("PARG_TexteTexte03")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte10)
                .HasColumnName("PARG_TexteTexte10")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte11)
                .HasColumnName("PARG_TexteTexte11")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte20)
                .HasColumnName("PARG_TexteTexte20")
                .HasMaxLength(250);

            entity.Property(e => e.PargTexteTexte21)
                .HasColumnName("PARG_TexteTexte21")
                .HasMaxLength(250);
        });

        // Keyed by Id. PER_Heure is required text of at most 5 characters next to the date column
        // PER_Date.
        modelBuilder.Entity<Pertes>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK__Pertes__3214EC078C881862");

            entity.Property(e => e.PerComputerModification).HasMaxLength(35).HasColumnName("PER_ComputerModification");
            entity.Property(e => e.PerDate).HasColumnType("date").HasColumnName("PER_Date");
            entity.Property(e => e.PerDateModificationMachine).HasColumnType("datetime").HasColumnName("PER_DateModificationMachine");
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

            // The article link uses ClientSetNull. The group link below has no OnDelete and
            // follows its foreign key's nullability: Cascade when PER_IdGroupe is required,
            // ClientSetNull when it is optional.
            entity.HasOne(d => d.PerIdArticleNavigation).WithMany(p => p.Pertes)
                .HasForeignKey(d => d.PerIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Pertes_TorteVanAdmin");

            entity.HasOne(d => d.GroupesNavigation).WithMany(p => p.Pertes)
                .HasForeignKey(d => d.PerIdGroupe)
                .HasConstraintName("FK_Pertes_Groupes");
        });

        // Keyed by PIC_Id, with a required image, a required name of up to 15 characters and
        // required audit columns.
        modelBuilder.Entity<Pictogram>(entity =>
        {
            entity.HasKey(e => e.PicId);

            // When a new Pictogram's PicId is still 0, EF Core leaves the column out of the insert
            // and copies the database-generated value back into PicId after SaveChanges. A nonzero
            // PicId set by the caller is sent as it is.
            entity.Property(e => e.PicId).ValueGeneratedOnAdd().HasColumnName("PIC_Id");
            entity.Property(e => e.PicComputerModification).IsRequired().HasMaxLength(35).HasColumnName("PIC_ComputerModification");
            entity.Property(e => e.PicDateModificationMachine).HasColumnType("datetime").HasColumnName("PIC_DateModificationMachine");
            entity.Property(e => e.PicImage).IsRequired().HasColumnName("PIC_Image");
            entity.Property(e => e.PicNom).IsRequired().HasMaxLength(15).HasColumnName("PIC_Nom");
            entity.Property(e => e.PicUserModification).IsRequired().HasMaxLength(35).HasColumnName("PIC_UserModification");
        });

        // Keyed by SITE_Id. The two in-use columns are optional, while the name, address, contact
        // and color columns are required.
        modelBuilder.Entity<Sites>(entity =>
        {
            entity.HasKey(e => e.SiteId);

            entity.Property(e => e.SiteId).HasColumnName("SITE_Id");
            entity.Property(e => e.SiteActif).HasColumnName("SITE_Actif");
            entity.Property(e => e.SiteAdresse).IsRequired().HasMaxLength(200).HasColumnName("SITE_Adresse");
            entity.Property(e => e.SiteCoeficientCalculPrixVenteShop).HasColumnName("SITE_CoeficientCalculPrixVenteShop").HasColumnType("decimal(6, 2)");
            entity.Property(e => e.SiteColor).IsRequired().HasMaxLength(9).HasColumnName("SITE_Color");
            entity.Property(e => e.SiteCommandeDefinitive).HasColumnName("SITE_CommandeDefinitive");
            entity.Property(e => e.SiteCommandeInUseBy).HasMaxLength(65).HasColumnName("SITE_CommandeInUseBy");
            entity.Property(e => e.SiteCommandeInUseOnMachine).HasMaxLength(65).HasColumnName("SITE_CommandeInUseOnMachine");
            entity.Property(e => e.SiteCommandeInterneUniquement).HasColumnName("SITE_CommandeInterneUniquement");
            // This column is spelled Site_ in mixed case, and the mapping must keep that spelling
            // because quoted identifiers are case-sensitive.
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

        // Keyed by SITSTK_Id. Each day of the week has its own stock column, all with configured
        // defaults.
        modelBuilder.Entity<StockSitesCourant>(entity =>
        {
            entity.HasKey(e => e.SitstkId);

            entity.Property(e => e.SitstkId).HasColumnName("SITSTK_Id");
            entity.Property(e => e.SitstkComputerModification).IsRequired().HasMaxLength(35).HasColumnName("SITSTK_ComputerModification");
            // HasDefaultValue takes DateTime.Now.Date once, when the model is built, but that value
            // only serves a schema made from the model. An insert that leaves the date unset
            // leaves the column out, and db/client.sql's own default, CURRENT_DATE, applies.
            entity.Property(e => e.SitstkDateModificationMachine).HasDefaultValue(DateTime.Now.Date).HasColumnType("datetime").HasColumnName("SITSTK_DateModificationMachine");
            entity.Property(e => e.SitstkIdArticle).HasColumnName("SITSTK_IdArticle");
            entity.Property(e => e.SitstkIdSite).HasColumnName("SITSTK_IdSite");
            // 0 is also the CLR default for these properties. An insert that sets a day to 0
            // explicitly therefore looks the same to EF Core as one that leaves it unset: the
            // column is left out and the database's own default applies.
            entity.Property(e => e.SitstkStkDimanche).HasDefaultValue(0).HasColumnName("SITSTK_StkDimanche");
            entity.Property(e => e.SitstkStkJeudi).HasDefaultValue(0).HasColumnName("SITSTK_StkJeudi");
            entity.Property(e => e.SitstkStkLundi).HasDefaultValue(0).HasColumnName("SITSTK_StkLundi");
            entity.Property(e => e.SitstkStkMardi).HasDefaultValue(0).HasColumnName("SITSTK_StkMardi");
            entity.Property(e => e.SitstkStkMercredi).HasDefaultValue(0).HasColumnName("SITSTK_StkMercredi");
            entity.Property(e => e.SitstkStkSamedi).HasDefaultValue(0).HasColumnName("SITSTK_StkSamedi");
            entity.Property(e => e.SitstkStkVendredi).HasDefaultValue(0).HasColumnName("SITSTK_StkVendredi");
            // The same applies to false here: a new row with SitstkToBeDeleted false sends no
            // value for this column.
            entity.Property(e => e.SitstkToBeDeleted).HasDefaultValue(false).HasColumnName("SITSTK_ToBeDeleted");
            entity.Property(e => e.SitstkUserModification).IsRequired().HasMaxLength(35).HasColumnName("SITSTK_UserModification");

            // SITSTK_IdArticle uses ClientSetNull, so deleting the tracked principal nulls it on
            // tracked stock rows instead of deleting them.
            entity.HasOne(d => d.SitstkIdArticleNavigation).WithMany(p => p.StockSitesCourant)
                .HasForeignKey(d => d.SitstkIdArticle)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_StockSitesCourant_TorteVanAdmin");
        });

        // Keyless and mapped to the lowercase table sysdiagrams with lowercase columns, so these
        // rows are read-only through the context.
        modelBuilder.Entity<Sysdiagrams>(entity =>
        {
            entity.HasNoKey();

            entity.ToTable("sysdiagrams");

            entity.Property(e => e.Definition).HasColumnName("definition");
            entity.Property(e => e.DiagramId).HasColumnName("diagram_id");
            entity.Property(e => e.Name).IsRequired().HasMaxLength(128).HasColumnName("name");
            entity.Property(e => e.PrincipalId).HasColumnName("principal_id");
            entity.Property(e => e.Version).HasColumnName("version");
        });

        // Keyed by TRACIN_Id. Most text columns are required. TRACIN_HeureReception is 5-character
        // text beside the date columns, and TRACIN_TemperatureCamion is 4-character text, not a
        // number.
        modelBuilder.Entity<TracInAdmin>(entity =>
        {
            entity.HasKey(e => e.TracinId);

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
            entity.Property(e => e.TracinDateDocument)
                .HasColumnType("date")
                .HasColumnName("TRACIN_DateDocument");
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

        // No key is configured here, so it comes from the entity class or from convention. The
        // quantities use decimal(8, 2) and decimal(10, 2), and the temperature is again short
        // text.
        modelBuilder.Entity<TracInDetail>(entity =>
        {
            entity.Property(e => e.TracindetCodeBarre)
                .IsRequired()
                .HasMaxLength(13)
                .HasColumnName("TRACINDET_CodeBarre");
            entity.Property(e => e.TracindetDescription)
                .IsRequired()
                .HasMaxLength(65)
                .HasColumnName("TRACINDET_Description");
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
            entity.Property(e => e.TracindetQuantite)
                .HasColumnType("decimal(8, 2)")
                .HasColumnName("TRACINDET_Quantite");
            entity.Property(e => e.TracindetQuantiteCalculeeEnGramme)
                .HasColumnType("decimal(10, 2)")
                .HasColumnName("TRACINDET_QuantiteCalculeeEnGramme");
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

        // The table name is set to the upper-case TVA, which differs from the DbSet name Tva.
        modelBuilder.Entity<Tva>(entity =>
        {
            entity.ToTable("TVA");

            entity.HasKey(e => e.TvaId);

            entity.Property(e => e.TvaId).HasColumnName("TVA_Id");
            // decimal(5, 2) stores a rate of 6 as 6.00, and the largest value it accepts is
            // 999.99.
            entity.Property(e => e.TvaTaux)
                .HasColumnType("decimal(5, 2)")
                .HasColumnName("TVA_Taux");
        });

        // Keyed by TYPTR_Id. Only TYPTR_TypeTraitement is required; the LIB_ audit columns are
        // optional here, unlike in Conteneurs and Etiquettes.
        modelBuilder.Entity<TypeTraitements>(entity =>
        {
            entity.HasKey(e => e.TyptrId);

            entity.Property(e => e.TyptrId).HasColumnName("TYPTR_Id");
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

        // Keyed by USR_Id. The login, name, email and password columns are required, with the
        // password allowing up to 500 characters.
        modelBuilder.Entity<Users>(entity =>
        {
            entity.HasKey(e => e.UsrId);

            entity.Property(e => e.UsrAutoriseChangementBonLivraisonHorsDate).HasColumnName("USR_AutoriseChangementBonLivraisonHorsDate");
            entity.Property(e => e.UsrEmail)
                .IsRequired()
                .HasMaxLength(100)
                .HasColumnName("USR_Email");
            // USR_Gsm and USR_Tel are fixed-length, 10 characters, in the model. Shorter values
            // may come back padded with spaces, so code comparing them may need to trim.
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
            entity.Property(e => e.UsrPassWord)
                .IsRequired()
                .HasMaxLength(500)
                .HasColumnName("USR_PassWord");
            entity.Property(e => e.UsrProduction).HasColumnName("USR_Production");
            entity.Property(e => e.UsrSiteOnly).HasColumnName("USR_SiteOnly");
            entity.Property(e => e.UsrTel)
                .IsRequired()
                .HasMaxLength(10)
                .IsFixedLength()
                .HasColumnName("USR_Tel");
        });

        // Only two column types are set here. The key, the table name and the other column names
        // come from convention and from the DbSet name.
        modelBuilder.Entity<ConditionsOfUseVersions>(entity =>
        {
            entity.Property(e => e.CreationDate).HasColumnType("datetime");
            entity.Property(e => e.UpdateDate).HasColumnType("datetime");
        });

        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// A partial method without a body in any part of the class is legal, and calling it then does
    /// nothing.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
