/*
 * Declares listing, fetching by id, creating and deleting HelpLink entries. Create reports a bool,
 * while Delete takes the entity itself.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IHelpLinkRepository : IBaseRepository
{
    bool Create(HelpLink helpLink);

    void Delete(HelpLink helpLink);

    IEnumerable<HelpLink> GetAll();

    HelpLink GetById(int id);
}
