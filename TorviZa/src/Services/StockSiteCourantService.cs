/*
 * Stores a stock record for a site by mapping the insert command to a StockSitesCourant entity
 * with the shared mapper, then handing it to the repository.
 */
using AutoMapper;
using TorviZa.AutoMapperConfig;
using TorviZa.Commands;
using TorviZa.Interfaces;
using Infrastructure.Entities;
using Infrastructure.Interfaces;

namespace TorviZa.Services;

public class StockSiteCourantService : IStockSiteCourantService
{
    private readonly IStockSitesCourantRepository _stockSiteCourantRepository;
    private readonly Mapper _mapper;

    public StockSiteCourantService(IStockSitesCourantRepository stockSiteCourantRepository)
    {
        _mapper = ZenvetoAutoMapper.mapper;
        _stockSiteCourantRepository = stockSiteCourantRepository;
    }

    public void Insert(InsertStockSiteCourantCommand command)
    {
        // Which command fields reach the entity depends on the mapping configured in
        // ZenvetoAutoMapper.
        StockSitesCourant entity = _mapper.Map<StockSitesCourant>(command);
        _stockSiteCourantRepository.Insert(entity);
    }
}
