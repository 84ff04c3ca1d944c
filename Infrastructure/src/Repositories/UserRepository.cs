/*
 * Lists, finds and adds Users rows through the inherited client context, saving each insert at
 * once.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class UserRepository : BaseRepository, IUserRepository
    {
        public UserRepository(IClientContext context) : base(context)
        {

        }

        public IEnumerable<Users> GetAll()
        {
            return this.db.Users.ToList();
        }

        public Users GetById(int id)
        {
            // Null when no user has this UsrId.
            return this.db.Users.FirstOrDefault(x => x.UsrId == id);
        }

        public int Insert(Users user)
        {
            this.db.Users.Add(user);
            this.db.SaveChanges();
            // Read after SaveChanges, so a store-generated UsrId is returned.
            return user.UsrId;
        }
    }
}
