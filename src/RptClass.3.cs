/*
 * Runs accounting-style reports. Most methods work in two steps: first they run a stored procedure
 * with the caller's date range, account bounds and status code, then they read a fixed view with
 * select * into a DataTable and return it. The procedure runs through ExecuteNonQuery, so any rows
 * it returns are thrown away. The report rows come only from the second query, which runs after
 * the procedure's connection is closed, on a separate SqlConnection. Whatever links the two steps
 * therefore lives in the database, and the procedure call has to finish before the read starts.
 * Every connection string comes from mainclass.ConString(), the class holds no fields between
 * calls, and rpttarazmoein differs in filling a DataSet from a second named command instead of a
 * view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
   partial class RptClass
    {
        public DataTable rptkol(DateTime dat1, DateTime dat2,int fkol, int tkol,int stut)
        {
            // Each call builds its own connection here, and cm.Connection below refers to this
            // same cn object.
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptkol", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", dat1);
            cm.Parameters.AddWithValue("@in_tdate", dat2);
            cm.Parameters.AddWithValue("@in_fkol",fkol);
            cm.Parameters.AddWithValue("@in_tkol",tkol);
            // AddWithValue takes the parameter type from the .NET value, so the literal "0" is
            // sent as a string, while stut on the next line is sent as an int.
            cm.Parameters.AddWithValue("@fsal", "0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            // CommandTimeout is in seconds and is only read when the command executes, so setting
            // it after Open still applies. 15000000 seconds is about 173 days, so the call in
            // effect waits for the server to finish.
            cm.CommandTimeout = 15000000;
            // A server error here throws SqlException out of the method before any view is read,
            // so the caller gets an exception rather than a table.
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            DataTable DT = new DataTable();
            // The | operator evaluates all three comparisons with no short-circuit, but the result
            // is the same as ||. Example: stut = 4 makes only the last comparison true, so this
            // branch fills DT from the plain view.
            if ((stut == 1) | (stut==4)|(stut==3))
            {
                // The adapter is handed a connection that is not open; Fill opens it, reads, and
                // closes it again because it was closed on entry.
                SqlCommand SqlCm = new SqlCommand("select * from ReportRptkol_V", new SqlConnection(mainclass.ConString()));
                SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

                SqlDa.Fill(DT);
            }

            // The sets {1,3,4} and {2,5,6} do not overlap, so at most one of the two branches
            // fills DT.
            if ((stut == 2) | (stut == 5)| (stut == 6))
            {
                SqlCommand SqlCm = new SqlCommand("select * from ReportRptkolbasharh_V", new SqlConnection(mainclass.ConString()));
                SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

                SqlDa.Fill(DT);
            }

            // DT is never null here; depending on stut it may have no columns, or columns and no
            // rows.
            return DT;
        }

        /// <summary>
        /// Takes no filters. It runs ReportRptkolAll_SP with no parameters and then reads
        /// ReportRptkolAll_V. Its 150000-second timeout, about 41.7 hours, is a hundredth of the
        /// one the filtered reports use.
        /// </summary>
        public DataTable rptkolAll()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("ReportRptkolAll_SP", cn);
            cm.CommandType = CommandType.StoredProcedure;
            
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();

            SqlCommand SqlCm = new SqlCommand("select * from ReportRptkolAll_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();

           
            SqlDa.Fill(DT);
            

           

            return DT;
        }

        public DataTable rptkolbasharh(DateTime d1,DateTime d2,int k1,int k2,int k3, int stut)
        {
            // Only the procedure call is guarded. If it raises a SqlException, the message is
            // passed through setlenformsg and shown in a MessageBox, and the method goes on to
            // read the view anyway, so the caller still gets whatever rows the view holds at that
            // moment. Errors from the view read below are not caught.
            try
            {
                SqlConnection cn = new SqlConnection(mainclass.ConString());
                SqlCommand cm = new SqlCommand("sp_rptkolbasharh", cn);
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@in_fdate", d1);
                cm.Parameters.AddWithValue("@in_tdate", d2);
                cm.Parameters.AddWithValue("@in_fkol", k1);
                cm.Parameters.AddWithValue("@in_tkol",k2);
                cm.Parameters.AddWithValue("@kol", k3);
                cm.Parameters.AddWithValue("@fsal", "0");
                cm.Parameters.AddWithValue("@st", stut);
                cm.Connection.Open();
                cm.CommandTimeout = 15000000;
                cm.ExecuteNonQuery();
                cm.Connection.Close();
            }
            catch (SqlException msg)
            {

                MessageBox.Show(msg.Message.setlenformsg().ToString());
            }
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptkolbasharh_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptkolbemoein(DateTime d1,DateTime d2,int k1,int k2,int m1,int m2,int nullm, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptkolbemoein", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_fkol",k1);
            cm.Parameters.AddWithValue("@in_tkol",k2);
            cm.Parameters.AddWithValue("@in_fmoein", m1);
            cm.Parameters.AddWithValue("@in_tmoein",m2);
            cm.Parameters.AddWithValue("@in_nullmoein", nullm);
            cm.Parameters.AddWithValue("@kolid", "1");
            cm.Parameters.AddWithValue("@kol", "0");
            cm.Parameters.AddWithValue("@fsal", "0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptkolbemoein_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptkolbemoeinbasharh( DateTime d1, DateTime d2,int k1,int k2,int m1,int m2,int nullm, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptkolbemoeinbasharh", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_fkol",k1);
            cm.Parameters.AddWithValue("@in_tkol",k2);
            cm.Parameters.AddWithValue("@in_fmoein", m1);
            cm.Parameters.AddWithValue("@in_tmoein", m2);
            cm.Parameters.AddWithValue("@in_nullmoein", nullm);
            cm.Parameters.AddWithValue("@kolid", 0);
            cm.Parameters.AddWithValue("@moeinid", 0);
            cm.Parameters.AddWithValue("@shomarehesab", 0);
            cm.Parameters.AddWithValue("@kol", 0);
            cm.Parameters.AddWithValue("@fsal", 0);
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptkolbemoeinbasharh_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptmoein(DateTime d1,DateTime d2,int m1,int m2,int k1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoein", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_fmoein", m1);
            cm.Parameters.AddWithValue("@in_tmoein", m2);
            cm.Parameters.AddWithValue("@in_KOlid",k1);
            cm.Parameters.AddWithValue("@kolid", "1");
            cm.Parameters.AddWithValue("@fsal", "0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoein_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        /// <summary>
        /// The parameterless counterpart for this report: it runs ReportrptmoeinAll_SP and reads
        /// ReportrptmoeinAll_V under the shorter 150000-second timeout.
        /// </summary>
        public DataTable rptmoeinAll()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("ReportrptmoeinAll_SP", cn);
            cm.CommandType = CommandType.StoredProcedure;

            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();

            SqlCommand SqlCm = new SqlCommand("select * from ReportrptmoeinAll_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();


            SqlDa.Fill(DT);




            return DT;
        }

        public DataTable rptmoeinbasharh(DateTime d1,DateTime d2,int m1,int m2,int k1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoeinbasharh", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate",d2);
            cm.Parameters.AddWithValue("@in_fmoein",m1);
            cm.Parameters.AddWithValue("@in_tmoein",m2);
            cm.Parameters.AddWithValue("@in_KOlid",k1);
            cm.Parameters.AddWithValue("@moeinid","0");
            cm.Parameters.AddWithValue("@hesabkol","0");
            cm.Parameters.AddWithValue("@fsal","0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoeinbasharh_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);
            return DT;
        }

        public DataTable rptmoeinbedehkar(DateTime d1, DateTime d2, int m1, int m2, int k1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoeinbedehkar", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate",d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_fmoein", m1);
            cm.Parameters.AddWithValue("@in_tmoein", m2);
            cm.Parameters.AddWithValue("@in_KOlid", k1);
            cm.Parameters.AddWithValue("@Kolid", "0");
            cm.Parameters.AddWithValue("@fsal","0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoeinbedehkar_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);
            return DT;
        }

        /// <summary>
        /// Identical to rptmoeinbedehkar apart from calling sp_rptmoeinbestankar and reading
        /// ReportRptmoeinbestankar_V.
        /// </summary>
        public DataTable rptmoeinbestankar(DateTime d1, DateTime d2, int m1, int m2, int k1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoeinbestankar", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate",d2);
            cm.Parameters.AddWithValue("@in_fmoein",m1);
            cm.Parameters.AddWithValue("@in_tmoein",m2);
            cm.Parameters.AddWithValue("@in_KOlid", k1);
            cm.Parameters.AddWithValue("@Kolid","0");
            cm.Parameters.AddWithValue("@fsal","0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoeinbestankar_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptmoeinbetafsili(DateTime d1,DateTime d2,int m1,int m2,int t1,int t2,int inf,int k1,int k2,int mid, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoeinbetafsili", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_fmoein", m1);
            cm.Parameters.AddWithValue("@in_tmoein", m2);
            cm.Parameters.AddWithValue("@in_FTafsili", t1);
            cm.Parameters.AddWithValue("@in_TTafsili",t2);
            cm.Parameters.AddWithValue("@in_NullTafsili",inf);
            cm.Parameters.AddWithValue("@in_KolID",k1);
            cm.Parameters.AddWithValue("@hesabkol", k2);
            cm.Parameters.AddWithValue("@moeinid", mid);
            cm.Parameters.AddWithValue("@fsal","0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoeinbetafsili_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptmoeinbetafsilibasharh(DateTime d1,DateTime d2,int m1,int m2,int t1,int t2,int isnt,int k1,int k2,int mid,int tid, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptmoeinbetafsilibasharh", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate",d1);
            cm.Parameters.AddWithValue("@in_tdate",d2);
            cm.Parameters.AddWithValue("@in_fmoein",m1);
            cm.Parameters.AddWithValue("@in_tmoein",m2);
            cm.Parameters.AddWithValue("@in_FTafsili",t1);
            cm.Parameters.AddWithValue("@in_TTafsili",t2);
            cm.Parameters.AddWithValue("@in_NullTafsili",isnt);
            cm.Parameters.AddWithValue("@in_KolID",k1);
            cm.Parameters.AddWithValue("@hesabkol",k2);
            cm.Parameters.AddWithValue("@moeinid",mid);
            cm.Parameters.AddWithValue("@tafsiliid",tid);
            cm.Parameters.AddWithValue("@fsal","0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRptmoeinbetafsilibasharh_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rptSoudZian(DateTime d1, DateTime d2)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_soudzian", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_Fdate",d1);
            cm.Parameters.AddWithValue("@in_Tdate",d2);
            cm.Parameters.AddWithValue("@st",2);
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();

            SqlCommand SqlCm = new SqlCommand("select * from Reportrptsoudzian_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();


            SqlDa.Fill(DT);




            return DT;
        }

        public DataTable rpttafsili( DateTime d1,DateTime d2,int t1,int t2,int m1,int m2, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rpttafsili", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate",d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_ftafsili",t1);
            cm.Parameters.AddWithValue("@in_ttafsili", t2);
            cm.Parameters.AddWithValue("@in_moeinid", m1);
            cm.Parameters.AddWithValue("@moeinid",m2);
            cm.Parameters.AddWithValue("@fsal", "0");
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRpttafsili_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        /// <summary>
        /// Parameterless like rptkolAll: it runs ReportRpttafsiliAll_SP and then reads
        /// ReportRpttafsiliAll_V.
        /// </summary>
        public DataTable rpttafsiliAll()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("ReportRpttafsiliAll_SP", cn);
            cm.CommandType = CommandType.StoredProcedure;

            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();

            SqlCommand SqlCm = new SqlCommand("select * from ReportRpttafsiliAll_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();


            SqlDa.Fill(DT);




            return DT;
        }

        public DataTable rpttafsilibas(DateTime d1,DateTime d2,int t1,int t2,int m1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rpttafsilibas", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_ftafsili",t1);
            cm.Parameters.AddWithValue("@in_ttafsili", t2);
            cm.Parameters.AddWithValue("@in_moeinid", m1);
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRpttafsilibas_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rpttafsilibasharh(DateTime d1,DateTime d2,int t1,int t2,int m1,int hkol,int hm,int ti, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rptTafsiliBaSharh", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_ftafsili",t1);
            cm.Parameters.AddWithValue("@in_ttafsili", t2);
            cm.Parameters.AddWithValue("@in_moeinid", m1);
            cm.Parameters.AddWithValue("@hesabkol", hkol);
            cm.Parameters.AddWithValue("@hesabmoein", hm);
            cm.Parameters.AddWithValue("@Fsal", "0");
            cm.Parameters.AddWithValue("@tafsiliid", ti);
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRpttafsilibasharh_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        /// <summary>
        /// Uses the same parameter list as rpttafsilibas and differs only in calling
        /// sp_rpttafsilibed and reading ReportRpttafsilibed_V.
        /// </summary>
        public DataTable rpttafsilibed(DateTime d1, DateTime d2,int t1,int t2,int m1, int stut)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_rpttafsilibed", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_ftafsili",t1);
            cm.Parameters.AddWithValue("@in_ttafsili", t2);
            cm.Parameters.AddWithValue("@in_moeinid", m1);
            cm.Parameters.AddWithValue("@st", stut);
            cm.Connection.Open();
            cm.CommandTimeout = 15000000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from ReportRpttafsilibed_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }


        public DataTable rpttarazkol2(DateTime d1, DateTime d2)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_tarazkol", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@st", "1");
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from Reportrpttarazkol2_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rpttarazkol4(DateTime d1,DateTime d2)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_tarazkol", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate",d1);
            cm.Parameters.AddWithValue("@in_tdate",d2);
            cm.Parameters.AddWithValue("@st","2");
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from Reportrpttarazkol4_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataTable rpttarazkol8(DateTime d1, DateTime d2, DateTime d4)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_tarazkol8", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@in_date", d4);
            cm.Parameters.AddWithValue("@st", "1");
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();
            SqlCommand SqlCm = new SqlCommand("select * from Reportrpttarazkol8_V", new SqlConnection(mainclass.ConString()));
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataTable DT = new DataTable();
            SqlDa.Fill(DT);

            return DT;
        }

        public DataSet rpttarazmoein( DateTime d1,DateTime d2)
        {
             SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand("sp_tarazkol", cn);
            cm.CommandType = CommandType.StoredProcedure;
            cm.Parameters.AddWithValue("@in_fdate", d1);
            cm.Parameters.AddWithValue("@in_tdate", d2);
            cm.Parameters.AddWithValue("@st", "3");
            cm.Connection.Open();
            cm.CommandTimeout = 150000;
            cm.ExecuteNonQuery();
            cm.Connection.Close();

            SqlCommand SqlCm = new SqlCommand("Sp_rpttarazmoein", new SqlConnection(mainclass.ConString()));
            cm.CommandType = CommandType.StoredProcedure;
            SqlDataAdapter SqlDa = new SqlDataAdapter(SqlCm);

            DataSet Datas = new DataSet();

            // Fill opens and closes the unopened connection itself and adds one DataTable per
            // result set, with the default names Table, Table1 and so on, so callers find the
            // tables by position or by those names.
            SqlDa.Fill(Datas);

            return Datas;
        }
    }
}
