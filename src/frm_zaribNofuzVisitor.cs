/*
 * Builds a filtered, grouped count report and shows it in a grid. On load, one stored procedure
 * fills the three lookup combos, and the date boxes are set to today's date with the first box
 * moved to day 01. The filter button runs selsql, which checks both dates and adds date parameters
 * plus any chosen combo ids to one SqlCommand. selsql then writes the SELECT, WHERE and GROUP BY
 * text and gives the command to fill_grid, which runs it and binds the first table. The hidden st
 * box acts as a flag: load and selsql reset it to "0", and edits to the filters set it to "1".
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Net.NetworkInformation;
using CYVELIN;
using CYVELIN.myclass;
using System.Security.Principal;
using System.DirectoryServices;
using Microsoft.SqlServer;

namespace CYVELIN
{
    public partial class frm_zaribNofuzVisitor : orginal1
    {
        public frm_zaribNofuzVisitor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: form-wide setup and user settings run first, then the optional saved
        /// grid layout is loaded, and only then are the dates and lookups filled. Any exception
        /// skips the rest of the load.
        /// </summary>
        private void frm_zaribNofuzVisitor_Load(object sender, EventArgs e)
        {
            st.Text = "0";
            myclass.s.frm_load(this);
            try
            {
                rpti.userset();
                if (globalvarable.grid_setting)
                {
                    dg_zaribNofuzV.LoadComponentSettings();
                }

                txt_azDat.Text = main.machdate(mainclass.ShamsiDateNow());
                txt_taDat.Text = main.machdate(mainclass.ShamsiDateNow());
                this.KeyPreview = true;

                // Keeps the first eight characters and appends "01". If the text is shaped like
                // 1402/05/17, it becomes 1402/05/01, so the range starts on the first of the
                // current month. A text shorter than eight characters throws here, and the catch
                // then skips filling the combos.
                txt_azDat.Text=txt_azDat.Text.Substring(0, 8)+"01";

                SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = sqlcon;
                sqlcon.Open();
                sqlcmd.CommandType = CommandType.StoredProcedure;
                // The procedure must return at least three result sets. Tables 0, 1 and 2 are
                // bound in that order to the visitor, area and route combos. CommandTimeout is in
                // seconds.
                sqlcmd.CommandText = "sp_zaribNofuz";
                sqlcmd.CommandTimeout = 1500000;

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                da.Fill(ds);

                cmb_visitor.DataSource = ds.Tables[0];
                cmb_area.DataSource = ds.Tables[1];
                cmb_masir.DataSource = ds.Tables[2];

                
                // These column names must exist in the matching result sets. Each combo's
                // SelectedValue is what selsql later sends as the filter id.
                cmb_visitor.DisplayMember = "nam";
                cmb_visitor.ValueMember = "id";

                cmb_area.DisplayMember = "area_nam";
                cmb_area.ValueMember = "id";

                cmb_masir.DisplayMember = "maser_nam";
                cmb_masir.ValueMember = "id";

                // The list holds one entry, so index 0 is the only choice. selsql builds SQL only
                // when index 0 is selected; with any other index it would run an empty command
                // text.
                Array rpTypes = new l<string, string>[] 
				{
                    new l<string, string>("فاکتور", "0")
                };
                cmb_noRep.DataSource = rpTypes;
                cmb_noRep.DisplayMember = "Text";
                cmb_noRep.ValueMember = "Value";
                cmb_noRep.SelectedIndex = 0;


            }
            catch (Exception ex) { main.global_exception(ex, 6352); }
        }

        private void dg_search_all_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens a settings window bound to this grid. A left click does nothing.
        /// </summary>
        private void dg_zaribNofuzV_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    frmgridxsetting frm = new frmgridxsetting(dg_zaribNofuzV);
                    frm.Show(); 
                }
            }
            catch (Exception ex) { main.global_exception(ex, 8906); }
        }

        /// <summary>
        /// Runs the shared leave handling first, then rewrites the typed text through
        /// main.machdate, the same routine used on the dates at load.
        /// </summary>
        private void txt_taDat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txt_taDat.Text = main.machdate(txt_taDat.Text);
        }

        private void txt_azDat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            txt_azDat.Text = main.machdate(txt_azDat.Text);
        }

        /// <summary>
        /// Returns early, with focus on the bad box, when either date fails main.isdatep. In that
        /// case no query runs and the grid keeps its old rows.
        /// </summary>
        private void selsql()
        {
            try
            {
                st.Text = "0";
                string where_list = "";
                string select_list = "";
                string sql = "";
                if (!main.isdatep(main.machdate(txt_azDat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_azDat.Focus();
                    return;
                }
                if (!main.isdatep(main.machdate(txt_taDat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري آوند", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_taDat.Focus();
                    return;
                }




                SqlCommand sqlcmd = new SqlCommand();
                // Both dates are sent as parameters after conversion by
                // mainclass.ToSmalMiladiDate. Only the composed text is concatenated, never the
                // user values.
                sqlcmd.Parameters.AddWithValue("@azDat", mainclass.ToSmalMiladiDate(txt_azDat.Text.Trim()));
                sqlcmd.Parameters.AddWithValue("@taDat", mainclass.ToSmalMiladiDate(txt_taDat.Text.Trim()));

                // The date clauses make where_list non-empty from here on. Because of that, every
                // later filter joins with " and " rather than the Length == 0 branch.
                where_list = " (dat >= @azDat)";
                where_list = where_list + " and (dat <= @taDat) ";

                // This becomes the GROUP BY list. It starts with the five non-aggregated columns
                // of the SELECT. Each column added to the SELECT below is also added here, so the
                // query stays valid.
                select_list = " visitor_nam,visitor_id,maser_nam,maser_id,area_nam";



                if (cmb_visitor.SelectedIndex != -1)
                {
                    // Compares the index as text, so the visitor filter is applied only when the
                    // report type at index 0 is selected.
                    if(cmb_noRep.SelectedIndex.ToString()=="0")
                    {

                    sqlcmd.Parameters.AddWithValue("@visitor_id", cmb_visitor.SelectedValue);
                    if (where_list.Length == 0)
                    {
                        where_list = " ( visitor_id = @visitor_id) ";
                    }
                    else
                    {
                        where_list = where_list + " and (visitor_id =  @visitor_id) ";
                    }


                    }
                }

                if (chk_kalagroup.Checked==true)
                {
                    select_list = select_list + " , kalagroup_nam";
                    // Shows or hides the grid column to match whether the query returns it. The
                    // grid layout must already contain a column with this key.
                    dg_zaribNofuzV.RootTable.Columns["kalagroup_nam"].Visible = true;
                }
                else
                {
                    dg_zaribNofuzV.RootTable.Columns["kalagroup_nam"].Visible = false;
                }

                if (chk_tolid.Checked == true)
                {
                    select_list = select_list + " , producer_nam";
                    dg_zaribNofuzV.RootTable.Columns["producer_nam"].Visible = true;
                }
                else
                {
                    dg_zaribNofuzV.RootTable.Columns["producer_nam"].Visible = false;
                }

                if (cmb_area.SelectedIndex != -1)
                {
                    sqlcmd.Parameters.AddWithValue("@area_id", cmb_area.SelectedValue);
                    if (where_list.Length == 0)
                    {
                        where_list = " ( area_id = @area_id) ";
                        // area_id is added to the grouping even though it is not selected. Because
                        // rows are filtered to one area_id, this does not split the groups.
                        select_list = select_list + " , area_id";
                    }
                    else
                    {
                        where_list = where_list + " and ( area_id =  @area_id) ";
                        select_list = select_list + " , area_id";
                    }
                }

                if (cmb_masir.SelectedIndex != -1)
                {
                    sqlcmd.Parameters.AddWithValue("@maser_id", cmb_masir.SelectedValue);
                    if (where_list.Length == 0)
                    {
                        where_list = " ( maser_id = @maser_id) ";
                        select_list = select_list + " , maser_id";
                    }
                    else
                    {
                        where_list = where_list + " and (maser_id =  @maser_id) ";
                        select_list = select_list + " , maser_id";
                    }
                }

                if (cmb_noRep.SelectedIndex == 0)
                {

                    // The last column is the ratio of distinct idcast values to
                    // dbo.fn_countCustALL(maser_id), rounded to three decimals and then multiplied
                    // by 100. For example, 12 distinct customers against a function result of 40
                    // gives 0.300, which becomes 30. A zero result from the function yields 0
                    // instead of dividing.
                    sql = "select visitor_nam,visitor_id,maser_nam,maser_id,area_nam,COUNT(distinct idtot) as count_idtot,COUNT(distinct idcast) as count_idcast,dbo.fn_countCustALL(maser_id) as count_maser,case when dbo.fn_countCustALL(maser_id) <>0 then CONVERT(decimal(4,3), (COUNT(distinct idcast))/convert(float,dbo.fn_countCustALL(maser_id)))*100 else 0 end as zarib ";

                    // These optional name columns are appended in the same order as in
                    // select_list. That keeps the SELECT and GROUP BY lists in step.
                    if (chk_kalagroup.Checked == true)
                    {
                        sql = sql + ", kalagroup_nam";
                    }
                    if (chk_tolid.Checked == true)
                    {
                        sql = sql + ", producer_nam";
                    }
                    

                    sql = sql + " from zarib_nofoz_mainfprc ";


                    if (where_list.Length != 0)
                    {
                        sql = sql + " where " + where_list + " group by " + select_list;
                    }
                    else
                    {
                        sql = sql + " group by " + select_list;
                    }
                }

                sqlcmd.CommandText = sql;
                this.fill_grid(sqlcmd);
            }
            catch (Exception ex) { main.global_exception(ex, 6292); }
        }

        /// <summary>
        /// Gives the command a fresh connection, which the using block disposes.
        /// SqlDataAdapter.Fill opens and closes that connection itself. The grid is rebound only
        /// when at least one table comes back.
        /// </summary>
        private void fill_grid(SqlCommand sqlcmd)
        {
            try
            {
                using (SqlConnection sqlcon = new SqlConnection(mainclass.ConString()))
                {
                    sqlcmd.Connection = sqlcon;
                    sqlcmd.CommandTimeout = 1500000;
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter(sqlcmd);
                    da.Fill(ds);
                    if (ds.Tables.Count > 0) { dg_zaribNofuzV.DataSource = ds.Tables[0]; }
                }
            }
            catch (Exception ex) { main.global_exception(ex, 6288); }
        }

        /// <summary>
        /// Binds the first table of whatever mainclass.selsql returns. A null result leaves the
        /// grid unchanged.
        /// </summary>
        private void select_list(string sqltxt)
        {
            try
            {
                DataSet ds = new DataSet();
                ds = mainclass.selsql(sqltxt);
                if (ds != null) { dg_zaribNofuzV.DataSource = ds.Tables[0]; }
            }
            catch (Exception ex) { main.global_exception(ex, 6288); }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex) { main.global_exception(ex, 6289); }
        }

        private void cmb_visitor_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_area_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_masir_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        

        /// <summary>
        /// This is the only place a report query is started.
        /// </summary>
        private void btn_filter_Click(object sender, EventArgs e)
        {
            selsql();
        }

        /// <summary>
        /// Each filter TextChanged or SelectedIndexChanged handler only sets st to "1". They do not
        /// rerun the query; the user must press the filter button again.
        /// </summary>
        private void cmb_visitor_TextChanged(object sender, EventArgs e)
        {

            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6349); }
        }

        private void cmb_area_TextChanged(object sender, EventArgs e)
        {

            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6348); }
        }

        private void cmb_masir_TextChanged(object sender, EventArgs e)
        {

            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6347); }
        }

       

        private void txt_azDat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_taDat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_azDat_TextChanged(object sender, EventArgs e)
        {
            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6299); }
        }

        private void txt_taDat_TextChanged(object sender, EventArgs e)
        {
            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6296); }
        }

        private void cmb_noRep_TextChanged(object sender, EventArgs e)
        {

            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6347); }
        }

        private void cmb_noRep_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        

        
        private void cmb_visitor_SelectedIndexChanged(object sender, EventArgs e)
        {

            try { st.Text = "1"; }
            catch (Exception ex) { main.global_exception(ex, 6349); }
        }

        

        /// <summary>
        /// Enter is swallowed and replaced by a Tab keystroke, which moves focus to the next
        /// control. The same pattern is used for the other inputs and the grid. Any key pressed
        /// while the box is checked also sets st to "1".
        /// </summary>
        private void chk_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

            if (chk_tolid.Checked)
            {
                st.Text = "1";
            }
        }

        private void chk_kalagroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }

            if (chk_kalagroup.Checked)
            {
                st.Text = "1";
            }
        }

        

        /// <summary>
        /// Passes the grid to myclass.s.sendToExcell, which receives the grid rather than a
        /// separate data source, so the export works from the rows currently shown.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_zaribNofuzV);
        }

        private void frm_zaribNofuzVisitor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void frm_zaribNofuzVisitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing saves the form settings before FormClosed runs myclass.s.frm_close. This
        /// pairs with the frm_load and settings calls made at load.
        /// </summary>
        private void frm_zaribNofuzVisitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

       
        private void txt_azDat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void txt_taDat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_visitor_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_area_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_masir_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_noRep_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_visitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_area_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_masir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_noRep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        

        private void dg_zaribNofuzV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// A checkbox has no highlight of its own, so its label is colored blue on entry and set
        /// back to WhiteSmoke on leave.
        /// </summary>
        private void chk_tolid_Enter(object sender, EventArgs e)
        {
            lbl_tolid.BackColor = Color.Blue;
        }

        private void chk_tolid_Leave(object sender, EventArgs e)
        {
            lbl_tolid.BackColor = Color.WhiteSmoke;
        }

        private void chk_kalagroup_Enter(object sender, EventArgs e)
        {
            lbl_kalagroup.BackColor = Color.Blue;
        }

        private void chk_kalagroup_Leave(object sender, EventArgs e)
        {
            lbl_kalagroup.BackColor = Color.WhiteSmoke;
        }

        
    }
}
