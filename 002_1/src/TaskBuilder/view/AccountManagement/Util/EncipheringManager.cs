/*
 * Static cryptography helpers: Encrypt and Decrypt turn a string into cipher bytes and back
 * through a caller-supplied SymmetricAlgorithm, using its current Key and IV, so both sides need
 * the same key, IV, mode and padding. The hash helpers each create and dispose their own algorithm
 * instance and return raw digest bytes, except the string MD5 overload, which returns hex text.
 * CreateHmacSha256Token signs a message with a secret and returns hex or Base64.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace TaskBuilder.view.AccountManagement.Util
{
	public static class EncipheringManager
	{
		public static byte[] Encrypt(string pOrigin, SymmetricAlgorithm pAlgorithm)
		{
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (var cryptoStream = new CryptoStream(memoryStream, pAlgorithm.CreateEncryptor(pAlgorithm.Key, pAlgorithm.IV), CryptoStreamMode.Write))
				{
					using (StreamWriter writer = new StreamWriter(cryptoStream, Encoding.UTF8))
					{
						writer.Write(pOrigin);
					}

					// Called after the writer's using block, whose disposal closes the
					// CryptoStream and flushes the final padded block; reading the array earlier
					// would miss that block.
					return memoryStream.ToArray();
				}
			}
		}

		public static string Decrypt(byte[] pEncrypted, SymmetricAlgorithm pAlgorithm)
		{
			using (var memoryStream = new MemoryStream(pEncrypted))
			{
				using (var cryptoStream = new CryptoStream(memoryStream, pAlgorithm.CreateDecryptor(pAlgorithm.Key, pAlgorithm.IV), CryptoStreamMode.Read))
				{
					using (StreamReader reader = new StreamReader(cryptoStream, Encoding.UTF8))
					{
						return reader.ReadToEnd();
					}
				}
			}
		}

		public static byte[] GetHash(byte[] pBuffer, HashAlgorithm pAlgorithm)
		{
			return pAlgorithm.ComputeHash(pBuffer);
		}

		/// <summary>
		/// Hashes from the stream's current position to its end.
		/// </summary>
		public static byte[] GetHash(Stream pInpusStream, HashAlgorithm pAlgorithm)
		{
			return pAlgorithm.ComputeHash(pInpusStream);
		}

		/// <summary>
		/// A fresh algorithm per call, so no hash object is shared between callers or threads.
		/// </summary>
		public static byte[] GetMD5Hash(byte[] pBuffer)
		{
			using (var md5 = MD5.Create())
			{
				return GetHash(pBuffer, md5);
			}
		}

		public static byte[] GetMD5Hash(Stream pInputStream)
		{
			using (var md5 = MD5.Create())
			{
				return GetHash(pInputStream, md5);
			}
		}
        public static string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var bytes = UTF8Encoding.UTF8.GetBytes(input);
                var hash = md5.ComputeHash(bytes);
                // Uppercase hex without separators: BitConverter gives "AB-CD-..." style text and
                // the dashes are removed, leaving 32 characters for the 16-byte digest.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

		public static byte[] GetSHA1Hash(byte[] pBuffer)
		{
			using (var sha1 = SHA1.Create())
			{
				return GetHash(pBuffer, sha1);
			}
		}

		public static byte[] GetSHA1Hash(Stream pInputStream)
		{
			using (var sha1 = SHA1.Create())
			{
				return GetHash(pInputStream, sha1);
			}
		}

		public static byte[] GetSHA256Hash(byte[] pBuffer)
		{
			using (var sha256 = SHA256.Create())
			{
				return GetHash(pBuffer, sha256);
			}
		}

		public static byte[] GetSHA256Hash(Stream pInputStream)
		{
			using (var sha256 = SHA256.Create())
			{
				return GetHash(pInputStream, sha256);
			}
		}

		public static byte[] GetSHA384Hash(byte[] pBuffer)
		{
			using (var sha384 = SHA384.Create())
			{
				return GetHash(pBuffer, sha384);
			}
		}

		public static byte[] GetSHA384Hash(Stream pInputStream)
		{
			using (var sha384 = SHA384.Create())
			{
				return GetHash(pInputStream, sha384);
			}
		}

		public static byte[] GetSHA512Hash(byte[] pBuffer)
		{
			using (var sha512 = SHA512.Create())
			{
				return GetHash(pBuffer, sha512);
			}
		}

		public static byte[] GetSHA512Hash(Stream pInputStream)
		{
			using (var sha512 = SHA512.Create())
			{
				return GetHash(pInputStream, sha512);
			}
		}

        /// <summary>
        /// Metod for calculating hmac-sha256 hashed message
        /// </summary>
        /// <param name="message">source message</param>
        /// <param name="secret">secret key</param>
        /// <param name="toBase64">default false</param>
        public static string CreateHmacSha256Token(string message, string secret, bool toBase64 = false)
        {
            // A null secret becomes an empty HMAC key instead of failing.
            secret = secret ?? string.Empty;
            // ASCII encoding turns every non-ASCII character into '?', so such keys or messages
            // collide with their '?' versions.
            ASCIIEncoding encoder = new ASCIIEncoding();
            byte[] keyByte = encoder.GetBytes(secret);
            byte[] messageBytes = encoder.GetBytes(message);
            using (HMACSHA256 hmacsha256 = new HMACSHA256(keyByte))
            {
                byte[] hashmessage = hmacsha256.ComputeHash(messageBytes);
                // The 32-byte digest is returned as 44 Base64 characters or as 64 lowercase hex
                // characters.
                return toBase64
                    ? Convert.ToBase64String(hashmessage)
                    : BitConverter.ToString(hashmessage).Replace("-", "").ToLower();
            }
        }
    }
}
