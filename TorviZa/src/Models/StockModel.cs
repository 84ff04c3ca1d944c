/*
 * Stores one integer per weekday, Monday to Sunday, for the site and article given by IdSite and
 * IdArticle, along with the record Id. The modification date, user and computer travel with a
 * ToBeDeleted flag that this class never acts on.
 */
namespace TorviZa.Models
{
    using System;

    public class StockModel
    {
        public int Id { get; set; }
        public int IdSite { get; set; }
        public int IdArticle { get; set; }
        public int StkLundi { get; set; }
        public int StkMardi { get; set; }
        public int StkMercredi { get; set; }
        public int StkJeudi { get; set; }
        public int StkVendredi { get; set; }
        public int StkSamedi { get; set; }
        public int StkDimanche { get; set; }

        public DateTime DateModificationMachine { get; set; }
        public string UserModification { get; set; }
        public string ComputerModification { get; set; }
        public bool ToBeDeleted { get; set; }
    }
}
