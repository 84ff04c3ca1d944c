using TorviZa.Models;
using System.Collections.Generic;

namespace TorviZa.Interfaces
{
    /// <summary>
    /// Takes components and a decimal total quantity, and returns the bio percentage as a string.
    /// </summary>
    public interface ICalculBioService
    {
        string CalculPourcentageBio(List<ComposantFicheTechnique> composants, decimal quantiteTotale);
    }
}
