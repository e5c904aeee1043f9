// Stand-in for Flaggs.Security (in-house framework): HashComputer, the MD5 of a string (UTF-8) or a stream as lowercase hex.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Flaggs.Security
{
	public class HashComputer
	{
		public string ComputeHash(string input)
		{
			return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(input)));
		}

		// Hashes from the stream's position to its end; a seekable stream is put back where it was, so it can be read again.
		public string ComputeHash(Stream input)
		{
			long position = input.CanSeek ? input.Position : 0;
			byte[] hash = MD5.HashData(input);
			if (input.CanSeek)
			{
				input.Position = position;
			}
			return Convert.ToHexStringLower(hash);
		}
	}
}
