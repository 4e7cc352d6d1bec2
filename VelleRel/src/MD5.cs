using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace VelleRel
{
    /// <summary>
    /// Simple MD5 class.
    /// </summary>
    public class MD5
    {
        /// <summary>
        /// Gets a MD5 from a file.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public string GetMD5SumFromFile(string filePath)
        {
            // Returns lowercase hex with no separators, e.g. 32 characters for the 16-byte digest,
            // or an empty string when the file does not exist.
            string updatePrefix = string.Empty;
            FileInfo fileSource = new FileInfo(filePath);
            if (!fileSource.Exists)
            {
                return string.Empty;
            }

            using (StreamReader streamCheckSource = new StreamReader(filePath))
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                // Hashes the raw bytes of the base stream, so the reader's text decoding plays no part
                // in the checksum.
                updatePrefix = BitConverter.ToString(md5.ComputeHash(streamCheckSource.BaseStream));
                updatePrefix = updatePrefix.Replace("-", string.Empty).ToLower();
            }
            return updatePrefix;
        }

        /// <summary>
        /// Gets a md5 sum from an input string
        /// </summary>
        /// <param name="input">The input string.</param>
        /// <returns></returns>
        public string GetMD5Sum(string input)
        {
            string updatePrefix = string.Empty;
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Output keeps BitConverter's uppercase dash-separated pairs, unlike the file variant;
            // bytes depend on the system's default encoding.
            updatePrefix = BitConverter.ToString(md5.ComputeHash(UnicodeEncoding.Default.GetBytes(input)));
            return updatePrefix;
        }

    }
}
