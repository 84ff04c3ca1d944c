/*
 * Base for database settings sources: DataBaseConfig stays null until a subclass's
 * CreateDataBaseConfig runs and assigns it.
 */
using Infrastructure.Interfaces;

namespace Infrastructure.Configuration;

public abstract class InfrastructureConfiguration : IInfrastructureConfiguration
{
    public DatabaseConfig DataBaseConfig { get; set; }

    public abstract void CreateDataBaseConfig();
}
