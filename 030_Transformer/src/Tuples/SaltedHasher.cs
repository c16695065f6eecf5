/*
 * Hashes text with a salt: the text's UTF-8 bytes, followed by the salt bytes, go through SHA-1,
 * and the digest comes back as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Tuples
{
	internal static class SaltedHasher 
	{
		internal static string ComputeSaltedHash(string text, byte[] salt)
		{
			var textBytes = Encoding.UTF8.GetBytes(text);
			var salted = new byte[textBytes.Length + salt.Length];
			var i = 0;
			while(i < textBytes.Length) {salted[i] = textBytes[i]; i++;}
			var j = 0;
			while(j < salt.Length) {salted[textBytes.Length + j] = salt[j]; j++;}
			HashAlgorithm hasher = new SHA1Managed();
			byte[] hash = hasher.ComputeHash(salted);
			// A SHA-1 digest is 20 bytes, so the result is always 28 Base64 characters.
			return Convert.ToBase64String(hash);
		}
	}
}
