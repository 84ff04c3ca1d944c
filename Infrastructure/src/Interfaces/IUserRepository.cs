/*
 * Declares Users storage: list all, fetch by int id, insert returning an int.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces
{
    public interface IUserRepository : IBaseRepository
    {
        IEnumerable<Users> GetAll();

        Users GetById(int id);

        int Insert(Users user);
    }
}
