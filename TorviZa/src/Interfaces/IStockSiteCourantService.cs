/*
 * Declares one write operation that inserts current site stock from a command.
 */
using TorviZa.Commands;

namespace TorviZa.Interfaces
{
    public interface IStockSiteCourantService
    {
        void Insert(InsertStockSiteCourantCommand command);
    }
}
