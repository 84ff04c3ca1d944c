/*
 * Turns a string into a longer text and back using the fixed character alphabet MyString. Each
 * input character becomes 20 characters drawn at random from the alphabet, followed by its
 * two-digit, 1-based position in the alphabet. Decryption skips the random characters and reads
 * only the digits. The same alphabet must be used on both sides, and each position must fit in two
 * digits.
 */
using TorviZa.Interfaces;
using System;
using System.Security.Cryptography;

namespace TorviZa.Services;

public class CryptoPwdService : ICryptoPwdService
{
    private readonly String MyString = "(A$|@#^BC5{DE678FGèçàHIJKL§)3M}ZNOghPQR&é(SqrsTUVWuv_ùµ^wXY0,;29abc:=def€ijklm%1£?noptxyz/*-+.4!{`[]¨*";

    public String EncrypteString(String StringToEncrypte)
    {
        int CarVal = 0;
        string ByteToCrypt = "";
        string CarToAdd = "";
        int RNDval = 0;

        for (int i = 1; i <= StringToEncrypte.Length; i++)
        {
            // IndexOf returns -1 for a character outside the alphabet, so CarVal is 0 in that
            // case.
            CarVal = MyString.IndexOf(StringToEncrypte.Substring(i - 1, 1), 0) + 1;
            if (CarVal == 0)
            {
                // Input with an unknown character is returned with a marker appended, or as an
                // empty string when it is two characters or shorter.
                return StringToEncrypte.Length > 2 ? StringToEncrypte + " (no valide char)" : "";
            }

            for (int j = 1; j <= 20; j++)
            {
                RNDval = GetInt32(MyString.Length);
                // A draw of 0 is replaced by 25, so RNDval − 1 is always a valid index into the
                // alphabet.
                if (RNDval == 0) RNDval = 25;
                ByteToCrypt += MyString.Substring(RNDval - 1, 1);
            }

            CarToAdd = CarVal.ToString();
            // Pads to two digits so every block is exactly 22 characters; for example, position 7
            // becomes "07".
            if (CarToAdd.Length == 1) CarToAdd = "0" + CarVal;
            ByteToCrypt += CarToAdd;
        }

        return ByteToCrypt;
    }

    // RandomNumberGenerator.GetInt32 does not exist on net48: the same draw, from the framework's generator.
    private static int GetInt32(int toExclusive)
    {
        var bytes = new byte[4];
        using (var generator = RandomNumberGenerator.Create()) generator.GetBytes(bytes);
        // Reduces four random bytes modulo toExclusive, giving a value from 0 to toExclusive − 1.
        return (int)(BitConverter.ToUInt32(bytes, 0) % (uint)toExclusive);
    }

    public String DecrypteString(String StringCrypted)
    {
        int CarVal = 0;
        string ClearByte = "";
        int I = 0;

        // Input shorter than three characters, or starting with a space, decodes to an empty
        // string.
        if (StringCrypted.Length < 3 || StringCrypted.Substring(0, 1) == " ")
        {
            return "";
        }
        try
        {
            for (I = 20; I <= StringCrypted.Length; I += 20)
            {
                CarVal = int.Parse(StringCrypted.Substring(I, 2));
                I += 2;
                ClearByte += MyString.Substring(CarVal - 1, 1);
            }

            return ClearByte;
        }
        catch (Exception)
        {
            // A parse error or out-of-range slice returns the characters decoded so far, prefixed
            // with "error:".
            return "error:" + ClearByte;
        }
    }
}
