/*
 * Converts strings to Base64 Triple DES ciphertext and back, using a key read once from
 * application settings. Both methods build the key bytes the same way: when isHashing is true the
 * key text's UTF-8 bytes are MD5-hashed to 16 bytes, otherwise its raw UTF-8 bytes are used.
 * Decrypt only recovers the text when it is given the same isHashing value and setting that
 * Encrypt used.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CalmeLio.Object.Garmeria.Objects
{
    /// <summary>
    /// Performs the Encrypt/Decrypt operations for
    /// preventing user credentials from being
    /// retrieved from plaintext in the file dump
    /// </summary>
    public class EncryptDecryptEngine
    {
        /// <summary>
        /// The key is the "EncryptionKey" application setting of the program that loads this
        /// assembly, so it is not held in the binary.
        /// </summary>
        private static readonly string Key = ConfigurationManager.AppSettings["EncryptionKey"];

        /// <summary>
        /// Returns the Base64 form of the ciphertext of strEncrypt's UTF-8 bytes.
        /// </summary>
        public static string Encrypt(string strEncrypt, bool isHashing)
        {
            byte[] keyArray;
            byte[] arrayOfData = UTF8Encoding.UTF8.GetBytes(strEncrypt);

            if(isHashing)
            {
                MD5CryptoServiceProvider objMD5CryptoService = new MD5CryptoServiceProvider();
                keyArray = objMD5CryptoService.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                objMD5CryptoService.Clear();
            }
            else
            {
                // Without hashing, the key's UTF-8 length must be a valid Triple DES key size (16
                // or 24 bytes), or assigning Key below throws.
                keyArray = UTF8Encoding.UTF8.GetBytes(Key);
            }

            // ECB mode with PKCS7 padding uses no IV, so the key alone decrypts the output;
            // padding rounds it up to 8-byte blocks, e.g. 5 input bytes give 8, and 8 give 16.
            TripleDESCryptoServiceProvider objTDES = new TripleDESCryptoServiceProvider()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform iCryptoTransform = objTDES.CreateEncryptor();
            byte[] resultArray = iCryptoTransform.TransformFinalBlock(arrayOfData, 0, arrayOfData.Length);
            objTDES.Clear();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);

        }

        public static string Decrypt(string strToDecrypt, bool isHashing)
        {
            byte[] keyArray;
            // The input must be valid Base64, or this throws FormatException.
            byte[] arrayToDecrypt = Convert.FromBase64String(strToDecrypt);

            if(isHashing)
            {
                MD5CryptoServiceProvider objMD5CryptoService = new MD5CryptoServiceProvider();
                keyArray = objMD5CryptoService.ComputeHash(UTF8Encoding.UTF8.GetBytes(Key));
                objMD5CryptoService.Clear();
            }
            else
            {
                keyArray = UTF8Encoding.UTF8.GetBytes(Key);
            }

            TripleDESCryptoServiceProvider objTDES = new TripleDESCryptoServiceProvider()
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };

            ICryptoTransform iCryptoTransform = objTDES.CreateDecryptor();
            // A wrong key or mismatched isHashing usually surfaces here as a padding
            // CryptographicException.
            byte[] resultArray = iCryptoTransform.TransformFinalBlock(arrayToDecrypt, 0, arrayToDecrypt.Length);
            objTDES.Clear();

            // UTF-8 matches the encoding Encrypt applied to the plaintext.
            return UTF8Encoding.UTF8.GetString(resultArray);
        }
    }
}
