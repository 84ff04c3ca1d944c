/*
 * Carries a group's label, print order, colour and settings. SautPageImpression, Actif and
 * Statistique are strings rather than bools, and DateModificationMachine is nullable, so an unset
 * one stays null.
 */
using System;

namespace TorviZa.Commands
{
    public class UpsertGroupeCommand
    {
        public string Libelle { get; set; }

        public int OrdreImpression { get; set; }

        public string Couleur { get; set; }

        public string SautPageImpression { get; set; }

        public string TitrePage { get; set; }

        public string Actif { get; set; }

        public string Statistique { get; set; }

        public string UserModification { get; set; }

        public string ComputerModification { get; set; }
        
        public DateTime? DateModificationMachine { get; set; }
    }
}
