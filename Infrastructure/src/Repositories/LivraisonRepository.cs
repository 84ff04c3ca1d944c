/*
 * Queries and maintains delivery rows by site, delivery date, order date, date range or PLU
 * number. The range queries load the group navigation and keep only rows whose delivered quantity
 * is above zero. Writes save at once. Update() with no argument saves only what the context
 * already tracks, so it persists edits made to entities returned by the queries here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Infrastructure.Entities;
using Infrastructure.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace Infrastructure.Repositories;

public class LivraisonRepository : BaseRepository, ILivraisonRepository
{
    public LivraisonRepository(IClientContext context) : base(context) { }

    public IEnumerable<Livraisons> GetBySiteAndDateLivraison(int siteId, DateTime dateLivraison)
    {
        // The delivery date is compared exactly as passed; no .Date truncation is applied here.
        var result = db.Livraisons.Where(l => l.LivDateLivraison == dateLivraison && l.LivIdSite == siteId).ToList();
        return result;
    }

    public IEnumerable<Livraisons> GetBySiteDateLivraisonAndDateCommande(int siteId, DateTime dateLivraison, DateTime dateCommande)
    {
        var result = db.Livraisons.Where(l => l.LivDateLivraison == dateLivraison && l.LivDateCommandeShop == dateCommande && l.LivIdSite == siteId).ToList();
        return result;
    }
    
    public IEnumerable<Livraisons> GetByDatesAndSiteId(DateTime dateDebut, DateTime dateFin, int siteId)
    {
        var result =  db.Livraisons.Include(g => g.LivIdGroupNavigation).Where(l => l.LivDateLivraison >= dateDebut && l.LivDateLivraison <= dateFin && l.LivQuantiteLivre > 0 && l.LivIdSite == siteId).ToList();
        return result;
    }

    public IEnumerable<Livraisons> GetByDate(DateTime dateDebut, DateTime dateFin, int numeroPlu)
    {
        // This filters by PLU across all sites, not by site.
        var result =  db.Livraisons.Include(g => g.LivIdGroupNavigation).Where(l => l.LivDateLivraison >= dateDebut && l.LivDateLivraison <= dateFin && l.LivQuantiteLivre > 0 &&  l.LivPlu == numeroPlu).ToList();
        return result;
    }
    

    public void Insert(Livraisons livraison)
    {
        db.Livraisons.Add(livraison);
        db.SaveChanges();
    }

    public void Update()
    {
        db.SaveChanges();
    }
    public void Update(IEnumerable<Livraisons> livraisons)
    {
        db.Livraisons.UpdateRange(livraisons);
        db.SaveChanges();
    }

    public IEnumerable<Livraisons> GetToBeDeleted(int siteId, DateTime dateLivraison, DateTime dateCommande)
    {
        // There is no ToList here, so the query is deferred and runs against the database only
        // when the caller enumerates it, for example inside the RemoveRange call in Delete.
        var result = db.Livraisons.Where(l => l.LivDateLivraison == dateLivraison && l.LivDateCommandeShop == dateCommande && l.LivIdSite == siteId && l.LivToBeDeleted == true);
        return result;
    }

    public void Delete(IEnumerable<Livraisons> livraisons)
    {
        db.Livraisons.RemoveRange(livraisons);
        db.SaveChanges();
    }
}
