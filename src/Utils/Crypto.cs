/*
 * Encrypts text to bytes and back with one DES instance whose key and IV are both the ASCII bytes
 * of one constant. Encrypt writes the string through a CryptoStream into memory, and Decrypt reads
 * bytes made that way back into a string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CylaTo.Utils {
    class Crypto {
        private const string CryptoKey = "CHANGEME";

        /// <summary>
        /// ECB mode ignores the IV, and ISO10126 padding adds random bytes, so equal input may
        /// encrypt to different output.
        /// </summary>
        private readonly SymmetricAlgorithm key = new DESCryptoServiceProvider {
            Key = Encoding.ASCII.GetBytes(CryptoKey),
            IV = Encoding.ASCII.GetBytes(CryptoKey),
            Mode = CipherMode.ECB,
            Padding = PaddingMode.ISO10126
        };

        public Crypto() {
        }

        public byte[] Encrypt(string plainText) {
            MemoryStream memStream = new MemoryStream();
            CryptoStream cryptoStream = new CryptoStream(memStream, key.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter streamWriter = new StreamWriter(cryptoStream);
            // WriteLine adds a newline, which Decrypt then returns at the end of the text.
            streamWriter.WriteLine(plainText);
            streamWriter.Close();
            cryptoStream.Close();
            Byte[] returnValue = memStream.ToArray();
            memStream.Close();
            return (returnValue);
        }

        public String Decrypt(Byte[] cypherText) {
            MemoryStream memStream = new MemoryStream(cypherText);
            CryptoStream cryptoStream = new CryptoStream(memStream, key.CreateDecryptor(), CryptoStreamMode.Read);
            StreamReader streamReader = new StreamReader(cryptoStream);
            String returnValue = streamReader.ReadToEnd();
            streamReader.Close();
            cryptoStream.Close();
            memStream.Close();
            return (returnValue);
        }
    }
}
