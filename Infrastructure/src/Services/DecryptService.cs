namespace Infrastructure.Services;

/// <summary>
/// Reads the login and password that the local settings store encrypted: the same encoding as
/// TorviZa's CryptoPwdService, which this layer cannot reference. Each character is stored as
/// 20 filler characters then its two-digit position in the alphabet.
/// </summary>
public static class DecryptService
{
    private const string MyString = "(A$|@#^BC5{DE678FGèçàHIJKL§)3M}ZNOghPQR&é(SqrsTUVWuv_ùµ^wXY0,;29abc:=def€ijklm%1£?noptxyz/*-+.4!{`[]¨*";

    public static string DecryptString(string stringCrypted)
    {
        if (stringCrypted == null || stringCrypted.Length < 3 || stringCrypted.StartsWith(" ")) return "";
        var clear = "";
        try
        {
            for (var i = 20; i <= stringCrypted.Length; i += 22)
                clear += MyString[int.Parse(stringCrypted.Substring(i, 2)) - 1];
            return clear;
        }
        catch (Exception)
        {
            return "error:" + clear;
        }
    }
}
