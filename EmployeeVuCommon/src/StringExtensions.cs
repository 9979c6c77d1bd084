using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// String helpers shared by the tools and the web app. Encrypt and Decrypt are symmetric and
/// deterministic: the same text and key always give the same Base64 text, and
/// Decrypt(Encrypt(x, k), k) == x.
/// </summary>
public static class StringExtensions
{
    public static string Encrypt( this string inValue, string inKey = "" )
    {
        using ( SymmetricAlgorithm algorithm = CreateAlgorithm( inKey ) )
        using ( ICryptoTransform transform = algorithm.CreateEncryptor() )
        {
            byte[] plain = Encoding.UTF8.GetBytes( inValue );
            return Convert.ToBase64String( transform.TransformFinalBlock( plain, 0, plain.Length ) );
        }
    }

    public static string Decrypt( this string inValue, string inKey = "" )
    {
        using ( SymmetricAlgorithm algorithm = CreateAlgorithm( inKey ) )
        using ( ICryptoTransform transform = algorithm.CreateDecryptor() )
        {
            byte[] cipher = Convert.FromBase64String( inValue );
            return Encoding.UTF8.GetString( transform.TransformFinalBlock( cipher, 0, cipher.Length ) );
        }
    }

    /// <summary>
    /// HTML-encodes the text and turns its line breaks into &lt;br /&gt;, so user text shows as
    /// typed on a page (the alerts page's markup calls it as StringExtensions.FormatForWeb).
    /// </summary>
    public static string FormatForWeb( this string inValue )
    {
        if ( inValue == null )
            return null;
        return System.Net.WebUtility.HtmlEncode( inValue ).Replace( "\r\n", "\n" ).Replace( "\r", "\n" ).Replace( "\n", "<br />" );
    }

    /// <summary>
    /// AES keyed by the SHA-256 of the key text, with an IV taken from its MD5, so the output
    /// depends only on the text and the key.
    /// </summary>
    static SymmetricAlgorithm CreateAlgorithm( string inKey )
    {
        byte[] keyBytes = Encoding.UTF8.GetBytes( inKey ?? string.Empty );
        Aes algorithm = Aes.Create();
        using ( SHA256 sha = SHA256.Create() )
            algorithm.Key = sha.ComputeHash( keyBytes );
        using ( MD5 md5 = MD5.Create() )
            algorithm.IV = md5.ComputeHash( keyBytes );
        return algorithm;
    }
}
