/*
 * Checks SQL Server reachability with the connection string from mainclass.ConString(): whether
 * the server accepts a login, whether the configured database opens, and whether its name is
 * listed in master.dbo.sysdatabases. Each method builds and closes its own connection, so none
 * depends on another's state or call order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    class chksqlcon
    {
        public static bool chk_server()
        {
            bool isok = true;
            SqlConnectionStringBuilder lscon = new SqlConnectionStringBuilder();
            lscon.ConnectionString = mainclass.ConString();
            // Using Master lets the open succeed even when the configured database is missing, so
            // only the server and login are tested.
            lscon.InitialCatalog = "Master";
            SqlConnection con = new SqlConnection(lscon.ConnectionString);

            try
            {
                con.Open();
                isok = true;
            }
            catch (Exception ex)
            {
                // Any open failure returns false instead of throwing.
                isok = false;
            }
            finally
            {
                con.Close();
            }

            return isok;
        }

        public static bool database_isavalabel()
        {
            bool blnOk = true;

            SqlConnection lscon = new SqlConnection(mainclass.ConString());
            try
            {
                lscon.Open();
                blnOk = true;
            }
            catch (Exception ex)
            {
                // Same as chk_server, but against the configured database, so a missing database
                // also returns false.
                blnOk = false;
            }
            finally
            {
                lscon.Close();
            }
            return blnOk;
        }

        public static bool CheckDatabase()
        {
            bool databaseExists = false;
            string dbname = "";

            SqlConnectionStringBuilder connectionStringBuilder =
                  new SqlConnectionStringBuilder(mainclass.ConString());
            // Saved before the catalog is replaced by master below.
            dbname = connectionStringBuilder.InitialCatalog.ToString();
            connectionStringBuilder.InitialCatalog = "master";
           
            string cmdText = "select count(*) from master.dbo.sysdatabases where name=@dbname";

            using (SqlConnection connection = new SqlConnection(connectionStringBuilder.ConnectionString))
            using (SqlCommand command = new SqlCommand(cmdText, connection))
            {
                command.Parameters.AddWithValue("@dbname", dbname);
                // Unlike the two methods above, a failed open or query here throws to the caller.
                connection.Open();

                // A count of 1 means the name is listed; 0 leaves the result false.
                if (Convert.ToInt32(command.ExecuteScalar()) == 1)
                {
                    databaseExists = true;
                }


            }

            return databaseExists;
        }

    }
}
