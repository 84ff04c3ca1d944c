/*
 * Reads the general-settings record from the db context inherited from BaseRepository, either as
 * the whole first row or as only its key-file column.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace Infrastructure.Repositories
{
    public class ParametresGenerauxRepository(IClientContext context) : BaseRepository(context), IParamGenerauxRepository
    {
        public ParamGen? Get()
        {
            return db.ParamGen.FirstOrDefault();
        }

        public string? GetKeyFile()
        {
            return db.ParamGen.Select(p => p.PargKeyFile).FirstOrDefault();
        }
    }
}
