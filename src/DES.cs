/*
 * Encrypts strings with DES into Base64 text and decrypts them back. The one-argument overloads
 * pass a fixed ASCII key, and the same byte array serves as both key and IV, so both directions
 * need identical bytes. Null or empty input returns an empty string without touching the cipher.
 */
using System;
using System.Security.Cryptography;
using System.IO;
using System.Text;

namespace JalmeTec.Encryption
{
	public static class DES
	{
		public static string EncryptString(string raw)
		{
			return EncryptString (raw, Encoding.ASCII.GetBytes ("KEY_HERE"));
		}

		public static string EncryptString(string raw, byte[] bytes)
		{
		    if (!string.IsNullOrEmpty (raw)) {
				using DESCryptoServiceProvider des = new DESCryptoServiceProvider ();
				using ICryptoTransform encryptor = des.CreateEncryptor (bytes, bytes);
				var ms = new MemoryStream ();
				var encStream = new CryptoStream (ms, encryptor, CryptoStreamMode.Write);
				var sw = new StreamWriter (encStream);
				sw.Write (raw);
				sw.Flush ();
				// The writer flush moves buffered characters into the CryptoStream, and
				// FlushFinalBlock then pads and encrypts the last block; without it ms would lack
				// the tail.
				encStream.FlushFinalBlock ();
				sw.Flush ();
				// GetBuffer returns the whole backing array, which can be longer than the data, so
				// only ms.Length bytes are encoded.
				return Convert.ToBase64String (ms.GetBuffer (), 0, (int)ms.Length);
			} else {
				return string.Empty;
			}
		}

		public static string DecryptString(string raw)
		{
			return DecryptString (raw, Encoding.ASCII.GetBytes ("KEY_HERE"));
		}

		public static string DecryptString(string encrypted, byte[] bytes)
		{
			if (!string.IsNullOrEmpty (encrypted)) {
				using DESCryptoServiceProvider des = new DESCryptoServiceProvider ();
				using ICryptoTransform decryptor = des.CreateDecryptor (bytes, bytes);
				var ms = new MemoryStream (Convert.FromBase64String (encrypted));
				var decStream = new CryptoStream (ms, decryptor, CryptoStreamMode.Read);
				var sr = new StreamReader (decStream);
				return sr.ReadToEnd ();//Decrypted
			} else {
				return string.Empty;
			}
		}
	}
}
