/*
 * An Entity Framework context built from injected options, which callers reach through
 * ITFSCommonContext.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure;

/// <summary>
/// The maker's shared database (tfsmanagement): user sessions, licences, help links and software
/// versions.
/// </summary>
public class ZENVETOCommonContext : DbContext, ITFSCommonContext
{
    public ZENVETOCommonContext(DbContextOptions<ZENVETOCommonContext> options)
        : base(options)
    {
    }

    public virtual DbSet<CustomerInUse> CustomerInUse { get; set; }
    public virtual DbSet<HelpLink> HelpLink { get; set; }
    public virtual DbSet<Licences> Licences { get; set; }
    public virtual DbSet<SqlSoftVersion> SqlSoftVersion { get; set; }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // These two keys are declared here because LicId and VId do not match the Id naming rule
        // that EF uses to find a key.
        modelBuilder.Entity<Licences>(entity => entity.HasKey(e => e.LicId));
        modelBuilder.Entity<SqlSoftVersion>(entity => entity.HasKey(e => e.VId));
    }

    /// <summary>
    /// Hides DbContext.SaveChanges to match the interface's void signature, so the count of
    /// affected rows is dropped.
    /// </summary>
    public new void SaveChanges()
    {
        base.SaveChanges();
    }
}
