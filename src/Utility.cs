/*
 * Static helpers: a random string generator with a timestamp suffix, an internet check that pings
 * a public host, and a pair of functions that turn text into Base64 of gzip-compressed UTF-8 bytes
 * and back. Zip and UnZip are inverses, so UnZip(Zip(s)) returns s.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;

namespace VoMPR
{
    class Utility
    {
        /// <summary>
        /// Returns 30 characters picked from letters and digits, then the local time as
        /// yyyyMMddhhmmss with 12-hour hours plus up to seven fraction digits, F dropping trailing
        /// zeros, so the result is 44 to 51 characters long.
        /// </summary>
        public static string Generate_RandomString()
        {
            var chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            System.Threading.Thread.Sleep(1);
            var random = new Random();

            var  finalString = new String(Enumerable.Repeat(chars, 30)
              .Select(s=> s[random.Next(s.Length)]).ToArray()) + System.DateTime.Now.ToString("yyyyMMddhhmmssFFFFFFF");

            return finalString.ToString();
        }

        /// <summary>
        /// Returns true only when an ICMP echo to google.com with a 32-byte payload succeeds within
        /// 1000 ms; any other status, or any exception such as a failed name lookup, yields false.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (Ping myPing = new Ping())
                {
                    String host = "google.com";
                    byte[] buffer = new byte[32];
                    int timeout = 1000;
                    PingOptions pingOptions = new PingOptions();
                    PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                    if (reply.Status == IPStatus.Success)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8, gzips it in memory and returns the Base64 of the compressed
        /// bytes; a null value throws.
        /// </summary>
        public static string Zip(string value)
        {
            string result = string.Empty;
            //Transform string into byte[]
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] buffer = Encoding.UTF8.GetBytes(value);

                //Prepare for compress
                using (GZipStream sw = new GZipStream(ms, CompressionMode.Compress))
                {
                    //Compress
                    sw.Write(buffer, 0, buffer.Length);
                }

                //Transform byte[] zip data to string
                buffer = ms.ToArray();
                // ms.ToArray above runs only after the GZipStream's using block has closed it,
                // which writes the final block and footer; reading the array inside that block
                // would give truncated data.
                result = Convert.ToBase64String(buffer);
            }
            return result;
        }
        /// <summary>
        /// Reverses Zip by decoding the Base64, gunzipping into a byte list and decoding that list
        /// as UTF-8. Input that is not Base64 throws FormatException, and Base64 that is not gzip
        /// data throws once decompression starts.
        /// </summary>
        public static string UnZip(string value)
        {
            string result = string.Empty;
            //Transform string into byte[]  
            byte[] buffer = Convert.FromBase64String(value);
            using (MemoryStream sr = new MemoryStream(buffer))
            {
                //Prepare for decompress
                using (GZipStream sw = new GZipStream(sr, CompressionMode.Decompress))
                {
                    //Reset variable to collect uncompressed result
                    List<byte> lstB = new List<byte>();

                    //Decompress

                    int rByte = sw.ReadByte();
                    // ReadByte returns -1 only at the end of the decompressed data, so the list
                    // ends up holding every decompressed byte.
                    while (rByte != -1)
                    {
                        lstB.Add((byte)rByte);
                        rByte = sw.ReadByte();
                    }

                    //Transform byte[] unzip data to string
                    buffer = lstB.ToArray();

                    int ReadByte = sw.Read(buffer, 0, buffer.Length);
                    result = System.Text.Encoding.UTF8.GetString(buffer);
                }
            }
            return result;
        }
    }
}
