using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

/// <summary>
/// Declares listing all NumericF entries. There are no writes and it does not extend
/// IBaseRepository.
/// </summary>
public interface INumericFormatRepository
{
    IEnumerable<NumericF> GetAll();
}
