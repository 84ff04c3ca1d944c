using Infrastructure.Configuration;
using Microsoft.Extensions.Configuration;

namespace ZENVETO.Interfaces;

/// <summary>
/// Returns a whole DatabaseConfig rather than a single key string.
/// </summary>
public interface IInfrastructureConfigurationService
{
    /// <summary>
    /// Retourne la clé du serveur se trouvant dans le registre du client
    /// </summary>
    DatabaseConfig GetClientConfiguration();
}
