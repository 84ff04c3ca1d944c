/*
 * Declares reading the last accepted conditions and the last conditions-of-use version, and
 * recording a new acceptance.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IConditionsRepository : IBaseRepository
{
    void CreateLastAccepted(AcceptedConditions conditions);

    AcceptedConditions GetLastAccepted();

    ConditionsOfUseVersions GetLastConditionsUpdated();
}
