/*
 * Declares a pair of string-to-string methods that encrypt and decrypt.
 */
namespace TorviZa.Interfaces;

public interface ICryptoPwdService
{
    string DecrypteString(string StringCrypted);
    string EncrypteString(string StringToEncrypte);
}
