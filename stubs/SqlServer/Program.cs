// A stand-in for Microsoft SQL Server (not the maker's code): a small TDS server on 127.0.0.1
// that hands every request on to PostgreSQL. See README.md beside this file.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string PgHost = "127.0.0.1";
        public static int PgPort = 5432;
        public static bool Verbose;

        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The default port is 14330, not the 1433 the real server listens on by default, so
            // clients have to name the port.
            int port = 14330;
            string bind = "127.0.0.1";
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--bind": bind = args[++i]; break;
                    case "--pg-host": PgHost = args[++i]; break;
                    case "--pg-port": PgPort = int.Parse(args[++i]); break;
                    case "--verbose": Verbose = true; break;
                    case "--translate": return Translate();
                    default: Console.Error.WriteLine("usage: SqlServer [--port 14330] [--bind 127.0.0.1] [--pg-host 127.0.0.1] [--pg-port 5432] [--verbose]"); return 2;
                }
            }
            var env = Environment.GetEnvironmentVariable("PGPORT");
            if (!string.IsNullOrEmpty(env) && Array.IndexOf(args, "--pg-port") < 0) PgPort = int.Parse(env);
            var listener = new TcpListener(IPAddress.Parse(bind), port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on " + bind + ":" + port + ", PostgreSQL at " + PgHost + ":" + PgPort);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var t = new Thread(() =>
                {
                    try { new Session(client).Run(); }
                    catch (Exception ex) { if (Verbose) Console.Error.WriteLine("session ended: " + ex); }
                    finally { client.Close(); }
                }) { IsBackground = true };
                t.Start();
            }
        }

        /// <summary>Prints the PostgreSQL text of each statement of the T-SQL batch read from standard input.</summary>
        static int Translate()
        {
            string text = Console.In.ReadToEnd();
            int n = 0;
            foreach (var st in Splitter.Split(Lexer.Lex(text)))
                Print(st, "");
            return 0;

            void Print(Stmt st, string indent)
            {
                var tr = new Translator { Variable = v => "$" + (++n) + "/*" + v + "*/", SysVariable = v => v };
                switch (st.Kind)
                {
                    case "simple": Console.WriteLine(indent + tr.Translate(st.Toks).Trim() + ";"); break;
                    case "block": foreach (var s in st.Then) Print(s, indent + "  "); break;
                    default:
                        Console.WriteLine(indent + st.Kind.ToUpperInvariant() + " " + tr.Translate(st.Toks).Trim());
                        foreach (var s in st.Then) Print(s, indent + "  ");
                        if (st.Else != null) { Console.WriteLine(indent + "ELSE"); foreach (var s in st.Else) Print(s, indent + "  "); }
                        break;
                }
            }
        }

        public static void Log(string s)
        {
            if (Verbose) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s);
        }
    }
}
