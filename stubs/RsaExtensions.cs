// Stand-in for the EncryptRSA / DecryptRSA string extensions of Z.ExtensionMethods, which is not served:
// real RSA with a key kept in the key container named by the key, so it holds across runs.
using System;
using System.Security.Cryptography;
using System.Text;

public static class RsaExtensions
{
    private static RSACryptoServiceProvider Provider(string key) =>
        new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "EncryptRSA" + key });

    public static string EncryptRSA(this string text, string key)
    {
        using (var rsa = Provider(key))
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
    }

    public static string DecryptRSA(this string text, string key)
    {
        using (var rsa = Provider(key))
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
    }
}
