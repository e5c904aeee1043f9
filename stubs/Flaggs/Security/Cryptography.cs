// Stand-in for Flaggs.Security (in-house framework): Cryptography, AES (CBC, PKCS7) with a key of keySize bits derived
// from a password (PBKDF2-SHA1, 1000 rounds). Written data: 16-byte salt, 16-byte IV, ciphertext.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Flaggs.Security
{
	public class Cryptography
	{
		private const int SALT_SIZE = 16;
		private const int IV_SIZE = 16;
		private const int ITERATIONS = 1000;

		private readonly int _keySize;

		public Cryptography(int keySize)
		{
			if (keySize != 128 && keySize != 192 && keySize != 256)
			{
				throw new ArgumentOutOfRangeException("keySize");
			}
			_keySize = keySize;
		}

		public void Encrypt(string plainText, string password, Stream output)
		{
			EncryptBinary(Encoding.UTF8.GetBytes(plainText), password, output);
		}

		public string Decrypt(Stream input, string password)
		{
			return Encoding.UTF8.GetString(DecryptBinary(input, password));
		}

		public void EncryptBinary(byte[] data, string password, Stream output)
		{
			byte[] salt = RandomNumberGenerator.GetBytes(SALT_SIZE);
			byte[] iv = RandomNumberGenerator.GetBytes(IV_SIZE);
			using (Aes aes = Aes.Create())
			{
				aes.Key = _deriveKey(password, salt);
				byte[] cipher = aes.EncryptCbc(data, iv, PaddingMode.PKCS7);
				output.Write(salt, 0, salt.Length);
				output.Write(iv, 0, iv.Length);
				output.Write(cipher, 0, cipher.Length);
			}
		}

		// Reads from the stream's position to its end. A wrong password or damaged data throws CryptographicException.
		public byte[] DecryptBinary(Stream input, string password)
		{
			byte[] all;
			using (var buffer = new MemoryStream())
			{
				input.CopyTo(buffer);
				all = buffer.ToArray();
			}
			if (all.Length < SALT_SIZE + IV_SIZE)
			{
				throw new CryptographicException("The encrypted data is too short.");
			}
			byte[] salt = new byte[SALT_SIZE];
			byte[] iv = new byte[IV_SIZE];
			Buffer.BlockCopy(all, 0, salt, 0, SALT_SIZE);
			Buffer.BlockCopy(all, SALT_SIZE, iv, 0, IV_SIZE);
			using (Aes aes = Aes.Create())
			{
				aes.Key = _deriveKey(password, salt);
				return aes.DecryptCbc(new ReadOnlySpan<byte>(all, SALT_SIZE + IV_SIZE, all.Length - SALT_SIZE - IV_SIZE), iv, PaddingMode.PKCS7);
			}
		}

		private byte[] _deriveKey(string password, byte[] salt)
		{
			return Rfc2898DeriveBytes.Pbkdf2(Encoding.UTF8.GetBytes(password), salt, ITERATIONS, HashAlgorithmName.SHA1, _keySize / 8);
		}
	}
}
