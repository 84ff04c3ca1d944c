/*
 * Declares checks on open forms by type string, with an optional form id.
 */
namespace ZENVETO.Interfaces;

public interface IFormsService
{
    bool CheckOpenedForms(string type);
    bool IsDeleteFormClosed();
    bool CheckOpenedFormsAndFocus(string type, int? formId = null);
}
