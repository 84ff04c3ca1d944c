/*
 * Declares a version check and two ways of recording accepted conditions.
 */
namespace TorviZa.Interfaces;

public interface IConditionsService
{
    bool CheckLastVersion();
    void InsertAcceptedConditions(int conditionsVersion);
    void InsertLastAccepted();
}
