/*
 * Holds one record's supplier, document number and dates, reception and vehicle details, receiving
 * agent, and the computer and user that entered and last changed it.
 */
namespace TorviZa.Models
{
    using TorviZa.Enums;
    using System;

    public class TracabiliteModel
    {
        public int Id { get; set; }
        public int IdFournisseur { get; set; }
        public string NomFournisseur { get; set; }
        public string NumeroDocument { get; set; }
        public DateTime DateDocument { get; set; }
        /// <summary>
        /// DateReception is a DateTime while HeureReception is a separate string, so nothing
        /// ensures the two agree on the time of day.
        /// </summary>
        public DateTime DateReception { get; set; }
        public string HeureReception { get; set; }
        public string EtatVehicule { get; set; }
        public string ImmatriculationVehicule { get; set; }
        public string NomChauffeur { get; set; }
        public string RemarqueReception { get; set; }
        public string TransportVia { get; set; }
        /// <summary>
        /// The agent is stored both as text and as an id, and nothing here keeps the two in step.
        /// </summary>
        public string AgentReception { get; set; }
        public int AgentReceptionId { get; set; }
        public string ComputerUser { get; set; }
        public DateTime DateReceptionComputer { get; set; }
        public string ComputerName { get; set; }
        /// <summary>
        /// Stored as text, so no unit or range is enforced.
        /// </summary>
        public string TemperatureCamion { get; set; }

        public DateTime DateModificationMachine { get; set; }
        public string UserModification { get; set; }
        public string ComputerModification { get; set; }
    }
}
