/*
 * Reads DetailFtparametres rows from the shared context by a fiche id, by several fiche ids, by
 * component id, or by fiche, component and composite flag together, and adds new rows. Each query
 * ends in ToList, so it runs on the database at once and the caller gets an in-memory list. Create
 * adds the row and a Jnx journal entry and saves both in one SaveChanges call. If that fails, it
 * adds an error journal entry, saves again and does not rethrow, so callers never see the
 * exception.
 */
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Repositories
{
    public class DetailFTParametresRepository : BaseRepository, IDetailFTParametresRepository
    {
        public DetailFTParametresRepository(IClientContext context) : base(context)
        {

        }

        public IEnumerable<DetailFtparametres> GetAllByFtId(int ficheTechId)
        {
            return db.DetailFtparametres.Where(x => x.FitId == ficheTechId).ToList();
        }

        public IEnumerable<DetailFtparametres> GetAllByFitIds(IEnumerable<int> ficheTechIds)
        {
            // Contains on the id sequence becomes an IN filter in the query; an empty sequence
            // matches no row and yields an empty list.
            return db.DetailFtparametres.Where(x => ficheTechIds.Contains(x.FitId)).ToList();
        }

        public IEnumerable<DetailFtparametres> GetAllByFtIds(int ficheTechId)
        {
            return db.DetailFtparametres.Where(x => x.FitId == ficheTechId).ToList();
        }

        public IEnumerable<DetailFtparametres> GetAllByComposantId(int composantId)
        {
            return db.DetailFtparametres.Where(x => x.ComposantId == composantId).ToList();
        }

        public Infrastructure.Entities.DetailFtparametres GetById(int tortevanId, int compId, bool estComposee)
        {
            // All three criteria must match; returns null when no row does, and the first row
            // found when several do.
            return db.DetailFtparametres.FirstOrDefault(x => x.ComposantId == compId && x.FitId == tortevanId && x.EstComposee == estComposee);
        }

        public void Create(DetailFtparametres param)
        {
            try
            {
                db.DetailFtparametres.Add(param);
                // The journal entry is added before SaveChanges, so it is written in the same save
                // as the new row.
                db.Jnx.Add(new Jnx
                {
                    JnxAction = "Création DetailFtParams",
                    JnxDate = DateTime.Now,
                    JnxHeure = DateTime.Now.TimeOfDay,
                    JnxModule = "Création DetailFtParams",
                    JnxStation = Environment.GetEnvironmentVariable("COMPUTERNAME"),
                    JnxUserApplication = "",
                    JnxVide = string.Empty,
                });
                db.SaveChanges();
            }
            catch (Exception)
            {
                // Only the journal entry differs from the success path; the exception itself is
                // discarded.
                db.Jnx.Add(new Jnx
                {
                    JnxAction = "Erreur création DetailFtParams",
                    JnxDate = DateTime.Now,
                    JnxHeure = DateTime.Now.TimeOfDay,
                    JnxModule = "Sauvegarde RecordModuleInUse",
                    JnxStation = Environment.GetEnvironmentVariable("COMPUTERNAME"),
                    JnxUserApplication = "",
                    JnxVide = string.Empty,
                });
                db.SaveChanges();
            }

        }
    }
}
