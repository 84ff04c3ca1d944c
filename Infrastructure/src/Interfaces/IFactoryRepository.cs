/*
 * Declares reading a single Factory record; Get takes no key.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IFactoryRepository : IBaseRepository
{
    Factory Get();
}
