/*
 * Reads Licences rows from the common context by customer, or by customer plus namespace, and
 * saves an updated licence back.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class LicenceRepository : BaseCommonRepository, ILicenceRepository
{
    public LicenceRepository(ITFSCommonContext context) : base(context) { }


    public List<Licences> GetAll()
    {
        return _context.Licences.ToList();
    }
    
    public Licences Get(string customerId)
    {
        // Returns the first licence found for the customer, or null if the customer has none.
        return _context.Licences.FirstOrDefault(l => l.LicCustomerId == customerId);
    }

    public List<Licences> GetLicenceKey(string customerId, string espaceName)
    {
        return _context.Licences.Where(l => l.LicCustomerId == customerId && l.LicNameSpace == espaceName).ToList();
    }

    public Licences UpdateLicenceKey(Licences newLicence)
    {
        // newLicence is attached as modified and saved; the same object is then returned to the
        // caller.
        _context.Licences.Update(newLicence);
        _context.SaveChanges();
        return newLicence;
    }
}
