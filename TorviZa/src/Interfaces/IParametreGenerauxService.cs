/*
 * Declares a read and a write of a single ParamGenModel.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IParametreGenerauxService
{
    ParamGenModel Get();
    void Update(ParamGenModel paramGens);
}
