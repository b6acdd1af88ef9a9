using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace JALVIREN.Framework.Common
{
  /// <summary>
  /// Password hashing and symmetric encryption of strings (AES; key and IV are text and are
  /// hashed to the sizes AES needs).
  /// </summary>
  public static class Encryptor
  {
    /// <summary>
    /// MD5 hash of the UTF-8 text as lower-case hex.
    /// </summary>
    public static string CalculateMD5Hash(string input)
    {
      using (MD5 md5 = MD5.Create())
      {
        byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
        StringBuilder sb = new StringBuilder();
        foreach (byte b in hash)
          sb.Append(b.ToString("x2"));
        return sb.ToString();
      }
    }

    public static string SymmetricEncrypt(string plainText, string key, string iv)
    {
      using (Aes aes = CreateAes(key, iv))
      using (ICryptoTransform encryptor = aes.CreateEncryptor())
      {
        byte[] data = Encoding.UTF8.GetBytes(plainText);
        return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
      }
    }

    public static string SymmetricDecrypt(string cipherText, string key, string iv)
    {
      using (Aes aes = CreateAes(key, iv))
      using (ICryptoTransform decryptor = aes.CreateDecryptor())
      {
        byte[] data = Convert.FromBase64String(cipherText);
        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
      }
    }

    private static Aes CreateAes(string key, string iv)
    {
      Aes aes = Aes.Create();
      using (SHA256 sha = SHA256.Create())
        aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
      using (MD5 md5 = MD5.Create())
        aes.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(iv));
      return aes;
    }
  }
}
