/*
 * Declares reading and updating one FactoryModel, plus replacing its logo bytes.
 */
using TorviZa.Commands;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IFactoryService
{
    FactoryModel Get();
    void Update(UpdateFactoryCommand factory);
    void UpdateLogo(byte[] logo);
}
