/*
 * Declares one journal write that takes action and sender strings and returns a bool.
 */
namespace TorviZa.Interfaces;

public interface IJnxService
{
    bool WriteInJournal(string action, string moduleSender);
}
