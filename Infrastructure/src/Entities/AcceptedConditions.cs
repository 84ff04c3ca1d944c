/*
 * Records whether one customer accepted a given version of the conditions.
 */
namespace Infrastructure.Entities;

public class AcceptedConditions
{
    public int Id { get; set; }

    public int CustomerId { get; set; }

    public int ConditionsVersion { get; set; }

    public bool IsAccepted { get; set; }
}
