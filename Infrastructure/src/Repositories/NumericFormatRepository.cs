/*
 * Repository that returns every NumericF row from the client context as a list. It uses the
 * context it is given directly rather than a shared base class.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    public class NumericFormatRepository : INumericFormatRepository
    {
        private readonly IClientContext _context;

        public NumericFormatRepository(IClientContext context)
        {
            _context = context;
        }

        public IEnumerable<NumericF> GetAll()
        {
            return _context.NumericF.ToList();
        }
    }
}
