using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace NetShop.libs.encrypt
{
    /// <summary>
    /// Produces lowercase hex, 32 characters for MD5's 16-byte digest.
    /// </summary>
    class md5
    {
        private static string GetMd5Hash(byte[] data)
        {
            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // "x2" pads each byte to two digits, e.g. 0x0a gives "0a", keeping the length
                // fixed.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        private static bool VerifyMd5Hash(byte[] data, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(data);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Case is ignored so an uppercase stored hash still matches.
            return 0 == comparer.Compare(hashOfInput, hash);
        }


        public static string Hash(string data)
        {
            using (var md5 = MD5.Create())
            {
                return GetMd5Hash(md5.ComputeHash(Encoding.UTF8.GetBytes(data)));
            }
        }

        /// <summary>
        /// Hashes from the stream's current position to its end.
        /// </summary>
        public static string Hash(FileStream data)
        {
            using (var md5 = MD5.Create())
            {
                return GetMd5Hash(md5.ComputeHash(data));
            }
        }

        public static bool Verify(string data, string hash)
        {
            using (var md5 = MD5.Create())
            {
                return VerifyMd5Hash(md5.ComputeHash(Encoding.UTF8.GetBytes(data)), hash);
            }
        }

        public static bool Verify(FileStream data, string hash)
        {
            using (var md5 = MD5.Create())
            {
                return VerifyMd5Hash(md5.ComputeHash(data), hash);
            }
        }
    }
}
