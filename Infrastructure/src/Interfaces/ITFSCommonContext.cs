/*
 * Exposes four Entity Framework Core DbSets and a void SaveChanges, so callers receive no
 * written-row count through this interface.
 */
using Infrastructure.Entities;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Interfaces
{
    public interface ITFSCommonContext
    {
        DbSet<CustomerInUse> CustomerInUse { get; set; }

        DbSet<HelpLink> HelpLink { get; set; }

        DbSet<Licences> Licences { get; set; }

        DbSet<SqlSoftVersion> SqlSoftVersion { get; set; }

        void SaveChanges();
    }
}
