/*
 * Lets the user create programs for a visitor, list them, and attach rows from the maser grid to a
 * given day of the selected program, then view or delete those links. Every database call goes to
 * the stored procedure visitor_prog_sp, and the @st value picks the operation: 1 from the
 * new-program button, 2 to list programs, 3 to search maser rows, 4 to attach a row, 5 to list
 * attached rows, 6 and 7 to delete. The field sstr is shared state: dg_maser key presses build it
 * and each maser refresh sends it. Choosing a program in dg_prog_list reloads dg_selected_maser
 * for that program's id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Janus.Windows.GridEX;
using Janus.Windows.Common;

namespace CYVELIN
{
    public partial class visitor_prog : orginal1 
    {
        /// <summary>
        /// Used only by the Load handler, to fill the visitor combo through Select_VisitorName.
        /// </summary>
        private AccessToDB db=new AccessToDB();
        string sstr = "";
        public visitor_prog()
        {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The checks run in a fixed order: visitor, name, day count, then start date. The first
        /// one that fails shows a message, focuses its field and returns before any connection is
        /// opened.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (cmb_visitor.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نام ویزیتور را مشخص کنید");
                cmb_visitor.Focus();
                return;
            }
            if (tb_nam_prog.Text.Trim().Length == 0)
            {
                MessageBox.Show("لطفا عنوان را مشخص کنید");
                tb_nam_prog.Focus();
                return;
            }
            if(!mainclass.IsNumeric(tb_day_numb.Text,"",0,1))
            {
                MessageBox.Show("لطفا تعداد روز دوره را مشخص کنید");
                tb_day_numb.Focus();
                return;
            }
            string start_date = tb_start_date.Text ;

            if(start_date.Trim().Length==0)
            {
                MessageBox.Show("لطفا تاریخ شروع را مشخص کنید");
                tb_start_date.Focus();
                return;
            }
            // The date that was typed goes through mainclass.ToSmalMiladiDate, and only that
            // result is sent as @start_date.
            start_date = mainclass.ToSmalMiladiDate(start_date);
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType= CommandType.StoredProcedure;
            comm.CommandTimeout = 15000;
            comm.CommandText= "visitor_prog_sp";
            try
            {
                conn.Open();
                // The parameters are added after Open but before execution. @pday is passed as the
                // raw text of tb_day_numb, which the earlier IsNumeric check has accepted.
                comm.Parameters.AddWithValue("@st", 1);
                comm.Parameters.AddWithValue("@idvisitor", cmb_visitor.SelectedValue.ToString());
                comm.Parameters.AddWithValue("@nam", tb_nam_prog.Text.Trim());
                comm.Parameters.AddWithValue("@pday", tb_day_numb .Text);
                comm.Parameters.AddWithValue("@start_date", start_date);
                comm.ExecuteNonQuery();
            }
            catch(SqlException e2)
            {
                MessageBox.Show(e2.Message);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            }
            // This reset runs even when the call threw, because each catch only shows the message
            // and then falls through. The fields are cleared and the list is reloaded in both
            // cases.
            tb_day_numb.Text = "";
            tb_nam_prog.Text = "";
            tb_start_date.Text = "";
            cmb_visitor.SelectedIndex = -1;
            refresh_list_prog();
        }
        private void refresh_list_prog()
        {

            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandTimeout=15000;
            comm.CommandText = "visitor_prog_sp"; 
            try {
                conn.Open();
                comm.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);              
                // If the procedure returns no result set, Tables[0] throws. The general catch then
                // shows the message and the grid keeps its previous data source.
                dg_prog_list.DataSource = ds.Tables[0];
            
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message);
           
            }
            catch(Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            
            }


        }

        /// <summary>
        /// When focus leaves the start-date box, the text goes through main.machdate. The result is
        /// written back only if main.isdatep accepts it; otherwise the typed text stays as it is.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            string datep;
            datep = tb_start_date .Text;
            datep = main.machdate(datep);
            if (main.isdatep(datep))
            {
                tb_start_date.Text = datep;
            }
        }

        /// <summary>
        /// Runs the shared form setup first. Saved grid layouts are loaded only when
        /// globalvarable.grid_setting is set. Then the visitor combo, the program list and the
        /// maser grid are filled; sstr is still empty at this point.
        /// </summary>
        private void visitor_prog_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            if (globalvarable.grid_setting)
            {
                dg_prog_list.LoadComponentSettings();
                dg_maser.LoadComponentSettings();
                dg_selected_maser.LoadComponentSettings();
            }


            db.Select_VisitorName(cmb_visitor);
            refresh_list_prog();
            refresh_grid_maser();
        }

        private void dg_maser_KeyDown(object sender, KeyEventArgs e)
        {
            // The Left arrow clears the typed filter and reloads the maser grid with an empty
            // @sstr.
            if (e.KeyCode == Keys.Left)
            {
                sstr="";
                refresh_grid_maser();
            
            }
        }

        private void refresh_grid_maser()
        {
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandTimeout = 15000;
            comm.CommandText = "visitor_prog_sp";
            try
            {
                conn.Open();
                comm.Parameters.AddWithValue("@st", 3);
                comm.Parameters.AddWithValue("@sstr", sstr);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
                dg_maser.DataSource = ds.Tables[0];

            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message);

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();

            }
        }

        private void dg_maser_KeyPress(object sender, KeyPressEventArgs e)
        {

            bool anah;
            // The accepted keys are: backspace, only when sstr is not empty; ASCII letters; codes
            // 128 to 254; codes 1515 to 1740; and codes 40 to 57 except '/'. The last range covers
            // '(' through '.' and the digits 0 to 9, so a digit passes but a space does not.
            anah = ((e.KeyChar == (char)8 && sstr.Length > 0) || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') ||
               (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar <255)||
               (e.KeyChar >1514 && e.KeyChar <1741)||  (e.KeyChar > 39 && e.KeyChar < 58
               && e.KeyChar != '/') );
            if (anah == true)
            {
                // Each accepted character, whatever its kind, is appended to sstr before the grid
                // reloads.
                sstr = sstr + e.KeyChar;
                refresh_grid_maser();
            }
            
        }

        /// <summary>
        /// Needs a current row in both dg_prog_list and dg_maser, and a day number in tb_n_day that
        /// is at least 1 and at most the selected program's p_day. For example, with p_day 5, 0 and
        /// 6 are rejected and 3 goes through.
        /// </summary>
        private void tb_sabt_Click(object sender, EventArgs e)
        {
            if (dg_prog_list.Row < 0)
            {
                MessageBox.Show("لطفا برنامه موذد نظر را انتخاب کنید");
                return;
            }
            if (dg_maser.Row < 0)
            {
                MessageBox.Show("لطفا مسیر مورد نظر را انتخاب کنید");
                return;
            }
            if(tb_n_day.Text.Trim()=="")
            {
                MessageBox.Show("لطفا روز دوره را مشخص کنید");
                tb_n_day.Focus();
                tb_n_day.SelectAll();
               
                return;
            }
            if(!mainclass.IsNumeric(tb_n_day.Text,"",0,1))
            {
                MessageBox.Show("لطفا روز مورد نظر از دوره را مشخص کنید");
                tb_n_day.Focus();
                tb_n_day.SelectAll();
                
            }
            if(!mainclass.isint(tb_n_day.Text))
            {
                MessageBox.Show("لطفا روز دوره را مشخص کنید");
                tb_n_day.Focus();
                tb_n_day.SelectAll();
                return;
            }
            // p_d comes from the p_day cell of the program row currently selected, so this limit
            // follows whatever program is highlighted.
            int p_d = Convert.ToInt32(dg_prog_list.GetRow().Cells["p_day"].Value.ToString());
            int n_d = Convert.ToInt32(tb_n_day.Text);
            if (n_d <= 0)
            {
                MessageBox.Show("روز دوره باید از صفر بزرگتر باشد");
                tb_n_day.Focus();
                return;
            }
            if(n_d > p_d)
            {
                MessageBox.Show("روز دوره نمی تواند  از تعداد روزهای دوره بزرگتر باشد");
                tb_n_day.Focus();
                return;
            }
            // The two ids come from the current rows. The bound tables must have an idmaser column
            // in dg_maser and an id column in dg_prog_list, or the cell lookup fails.
            int idmaser = Convert.ToInt32(dg_maser.GetRow().Cells["idmaser"].Value.ToString());
            int idprog = Convert.ToInt32(dg_prog_list.GetRow().Cells["id"].Value.ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "visitor_prog_sp";
            comm.CommandTimeout = 15000;

            try
            {
                conn.Open();
                // @st 4 sends the chosen maser id, the day number and the program id together.
                comm.Parameters.AddWithValue("@st", 4);
                comm.Parameters.AddWithValue("@idmaser",idmaser);
                comm.Parameters.AddWithValue("@nday", n_d);
                comm.Parameters.AddWithValue("@idprog",idprog);
                comm.ExecuteNonQuery();
            }
            catch (SqlException e2)
            {
                MessageBox.Show(e2.Message);
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            }
            // The attached-rows grid is reloaded after every attempt, whether or not the call
            // succeeded.
            refresh_dg_selected_maser();
            
        }

        private void refresh_dg_selected_maser()
        {
            if (dg_prog_list.Row < 0)
            { dg_selected_maser.DataSource = null;return; }
            int idprog = Convert.ToInt32(dg_prog_list.GetRow().Cells["id"].Value.ToString());
            DataSet ds = new DataSet();
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "visitor_prog_sp";
            comm.CommandTimeout = 15000;
            
            try
            {
                conn.Open();
                comm.Parameters.AddWithValue("@st", 5);
                comm.Parameters.AddWithValue("@idprog", idprog);
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(ds);
                dg_selected_maser.DataSource = ds.Tables[0];
                
            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message);
            
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            
            
            }
            finally
            {
                conn.Close();
            }

        }

        private void dg_prog_list_SelectionChanged(object sender, EventArgs e)
        {
            // Changing the selected program re-queries the attached rows, so dg_selected_maser
            // always shows the current program's links.
            refresh_dg_selected_maser();
        }

        /// <summary>
        /// Asks for confirmation first. The row is removed from the grid only when del_maser
        /// returns true; the grid is not reloaded from the database afterwards.
        /// </summary>
        private void dg_selected_maser_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (dg_selected_maser.Row < 0)
            { return; }
            DialogResult dr = MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dr == DialogResult.Yes)
            {
                bool del = del_maser();
                if (del == true)
                {
                    dg_selected_maser.CurrentRow.Delete();
                }
            }
        }

        /// <summary>
        /// Returns false when any exception is caught, after the message has been shown, and true
        /// otherwise.
        /// </summary>
        bool del_maser()
        {
            bool ret = true;
            int id = Convert.ToInt32(dg_selected_maser.GetRow().Cells["id"].Value.ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "visitor_prog_sp";
            comm.CommandTimeout = 15000;

            try
            {
                conn.Open();
                comm.Parameters.AddWithValue("@st", 6);
                // The parameter named @idmaser carries the id column of the dg_selected_maser row.
                // This is a different column from the idmaser value read in tb_sabt_Click.
                comm.Parameters.AddWithValue("@idmaser", id);
                comm.ExecuteNonQuery();
            }
            catch (SqlException e2)
            {
                ret = false;
                MessageBox.Show(e2.Message);
            }
            catch (Exception e1)
            {
                ret = false;
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            }
            return ret;

        }
        
        /// <summary>
        /// Follows the same confirm-then-delete pattern as the attached-rows grid, but for the
        /// selected program.
        /// </summary>
        private void dg_prog_list_ColumnButtonClick(object sender, ColumnActionEventArgs e)
        {
            if (dg_prog_list.Row < 0)
            { return; }
            DialogResult dr = MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            if (dr == DialogResult.Yes)
            {
                bool del = del_prog();
                if (del == true)
                {
                    dg_prog_list.CurrentRow.Delete();
                }
            }
        }

        bool del_prog()
        {
            bool ret = true;
            int id= Convert.ToInt32(dg_prog_list.GetRow().Cells["id"].Value.ToString());
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = conn;
            comm.CommandType = CommandType.StoredProcedure;
            comm.CommandText = "visitor_prog_sp";
            comm.CommandTimeout = 15000;
           
            try
            {
                conn.Open();
                comm.Parameters.AddWithValue("@st", 7);
                comm.Parameters.AddWithValue("@idprog", id);
                comm.ExecuteNonQuery();
            }
            catch (SqlException e2)
            {
                ret = false;
                MessageBox.Show(e2.Message);
            }
            catch (Exception e1)
            {
                ret = false;
                MessageBox.Show(e1.Message);
            }
            finally
            {
                conn.Close();
            }
            return ret;
            
        }


    }
}
