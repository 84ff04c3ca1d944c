/*
 * Declares session tracking keyed by customer id. Opening checks and closes return an int, and
 * module recording returns nothing.
 */
namespace TorviZa.Interfaces;

public interface IZaltariaUserSession
{
    int CheckOpeningProgram(string CustomerId, string NameSpaceApplication, string ModuleInUse, string VersionProgram);
    int CloseAllSessions();
    int CloseProgram(string CustomerId);
    void RecordModuleInUse(string CustomerId, string NameSpaceApplication, string ModuleInUse);
}
