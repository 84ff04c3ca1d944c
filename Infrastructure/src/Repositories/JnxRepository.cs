/*
 * Appends one Jnx journal entry per call and saves it at once; WriteJnl reports the outcome as a
 * boolean and turns any exception into false instead of throwing.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories;

public class JnxRepository : IJnxRepository
{
    private readonly IClientContext _context;
    public JnxRepository(IClientContext context)
    {
        _context = context;
    }
    
    public bool WriteJnl(Jnx jnx)
    {
        try
        {
            _context.Jnx.Add(jnx);
            _context.SaveChanges();
            return true;
        }
        catch
        {
            return false;
        }
    }
}
