/*
 * Declares a settable DatabaseConfig that implementations expose to the infrastructure.
 */
using Infrastructure.Configuration;

namespace Infrastructure.Interfaces;

public interface IInfrastructureConfiguration
{
    DatabaseConfig DataBaseConfig { get; set; }

}
