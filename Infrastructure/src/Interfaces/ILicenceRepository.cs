/*
 * Declares reading and updating Licences by customer id. The collections are returned as List, and
 * UpdateLicenceKey hands back a Licences.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface ILicenceRepository : IBaseRepository
{
    Licences Get(string customerId);
    List<Licences> GetAll();
    /// <summary>
    /// Takes a customer id plus an espaceName and returns a List, not a single licence.
    /// </summary>
    List<Licences> GetLicenceKey(string customerId, string espaceName);
    Licences UpdateLicenceKey(Licences newLicence);
}
