/*
 * Shared contract that gives every repository extending it a SaveChanges method.
 */
using Infrastructure.Configuration;

namespace Infrastructure.Interfaces;

public interface IBaseRepository
{
    void SaveChanges();
}
