/*
 * Declares listing levels, a lookup by module name and an update by id.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface ILevelService
{
    IEnumerable<LevelModel> GetAll();
    LevelModel GetLevelByModuleName(string moduleName);
    void Update(InsertLevelCommand level, int id);
}
