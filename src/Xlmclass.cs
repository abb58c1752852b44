/*
 * Reports whether a file exists at the given path by reading FileInfo.Exists and returning it as a
 * plain boolean.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.DirectoryServices;

namespace CYVELIN
	{
    static class Xlmclass
        {
        /// <summary>
        /// A relative path resolves against the process's current directory, and a path naming a
        /// directory gives false.
        /// </summary>
        public static bool isXmlExist (string xmlfilename)
            {
            System.IO.FileInfo fi = new System.IO.FileInfo(xmlfilename);

            if (fi.Exists)
                return true;
            else return false;
            }
        }
    }
