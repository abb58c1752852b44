/*
 * Turns strings into uppercase hexadecimal MD5 digests, either the full 32-character text or 8
 * characters cut from its middle. Both methods encode the input with the machine's default ANSI
 * code page, so the same string can hash differently on systems with different code pages.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CYVELIN
{
    class Security
    {

        public static string Hash(string Data)
        {
            // goto_line records the last step reached, so a caught SqlException can report where
            // it happened; on that path whatever StrB holds so far is returned.
            int goto_line = 0; string StrB = "";
             
            goto_line = 1;
            try
            {
                Byte[] B = System.Text.Encoding.Default.GetBytes(Data);
                goto_line = 2;
                MD5 md5 = MD5.Create();
                goto_line = 3; 
                B = md5.ComputeHash(B);
                goto_line = 4; 
                for (int I = 0; I < B.Length; I++)
                {
                    goto_line = 5;
                    StrB += B[I].ToString("x2").ToUpper();//لازم است که هگز باشد
                    goto_line = 6;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show("f=" + goto_line.ToString());
                MessageBox.Show(ex.Message);
            }
            return StrB;
        }


        public static string Hash2(string Data)
        {
            Byte[] B = System.Text.Encoding.Default.GetBytes(Data);
            string StrB = "";

            MD5 md5 = MD5.Create();
            B = md5.ComputeHash(B);

            for (int I = 0; I < B.Length; I++)
                StrB += B[I].ToString("x2").ToUpper();//لازم است که هگز باشد

            int Count = StrB.Length;
            // For the 32-character digest, 32 / 2 - 4 = 12, so Substring takes characters 12
            // through 19, the centre eight.
            Count = Convert.ToInt32(Count / 2) - 4;
            StrB = StrB.Substring(Count, 8);
            return StrB;
        }

    }
}
