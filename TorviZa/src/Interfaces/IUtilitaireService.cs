/*
 * Declares one parameterless Delete, so callers pass nothing to narrow what it removes.
 */
namespace TorviZa.Interfaces
{
    public interface IUtilitaireService
    {
        void Delete();
    }
}
