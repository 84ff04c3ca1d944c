using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

public partial class ClientContext : DbContext, IClientContext
{
    public ClientContext()
    {
        // Both handlers are hooked here so that each SaveChanges call on this context collects its
        // entries first and writes them out only after the save succeeds.
        SavingChanges += OnSavingChanges;
        SavedChanges += OnSavedChanges;
    }

    private readonly List<TrackTable> _trackTables = [new TrackTable(nameof(Tracabilite), nameof(Entities.DetailFtlogistic.QteLivreeCommande), EntityState.Modified, EntityState.Detached)];
    private List<string> PreparationLogs { get; set; }

    private void OnSavingChanges(object sender, SavingChangesEventArgs e)
    {
        // The list is rebuilt at the start of every save, so entries from an earlier save are
        // never written twice.
        PreparationLogs = [];
        // Entries have to be read before the save, because once it finishes EF resets them to
        // Unchanged and the original values are lost.
        foreach (var entry in ChangeTracker.Entries().Where(e=>e.State is  EntityState.Modified or EntityState.Added or EntityState.Deleted))
        {
            var entityName =entry.Metadata.DisplayName().ToLower();
            var state = entry.State;
            // Jnx rows are never column-tracked. When JnxModule is exactly "LOG MOD"
            // (case-sensitive), a non-empty JnxAction is logged word for word.
            if (entityName == "jnx")
            {
                var jnxModule= entry.Property(nameof(Entities.Jnx.JnxModule));
                var jnxAction= entry.Property(nameof(Entities.Jnx.JnxAction));
                if (jnxModule.CurrentValue?.ToString() == "LOG MOD")
                {
                    var log = jnxAction.CurrentValue?.ToString();
                    if(!string.IsNullOrEmpty(log))PreparationLogs.Add(log);
                }
                continue;
            }
            // A row is logged only when both its lowercased display name and its current state
            // match a configured TrackTable.
            var entity = _trackTables.FirstOrDefault(t => t.TableName == entityName && t.States.Contains(state));
            if (entity is null) continue;
            var primaryKey = GetPrimaryKeyValue(entry);
            foreach (var prop in entry.Properties)
            {
                // Matching is by substring and ignores case, so a tracked name such as "Qte" would
                // also pick up any property whose name contains it.
                if(!entity.ColumnToTrack.Any(c=>prop.Metadata.Name.Contains(c ,StringComparison.OrdinalIgnoreCase)))continue;

                // Added and Deleted rows log every tracked column. Modified rows log only the
                // columns whose value actually changed.
                if (state is EntityState.Added or EntityState.Deleted ||
                    (EntityState.Modified == state && HasPropertyChanged(prop)))
                {
                    // For example: "[Modified] name(#Id=5) -> Col: 12", cut to at most 1000
                    // characters.
                    var message = $"[{state}] {entityName}(#{primaryKey}) -> {prop.Metadata.Name}: {prop.CurrentValue}";
                    PreparationLogs.Add(TruncString(message,1000));
                }
            }
        }
    }

    private string GetPrimaryKeyValue(Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry entry)
    {
        var primaryKey = entry.Metadata.FindPrimaryKey();
        if (primaryKey == null)
        {
            // Keyless entities get "-1" in place of the key text.
            return "-1";
        }
        // A composite key joins its parts, for example "A=1, B=2". For an Added row with a
        // store-generated key, this is the value before saving, which may be temporary.
        var keyValues = primaryKey.Properties.Select(p => $"{p.Name}={entry.Property(p.Name).CurrentValue}");
        return string.Join(", ", keyValues);
    }
    private string TruncString(string value, int maxLength)
    {
        if (value.Length <= maxLength) return value;
        // The result is always exactly maxLength long. For 1000 that is 997 characters plus "...".
        return value[..(maxLength-3)] + "...";
    }
    private bool HasPropertyChanged(Microsoft.EntityFrameworkCore.ChangeTracking.PropertyEntry prop)
    {
        // Byte arrays are compared by content, because Equals would only compare references and
        // would report every array as changed.
        if (prop.OriginalValue is byte[] original &&
            prop.CurrentValue is byte[] current)
            return !original.SequenceEqual(current);

        // object.Equals handles nulls and boxed values, so a change from null to a value counts as
        // a change.
        return !Equals(prop.OriginalValue, prop.CurrentValue);
    }
    private void OnSavedChanges(object? sender, SavedChangesEventArgs e)
    {
        // This only runs after a save succeeds. A failed save raises SaveChangesFailed instead, so
        // its collected lines are dropped.
        if (PreparationLogs.Any())
        {
            try
            {
                var logFile = GetLogFile();
                foreach (var log in PreparationLogs)
                {
                    // Each line gets its own local-time stamp, and the file is opened again for
                    // every line.
                    File.AppendAllText(logFile, $"{DateTime.Now:HH:mm:ss} - {log}{Environment.NewLine}");
                }
            }
            catch (Exception)
            {
                // Swallow any exceptions during logging to avoid impacting the main application flow
            }
        }
    }
    private string GetLogFile()
    {
        var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZENVETO");
        var logPath = Path.Combine(path, "Logs");
        if (!Directory.Exists(logPath))
        {
            Directory.CreateDirectory(logPath);
        }
        // One file per local calendar day, for example log_2024-01-31.txt.
        return Path.Combine(logPath, $"log_{DateTime.Now:yyyy-MM-dd}.txt");
    }
    public virtual DbSet<AllergenList> AllergenList { get; set; }
    public virtual DbSet<ArchiveComposants> ArchiveComposants { get; set; }
    public virtual DbSet<ArticlesNonFood> ArticlesNonFood { get; set; }
    public virtual DbSet<ColumnConfiguration> ColumnConfiguration { get; set; }
    public virtual DbSet<CommandesJouranliereTmpPresa> CommandesJouranliereTmpPresa { get; set; }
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
    public virtual DbSet<AcceptedConditions> AcceptedConditions { get; set; }
    public virtual DbSet<ConditionsOfUseVersions> ConditionsOfUseVersions { get; set; }

    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Options supplied from outside the context take precedence over this fallback connection.
        if(!optionsBuilder.IsConfigured)
        {
            optionsBuilder.UseSqlServer(ConnectionString, options=> 
            {
                // Transient SQL Server failures are retried with the provider's default count and
                // delays.
                options.EnableRetryOnFailure();
            });
        }
    }
}
