/*
 * Declares three get-only properties and a version read.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ISqlSoftVersionService
{
    string VConditionsLogiciel { get; }
    int VId { get; }
    int VVersionZenveto { get; }
    SoftVersionModel GetVersion();
}
