/*
 * Holds one static SQL connection built from mainclass.ConString(); its one static method has an
 * empty body.
 */
using System.Data.SqlClient;

namespace CYVELIN
{
    class ucas
    {
        public static SqlConnection conn = new SqlConnection(mainclass.ConString());
                
        /// <summary>
        /// سازنده
        /// </summary>
        public ucas()
        {
        }

        public static void ltc(int idcast)
        {
        }
    }
}
