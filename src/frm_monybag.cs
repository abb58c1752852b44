/*
 * Shows and edits a per-item percentage for items, filtered by two group combos and a typed search
 * text. On load the combos are filled by monybag_sp modes 1 and 2, mode 4 is run, and the grid is
 * filled from pr_monybag_v. Typing in the grid adds characters to sstr, which narrows the grid
 * through a LIKE filter; changing either combo or pressing Left clears it. Editing a per cell
 * saves that one row with mode 3. The register button runs mode 4 and then writes tb_per to every
 * row that matches the current filter. The checkbox writes the gfs82 flag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class frm_monybag : CYVELIN.orginal1
    {
        string sstr = "";
        public frm_monybag()
        {
            InitializeComponent();
        }
        void refresh_kakagroup()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            DataSet ds = new DataSet();
            sc.Connection = cn;
            sc.CommandType = CommandType.StoredProcedure;
            sc.CommandTimeout = 15000;
            sc.CommandText = "monybag_sp";
            try
            {
                sc.Parameters.AddWithValue("@st", 1);
                SqlDataAdapter da = new SqlDataAdapter(sc);
                da.Fill(ds);
                
                cmb_kalagroup.DataSource = ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
          }
        void refresh_kakagroup2()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            DataSet ds = new DataSet();
            sc.Connection = cn;
            sc.CommandType = CommandType.StoredProcedure;
            sc.CommandTimeout = 15000;
            sc.CommandText = "monybag_sp";
            try
            {
                sc.Parameters.AddWithValue("@st", 2);
                SqlDataAdapter da = new SqlDataAdapter(sc);
                da.Fill(ds);

                cmb_kalagroup2.DataSource = ds;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        private void frm_monybag_Load(object sender, EventArgs e)
        {
            if (globalvarable.grid_setting)
            {
                dg_prc_monybag.LoadComponentSettings();
            }
            
            // The combos are filled before the grid query because selsql and add_filter_params
            // read their SelectedIndex; mode 4 runs ahead of the first grid load, as it also does
            // before a bulk update.
            refresh_kakagroup();
            refresh_kakagroup2();
            refresh_table_prc_monybag();
            refresh_prc();

            // Only the value "1" ticks the box; setting Checked raises chk_active_CheckedChanged,
            // which writes gfs82=1 back to userseting.
            string s6 = mainclass.DLookup("gfs82", "userseting", "");
            if (s6 == "1")
            {
                chk_active.Checked = true;
            }
            myclass.s.frm_load(this); 

        }
        void add_filter_params(SqlCommand sc)
        {
            if (cmb_kalagroup.SelectedIndex != -1)
                sc.Parameters.AddWithValue("@groupid", cmb_kalagroup.SelectedValue);
            if (cmb_kalagroup2.SelectedIndex != -1)
                sc.Parameters.AddWithValue("@groupid2", cmb_kalagroup2.SelectedValue);
            sc.Parameters.AddWithValue("@unam", "%" + mainclass.uch(sstr) + "%");
        }
        /// <summary>
        /// Reloads the grid from the filtered view, then gives it focus on column 0; Fill opens and
        /// closes the connection itself.
        /// </summary>
        void refresh_prc()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            DataSet ds=new DataSet ();
            sc.Connection = cn;
            sc.CommandType = CommandType.Text;
            sc.CommandTimeout = 15000;
            sc.CommandText = selsql();
            try
            {            
                add_filter_params(sc);
                SqlDataAdapter da = new SqlDataAdapter(sc);
                da.Fill(ds);
                dg_prc_monybag.DataSource = ds.Tables[0];
                dg_prc_monybag.Focus();
                dg_prc_monybag.Col = 0;
             }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        void updatesql()
        {
            string ss2 = "";
            if (cmb_kalagroup.SelectedIndex != -1)
                ss2 = " groupid=@groupid";
            if (cmb_kalagroup2.SelectedIndex != -1)
                if (ss2 != "")
                    ss2 = ss2 + " and groupid2=@groupid2";
                else
                    ss2 = " groupid2=@groupid2";

            if (ss2 != "")
                ss2 = ss2 + " and unam like @unam";
            else
                ss2 = " unam like @unam";
            if (ss2 != "")
                ss2 = "select id from prc where idanbar=1 and stut=0 and " + ss2;
            else
                ss2 = "select id from prc where stut=0 and  idanbar=1   ";
            string sqlsel = "update prc_monybag set per=@per  where mainid in (" + ss2 + ")";
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            sc.Connection = cn;
            sc.CommandType = CommandType.Text;
            sc.CommandTimeout = 15000;
            sc.CommandText = sqlsel;
            try
            {
                // ExecuteNonQuery needs an open connection, unlike SqlDataAdapter.Fill.
                cn.Open();
                add_filter_params(sc);
                sc.Parameters.AddWithValue("@per", tb_per.Value);
                sc.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
            // The grid reloads after the connection closes, whether or not the update succeeded.
            refresh_prc();
        }
        void refresh_table_prc_monybag()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            DataSet ds = new DataSet();
            sc.Connection = cn;
            sc.CommandType = CommandType.StoredProcedure;
            sc.CommandTimeout = 15000;
            sc.CommandText = "monybag_sp";
            
            try
            {
                cn.Open();
                sc.Parameters.AddWithValue("@st", 4);
                sc.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }
        string selsql()
        {
            string ss2="";
            if (cmb_kalagroup.SelectedIndex != -1)
                ss2 =" groupid=@groupid";
            if (cmb_kalagroup2.SelectedIndex != -1)
                if (ss2 != "")
                    ss2 = ss2 + " and groupid2=@groupid2";
                else
                    ss2 = " groupid2=@groupid2";
                
            if (ss2 != "")
                ss2 = ss2 + " and unam like @unam";
            else
                ss2 = " unam like @unam";
            string sqlsel = "select * from  pr_monybag_v where " + ss2 + " ORDER BY nam";
            return sqlsel;
        }
        private void uiButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// In any column but per, an accepted key is appended to sstr and the grid is queried
        /// again, so each keystroke narrows the list. Accepted keys are Backspace when sstr is not
        /// empty, ASCII letters, codes 128–254 and 1515–1740, and codes 40–57 except 47. Because
        /// the grid must have rows, typing stops having effect once nothing matches, until Left or
        /// a combo change clears sstr.
        /// </summary>
        private void dg_prc_monybag_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dg_prc_monybag.RowCount > 0)
            {
                if (dg_prc_monybag.CurrentColumn.Key.ToString() != "per")
                {
                    if ((((e.KeyChar == (char)Keys.Back && sstr.Length > 0) || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741)) || (e.KeyChar > 39 && e.KeyChar < 58)) && (e.KeyChar != (char)47))
                    {
                        { sstr = sstr + e.KeyChar; refresh_prc(); }
                    }
                }
            }
        }

        private void dg_prc_monybag_KeyDown(object sender, KeyEventArgs e)
        {
                // Left clears the search text and shows the unfiltered list again.
                if (e.KeyCode == Keys.Left)
                {
                    sstr = "";
                    refresh_prc();
                }
        }

        /// <summary>
        /// A new group clears the search text so the old text does not carry over to it.
        /// </summary>
        private void cmb_kalagroup2_Selectedindexchange(object sender, EventArgs e)
        {
            sstr = "";
            refresh_prc();
        }

        private void dg_prc_monybag_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }

        private void dg_prc_monybag_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {

        }
        void save_data(int id, decimal a)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            sc.Connection = cn;
            sc.CommandType = CommandType.StoredProcedure;
            sc.CommandTimeout =15000 ;
            sc.CommandText = "monybag_sp";
            try
            {
                cn.Open();
                sc.Parameters.AddWithValue("@st", 3);
                sc.Parameters.AddWithValue("@mainid",id );
                sc.Parameters.AddWithValue("@per", a);
                sc.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        private void dg_prc_monybag_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // The edited per value is saved only when mainclass.IsNumeric accepts it; otherwise
            // nothing is written and no message is shown. The row's id column supplies the key.
            string ss = dg_prc_monybag.GetRow().Cells["per"].Value.ToString();
            if (mainclass.IsNumeric(ss, "", 0, 1))
            {
                decimal per=Convert.ToDecimal(ss);
                int id=Convert.ToInt32 (dg_prc_monybag.GetRow().Cells["id"].Value.ToString());
                save_data(id, per);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Mode 4 runs before the bulk update; updatesql then reloads the grid itself.
            refresh_table_prc_monybag();
            updatesql();
        }

        /// <summary>
        /// Same as the second combo: clears the search text and reloads.
        /// </summary>
        private void cmb_kalagroup_Selectedindexchange(object sender, EventArgs e)
        {
            sstr = "";
            refresh_prc();
        }

        private void tb_days_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void cmb_kalagroup_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void cmb_kalagroup2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter (sender);
        }

        private void tb_per_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_days_Click(object sender, EventArgs e)
        {

        }

        private void tb_days_KeyDown(object sender, KeyEventArgs e)
        {
            // Stops Enter from being handled by this box; frm_monybag_KeyDown separately turns
            // Enter into Tab.
            if (e.KeyCode == Keys.Enter)
                e.SuppressKeyPress = true;
        }

        private void cmb_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                e.SuppressKeyPress = true;
        }

        private void cmb_kalagroup2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                e.SuppressKeyPress = true;
        }

        private void frm_monybag_KeyDown(object sender, KeyEventArgs e)
        {
            // Turns Enter into Tab so Enter moves focus to the next control.
            if (e.KeyCode == Keys.Enter)
                SendKeys.Send("{Tab}");
        }

        private void frm_monybag_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void frm_monybag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved in FormClosing, which comes before FormClosed and its frm_close
            // call.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void chk_active_CheckedChanged(object sender, EventArgs e)
        {
            // The UPDATE has no WHERE, so every row of userseting gets the flag; it runs on each
            // toggle, including the one set during Load.
            string sqlsel = "";
            if (chk_active.Checked)
                sqlsel = "update userseting set gfs82=1";
            else
                sqlsel = "update userseting set gfs82=0";
            mainclass.runsql(sqlsel );

        }

    }
}
