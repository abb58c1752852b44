/*
 * Lets the user pick a visitor row in a grid and store a tablet user name and password for it,
 * always through the stored procedure visitor_pass: st 1 fills the grid, st 2 saves, and st 3
 * returns a count c that must be 0 before saving. Keys typed in the grid build a search string in
 * sstr and reload the grid after each accepted key, and Left arrow clears it. A save validates the
 * inputs and runs the count check first, then writes and copies the new values into the current
 * grid row instead of reloading. Each database call opens its own connection and shows errors in a
 * message box without rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class change_password_visitor : CYVELIN.orginal1
    {
        AccessToDB db = new AccessToDB();
        /// <summary>
        /// Search text built from keys typed in the grid; refresh_dg sends it wrapped in percent
        /// signs, and Left arrow and a successful save reset it to empty.
        /// </summary>
        string sstr = "";
        public change_password_visitor()
        {
            InitializeComponent();
        }

        private void change_password_visitor_Load(object sender, EventArgs e)
        {
            // The grid is filled before frm_load runs, while sstr is still empty, so the first
            // query sends "%%".
            refresh_dg();
            myclass.s.frm_load(this);
            // KeyPreview lets the form's KeyDown see Escape even while a child control has focus.
            this.KeyPreview = true;
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Checks run in this order and stop at the first failure, moving focus to the control
            // concerned; Row below 0 means no grid row is current.
            if (dg_visitor_pass.Row < 0)
            {
                MessageBox.Show(" لطفا طرف حساب را مشخس کنید");
                dg_visitor_pass.Focus();
                return;
            }
            if (tb_nam.Text.Trim().Length == 0)
            {
                MessageBox.Show(" لطفا نام کاربر را مشخص کنید");
                tb_nam.Focus();
                return;
            }
            if (tb_pass.Text.Trim().Length == 0)
            {
                MessageBox.Show(" لطفا رمز ورود را مشخص کنید");
                tb_pass.Focus();
                return;
            }
            // chk_data also returns false when its query throws, so a database error here shows
            // the duplicate-name message too.
            if (chk_data() == false)
            {
                MessageBox.Show("نام کاربری نمی تواند تکراری باشد");
                return;
            }
            set_pass();
            MessageBox.Show("اطلاعات ثبت شد");
            // The current row is patched in place with the trimmed values so the grid shows them
            // without another query; the columns nam2 and pass must exist in the table that
            // refresh_dg binds.
            dg_visitor_pass.CurrentRow.Cells["nam2"].Value = tb_nam.Text.Trim();
            dg_visitor_pass.CurrentRow.Cells["pass"].Value = tb_pass.Text.Trim();
            // Clearing sstr only resets the typed filter; the grid keeps its current rows until
            // the next refresh.
            sstr = "";
            tb_nam.Text = "";
            tb_pass.Text = "";
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void change_password_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            { this.Close();
            }
        }

        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts A–Z, a–z, codes 128–254, codes 1515–1740, and codes 40–57 except 47, which
            // takes in the digits; any other key leaves the filter and grid unchanged. Example:
            // typing "a" then "1" makes sstr "a1" and runs two queries.
            if (e.KeyChar >= 65 && e.KeyChar <= 90 || e.KeyChar >= 97 && e.KeyChar <= 122 || e.KeyChar > 127 && e.KeyChar < 255 || e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47)
            {
                sstr += e.KeyChar;
                refresh_dg();
            }
        }
        void set_pass()
        {
            // The visitor id is parsed from the string form of the current row's "id" cell;
            // Convert.ToInt32 throws if that text is not an integer.
            int idcast = Convert.ToInt32(dg_visitor_pass.GetRow().Cells["id"].Value.ToString());
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new DataSet();
                cmd.Connection = con;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "visitor_pass";
                    // CommandTimeout is in seconds, so 150000 lets the call run for more than 41
                    // hours.
                    cmd.CommandTimeout = 150000;
                    // Mode 2 writes the trimmed name and password for idcast; the same trimmed
                    // text is then copied into the grid by button1_Click.
                    cmd.Parameters.AddWithValue("st", 2);
                    cmd.Parameters.AddWithValue("@nam2", tb_nam.Text.Trim());
                    cmd.Parameters.AddWithValue("@pass", tb_pass.Text.Trim());
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    // Errors were already shown in the catch blocks, so the caller never sees an
                    // exception from this method.
                    con.Close();
                }
            }
        }
        void refresh_dg()
        {
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new DataSet();
                cmd.Connection = con;
                // The filter is wrapped in percent signs, e.g. sstr "ab" becomes "%ab%" and an
                // empty sstr becomes "%%".
                string xxxsstr = "%" + sstr + "%";
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "visitor_pass";
                    cmd.CommandTimeout = 150000;
                    cmd.Parameters.AddWithValue("st", 1);
                    cmd.Parameters.AddWithValue("@sstr", xxxsstr);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Only the first table of the result is bound; if the call throws, the grid
                    // keeps its previous data source.
                    dg_visitor_pass.DataSource = ds.Tables[0];
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);

                }
                finally
                {
                    con.Close();
                }
            }
        }
        bool chk_data()
        {
            // re starts false and becomes true only when the query returns c equal to 0, so any
            // exception leaves the result false.
            bool re = false;
            int idcast = Convert.ToInt32(dg_visitor_pass.GetRow().Cells["id"].Value.ToString());
            using (SqlConnection con = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand cmd = new SqlCommand();
                DataSet ds = new DataSet();
                cmd.Connection = con;
                try
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "visitor_pass";
                    cmd.CommandTimeout = 150000;
                    cmd.Parameters.AddWithValue("st", 3);
                    cmd.Parameters.AddWithValue("@nam2", tb_nam.Text.Trim());
                    cmd.Parameters.AddWithValue("@pass", tb_pass.Text.Trim());
                    cmd.Parameters.AddWithValue("@idcast", idcast);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Reads column c from the first row of the first table; an empty result throws
                    // here, is caught below, and yields false.
                    int c = Convert.ToInt32(ds.Tables[0].Rows[0]["c"].ToString());
                    if (c == 0)
                    {
                        re = true;
                    }
                    else
                    {
                        re = false;
                    }
                }
                catch (SqlException e)
                {
                    MessageBox.Show(e.Message);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
                finally
                {
                    con.Close();
                }
            }
            return re;
        }

        /// <summary>
        /// Left arrow in the grid clears the search text and reloads the list with "%%".
        /// </summary>
        private void dg_visitor_pass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                sstr = "";
                refresh_dg();
            }
        }

        private void change_password_visitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so form settings are saved before frm_close is
        /// called.
        /// </summary>
        private void change_password_visitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
    }
}
