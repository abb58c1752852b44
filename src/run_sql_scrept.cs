/*
 * Runs a named .sql script against a chosen database through SMO. The script path comes from
 * rpti.Getpath(), and the connection string comes from mainclass.ConString() with its catalog
 * replaced. A failure is shown in a message box and reported as false.
 */
using System;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace CYVELIN
{
     class run_sql_scrept
    {
         public static bool  run(string scrept_nam,string database_name)
         {
             string sqlScript;
             string text1 = rpti.Getpath();

             // For example, "init" becomes the folder path followed by "\init.sql".
             scrept_nam = text1 + "\\" + scrept_nam + ".sql";

             // A missing script counts as success, so callers cannot tell it apart from a script
             // that ran.
             if (!System.IO.File.Exists(scrept_nam))
                 return true;

             bool bool_result = true;
             System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
             System.Data.SqlClient.SqlConnectionStringBuilder sConnectionString;
             sConnectionString = new System.Data.SqlClient.SqlConnectionStringBuilder();
             sConnectionString.ConnectionString = con.ConnectionString;
             // Only the catalog changes; the server and credentials come from the shared
             // connection string.
             sConnectionString.InitialCatalog = database_name;
             string connectionString1 = sConnectionString.ConnectionString;
             try
             {
                 sqlScript = System.IO.File.ReadAllText(scrept_nam);
                 SqlConnection connection = new SqlConnection(connectionString1);
                 Server server = new Server(new ServerConnection(connection));
                 // The whole file runs in one call, and SMO's ServerConnection splits it on GO
                 // batch separators.
                 server.ConnectionContext.ExecuteNonQuery(sqlScript);
             }
             catch(Exception er)
             {
                 System.Windows.Forms.MessageBox.Show(extention.setlenformsg(er.Message));
                 bool_result = false;
             }
             

             return bool_result;
         }
    }
}
