/*
 * Holds one reception record: supplier id and name, document number and date, reception date and
 * hour, vehicle state and registration, driver, transport, receiving agent, truck temperature, the
 * computer's name, user and date, and modification fields. HeureReception and TemperatureCamion
 * are strings, so neither is parsed here, while every date is a non-nullable DateTime that
 * defaults to DateTime.MinValue.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertTacabiliteCommand
    {
        public int IdFournisseur { get; set; }

        public string NomFournisseur { get; set; }

        public string NumeroDocument { get; set; }

        public DateTime DateDocument { get; set; }

        public DateTime DateReception { get; set; }

        public string HeureReception { get; set; }

        public string EtatVehicule { get; set; }

        public string ImmatriculationVehicule { get; set; }

        public string NomChauffeur { get; set; }

        public string RemarqueReception { get; set; }

        public string TransportVia { get; set; }

        public string AgentReception { get; set; }

        public int AgentReceptionId { get; set; }

        public string ComputerUser { get; set; }

        public DateTime DateReceptionComputer { get; set; }

        public string ComputerName { get; set; }

        public string TemperatureCamion { get; set; }

        public DateTime DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
