/*
 * Keeps per-site stock rows for a default setup. It reads technical sheets and site ids, and it
 * inserts stock rows built from a command through the shared ZenvetoAutoMapper instance. A site's
 * stock is removed in two calls. UpdateToBeDeleted flags the rows GetForUpdate returns for the
 * site and saves once. Delete then removes the rows GetToBeDeleted returns, so the flagging call
 * has to come first.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using TorviZa.Models;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class StockSiteDefautService : IStockSiteDefautService
{
    private readonly Mapper _mapper;
    private readonly ITorteVanRepository _torteVanRepository;
    private readonly IStockSitesCourantRepository _stockRepository;
    private readonly ISiteRepository _siteRepository;

    public StockSiteDefautService(ITorteVanRepository torteVanRepository, IStockSitesCourantRepository stockRepository, ISiteRepository siteRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _torteVanRepository = torteVanRepository;
        _stockRepository = stockRepository;
        _siteRepository = siteRepository;
    }

    public IEnumerable<StockFicheTechniqueModel> GetFichesTechnique()
    {
        // Select is deferred, so each sheet is mapped only when the caller enumerates the result,
        // and mapped again on every new enumeration.
        return _torteVanRepository.GetAllWithGroup().Select(f => _mapper.Map<StockFicheTechniqueModel>(f));
    }

    public IEnumerable<StockModel> GetAllBySiteId(int siteId)
    {
        return _mapper.Map<IEnumerable<StockModel>>(_stockRepository.GetBySiteId(siteId));
    }

    public int InsertStock(InsertStockSiteDefautCommand stock)
    {
        return _stockRepository.Insert(_mapper.Map<Infrastructure.Entities.StockSitesCourant>(stock));
    }

    public void UpdateToBeDeleted(int siteId)
    {
        var stocks = _stockRepository.GetForUpdate(siteId);

        foreach (var stock in stocks)
        {
            stock.SitstkToBeDeleted = true;
        }
        // A single SaveChanges after the loop covers every flagged row instead of one save per
        // row.
        _stockRepository.SaveChanges();
    }
       
    public IEnumerable<int> GetSites()
    {
        // This is also deferred: the site ids are read from GetAll only when the result is
        // enumerated.
        return _siteRepository.GetAll().Select(s=>s.SiteId);
    }

    public void Delete(int siteId)
    {
        var stocks = _stockRepository.GetToBeDeleted(siteId);
        
        // Only rows returned by GetToBeDeleted for this site are removed, and nothing in this
        // method sets the flag.
        _stockRepository.Delete(stocks);
    }
}
