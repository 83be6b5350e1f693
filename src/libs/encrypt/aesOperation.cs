/*
 * Encrypts a string to Base64 text with AES and turns such text back into the string. Both methods
 * build the cipher from the same key field and the same 16-byte IV, so output of EncryptString
 * decrypts with DecryptString. Text goes through a StreamWriter into a CryptoStream over a memory
 * buffer, and comes back through a CryptoStream read by a StreamReader.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace NetShop.libs.encrypt
{
    class aesOperation
    {
        private string key = "REPLACE_WITH_32_CHARACTER_KEY_00";

        public string EncryptString(string plainText)
        {
            byte[] iv = new byte[16];
            byte[] encrypted;

            using (Aes aesAlg = Aes.Create())
            {
                // The UTF-8 bytes must form a valid AES key length (16, 24 or 32 bytes), or
                // setting Key throws.
                aesAlg.Key = Encoding.UTF8.GetBytes(key);
                aesAlg.IV = iv;

                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        // The buffer is read only after the writer is disposed, because closing it
                        // flushes the text and writes the final padded block through the
                        // CryptoStream.
                        encrypted = memoryStream.ToArray();
                    }
                }
            }

            return Convert.ToBase64String(encrypted);
        }

        public string DecryptString(string cipherText)
        {
            byte[] iv = new byte[16];
            // Input that is not valid Base64 throws a FormatException here, before any decryption
            // starts.
            byte[] buffer = Convert.FromBase64String(cipherText);

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Encoding.UTF8.GetBytes(key);
                aesAlg.IV = iv;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream memoryStream = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }
    }
}
