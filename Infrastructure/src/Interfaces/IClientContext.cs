/*
 * Gives the rest of the infrastructure one Entity Framework Core entry point, exposing one DbSet
 * per entity type plus a save call. Repositories read and stage changes through these sets, and
 * DbSet edits are tracked in memory until the context saves. So callers must call SaveChanges
 * after adding, changing or removing entities for anything to reach the database. Because every
 * set has a setter, an implementation or a test can swap any single set without touching the
 * others.
 */
using Infrastructure.Entities;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Interfaces;

public interface IClientContext
{
    /// <summary>
    /// Each property below follows the same pattern: one DbSet named after its entity type.
    /// </summary>
    DbSet<AcceptedConditions> AcceptedConditions { get; set; }

    DbSet<AllergenList> AllergenList { get; set; }

    DbSet<ArchiveComposants> ArchiveComposants { get; set; }

    DbSet<ArticlesNonFood> ArticlesNonFood { get; set; }

    DbSet<ColumnConfiguration> ColumnConfiguration { get; set; }

    DbSet<CommandesJouranliereTmpPresa> CommandesJouranliereTmpPresa { get; set; }

    DbSet<CommandesJournalieres> CommandesJournalieres { get; set; }

    DbSet<CommandesJournalieresArchive> CommandesJournalieresArchive { get; set; }

    DbSet<CommandesJournalieresNonFood> CommandesJournalieresNonFood { get; set; }

    DbSet<Composants> Composants { get; set; }

    DbSet<Compteurs> Compteurs { get; set; }

    DbSet<ConditionsOfUseVersions> ConditionsOfUseVersions { get; set; }

    DbSet<Conteneurs> Conteneurs { get; set; }

    DbSet<DetailFtallergenes> DetailFtallergenes { get; set; }

    DbSet<DetailFtingredients> DetailFtingredients { get; set; }
    
    DbSet<DetailFtlogistic> DetailFtlogistic { get; set; }

    DbSet<DetailFtparametres> DetailFtparametres { get; set; }

    DbSet<DicoLg> DicoLg { get; set; }

    DbSet<Etiquettes> Etiquettes { get; set; }

    DbSet<FacAdmin> FacAdmin { get; set; }

    DbSet<FacDetail> FacDetail { get; set; }

    DbSet<Factory> Factory { get; set; }

    DbSet<Familles> Familles { get; set; }

    DbSet<TorteVanAdmin> TorteVanAdmin { get; set; }

    DbSet<FolowingCommandes> FolowingCommandes { get; set; }

    DbSet<FolowingCommandesNonFood> FolowingCommandesNonFood { get; set; }

    DbSet<Fournisseurs> Fournisseurs { get; set; }

    DbSet<Groupes> Groupes { get; set; }

    DbSet<GroupesNf> GroupesNf { get; set; }

    DbSet<HelpLink> HelpLink { get; set; }

    DbSet<Inventaires> Inventaires { get; set; }

    DbSet<InventairesNf> InventairesNf { get; set; }

    DbSet<Jnx> Jnx { get; set; }

    DbSet<Level> Level { get; set; }

    DbSet<LieuxStockage> LieuxStockage { get; set; }

    DbSet<Livraisons> Livraisons { get; set; }

    DbSet<Marques> Marques { get; set; }

    DbSet<NumericF> NumericF { get; set; }

    DbSet<ParametresGeneraux> ParametresGeneraux { get; set; }

    DbSet<ParamGen> ParamGen { get; set; }

    DbSet<Pertes> Pertes { get; set; }

    DbSet<Pictogram> Pictogram { get; set; }

    DbSet<Sites> Sites { get; set; }

    DbSet<StockSitesCourant> StockSitesCourant { get; set; }

    DbSet<Sysdiagrams> Sysdiagrams { get; set; }

    DbSet<TracInAdmin> TracInAdmin { get; set; }

    DbSet<TracInDetail> TracInDetail { get; set; }

    DbSet<Tva> Tva { get; set; }

    DbSet<TypeTraitements> TypeTraitements { get; set; }

    DbSet<Users> Users { get; set; }

    /// <summary>
    /// Returns void rather than an affected-row count, so callers cannot tell from this call how
    /// many rows were written.
    /// </summary>
    void SaveChanges();

}
