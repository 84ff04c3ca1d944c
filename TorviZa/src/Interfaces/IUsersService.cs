/*
 * Declares user listing plus insert and update from one command type; insert returns an int.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces
{
    public interface IUsersService
    {
        List<UserModel> GetAll();
        int Insert(UpsertUserCommand user);
        void Update(UpsertUserCommand user, int id);
    }
}
