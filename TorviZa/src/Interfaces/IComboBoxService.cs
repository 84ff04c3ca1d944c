using TorviZa.Models;
using System.Collections.Generic;

namespace TorviZa.Interfaces
{
    /// <summary>
    /// Declares thirteen parameterless lookups, each returning an enumerable of the combo box model
    /// for one list, such as containers, suppliers or users. GetAllGroupes and GetAllGroupesNonFood
    /// return the same ComboBoxGroupeModel type, and storage places come in two forms, with and
    /// without temperature.
    /// </summary>
    public interface IComboBoxService
    {
        IEnumerable<ComboBoxConteneurModel> GetAllConteneurs();

        IEnumerable<ComboBoxEtiquetteModel> GetAllEtiquettes();

        IEnumerable<ComboBoxFamilleModel> GetAllFamilles();

        IEnumerable<ComboBoxFournisseurModel> GetAllFournisseurs();

        IEnumerable<ComboBoxGroupeModel> GetAllGroupes();

        IEnumerable<ComboBoxGroupeModel> GetAllGroupesNonFood();

        IEnumerable<ComboBoxLieuxStockageModel> GetAllLieuxStockage();

        IEnumerable<ComboBoxLieuxStockageWithTemperatureModel> GetAllLieuxStockageWithTemperature();

        IEnumerable<ComboBoxMarqueModel> GetAllMarques();

        IEnumerable<ComboBoxNumericFormatModel> GetAllNumericFormat();

        IEnumerable<ComboBoxTypeTraitementModel> GetAllTypeTraitements();

        IEnumerable<ComboBoxUserModel> GetAllUsers();

        IEnumerable<ComboBoxLogoModel> GetAllLogos();
    }
}
