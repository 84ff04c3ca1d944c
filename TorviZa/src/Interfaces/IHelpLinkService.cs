/*
 * Declares help link reads, deletion by id, and a bool-returning create from file names and a user
 * name.
 */
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IHelpLinkService
{
    bool Create(string fileName, string fileNameWithExtension, string userName);
    void Delete(int id);
    IEnumerable<HelpLinkModel> GetAll();
    HelpLinkModel GetById(int id);
}
