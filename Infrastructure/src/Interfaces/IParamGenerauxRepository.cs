using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

/// <summary>
/// Declares reading a single ParamGen record with no key, and a string returned by GetKeyFile.
/// </summary>
public interface IParamGenerauxRepository : IBaseRepository
{
    ParamGen Get();

    string GetKeyFile();
}
