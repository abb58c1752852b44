/*
 * Builds a T-SQL script from the current contents of a database table, so that running the script
 * would empty that table and reload the same rows with the same ids. Each method queries one table
 * and starts its script with a fixed header that switches database and truncates the table. It
 * then adds one insert line per row, building that line by joining the column values as text, and
 * writes every line to a file on disk. The two methods share no state and can run in either order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using System.IO;


namespace CYVELIN
{
    class create_scrept_children
    {
        public static void cr_children()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = @".\server_cyvelin";
            sb.InitialCatalog = "useracount";
            sb.Password = "<password>";
            sb.UserID = "sa";
            sb.IntegratedSecurity = false;
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(sb.ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select * from children";
            SqlDataAdapter a = new SqlDataAdapter(cmd);
            // SqlDataAdapter.Fill opens the connection itself when it is closed and closes it
            // again when done, so by this point the rows are already in ds.Tables[0].
            a.Fill(ds);
            con.Close();
            string txt,txt1; 
            List<string> settinglist = new List<string>();
            // The "go" lines are batch separators understood by sqlcmd and Management Studio, not
            // T-SQL statements, so the output is meant for such a tool.
            settinglist.Add("use useracount");
            settinglist.Add("go");
            settinglist.Add("truncate table children");
            settinglist.Add("go");
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                txt = "";
                // identity_insert is turned on so the explicit id values can be inserted;
                // otherwise the server would reject the statement or generate new ids.
                txt = "set identity_insert children on ;";
                txt += "insert into children(id, name, stut, idparent, Isparent, MainIdPrnt, ver1, ver2, ver3, ver4, ver5, ver6, formnam_ver1, formnam_ver3, cast_option, sort, colored, startup_form)";
                txt = txt + "values(" + ds.Tables[0].Rows[j]["id"].ToString() + ",'";
                // Text values are wrapped in single quotes and any quote inside is doubled, so
                // it's becomes 'it''s'.
                txt = txt + ds.Tables[0].Rows[j]["name"].ToString().Replace("'", "''") + "',";
                txt1 = ds.Tables[0].Rows[j]["stut"].ToString();
                // Bit columns convert to the strings True or False, and the check ignores case.
                // Any other text, including the empty string from a DBNull, is written as 1.
                if (txt1.ToLower() == "false")
                {
                    txt += "0,";
                }
                else
                {
                    txt += "1,";
                }
                // Numeric columns are appended unquoted. A DBNull becomes an empty string, which
                // leaves nothing between the two commas.
                txt = txt + ds.Tables[0].Rows[j]["idparent"].ToString() + ",";
                txt1 = ds.Tables[0].Rows[j]["Isparent"].ToString();
                if (txt1.ToLower() == "false")
                {
                    txt += "0,";
                }
                else
                {
                    txt += "1,";
                }
                txt = txt + ds.Tables[0].Rows[j]["MainIdPrnt"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver1"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver2"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver3"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver4"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver5"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["ver6"].ToString() + ",'";
                txt = txt + ds.Tables[0].Rows[j]["formnam_ver1"].ToString().Replace("'", "''") + "','";
                txt = txt + ds.Tables[0].Rows[j]["formnam_ver3"].ToString().Replace("'", "''") + "','";
                txt = txt + ds.Tables[0].Rows[j]["cast_option"].ToString().Replace("'", "''") + "',";
                txt = txt + ds.Tables[0].Rows[j]["sort"].ToString() + ",'";
                txt = txt + ds.Tables[0].Rows[j]["colored"].ToString().Replace("'", "''") + "','";
                // Closes the values list and turns identity_insert off again on the same line,
                // because SQL Server allows only one table per session to have it on.
                txt = txt + ds.Tables[0].Rows[j]["startup_form"].ToString().Replace("'", "''") + "');set identity_insert children off ;";
                settinglist.Add(txt);
            }
            string[] s = settinglist.ToArray();
            // WriteAllLines creates or overwrites the file and puts each list item on its own
            // line, so each row gives one line of the script.
            File.WriteAllLines(@"d:\children.sql", s);
        }

        public static void cr_parent()
        {
            SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
            sb.DataSource = @".\server_cyvelin";
            sb.InitialCatalog = "useracount";
            sb.Password = "<password>";
            sb.UserID = "sa";
            sb.IntegratedSecurity = false;
            DataSet ds = new DataSet();
            SqlConnection con = new SqlConnection(sb.ConnectionString);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select * from Parent";
            SqlDataAdapter a = new SqlDataAdapter(cmd);
            a.Fill(ds);
            con.Close();
            string txt, txt1;
            List<string> settinglist = new List<string>();
            settinglist.Add("use useracount");
            settinglist.Add("go");
            settinglist.Add("truncate table Parent");
            settinglist.Add("go");
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                txt = "";
                txt = "set identity_insert Parent on ;";
                txt += "insert into Parent(id, name, stut, RLevel, sort, colored)";
                txt = txt + "values(" + ds.Tables[0].Rows[j]["id"].ToString() + ",'";
                txt = txt + ds.Tables[0].Rows[j]["name"].ToString().Replace("'", "''") + "',";
                txt1 = ds.Tables[0].Rows[j]["stut"].ToString();
                if (txt1.ToLower() == "false")
                {
                    txt += "0,";
                }
                else
                {
                    txt += "1,";
                }
                txt = txt + ds.Tables[0].Rows[j]["RLevel"].ToString() + ",";
                txt = txt + ds.Tables[0].Rows[j]["sort"].ToString() + ",'";
                txt = txt + ds.Tables[0].Rows[j]["colored"].ToString().Replace("'", "''") + "')";
                settinglist.Add(txt);
            }
            string[] s = settinglist.ToArray();
            File.WriteAllLines(@"d:\parent.sql", s);
        }

    }
}
