namespace TorviZa.Models
{
    using System;

    /// <summary>
    /// Holds one TypeTraitement label with its Id and modification data; unlike MarqueModel, the
    /// modification date here is nullable.
    /// </summary>
    public class TypeTraitementsModel
    {
        public int Id { get; set; }
        public string TypeTraitement { get; set; }
        public DateTime? LibDateModificationMachine { get; set; }
        public string LibUserModification { get; set; }
        public string LibComputerModification { get; set; }
    }
}
