/*
 * Carries a supplier's name, address and contact fields as plain strings with no format checks.
 * DateModificationMachine is nullable here, unlike in UpsertDataCommand or UpsertAllergenCommand,
 * so it may stay null.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertFournisseurCommand
    {
        public string Nom { get; set; }

        public string Adresse { get; set; }

        public string CodePostal { get; set; }

        public string Ville { get; set; }

        public string Tel { get; set; }

        public string Email { get; set; }

        public string Gsm { get; set; }

        public string Url { get; set; }

        public string Contact { get; set; }

        public DateTime? DateModificationMachine { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
    }
}
