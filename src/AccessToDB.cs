/*
 * Reads data from a SQL Server database for Windows Forms screens. Most methods open a fresh
 * connection from mainclass.ConnectionString() and run one of three things: a fixed SQL text, SQL
 * text built from caller fragments, or a stored procedure. They then bind the first result table
 * to a Janus GridEX or a combo box, or return a scalar, a string array, a DataTable or a DataSet.
 * The class keeps no state, so methods can be called in any order, and every method that opens its
 * own connection closes it in a finally block. Errors follow one pattern: a SqlException shows a
 * right-aligned message box and is logged through run_sp.set_exception_log with the SQL text or
 * procedure name, while any other exception is logged with a "no_sp," marker and shows no dialog.
 * Because errors are swallowed, callers see failure only as an unchanged control, a 0, a null
 * array or an empty DataSet; print_grid is the one method that builds a print preview instead of
 * querying for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Janus.Windows.GridEX;
using System.Drawing.Printing;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    /// <summary>
    /// Has no fields, so each public method stands alone. One shared instance and a new instance
    /// per call give the same results, and no call depends on an earlier one.
    /// </summary>
    class AccessToDB
    {
        /// <summary>
        /// Nothing to set up, since no member keeps data between calls.
        /// </summary>
        public AccessToDB()
        {
        }
        /// <summary>
        /// Opens a modal print preview of grid, wrapped in a GridEXPrintDocument whose centred page
        /// header carries the two titles from RptClass. is_landscape picks the orientation: 1 gives
        /// landscape, and any other value (0, 2, -1) gives portrait. The grid must already hold its
        /// rows, because the document prints from the grid object passed in rather than querying
        /// anything itself.
        /// </summary>
        public void print_grid(Janus.Windows.GridEX.GridEX grid, int is_landscape)
        {
            Janus.Windows.GridEX.GridEXPrintDocument doc = new Janus.Windows.GridEX.GridEXPrintDocument();
            PrintPreviewDialog preview = new PrintPreviewDialog();

            doc.GridEX = grid;

            preview.Document = doc;

            string printer_name = "default printer";

            DataSet dat = mainclass.selsql("Select * from printer_option");

            if (dat.Tables[0].Rows.Count > 0)
            {
                printer_name = mainclass.Nz(dat.Tables[0].Rows[0]["printer_name"].ToString().Trim(), "");
            }

            RptClass report_class = new RptClass();
            // Only the first row of Get_title() is read. With no rows, both titles stay empty
            // strings and the header holds nothing but a line break.
            DataTable titledat = report_class.Get_title();
            string title1 = "";
            string title2 = "";
            if (titledat.Rows.Count > 0)
            {
                title1 = titledat.Rows[0]["title1"].ToString();
                title2 = titledat.Rows[0]["title2"].ToString();
            }

            Font f = new Font("Tahoma", 12);
            // Margins takes left, right, top, bottom in hundredths of an inch. That gives 0.25
            // inch on three sides and 0.75 inch at the top, where the larger band holds the
            // two-line header.
            Margins m = new Margins(25, 25, 75, 25);

            doc.DefaultPageSettings.Margins = m;

            // Both branches assign explicitly, so the orientation never depends on what
            // DefaultPageSettings held before this call.
            if (is_landscape == 1)
            {
                doc.DefaultPageSettings.Landscape = true;
            }
            else
            {
                doc.DefaultPageSettings.Landscape = false;
            }

            doc.HeaderDistance = 50;
            // Environment.NewLine splits the header into two lines, title1 above title2, in the
            // single centre slot of the page header.
            doc.PageHeaderCenter = title1 + Environment.NewLine + title2;
            // The 12-point Tahoma font applies only to the page header style; the grid body keeps
            // the grid's own fonts.
            doc.PageHeaderFormatStyle.Font = f;


            // ShowDialog blocks until the user closes the preview, so the caller resumes only
            // after printing or cancelling.
            preview.ShowDialog();

        }
        /// <summary>
        /// Fills a Janus UIComboBox with tafseal rows where isf is 1 and stut is not 1, sorted by
        /// nam. The combo shows nam and returns id as its value. Select_VisitorName applies the
        /// same two conditions in the other order, so both methods yield the same list.
        /// </summary>
        public void Select_VisitorName_junus(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM tafseal where isf=1 and stut<>1  order by nam";
                // The name "tafseal" only names the DataTable inside the DataSet; the binding
                // below goes by Tables[0], so the name has no effect on the combo.
                da.Fill(ds, "tafseal");
                // The combo keeps its items after con.Close() in the finally block, because the
                // DataSet holds a disconnected in-memory copy of the rows.
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                // A SQL error is shown under the fixed caption with right-aligned text, then
                // logged with the class name and a query text. The combo keeps whatever DataSource
                // it had before the call.
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM tafseal where(idkol=1 and isf=1)  order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                // Any non-SQL failure, such as a binding error on the combo, is logged with a
                // "no_sp," marker and the method name, and the user sees nothing.
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_VisitorName()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                // Runs on success and on both catch paths, so the connection is released whether
                // or not the combo was filled.
                con.Close();
            }
        }
        /// <summary>
        /// Runs the stored procedure whose name is exp, with no parameters, and shows its first
        /// result set in DgView. exp must name a procedure, not a query, because CommandType is
        /// StoredProcedure; a SELECT text here fails with a SqlException and goes down the
        /// dialog-and-log path.
        /// </summary>
        public void Select_sp(Janus.Windows.GridEX.GridEX DgView, string exp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                // The adapter wraps the command made by con.CreateCommand(), so the type, timeout
                // and text set on com afterwards still apply when Fill runs. The next line assigns
                // that same connection to the command again.
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 lets the procedure run for about 41.7
                // hours (150000 / 3600) before the client gives up, against the 30-second default.
                com.CommandTimeout = 150000;
                com.CommandText = exp;
                da.Fill(ds);
                // Only the first result set is shown. If the procedure returns none, ds has no
                // tables, Tables[0] throws, and the generic catch logs it while the grid keeps its
                // old rows.
                DgView.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // exp is logged as the failing command text, so the entry names the exact
                // procedure that was called.
                run_sp.set_exception_log("AccessToDB", exp, extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_sp()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Shows in DgView the first result of procedure user_Activities for a date range and an
        /// id, with st passed through as well. The date strings go to the procedure unchecked,
        /// unlike Select_visitor_sell, so any format check is left to the procedure.
        /// </summary>
        public void Select_userActivities(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id, int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "user_Activities";
                // SqlClient matches stored-procedure parameters by name, so the order of these
                // AddWithValue calls does not matter. Each name must, however, match a parameter
                // declared by user_Activities.
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@id", id);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // st goes into the last log argument, so the entry shows which st value the
                // failing call used.
                run_sp.set_exception_log("AccessToDB", "user_Activities", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_userActivities()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void Select_report1(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, string exp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = exp;
                // The constant 1 here is the only difference from Select_report2, which sends 2.
                com.Parameters.AddWithValue("@st", 1);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The literal "1" in the log mirrors the @st value sent above, so the log context
                // matches the call.
                run_sp.set_exception_log("AccessToDB", exp, extention.setlenformsg(e.Message), "1");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_report1()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void Select_report2(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, string exp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = exp;
                com.Parameters.AddWithValue("@st", 2);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The literal "2" here mirrors the @st value, keeping the two report variants
                // apart in the log.
                run_sp.set_exception_log("AccessToDB", exp, extention.setlenformsg(e.Message), "2");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_report2()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void report_visitor(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, string Exp)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                ds.Clear();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;

                // Exp is used verbatim as the procedure name, so its spelling must match the
                // database object.
                com.CommandText = Exp;
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);

                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", Exp, extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,report_visitor()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void report_visitor_tasvie(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, string Exp, int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = Exp;
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);

                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", Exp, extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,report_visitor_tasvie()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Passes a year, a month and a day as three separate ints to report_taj_visitor and binds
        /// the first table. No date string is built here, so the procedure itself decides how the
        /// three numbers combine.
        /// </summary>
        public void report_taj_visitor(Janus.Windows.GridEX.GridEX DgView, int yeart, int mont, int dayt)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "report_taj_visitor";
                // A timeout of 15000000 seconds is about 173.6 days (15000000 / 86400), so in
                // practice the client waits for this procedure without limit, and the UI thread
                // stays blocked for that long.
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@yeart", yeart);
                com.Parameters.AddWithValue("@mont", mont);
                com.Parameters.AddWithValue("@dayt", dayt);

                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "report_taj_visitor", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,report_taj_visitor()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void Select_userActivities_yad(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id, int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "user_Activities_yad";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@id", id);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "user_Activities_yad", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_userActivities_yad()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Same shape as Select_userActivities, but it calls user_Activities_delsanad and binds its
        /// first table. st is again written to the log when the procedure raises a SQL error.
        /// </summary>
        public void Select_userActivities_delsanad(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id, int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "user_Activities_delsanad";
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@id", id);
                ds.Clear();
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "user_Activities_delsanad", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_userActivities_delsanad()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Checks both date strings with main.isdatep before touching the database. If either check
        /// fails, the grid is cleared and no query runs; otherwise report_visitor_sell runs with
        /// both dates and id, and its first table is bound.
        /// </summary>
        public void Select_visitor_sell(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id)
        {
            // date_f is checked first, so when it fails date_t is never examined.
            if (!main.isdatep(date_f))
            {

                // Setting DataSource to null empties the grid, so rows from an earlier, valid
                // range do not stay on screen next to an invalid date.
                DgView.DataSource = null;
                return;
            }
            if (!main.isdatep(date_t))
            {

                DgView.DataSource = null;
                return;
            }
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                ds.Clear();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "report_visitor_sell";
                // 15000000 seconds, about 173 days, so the wait on report_visitor_sell is
                // effectively unbounded.
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@id", id);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "report_visitor_sell", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_visitor_sell()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Runs the caller's SQL text b as given and returns the integer in column dat of the first
        /// row. b must alias its result as dat, for example "select count(*) as dat from users". A
        /// result of 0 covers several cases that callers cannot tell apart: no rows, a real zero,
        /// and any failure. A NULL dat becomes an empty string that Convert.ToInt32 rejects, so it
        /// ends as 0 through the generic catch.
        /// </summary>
        public int Select_Count(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                int record = 0;
                if (dr.Read())
                {
                    // The value passes through ToString before conversion, so a text such as "3.0"
                    // from a decimal column throws a FormatException and the method returns 0.
                    record = Convert.ToInt32(dr["dat"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // The whole text of b is logged, so the entry shows the exact statement that
                // failed.
                run_sp.set_exception_log("AccessToDB", b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_Count()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Runs b and collects column dat from every row as strings, in the order the reader
        /// returns them. A query with no rows gives an empty array, while any failure gives null,
        /// so callers must test for null before reading Length.
        /// </summary>
        public string[] Select(string b)
        {
            List<string> record = new List<string>();
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                while (dr.Read())
                {
                    // ToString turns a NULL dat into an empty string, so NULL values appear as ""
                    // entries rather than being skipped.
                    record.Add(dr["dat"].ToString());
                }
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", b, extention.setlenformsg(e.Message), "");
                return null;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select()", extention.setlenformsg(e.Message), "");
                return null;
            }
            finally
            {
                con.Close();
            }
            // Reached only when no exception occurred, because both catch branches have already
            // returned null.
            return record.ToArray();
        }
        /// <summary>
        /// Binds a standard WinForms ComboBox to the distinct yeart values of fn_mainfprc(), in
        /// ascending order. Only DisplayMember is set, so no value column is mapped and the items
        /// show yeart as their text.
        /// </summary>
        public void Select_date(ComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "select distinct yeart from fn_mainfprc() order by yeart";
                da.Fill(ds, "fn_mainfprc");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "yeart";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "select distinct yeart from fn_mainfprc() order by yeart", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_date()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Lists the nam and id columns of fn_prc() rows where idanbar is 1, sorted by nam, into a
        /// Janus UIComboBox that shows nam and returns id.
        /// </summary>
        public void Select_kala(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM fn_prc() where (idanbar=1) order by nam";
                da.Fill(ds, "fn_prc");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM fn_prc() where (idanbar=1) order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_kala()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Binds a standard ComboBox to anbar rows with stut 0, sorted by nam, showing nam and
        /// returning id as the value.
        /// </summary>
        public void Select_Anbar(ComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM anbar where (stut=0) order by nam";
                da.Fill(ds, "anbar");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM anbar where (stut=0) order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_Anbar()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Loads every kalagroup row with no filter, sorted by nam, into the combo, showing nam and
        /// returning id.
        /// </summary>
        public void Select_KalaGroup(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM kalagroup order by nam";
                da.Fill(ds, "kalagroup");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM kalagroup order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_KalaGroup()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Fills the combo from taf_group sorted by nam, then clears the selection. Fill gets no
        /// table name here, so the table takes the default name "Table"; the binding still works
        /// because it uses Tables[0].
        /// </summary>
        public void Select_taf_group(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM taf_group order by nam";
                da.Fill(ds);
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM taf_group order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_taf_group", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();

            }
            // This runs after the finally block on success and failure alike. It leaves no item
            // selected rather than letting the combo pick the first row by itself.
            Combo.SelectedIndex = -1;
        }
        /// <summary>
        /// Lists tafseal rows where is_cast is 1, sorted by nam, showing nam and returning id as
        /// the combo value.
        /// </summary>
        public void Select_TarafHesab(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM tafseal where is_cast=1 order by nam";
                da.Fill(ds, "tafseal");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM tafseal where is_cast=1 order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_TarafHesab()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Calls search_tafseal with st and the search text sstr and returns its first result
        /// table. The return statement sits after the finally block, outside the try. When Fill has
        /// failed and ds has no tables, ds.Tables[0] throws an IndexOutOfRangeException to the
        /// caller after the error was already shown or logged.
        /// </summary>
        public DataTable Select_tafseal(string sstr, int st)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand cmd = new SqlCommand();
            try
            {
                // The command is fully set up before con.Open(), and the adapter is created after
                // it. That order does not matter, because nothing executes until Fill.
                cmd.Connection = con;
                cmd.CommandType = CommandType.StoredProcedure;
                // 150000 seconds, the same long wait as Select_sp, about 41.7 hours.
                cmd.CommandTimeout = 150000;
                cmd.CommandText = "search_tafseal";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("sstr", sstr);
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select_tafseal", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_tafseal()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                con.Close();
            }
            // On success this is the procedure's first result set. An empty match still returns a
            // table with its columns and zero rows.
            return ds.Tables[0];
        }
        /// <summary>
        /// Lists tafseal rows with stut not 1 and isf 1, sorted by nam, showing nam and returning
        /// id. It is the same filter as Select_VisitorName_junus with the conditions in the other
        /// order.
        /// </summary>
        public void Select_VisitorName(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select nam,id FROM tafseal where stut<>1 and  isf=1  order by nam";
                da.Fill(ds, "tafseal");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select nam,id FROM tafseal where stut<>1 and isf=1)  order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_VisitorName()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Binds the combo to idlist and title from fn_lists(), sorted by title. The combo shows
        /// title and returns idlist, so callers read list ids through its value.
        /// </summary>
        public void Select_ListPrice(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select idlist,title FROM dbo.fn_lists() order by title";
                da.Fill(ds, "lists");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "title";
                Combo.ValueMember = "idlist";

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select idlist,title FROM dbo.fn_lists() order by title", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_VisitorName()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Binds the combo to castchoice_list, with the highest id first (order by id desc). It
        /// shows nam and returns id.
        /// </summary>
        public void Select_List_choice_Price(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select id,nam FROM dbo.castchoice_list order by id desc";
                da.Fill(ds, "lists");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select id,nam FROM dbo.castchoice_list order by id desc", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_List_choice_Price()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Returns nam, price2 and price for the fn_prc() items joined to the fn_listpric() rows of
        /// list idList that have Selected = 1, sorted by the list's nam, in a table named "lists".
        /// idList is inserted into the SQL text by ToString(), so 12 becomes "list.idlist = 12". On
        /// any error the returned DataSet has no tables, so callers must check Tables.Count before
        /// reading Tables[0].
        /// </summary>
        public DataSet Select_List_choice_Price_Details(int idList)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                // The join on list.idprc = prc.id keeps only list rows that have a matching item
                // in fn_prc(), so a list entry with no matching item is left out.
                da.SelectCommand.CommandText = "Select prc.nam,prc.price2,prc.price FROM dbo.fn_listpric() as list inner join dbo.fn_prc() as prc on list.idprc = prc.id where list.Selected = 1 and list.idlist = " + idList.ToString() + " order by list.nam ";
                da.Fill(ds, "lists");
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select * FROM dbo.fn_listpric() where Selected = True", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_ListPriceDetails", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }

            return ds;
        }
        /// <summary>
        /// Same join, filter and order as Select_List_choice_Price_Details, but price2 and price
        /// are converted in SQL. convert(decimal, x) with no precision means decimal(18,0), so the
        /// returned prices are whole numbers with no fractional digits. The result is a table
        /// "lists", or a DataSet with no tables after an error.
        /// </summary>
        public DataSet Select_ListPriceDetails(int idList)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();

            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "Select prc.nam,convert(decimal, prc.price2) as price2,convert(decimal, prc.price) as price  FROM dbo.fn_listpric() as list inner join dbo.fn_prc() as prc on list.idprc = prc.id where list.Selected = 1 and list.idlist = " + idList.ToString() + " order by list.nam ";
                da.Fill(ds, "lists");
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "Select * FROM dbo.fn_listpric() where Selected = True", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_ListPriceDetails", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }

            return ds;
        }
        /// <summary>
        /// Sums numb * wi over fn_mainfprc() rows joined to fn_prc() on cod = id, weighting each
        /// row by (2 - stut). A row with stut 1 counts in full and a row with stut 2 counts zero:
        /// numb 3 and wi 2 give 6 at stut 1 and 0 at stut 2. When nothing matches, SUM is NULL, its
        /// text is empty, Convert.ToDecimal throws, and the method returns 0 without a dialog.
        /// </summary>
        public decimal Sum_Wsell(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // b is appended after "where" as the whole filter, so it must be a complete
                // condition such as "fn_mainfprc_1.cod = 5", written with the aliases
                // fn_mainfprc_1 and fn_prc_1 defined in this text.
                com.CommandText = "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi) * (2 - fn_mainfprc_1.stut))) AS Expr1  FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where  " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    // The float result goes through its string form. A total large enough to print
                    // in exponent form, such as 1E+15, is rejected by Convert.ToDecimal and ends
                    // as 0 through the generic catch.
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi) * (2 - fn_mainfprc_1.stut))) AS Expr1  FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where  " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Wsell()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Mirror of Sum_Wsell, weighting numb * wi by (stut - 1), so stut 2 rows count and stut 1
        /// rows give zero: numb 3 and wi 2 give 0 at stut 1 and 6 at stut 2. There is no float
        /// conversion here, so the SUM keeps the SQL type of the columns.
        /// </summary>
        public decimal Sum_Wbuy(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi)* (fn_mainfprc_1.stut - 1)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id   where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    // A NULL sum, when no row matches b, becomes an empty string here and the
                    // method returns 0 through the generic catch.
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi)* (fn_mainfprc_1.stut - 1)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id   where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Wbuy()", extention.setlenformsg(e.Message), "");
                return 0;
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums numb * price weighted by (2 - stut) over the same join as Sum_Wsell, with b as the
        /// whole filter. For example, numb 4 and price 25 add 100 at stut 1 and nothing at stut 2.
        /// </summary>
        public decimal Sum_Ssell(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Ssell()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums numb * pric weighted by (stut - 1), using column pric, not price, over the same
        /// join, with b as the filter. For example, numb 4 and pric 20 add 80 at stut 2 and nothing
        /// at stut 1.
        /// </summary>
        public decimal Sum_Sbuy(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.pric)* (fn_mainfprc_1.stut - 1)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.pric)* (fn_mainfprc_1.stut - 1)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Sbuy()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums per_visitor * numb * price weighted by (2 - stut). For example, per_visitor 2, numb
        /// 3 and price 10 add 60 at stut 1 and 0 at stut 2. b is the whole filter after "where".
        /// </summary>
        public decimal Sum_Svisit(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // All three factors come from fn_mainfprc_1; the joined fn_prc_1 only limits the
                // rows to those with a matching item, apart from whatever b refers to.
                com.CommandText = "SELECT SUM((fn_mainfprc_1.per_visitor * fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM((fn_mainfprc_1.per_visitor * fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut)) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Svisit()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums sodt with no stut weighting, so rows of every stut value add in. A NULL total, when
        /// nothing matches, ends as 0 through the generic catch.
        /// </summary>
        public decimal Sum_Ssod(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // The text ends in "where" with no trailing space, so b must begin with
                // whitespace. " fn_prc_1.id = 4" gives "where fn_prc_1.id = 4", while "fn_prc_1.id
                // = 4" gives "wherefn_prc_1.id = 4", which is a syntax error on the SqlException
                // path.
                com.CommandText = "SELECT SUM(fn_mainfprc_1.sodt) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where" + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM(fn_mainfprc_1.sodt) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where" + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Ssod()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums numb over the same join with no weighting. Like Sum_Ssod, b must start with a space
        /// because it is appended straight after "where".
        /// </summary>
        public decimal Sum_Number(string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                 com.CommandText = "SELECT SUM(fn_mainfprc_1.numb) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where" + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM(fn_mainfprc_1.numb) AS Expr1 FROM dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  where" + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Number()", extention.setlenformsg(e.Message), "");
                return 0;
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Overload where c supplies the FROM part, with any joins, between the select list and "
        /// where ". The select list names fn_mainfprc_1, so c must define that alias, for example "
        /// FROM dbo.fn_mainfprc() AS fn_mainfprc_1". The (2 - stut) weighting and the float
        /// conversion match the one-argument Sum_Wsell.
        /// </summary>
        public decimal Sum_Wsell(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // A space is already placed before c and before b, so c and b can start without
                // one.
                com.CommandText = "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi) * (2 - fn_mainfprc_1.stut))) AS Expr1 " + c + " where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi) * (2 - fn_mainfprc_1.stut))) AS Expr1 " + c + " where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Wsell()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Overload of Sum_Wbuy with the FROM part in c and the filter in b, weighting numb * wi by
        /// (stut - 1). A NULL or unparsable total returns 0.
        /// </summary>
        public decimal Sum_Wbuy(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // "AS Expr1" is followed directly by c, so c must begin with whitespace. " FROM x"
                // gives "AS Expr1 FROM x", whereas "FROM x" gives "AS Expr1FROM x", and the alias
                // and the FROM keyword run together.
                com.CommandText = "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi)* (fn_mainfprc_1.stut - 1)) AS Expr1" + c + " where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM((fn_mainfprc_1.numb * fn_mainfprc_1.wi)* (fn_mainfprc_1.stut - 1)) AS Expr1" + c + " where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Wbuy()", extention.setlenformsg(e.Message), "");
                return 0;
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Overload of Sum_Ssell with FROM text in c. Unlike the one-argument version, it wraps the
        /// sum in convert(float, ...), so large totals can reach the exponent-form text that
        /// Convert.ToDecimal rejects, ending as 0.
        /// </summary>
        public decimal Sum_Ssell(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut))) AS Expr1 " + c + " where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float,SUM((fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut))) AS Expr1 " + c + " where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Ssell()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Overload of Sum_Sbuy over numb * pric weighted by (stut - 1), with FROM text in c and
        /// filter b. The sum is converted to float and aliased buy.
        /// </summary>
        public decimal Sum_Sbuy(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT convert(float, SUM((fn_mainfprc_1.numb * fn_mainfprc_1.pric) * (fn_mainfprc_1.stut - 1))) AS buy  " + c + " where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    // Reads column buy, matching the alias in this method's SELECT rather than
                    // Expr1, which the other sums use.
                    record = Convert.ToDecimal(dr["buy"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float, SUM((fn_mainfprc_1.numb * fn_mainfprc_1.pric) * (fn_mainfprc_1.stut - 1))) AS buy  " + c + " where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Sbuy()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Overload of Sum_Svisit with FROM text in c, converting the weighted per_visitor * numb *
        /// price total to float before it is read.
        /// </summary>
        public decimal Sum_Svisit(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT convert(float,SUM((fn_mainfprc_1.per_visitor * fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut))) AS Expr1  " + c + " where " + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float,SUM((fn_mainfprc_1.per_visitor * fn_mainfprc_1.numb * fn_mainfprc_1.price) * (2 - fn_mainfprc_1.stut))) AS Expr1  " + c + " where " + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Svisit()", extention.setlenformsg(e.Message), "");
                return 0;
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Overload summing sodt as float with FROM text in c.
        /// </summary>
        public decimal Sum_Ssod(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // " where" has no trailing space, so b must begin with whitespace, as in the
                // one-argument Sum_Ssod.
                com.CommandText = "SELECT convert(float,SUM(fn_mainfprc_1.sodt)) AS Expr1  " + c + " where" + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["Expr1"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT convert(float,SUM(fn_mainfprc_1.sodt)) AS Expr1  " + c + " where" + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Ssod()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Sums numb / box per row with FROM text in c, aliased tedad. When both columns are
        /// integer types, SQL Server truncates each quotient before summing, so numb 7 and box 3
        /// add 2. b must start with whitespace because it follows " where" directly.
        /// </summary>
        public decimal Sum_Number(string c, string b)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT SUM(fn_mainfprc_1.numb / fn_mainfprc_1.box) AS tedad  " + c + " where" + b;
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    // Reads tedad, this method's own alias. A NULL total, when nothing matches,
                    // returns 0 through the generic catch.
                    record = Convert.ToDecimal(dr["tedad"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT SUM(fn_mainfprc_1.numb / fn_mainfprc_1.box) AS tedad  " + c + " where" + b, extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Sum_Number()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Returns mainid from the first fn_mainfprc() row whose cod equals ID, or 0 when no row
        /// matches or any error occurs. The query has no ORDER BY, so when several rows share that
        /// cod the server decides which mainid comes back.
        /// </summary>
        public int ID_Main(int ID)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                // ID is an int, so it appears as plain digits, for example 42 giving "(cod = 42)".
                com.CommandText = "SELECT mainid FROM  dbo.fn_mainfprc() AS fn_mainfprc_1 WHERE  (cod = " + ID + ")";
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                int record = 0;
                if (dr.Read())
                {
                    record = Convert.ToInt32(dr["mainid"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT mainid FROM  dbo.fn_mainfprc() AS fn_mainfprc_1 WHERE  (cod = " + ID + ")", extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,ID_Main()", extention.setlenformsg(e.Message), "");
                return 0;
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Returns ID itself when fn_prc() has at least one row with groupid equal to ID, and 0
        /// otherwise. ID 7 with matching rows gives 7, and none gives 0. For ID 0 the result is 0
        /// in both cases, so it cannot show whether group 0 exists.
        /// </summary>
        public int ID_Main_group(int ID)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.Text;
                com.CommandText = "SELECT  groupid  FROM  dbo.fn_prc() WHERE (groupid =" + ID + ")";
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                int record = 0;
                if (dr.Read())
                {
                    record = Convert.ToInt32(dr["groupid"].ToString());
                }
                // The connection is closed before returning and again in finally. A second Close
                // on an already closed SqlConnection is allowed and does nothing.
                con.Close();
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  groupid  FROM  dbo.fn_prc() WHERE (groupid =" + ID + ")", extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,ID_Main_group()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Binds the combo to tblKolType, showing sharh and returning koltypeid. Rows are ordered
        /// by firstkol, not by the displayed text, so the list can look unsorted alphabetically.
        /// </summary>
        public void Select_koltype(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT  koltypeid, sharh FROM tblKolType  order by firstkol";
                da.Fill(ds, "koltype");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "sharh";
                Combo.ValueMember = "koltypeid";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, sharh FROM kol order by sharh", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_kol()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Reads kol_levels, aliasing id to koltypeid and nam to sharh. That lets the combo use the
        /// same DisplayMember and ValueMember names as Select_koltype, and code reading either
        /// combo finds the same column names.
        /// </summary>
        public void Select_koltype_level(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT   id as koltypeid, nam as sharh FROM kol_levels  order by nam";
                da.Fill(ds, "koltype");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "sharh";
                Combo.ValueMember = "koltypeid";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "", extention.setlenformsg(e.Message), "SELECT   id as koltypeid, nam as sharh FROM kol_levels  order by nam");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_kol_level()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Binds kol rows, id and sharh sorted by sharh, to the combo. This method sets
        /// DisplayMember and ValueMember before DataSource, the reverse of most combo methods in
        /// this class.
        /// </summary>
        public void Select_kol(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT  id, sharh FROM kol  order by sharh";
                da.Fill(ds, "kol");
                Combo.DisplayMember = "sharh";
                Combo.ValueMember = "id";
                Combo.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, sharh FROM kol order by sharh", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_kol()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Loads id and msharh from obdato into the combo. Any idkol of 0 or less loads every row,
        /// while a positive idkol adds a filter: 4 gives "where idkol=4", and -1 gives the
        /// unfiltered list.
        /// </summary>
        public void Select_obdato(UIComboBox Combo, int idkol)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                if (idkol <= 0)
                {
                    da.SelectCommand.CommandText = "SELECT  id, msharh FROM obdato  order by msharh";
                }
                else
                {
                    // idkol is an int, so only its digits enter the SQL text.
                    da.SelectCommand.CommandText = "SELECT  id, msharh FROM obdato  where idkol=" + idkol + " order by msharh";
                }
                da.Fill(ds, "obdato");
                Combo.DisplayMember = "msharh";
                Combo.ValueMember = "id";
                Combo.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, msharh FROM obdato order by msharh", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_obdato()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Loads level5 rows with stut 0, sorted by levelnam, showing levelnam and returning id.
        /// </summary>
        public void Select_lvl5(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT  id, levelnam FROM level5  where stut=0  order by levelnam";
                // "kol" only names the DataTable inside this DataSet; the binding uses Tables[0],
                // so the name has no effect.
                da.Fill(ds, "kol");
                Combo.DisplayMember = "levelnam";
                Combo.ValueMember = "id";
                Combo.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, levelnam FROM level5  where stut=0  order by levelnam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_lvl5()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Same as Select_lvl5 but over level6 rows with stut 0.
        /// </summary>
        public void Select_lvl6(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT  id, levelnam FROM level6  where stut=0  order by levelnam";
                da.Fill(ds, "kol");
                Combo.DisplayMember = "levelnam";
                Combo.ValueMember = "id";
                Combo.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, levelnam FROM level6 where stut=0  order by levelnam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_lvl6()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Same selection rule as Select_obdato over obdato_levels: idkol of 0 or less loads all
        /// rows, and a positive idkol filters them. nam is aliased to msharh, so the combo's
        /// DisplayMember matches Select_obdato.
        /// </summary>
        public void Select_obdato_level(UIComboBox Combo, int idkol)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                if (idkol <= 0)
                {
                    da.SelectCommand.CommandText = "SELECT  id, nam as msharh FROM obdato_levels   order by nam";
                }
                else
                {
                    da.SelectCommand.CommandText = "SELECT  id, nam as msharh FROM obdato_levels  where idkol=" + idkol + " order by nam";
                }
                da.Fill(ds, "obdato");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "msharh";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT  id, msharh FROM obdato order by msharh", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_obdato()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Lists users with stut 0 by nam, showing nam and returning id, so rows with any other
        /// stut value are left out of the combo.
        /// </summary>
        public void Select_user(UIComboBox Combo)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter();
                DataSet ds = new DataSet();
                da.SelectCommand = new System.Data.SqlClient.SqlCommand();
                da.SelectCommand.Connection = con;
                da.SelectCommand.CommandType = CommandType.Text;
                da.SelectCommand.CommandText = "SELECT id, nam FROM  users where stut=0 order by nam";
                da.Fill(ds, "users");
                Combo.DataSource = ds.Tables[0];
                Combo.DisplayMember = "nam";
                Combo.ValueMember = "id";
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "SELECT id, nam FROM  users order by nam", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_user()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        /// <summary>
        /// Calls reportmainfprc_avgper_nongroup with the two date strings and returns column per of
        /// its first row. The result is 0 when the procedure returns no row, when per is NULL (its
        /// empty text fails Convert.ToDecimal), and on any error.
        /// </summary>
        public decimal per_avg(string date_from, string date_to)
        {
            SqlConnection con = mainclass.ConnectionString();
            SqlCommand com = new SqlCommand();
            try
            {
                con.Open();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "reportmainfprc_avgper_nongroup";
                com.Parameters.AddWithValue("@date_from", date_from);
                com.Parameters.AddWithValue("@date_to", date_to);
                com.Connection = con;
                SqlDataReader dr = com.ExecuteReader();
                decimal record = 0;
                if (dr.Read())
                {
                    record = Convert.ToDecimal(dr["per"].ToString());
                }
                return record;
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "reportmainfprc_avgper_nongroup", extention.setlenformsg(e.Message), "");
                return 0;
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,per_avg()", extention.setlenformsg(e.Message), "");
                return 0;
            }
            finally
            {
                con.Close();
            }

        }
        /// <summary>
        /// Calls cmp_date_st with two date ranges, date_fm to date_tm and date_fc to date_tc, plus
        /// idcast, and binds the first result table. Each string goes to the parameter of the same
        /// suffix, so swapping the arguments swaps the ranges.
        /// </summary>
        public void Select_cmp_date(Janus.Windows.GridEX.GridEX DgView, string date_fm, string date_tm, string date_fc, string date_tc, int idcast)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "cmp_date_st";
                // 15000 seconds, about 4.2 hours, is the client-side limit for this procedure.
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@date_fm", date_fm);
                com.Parameters.AddWithValue("@date_tm", date_tm);
                com.Parameters.AddWithValue("@date_fc", date_fc);
                com.Parameters.AddWithValue("@date_tc", date_tc);
                com.Parameters.AddWithValue("@idcast", idcast);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "cmp_date_st", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_cmp_date()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public DataSet coding_search(int st, long cod)
        {
            DataSet ds = new DataSet();
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "coding_detail_sp";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", st);
                com.Parameters.AddWithValue("@id", cod);
                da.Fill(ds);
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "coding_search", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,coding_search()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
            return ds;
        }
        /// <summary>
        /// Calls sanad_nowdate_sp with the date range and binds its first table. The dates go
        /// unchecked as strings.
        /// </summary>
        public void Select_sanad_nowdate(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sanad_nowdate_sp";
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "sanad_nowdate_sp", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_sanad_nowdate()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void Select_visitor_sellNumb(Janus.Windows.GridEX.GridEX DgView, Janus.Windows.GridEX.GridEX DgView2, Janus.Windows.GridEX.GridEX DgView3, int id, string date_f, string date_t)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                ds.Clear();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "sp_visitor_sellNumb";
                // 15000000 seconds, about 173.6 days, so the client effectively waits as long as
                // the procedure runs.
                com.CommandTimeout = 15000000;
                com.Parameters.AddWithValue("@idcast", id);
                com.Parameters.AddWithValue("@date_f", date_f);
                com.Parameters.AddWithValue("@date_t", date_t);
                da.Fill(ds);
                // Grids are bound one by one. If the procedure returns only two result sets,
                // DgView and DgView2 are already updated when Tables[2] throws, so DgView3 keeps
                // its old rows and the generic catch only logs the error.
                DgView.DataSource = ds.Tables[0];
                DgView2.DataSource = ds.Tables[1];
                DgView3.DataSource = ds.Tables[2];
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "sp_visitor_sellNumb", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_visitor_sellNumb()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public void Select_visitor_idcast(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "report_visitor_idcast";
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@tp", id);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "report_visitor_idcast", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,Select_visitor_idcast()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }
        public DataSet get_month(int st)
        {
            SqlConnection con = mainclass.ConnectionString();
            DataSet ds = new DataSet();
            try
            {
                con.Open();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "get_date";
                com.Parameters.AddWithValue("@st", st);
                com.CommandTimeout = 15000;
                da.Fill(ds);
            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "get_date", extention.setlenformsg(e.Message), st.ToString());
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,get_date", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
            return ds;
        }
        public void visitor_sell_kalagroup(Janus.Windows.GridEX.GridEX DgView, string date_f, string date_t, int id)
        {
            SqlConnection con = mainclass.ConnectionString();
            try
            {
                con.Open();
                DataSet ds = new DataSet();
                SqlCommand com = con.CreateCommand();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.SelectCommand.Connection = con;
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "report_visitor_sell_kalagroup";
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@date_from", date_f);
                com.Parameters.AddWithValue("@date_to", date_t);
                com.Parameters.AddWithValue("@groupid", id);
                da.Fill(ds);
                DgView.DataSource = ds.Tables[0];

            }
            catch (SqlException e)
            {
                MessageBox.Show(extention.setlenformsg(e.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("AccessToDB", "report_visitor_sell_kalagroup", extention.setlenformsg(e.Message), "");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log("AccessToDB", "no_sp,visitor_sell_kalagroup()", extention.setlenformsg(e.Message), "");
            }

            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Returns id and nam from units1 sorted by nam, through mainclass.selsql instead of its
        /// own connection. There is no try/catch here, so anything thrown inside this method,
        /// including Tables[0] on a DataSet with no tables, reaches the caller.
        /// </summary>
        public DataTable select_unit()
        {
           
            string sel = "select id,nam from units1  order by nam";

            DataSet ds = mainclass.selsql(sel);

            return ds.Tables[0];
        }
        
    }
}
