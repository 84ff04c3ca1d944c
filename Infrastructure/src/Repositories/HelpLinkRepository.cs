/*
 * Lists, looks up, adds and removes HelpLink rows in the common context provided by
 * BaseCommonRepository; adding and removing save at once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class HelpLinkRepository : BaseCommonRepository, IHelpLinkRepository
{
    public HelpLinkRepository(ITFSCommonContext context) : base(context) { }
    
    public IEnumerable<HelpLink> GetAll()
    {
        // Results come sorted by the Text column.
        return _context.HelpLink.OrderBy(hl => hl.Text).ToList();
    }

    public HelpLink? GetById(int id)
    {
        return _context.HelpLink.FirstOrDefault(hl => hl.Id == id);
    }

    public bool Create(HelpLink helpLink)
    {
        try
        {
            _context.HelpLink.Add(helpLink);
            _context.SaveChanges();
            return true;
        }
        catch (InvalidOperationException)
        {
            // Only InvalidOperationException is turned into false; any other exception from Add or
            // SaveChanges reaches the caller.
            return false;
        }
    }
    
    public void Delete(HelpLink helpLink)
    {
        _context.HelpLink.Remove(helpLink);
        _context.SaveChanges();
    } 
}
