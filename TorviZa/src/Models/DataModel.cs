/*
 * Named record with an id plus a modification timestamp; the user and computer fields may be null.
 */
using System;

namespace TorviZa.Models
{
    public partial class DataModel
    {
        public int Id { get; set; }

        public string Nom { get; set; } = null!;

        public DateTime DateModificationMachine { get; set; }

        public string? UserModification { get; set; }

        public string? ComputerModification { get; set; }

    }
}
