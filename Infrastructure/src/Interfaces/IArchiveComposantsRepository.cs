/*
 * Insert-only contract for ArchiveComposants that, unlike the other repositories here, does not
 * extend IBaseRepository.
 */
using Infrastructure.Configuration;
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IArchiveComposantsRepository
{
    int Insert(ArchiveComposants archive);
}
