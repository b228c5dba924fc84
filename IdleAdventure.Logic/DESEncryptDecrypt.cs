/*
 * Encrypts and decrypts strings with DES, using a key from the caller or the class default, and an
 * IV taken from a static field that both directions share. Ciphertext travels as Base64 text. A
 * failure in either method returns the input string unchanged instead of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace IdleAdventure.Logic
{
    public class DESEncryptDecrypt
    {
        private static readonly string key = "CHANGEME";
        /// <summary>
        /// The IV used by both methods; a round trip depends on encryption and decryption reading
        /// the same array.
        /// </summary>
        private static byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        public DESEncryptDecrypt()
        {
        }

        public static void Test()
        {
           
        }
        /// <summary>
        /// Takes the first eight characters of the key as UTF-8 bytes and encrypts the UTF-8
        /// plaintext with DESCryptoServiceProvider's default CBC mode and PKCS7 padding. A 5-byte
        /// input pads to 8 bytes (12 Base64 characters), while an 8-byte input gains a whole
        /// padding block, giving 16 bytes (24 characters). A key shorter than eight characters
        /// throws inside the try, so the plaintext comes back.
        /// </summary>
        public static string EncryptDES(string encryptString, string encryptKey = null)
        {
            try
            {
                if (string.IsNullOrEmpty(encryptKey))
                {
                    encryptKey = key;
                }
                byte[] rgbKey = UTF8Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                    {
                        cStream.Write(inputByteArray, 0, inputByteArray.Length);
                        // FlushFinalBlock writes the padded last block; without it, mStream would
                        // miss the final bytes.
                        cStream.FlushFinalBlock();
                    }
                    return Convert.ToBase64String(mStream.ToArray());
                }
            }
            catch
            {
                return encryptString;
            }
        }
        /// <summary>
        /// Mirrors EncryptDES: decodes the Base64, decrypts with the same key rule and IV, and
        /// returns UTF-8 text. Input that is not Base64, or whose padding fails to check, throws
        /// inside the try and is returned as given, so the result alone does not tell decrypted
        /// text from the original input.
        /// </summary>
        public static string DecryptDES(string decryptString, string decryptKey = null)
        {
            try
            {
                if (string.IsNullOrEmpty(decryptKey))
                {
                    decryptKey = key;
                }
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write))
                    {
                        cStream.Write(inputByteArray, 0, inputByteArray.Length);
                        cStream.FlushFinalBlock();
                    }
                    return Encoding.UTF8.GetString(mStream.ToArray());
                }
            }
            catch
            {
                return decryptString;
            }
        }

    }
}
