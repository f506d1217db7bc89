using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// The cached catalogue file's encryption: Base64 text of a 16-byte IV followed by AES-256-CBC
/// (PKCS7) cipher text, with the key the SHA-256 of the key argument; the plain text is UTF-8.
/// Text that does not decrypt gives an empty plain text, which musListX sends to its fallback.
/// </summary>
public class CatalogueCipher
{
	public void Decrypt(string cipherText, string key, out string plain)
	{
		try
		{
			byte[] data = Convert.FromBase64String(cipherText);
			using (Aes aes = Aes.Create())
			{
				aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
				plain = Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16)));
			}
		}
		catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
		{
			plain = string.Empty;
		}
	}
}
