// Stand-in for SQL Server Management Objects (SMO), Microsoft.SqlServer.Management.Smo;
// not the maker's code. The work goes to the database as plain SQL through System.Data.SqlClient.
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; private set; }

        /// <summary>The server's databases, read from it each time the property is read.</summary>
        public DatabaseCollection Databases
        {
            get
            {
                List<Database> list = new List<Database>();
                ConnectionContext.Use(delegate (SqlConnection c)
                {
                    using (SqlCommand cmd = new SqlCommand("SELECT name FROM sys.databases ORDER BY name", c))
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                            list.Add(new Database(r.GetString(0)));
                    }
                });
                return new DatabaseCollection(list);
            }
        }
    }

    public class Database
    {
        internal Database(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>
    /// Here the collection can only be enumerated; the SMO DatabaseCollection also has Count,
    /// Contains and lookup of a database by name.
    /// </summary>
    public class DatabaseCollection : IEnumerable<Database>
    {
        readonly List<Database> items;

        internal DatabaseCollection(List<Database> items)
        {
            this.items = items;
        }

        public IEnumerator<Database> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
