// Stand-in for SQL Server Management Objects (SMO), Microsoft.SqlServer.Management.Common;
// not the maker's code. The work goes to the database as plain SQL through System.Data.SqlClient.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        SqlConnection connection;
        string connectionString;

        public ServerConnection()
        {
        }

        /// <summary>Works through the given connection (opened when needed, left as it was found).</summary>
        public ServerConnection(SqlConnection sqlConnection)
        {
            connection = sqlConnection;
            connectionString = sqlConnection.ConnectionString;
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                connection = null;
            }
        }

        /// <summary>
        /// Runs a script that may hold several batches split by GO lines ("GO" or "GO n" alone on
        /// a line), each batch n times, in order. Returns the rows the batches affected.
        /// </summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            int affected = 0;
            Use(delegate (SqlConnection c)
            {
                foreach (KeyValuePair<string, int> batch in SplitBatches(sqlCommand))
                {
                    for (int i = 0; i < batch.Value; i++)
                    {
                        using (SqlCommand cmd = new SqlCommand(batch.Key, c))
                        {
                            cmd.CommandTimeout = 0;
                            int n = cmd.ExecuteNonQuery();
                            if (n > 0)
                                affected += n;
                        }
                    }
                }
            });
            return affected;
        }

        /// <summary>Runs work on the connection, opening it first and closing it after if it was closed.</summary>
        internal void Use(Action<SqlConnection> work)
        {
            SqlConnection c = connection ?? new SqlConnection(connectionString);
            bool opened = false;
            if (c.State != System.Data.ConnectionState.Open)
            {
                c.Open();
                opened = true;
            }
            try
            {
                work(c);
            }
            finally
            {
                if (opened)
                    c.Close();
                if (connection == null)
                    c.Dispose();
            }
        }

        static readonly Regex GoLine = new Regex(@"^\s*GO(?:\s+(\d+))?\s*(?:--.*)?$", RegexOptions.IgnoreCase);

        static IEnumerable<KeyValuePair<string, int>> SplitBatches(string script)
        {
            StringBuilder batch = new StringBuilder();
            foreach (string line in (script ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                Match m = GoLine.Match(line);
                if (m.Success)
                {
                    int count = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) : 1;
                    if (batch.ToString().Trim().Length > 0)
                        yield return new KeyValuePair<string, int>(batch.ToString(), count);
                    batch.Length = 0;
                }
                else
                {
                    batch.Append(line).Append('\n');
                }
            }
            if (batch.ToString().Trim().Length > 0)
                yield return new KeyValuePair<string, int>(batch.ToString(), 1);
        }
    }
}
