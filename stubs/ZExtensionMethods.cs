/*
 * Stand-in for the string extensions of the Z.ExtensionMethods package, which the package registry
 * does not serve here: only the members that this project calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

public static class ZExtensionMethods
{
    public static string Left(this string s, int length)
    {
        return s.Substring(0, length);
    }

    public static string Right(this string s, int length)
    {
        return length >= s.Length ? s : s.Substring(s.Length - length);
    }

    public static string GetBetween(this string s, string before, string after)
    {
        int start = s.IndexOf(before, StringComparison.Ordinal);
        if (start < 0) return "";
        start += before.Length;
        int end = s.IndexOf(after, start, StringComparison.Ordinal);
        return end < 0 ? "" : s.Substring(start, end - start);
    }

    public static string[] Split(this string s, string separator, StringSplitOptions options)
    {
        return s.Split(new[] { separator }, options);
    }

    public static string EncryptRSA(this string s, string key)
    {
        using (RSACryptoServiceProvider rsa = Rsa(key))
        {
            return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(s), true));
        }
    }

    public static string DecryptRSA(this string s, string key)
    {
        using (RSACryptoServiceProvider rsa = Rsa(key))
        {
            return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(s), true));
        }
    }

    // The key names the container that keeps the key pair between runs; an empty name would make a
    // new pair each time under Mono, so a fixed name stands for it.
    private static RSACryptoServiceProvider Rsa(string key)
    {
        return new RSACryptoServiceProvider(new CspParameters { KeyContainerName = key == "" ? "EncryptRSA" : key });
    }
}
