/*
 * Declares writing one Jnx entry and reporting the outcome as a bool. It does not extend
 * IBaseRepository.
 */
using Infrastructure.Entities;

namespace Infrastructure.Interfaces;

public interface IJnxRepository
{
    bool WriteJnl(Jnx jnx);    
}
