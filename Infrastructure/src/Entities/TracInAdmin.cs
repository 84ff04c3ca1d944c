/*
 * Data class for a reception record. It holds supplier id and name, document number and date, and
 * a reception date with a string time. It also has vehicle, driver, remark and transport strings,
 * receiving agent name and id, the computer user, name and date, a temperature string, and audit
 * fields.
 */
using System;

namespace Infrastructure.Entities
{
    public class TracInAdmin
    {
        public int TracinId { get; set; }
        public int TracinIdFournisseur { get; set; }
        public string TracinNomFournisseur { get; set; }
        public string TracinNumeroDocument { get; set; }
        public DateTime TracinDateDocument { get; set; }
        public DateTime TracinDateReception { get; set; }
        /// <summary>
        /// The reception time is a string stored apart from its DateTime date, and the temperature
        /// below is also text, so this class checks neither.
        /// </summary>
        public string TracinHeureReception { get; set; }
        public string TracinEtatVehicule { get; set; }
        public string TracinImmatriculationVehicule { get; set; }
        public string TracinNomChauffeur { get; set; }
        public string TracinRemarqueReception { get; set; }
        public string TracinTransportVia { get; set; }
        public string TracinAgentReception { get; set; }
        public int TracinAgentReceptionId { get; set; }
        public string TracinComputerUser { get; set; }
        public DateTime TracinDateReceptionComputer { get; set; }
        public string TracinComputerName { get; set; }
        public string TracinTemperatureCamion { get; set; }
        public DateTime TracinDateModificationMachine { get; set; }
        public string TracinUserModification { get; set; }
        public string TracinComputerModification { get; set; }
    }
}
