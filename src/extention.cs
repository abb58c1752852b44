/*
 * Adds a string extension that cuts text longer than 1023 characters to its first 1020, leaving
 * shorter strings unchanged.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Security.Cryptography;

using System.DirectoryServices;


namespace CYVELIN
{
    static class extention
    {

        public static string setlenformsg(this string s)
        {
            if (s.Length > 1023)
            {
                return s.Substring(0, 1020);
            }
            else
            {
                return s;
            }
        }

    }

}
