/*
 * Tracks whether the current customer has accepted the latest version of the conditions. Each
 * check compares the newest acceptance row with the newest conditions version, both read from the
 * repository. InsertLastAccepted uses the same comparison to add an acceptance row only when one
 * is needed.
 */
using TorviZa.Interfaces;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System;

namespace TorviZa.Services;

public class ConditionsService : IConditionsService
{
    private readonly IConditionsRepository _conditionsRepository;

    public ConditionsService(IConditionsRepository conditionsRepository)
    {
        _conditionsRepository = conditionsRepository;
    }

    /// <summary>
    /// Returns true only when an acceptance row exists, its version equals the latest conditions
    /// version and it is flagged accepted. No acceptance row returns false.
    /// </summary>
    public bool CheckLastVersion()
    {
        var lastAccepted = _conditionsRepository.GetLastAccepted();
        var lastUpdated = _conditionsRepository.GetLastConditionsUpdated();

        if (lastAccepted != null)
        {
            return lastAccepted.ConditionsVersion == lastUpdated.Version && lastAccepted.IsAccepted;
        }

        return false;
    }

    /// <summary>
    /// Calling this twice in a row inserts at most one row, because the second call finds the
    /// versions already equal.
    /// </summary>
    public void InsertLastAccepted()
    {
        var lastAccepted = _conditionsRepository.GetLastAccepted();
        var lastUpdated = _conditionsRepository.GetLastConditionsUpdated();

        if (lastAccepted != null)
        {
            if (lastAccepted.ConditionsVersion != lastUpdated.Version)
            {
                InsertAcceptedConditions(lastUpdated.Version);
            }
        }
        else
        {
            InsertAcceptedConditions(lastUpdated.Version);
        }
    }

    public void InsertAcceptedConditions(int conditionsVersion)
    {
        var acceptedConditions = new AcceptedConditions
        {
            CustomerId = Convert.ToInt32(GlobalVar.IdCustomer),
            ConditionsVersion = conditionsVersion,
            IsAccepted = true
        };

        _conditionsRepository.CreateLastAccepted(acceptedConditions);
    }
}
