/*
 * Declares licence operations. Feature activations, recipe additions and duplication each take a
 * LicenceModel and return one. It also declares pack pricing, access checks and changes, key reads
 * and updates by customer id, and recipe limits by PackType.
 */
using TorviZa.Commands;
using TorviZa.Enums;
using TorviZa.Models;

namespace TorviZa.Interfaces;

public interface IZaltariaLicence
{
    LicenceModel ActivateCout(LicenceModel licence);
    LicenceModel ActivateFusion(LicenceModel licence);
    LicenceModel ActivateProduction(LicenceModel licence);
    LicenceModel ActivateValeursNutritionnelles(LicenceModel licence);
    LicenceModel AddRecipes(LicenceModel licence);
    int CalculatePackPrice(LicenceModel licence);
    void ChangeAccess(LicenceModel licence);
    void CheckAccess(string customerId);
    /// <summary>
    /// Returns the key as a string. GetLicenceKey takes the same customer id and espace name but
    /// returns a LicenceModel.
    /// </summary>
    string ChekLicenceKey(string CustomerId, string EspaceName);
    UpdateLicenceCommand CreateLicenceCommand(LicenceModel model);
    LicenceModel DuplicateLicence(LicenceModel licence);
    LicenceModel Get(string customerId);
    IEnumerable<LicenceModel> GetAllLicences();
    LicenceModel GetLicenceKey(string CustomerId, string EspaceName);
    int GetNumberOfRecipes(PackType pack);
    LicenceModel UpdateKeys(string customerId, UpdateLicenceCommand newLicence);
    void UpdateMaxRecipes(int numberOfPacks, PackType packName);
}
