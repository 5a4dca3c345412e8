/*
 * Wraps a DES cipher in ECB mode with ISO 10126 padding, turning strings into byte arrays and
 * back. The ASCII bytes of KEY serve as both key and IV, so only instances built this way can
 * decrypt each other's output.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace CylaTo.Utils
{

	internal class crypto
	{
		private SymmetricAlgorithm _key;
		private readonly string KEY = "CHANGEME";

		public crypto()
		{
			DESCryptoServiceProvider cryptoService = new DESCryptoServiceProvider();
			cryptoService.Key = System.Text.Encoding.ASCII.GetBytes(KEY);
			cryptoService.IV = System.Text.Encoding.ASCII.GetBytes(KEY);
			cryptoService.Mode = CipherMode.ECB;
			// ISO 10126 fills the padding with random bytes, so encrypting the same text twice can
			// give different final blocks.
			cryptoService.Padding = PaddingMode.ISO10126;
			this._key = cryptoService;
		}
		public byte[] Encrypt(String PlainText)
		{
			//Make a stream
			MemoryStream memStream = new MemoryStream();
			//Make a Cryptostream
			CryptoStream encStream = new CryptoStream(memStream,this._key.CreateEncryptor(),CryptoStreamMode.Write);

			StreamWriter swEncrypt = new StreamWriter(encStream);
			// WriteLine appends the platform newline, so Decrypt returns the text followed by that
			// newline.
			swEncrypt.WriteLine(PlainText);
			swEncrypt.Close();
			encStream.Close();

			//Get the data
			byte[] encryptedString = memStream.ToArray();
			memStream.Close();
			return encryptedString;
		}

		public string Decrypt(byte[] CypherText)
		{
			MemoryStream memStream = new MemoryStream(CypherText);
			CryptoStream encStream = new CryptoStream(memStream,_key.CreateDecryptor(),CryptoStreamMode.Read);

			StreamReader sr = new StreamReader(encStream);
			String decString = sr.ReadToEnd();
			sr.Close();
			encStream.Close();
			memStream.Close();
			return decString;
		}
	}
}
