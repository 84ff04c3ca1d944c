/*
 * Writes component price history rows through the context inherited from BaseRepository, and each
 * insert commits on its own.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    public class ArchiveComposantsRepository : BaseRepository, IArchiveComposantsRepository
    {
        #region "constructeur"
        public ArchiveComposantsRepository(IClientContext context) : base(context)
        {

        }
        #endregion
        #region "méthodes"
        /// <summary>
        /// Saves at once and returns the generated archive id.
        /// </summary>
        public int Insert(ArchiveComposants archive)
        {
            this.db.ArchiveComposants.Add(archive);
            this.db.SaveChanges();
            // ArchcoId is read after SaveChanges, once the database has filled it in.
            return archive.ArchcoId;
        }
        #endregion
    }
}
