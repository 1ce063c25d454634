/*
 * Encrypts and decrypts strings as Base64 DES text, keyed by the first eight characters of a key
 * string and a fixed IV shared by both directions. GetDecryptedConnectionString uses that scheme
 * on the configured connection string. PasswordEncryption hashes to Base64 MD5, and DecryptDate
 * decrypts with Rijndael under a key and IV derived from a password. Only PasswordEncryption
 * touches the two instance fields; every other member is static.
 */
using System;
using System.IO;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace Cryptographys
{
    public class Cryptography
    {
        private byte[] inputBytes;
        private byte[] hashBytes;

        #region constructor

        public Cryptography()
        {

        }
        #endregion

        #region Methods

        /// <summary>
        /// To Decrypt the String with given Key
        /// </summary>
        /// <param name="stringToDecrypt">string to decrypt</param>
        /// <param name="sEncryptionKey">Key for encryption</param>
        /// <returns>string</returns>
        public static string Decrypt(string stringToDecrypt, string sEncryptionKey)
        {
            byte[] key = { };
            byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
            // This line runs before the try, so a null stringToDecrypt throws here instead of
            // returning an empty string; the array is replaced by the Base64 decode anyway.
            byte[] inputByteArray = new byte[stringToDecrypt.Length];

            try
            {
                // DES needs exactly 8 key bytes: a key shorter than eight characters makes
                // Substring throw, and non-ASCII characters give UTF-8 more than eight bytes so
                // CreateDecryptor throws; both end in the catch.
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                inputByteArray = Convert.FromBase64String(stringToDecrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // Completes the last block and strips its padding; a wrong key usually fails the
                // padding check here.
                cs.FlushFinalBlock();
                System.Text.Encoding encoding = System.Text.Encoding.UTF8;
                return encoding.GetString(ms.ToArray());
            }
            catch (Exception)
            {
                // Every failure, from bad Base64 to a wrong key, becomes an empty string, which is
                // what ShiftExchangeEventData tests for.
                return string.Empty;
            }
        }

        /// <summary>
        /// To Encrypt the given string with Key
        /// </summary>
        /// <param name="stringToEncrypt">string to encrypt</param>
        /// <param name="sEncryptionKey">encryption key</param>
        /// <returns>Encrypted string</returns>
        public static string Encrypt(string stringToEncrypt, string sEncryptionKey)
        {
            byte[] key = { };
            byte[] IV = { 10, 20, 30, 40, 50, 60, 70, 80 };
            try
            {
                key = System.Text.Encoding.UTF8.GetBytes(sEncryptionKey.Substring(0, 8));
                byte[] inputByteArray;
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                inputByteArray = Encoding.UTF8.GetBytes(stringToEncrypt);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                // Input is padded to whole 8-byte blocks before Base64: "hello" (5 bytes) becomes
                // 8 bytes and 12 characters, and an empty string still gives one block.
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string GetDecryptedConnectionString()
        {
            // A missing "Dbconnection" entry makes the indexer return null and ToString throw,
            // outside any catch.
            string EncryptedString = ConfigurationManager.ConnectionStrings["Dbconnection"].ToString();
            string DExcryptedString = Cryptography.Decrypt(EncryptedString, "<ENCRYPTION-KEY>");
            return DExcryptedString;
        }

        /// <summary>
        /// To Encrypt Password
        /// </summary>
        /// <param name="EPassword"></param>
        /// <returns>string </returns>
        public string PasswordEncryption(string EPassword)
        {
            //Provides operation for creating the hash value
            //this computes any hash value from the byte array and change into string.
            MD5 md5 = MD5.Create();
            inputBytes = Encoding.ASCII.GetBytes(EPassword);
            // MD5 always gives 16 bytes, so the result is 24 Base64 characters ending in "==";
            // non-ASCII characters are encoded as '?' first.
            hashBytes = md5.ComputeHash(inputBytes);
            EPassword = Convert.ToBase64String(hashBytes);
            return EPassword;
        }

        #region DecodeDate
        public static string DecryptDate(string str, string password)
        {
            // Only the text before the first comma is decrypted.
            string[] DateString = str.Split(",".ToCharArray());
            str = DateString[0];
            // Turns spaces back into '+', which URL decoding of a Base64 value changes into
            // spaces.
            str = str.Replace(" ", "+");
            Byte[] cipherBytes = Convert.FromBase64String(str);
            PasswordDeriveBytes pdb = new PasswordDeriveBytes(password, new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 });
            // The 32 key bytes must be drawn before the 16 IV bytes, because each GetBytes call
            // continues the same derived stream; the result is read as UTF-16 and no exception is
            // caught.
            return Encoding.Unicode.GetString(Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16)));
        }

        private static Byte[] Decrypt(Byte[] byteArrayToEncrypt, Byte[] Key, Byte[] IV)
        {
            MemoryStream ms = new MemoryStream();
            Rijndael alg = Rijndael.Create();
            alg.Key = Key;
            alg.IV = IV;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(byteArrayToEncrypt, 0, byteArrayToEncrypt.Length);
            // Closing flushes the final block and removes padding, so it must come before
            // ms.ToArray, which still works on the closed stream.
            cs.Close();
            Byte[] decryptedData = ms.ToArray();
            ms.Close();
            return decryptedData;
        }
        #endregion
        #endregion
    }
}
