/*
 * Shows stock lists on two tabs and fills them from the database. The first tab queries
 * mainclass.mkala by date, warehouse and goods group, and the second tab does the same through
 * mainclass.mkala_amani. On Shown the form checks mainclass.cup(51), fills the group and warehouse
 * combos from the kalag_sel and anbar_sel stored procedures, sets both dates to
 * mainclass.ShamsiDateNow and loads both lists once. The tab buttons bt_res and uiButton2 rerun
 * list_select or list_select2 for the typed date, and typing inside a grid reruns search_list or
 * search_list2 with a growing search pattern and a fixed date. All four methods store their result
 * in the shared dsr field and write figures into one summary panel outside the tabs, so that panel
 * shows whichever list ran last.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.UI.TabbedMdi;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
namespace CYVELIN
{
    public partial class prcview_anbar : orginal1
    {
        /// <summary>
        /// Result of the last mkala or mkala_amani call made by any of the four list methods. Both
        /// tabs overwrite it, so its layout depends on which method ran last. mkala results are
        /// read as four tables (rows, sumkol, skarton, avgpersood) and mkala_amani results as two
        /// (rows, skarton).
        /// </summary>
        DataSet dsr = new DataSet();
        AccessToDB db1 = new AccessToDB();
        /// <summary>
        /// Set to 1 when a key handler sees Shift held. bt_print_Click and uiButton1_Click_1 read
        /// it to choose their alternate path. It goes back to 0 only when one of those actions
        /// consumes it, not on key release.
        /// </summary>
        int shiftState = 0;
        /// <summary>
        /// Characters typed into either grid so far. The KeyPress handlers append to it and publish
        /// it as "%" + sstr + "%" in tb_search, and the Left and Right arrows clear it. Shown
        /// empties it before the user can type.
        /// </summary>
        string sstr = "%%";
        public prcview_anbar()
        {
            InitializeComponent();
        }
        //-------------------------------------
        void group_sel()
        {
            // The connection is never opened explicitly. SqlDataAdapter.Fill opens a closed
            // connection for the fill and closes it again afterwards.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand dcmd = new SqlCommand("kalag_sel", con);
                // The timeout is given in seconds, as SqlCommand.CommandTimeout expects.
                dcmd.CommandTimeout = 15000000;
                dcmd.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                ds.Clear();
                SqlDataAdapter da = new SqlDataAdapter(dcmd);
                da.Fill(ds);
                // One DataTable feeds both tabs' group combos, so a single stored-procedure call
                // serves both.
                gr.DataSource = ds.Tables[0];
                gr.DisplayMember = "nam";
                gr.ValueMember = "id";
                // SelectedIndex -1 together with empty Text leaves the combo blank, and the list
                // methods read a blank combo as "no group filter", which sends grayk 0.
                gr.SelectedIndex =-1;gr.Text = "";
                gr2.DataSource = ds.Tables[0];
                gr2.DisplayMember = "nam";
                gr2.ValueMember = "id";
                gr2.SelectedIndex = -1; gr2.Text = "";


            }
            catch (SqlException ex)
            {
                // A database error is both shown and logged with "0" as the last argument; any
                // other failure is only logged. In either case the combos keep whatever data
                // source they already had.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kalag_sel", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,group_sel()", ex.Message.setlenformsg(), "");
            }
        }
        //---------------------------------
        void anbar_sel()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand dcmd = new SqlCommand("anbar_sel", con);
                dcmd.CommandTimeout = 15000;
                dcmd.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
                ds.Clear();
                SqlDataAdapter da = new SqlDataAdapter(dcmd);
                da.Fill(ds);
                // The same warehouse table is bound to both tabs' warehouse combos.
                comb_anbar.DataSource = ds.Tables[0];
                comb_anbar.DisplayMember = "nam";
                comb_anbar.ValueMember = "id";
                // Clearing Text and the index leaves the combo blank, which the list methods read
                // as "no warehouse filter", so anbarak is sent as 0.
                comb_anbar.Text = "";
                comb_anbar.SelectedIndex = -1;
                comb_anbar2.DataSource = ds.Tables[0];
                comb_anbar2.DisplayMember = "nam";
                comb_anbar2.ValueMember = "id";
                comb_anbar2.Text = "";
                comb_anbar2.SelectedIndex = -1;


            }
            catch (SqlException ex)
            {
                // Same error handling as group_sel: a SqlException is shown and logged, while
                // other exceptions are logged silently.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                  MessageBoxIcon.Error,
                                  MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "anbar_sel", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,anbar_sel()", ex.Message.setlenformsg(), "");
            }
        }
        //--------------------------
        void list_select()
        {
            // Validation runs first. On a blank date, or on combo text that matches no list item,
            // it focuses the offending field and returns before any query.
            if (string.IsNullOrEmpty(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_dat.Focus(); return;
            }

            if (!string.IsNullOrEmpty(comb_anbar.Text))
            {
                // Hand-typed text that matches no item leaves SelectedValue null.
                // Convert.ToInt32(null) returns 0, so this check catches a warehouse name that is
                // not in the list.
                if (Convert.ToInt32(comb_anbar.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    comb_anbar.Focus(); return;
                }
            }

            if (!string.IsNullOrEmpty(gr.Text))
            {
                // Same null-to-0 check for the group combo.
                if (Convert.ToInt32(gr.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                      MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                    gr.Focus(); return;
                }

            }

            // The purchase-total box is blanked first and stays blank if no branch below runs.
            ntb_gamekol.Text = "";
            // An empty pattern becomes "%%", the same value tb_search holds when nothing has been
            // typed in a grid. tb_search is shared with the grid typing, so a pattern left from
            // typing filters this query too.
            if (string.IsNullOrEmpty(tb_search.Text)) tb_search.Text = "%%";
            // The typed date text goes through mainclass.ToSmalMiladiDate, and Convert.ToDateTime
            // turns the result into the DateTime sent to mkala.
            DateTime dat =Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat.Text.Trim()));

            // lsttype tells mkala which filter combination to apply: 1–4 for report type 0 and 5–6
            // for report type 1, while search_list uses 7–10. For example, a chosen group with an
            // empty warehouse gives lsttype 2, grayk = the group's id and anbarak = 0.
            int lsttype = 0;
            // Report type 0 filters by both group and warehouse. Type 1 filters by group only,
            // which matches cmb_type_SelectionChangeCommitted clearing and disabling comb_anbar
            // for that type.
            if (cmb_type.SelectedIndex == 0)
            {
                // This first case tests SelectedIndex, while the other three test the combo Text.
                // The validation above has already rejected any non-empty Text whose SelectedValue
                // converts to 0.
                if (gr.SelectedIndex == -1 && comb_anbar.SelectedIndex == -1)
                {
                    lsttype = 1;
                    int grayk = 0;
                    int anbarak = 0;
                    dsr = mainclass.mkala(grayk, anbarak, lsttype, dat, tb_search.Text, 0);
                    // The first row of table 1 holds sumkol, the figure shown in ntb_gamekol. It
                    // is read only when table 0 has rows; otherwise the total is set to "0".
                    if (dsr.Tables[0].Rows.Count > 0)
                        ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    else ntb_gamekol.Text = "0";

                }

                if (!string.IsNullOrEmpty(gr.Text) && string.IsNullOrEmpty(comb_anbar.Text))
                {

                    lsttype = 2;
                    int anbarak = 0;
                    // SelectedValue is converted through its string form; validation has already
                    // ensured it is not 0 here.
                    string grk = gr.SelectedValue.ToString();
                    int grayk = Convert.ToInt32(grk.Trim());
                    dsr = mainclass.mkala(grayk, anbarak, lsttype, dat, tb_search.Text, 0);
                    if (dsr.Tables[0].Rows.Count > 0)
                        ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    else ntb_gamekol.Text = "0";

                }

                if (string.IsNullOrEmpty(gr.Text) && !string.IsNullOrEmpty(comb_anbar.Text))
                {

                    lsttype = 3;
                    int grayk = 0;
                    // The warehouse id goes the same way into anbarak, with grayk left at 0 as the
                    // "all groups" value.
                    string ank = comb_anbar.SelectedValue.ToString();
                    int anbarak = Convert.ToInt32(ank.Trim());
                    dsr = mainclass.mkala(grayk, anbarak, lsttype,dat , tb_search.Text, 0);
                    if (dsr.Tables[0].Rows.Count > 0)
                        ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    else ntb_gamekol.Text = "0";

                }
                if (!string.IsNullOrEmpty(gr.Text) && !string.IsNullOrEmpty(comb_anbar.Text))
                {

                    // Both filters are set, so both ids are sent together.
                    lsttype = 4;
                    string ank = comb_anbar.SelectedValue.ToString();
                    int anbarak = Convert.ToInt32(ank.Trim());
                    string grk = gr.SelectedValue.ToString();
                    int grayk = Convert.ToInt32(grk.Trim());
                    dsr = mainclass.mkala(grayk, anbarak, lsttype, dat
                        , tb_search.Text, 0);
                    if (dsr.Tables[0].Rows.Count > 0)
                        ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                    else ntb_gamekol.Text = "0";

                }

            }
            else
            {
                if (cmb_type.SelectedIndex == 1)
                {
                    // With the warehouse combo disabled for this report type, only the group
                    // selection decides between lsttype 5 (all groups) and lsttype 6 (one group).
                    if (gr.SelectedIndex == -1)
                    {
                        lsttype = 5;
                        int grayk = 0;
                        int anbarak = 0;
                        // The last mkala argument is 0 here, just as in every other call in this
                        // form.
                        int lsk = 0;
                        dsr = mainclass.mkala(grayk, anbarak, lsttype, dat
                            , tb_search.Text, lsk);
                        if (dsr.Tables[0].Rows.Count > 0)
                            ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                        else ntb_gamekol.Text = "0";


                    }

                    if (gr.SelectedIndex > -1)
                    {

                        lsttype = 6;
                        int anbarak = 0;
                        string grk = gr.SelectedValue.ToString();
                        int grayk = Convert.ToInt32(grk.Trim());

                        dsr = mainclass.mkala(grayk, anbarak, lsttype, dat
                            , tb_search.Text, 0);
                        if (dsr.Tables[0].Rows.Count > 0)
                            ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                        else ntb_gamekol.Text = "0";

                    }

                }

            }

            ////جمع کارتن
            if (dsr.Tables[2].Rows.Count > 0)
                txt_sumnumb.Text = dsr.Tables[2].Rows[0]["skarton"].ToString();
            else
                txt_sumnumb.Text = "";

            //میانگین درصد سود
            if (dsr.Tables[3].Rows.Count > 0)
                tb_avgpersood.Text = mainclass.Nz(dsr.Tables[3].Rows[0]["avgpersood"].ToString(), "0");
            else
                tb_avgpersood.Text = "0";
            // The grid is bound last, after the summary boxes, so it shows table 0 of the same
            // DataSet those figures came from.
            dg_listprcview_anbar.DataSource = dsr.Tables[0];

        }
        //22222222222222222222222222222222222222222222222222222
        void list_select2()
        {
            // Applies the same validation as list_select to the second tab's own date, warehouse
            // and group controls. There is no report-type choice on this tab, and every filter
            // combination calls mainclass.mkala_amani, which takes no final argument.
            if (string.IsNullOrEmpty(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_dat2.Focus(); return;
            }

            if (!string.IsNullOrEmpty(comb_anbar2.Text))
            {
                if (Convert.ToInt32(comb_anbar2.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);
                    comb_anbar2.Focus(); return;
                }
            }

            if (!string.IsNullOrEmpty(gr2.Text))
            {
                if (Convert.ToInt32(gr2.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                      MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);
                    gr2.Focus(); return;
                }

            }

          
            // tb_search is shared by both grids, so a pattern typed in either grid also filters
            // this query.
            if (string.IsNullOrEmpty(tb_search.Text)) tb_search.Text = "%%";
            // The date conversion is the same as in list_select, but it reads tb_dat2.
            DateTime dat = Convert.ToDateTime(mainclass.ToSmalMiladiDate(tb_dat2.Text.Trim()));

            // Same lsttype 1–4 scheme as list_select, with 0 in grayk or anbarak meaning no filter
            // on that field.
            int lsttype = 0;
           

            // As in list_select, the no-filter case tests SelectedIndex and the other cases test
            // Text.
            if (gr2.SelectedIndex == -1 && comb_anbar2.SelectedIndex == -1)
            {
                lsttype = 1;
                int grayk = 0;
                int anbarak = 0;
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);
              

            }

            if (!string.IsNullOrEmpty(gr2.Text) && string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 2;
                int anbarak = 0;
                string grk = gr2.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);
                

            }

            if (string.IsNullOrEmpty(gr2.Text) && !string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 3;
                int grayk = 0;
                string ank = comb_anbar2.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);
                

            }
            if (!string.IsNullOrEmpty(gr2.Text) && !string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 4;
                string ank = comb_anbar2.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                string grk = gr2.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat
                    , tb_search.Text);
                

            }

            
            ////جمع کارتن
            if (dsr.Tables[1].Rows.Count > 0)
            {
                // The mkala_amani result carries only a skarton summary in table 1. The
                // purchase-total and profit boxes are shared with the first tab, so they are set
                // to "0" rather than left showing the first tab's figures.
                txt_sumnumb.Text = dsr.Tables[1].Rows[0]["skarton"].ToString();
                ntb_gamekol.Text = "0";
                tb_avgpersood.Text = "0";
            }
            else
            {
                // With no summary row, all three shared boxes show 0.
                txt_sumnumb.Text = "0";
                ntb_gamekol.Text = "0";
                tb_avgpersood.Text = "0";
            }
            // Only the second tab's grid is rebound; the first grid keeps its rows.
            dg_listprcview2_anbar.DataSource = dsr.Tables[0];

        }

        //--------------------------
        void search_list()
        {
            // Runs on every accepted keystroke and on the arrow keys in the first grid, so unlike
            // list_select it shows no messages and simply returns on invalid input. The date
            // passed is always this fixed value, not tb_dat, which is only checked for being
            // non-empty. Convert.ToDateTime parses the string with the current culture.
            DateTime dat = Convert.ToDateTime("2000/01/01");
            if (string.IsNullOrEmpty(tb_dat.Text))
            {
                return;
            }
         

            // Same null-to-0 test as list_select, used here only to stop quietly.
            if (!string.IsNullOrEmpty(comb_anbar.Text))
            {
                if (Convert.ToInt32(comb_anbar.SelectedValue) == 0)
                return;
            }

            if (!string.IsNullOrEmpty(gr.Text))
            {
                if (Convert.ToInt32(gr.SelectedValue) == 0)
                    return;

            }

            // ntb_gamekol is blanked and then refilled by whichever branch matches.
            ntb_gamekol.Text = "";
            if (string.IsNullOrEmpty(tb_search.Text)) tb_search.Text = "%%";

            // lsttype 7–10 follow the 1–4 pattern: 7 no filter, 8 group only, 9 warehouse only, 10
            // both. cmb_type is not consulted, and all four branches test the combo Text.
            int lsttype = 0;
            if (string.IsNullOrEmpty(gr.Text) && string.IsNullOrEmpty(comb_anbar.Text))
            {
                lsttype = 7;
                int grayk = 0;
                int anbarak = 0;
                dsr = mainclass.mkala(grayk, anbarak, lsttype, dat, tb_search.Text, 0);
                // As in list_select, sumkol is read from table 1 only when table 0 has rows.
                if (dsr.Tables[0].Rows.Count > 0)
                    ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                else ntb_gamekol.Text = "0";

            }

            if (!string.IsNullOrEmpty(gr.Text) && string.IsNullOrEmpty(comb_anbar.Text))
            {

                lsttype = 8;
                int anbarak = 0;
                string grk = gr.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala(grayk, anbarak, lsttype, dat, tb_search.Text, 0);
                if (dsr.Tables[0].Rows.Count > 0)
                    ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                else ntb_gamekol.Text = "0";

            }

            if (string.IsNullOrEmpty(gr.Text) && !string.IsNullOrEmpty(comb_anbar.Text))
            {

                lsttype = 9;
                int grayk = 0;
                string ank = comb_anbar.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                dsr = mainclass.mkala(grayk, anbarak, lsttype, dat
                    , tb_search.Text, 0);
                if (dsr.Tables[0].Rows.Count > 0)
                    ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                else ntb_gamekol.Text = "0";

            }
            if (!string.IsNullOrEmpty(gr.Text) && !string.IsNullOrEmpty(comb_anbar.Text))
            {

                lsttype = 10;
                string ank = comb_anbar.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                string grk = gr.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala(grayk, anbarak, lsttype, dat, tb_search.Text, 0);
                if (dsr.Tables[0].Rows.Count > 0)
                    ntb_gamekol.Text = mainclass.Nz(dsr.Tables[1].Rows[0]["sumkol"].ToString(), "0");
                else ntb_gamekol.Text = "0";
            }


            ////جمع کارتن
            if (dsr.Tables[2].Rows.Count > 0)
                txt_sumnumb.Text = dsr.Tables[2].Rows[0]["skarton"].ToString();
            else
                txt_sumnumb.Text = "";

            //میانگین درصد سود
            if (dsr.Tables[3].Rows.Count > 0)
                tb_avgpersood.Text = mainclass.Nz(dsr.Tables[3].Rows[0]["avgpersood"].ToString(),"0");
            else
                tb_avgpersood.Text = "0";
            // The grid is rebound after the summary boxes, like list_select does.
            dg_listprcview_anbar.DataSource = dsr.Tables[0];
        }
        //22222222222222222222222222222222222222
        void search_list2()
        {
            // Silent counterpart of search_list for the second grid. It uses the same fixed date
            // and lsttype 7–10 but calls mkala_amani. It blanks ntb_gamekol without refilling it
            // and updates only txt_sumnumb from table 1.
            DateTime dat = Convert.ToDateTime("2000/01/01");
            if (string.IsNullOrEmpty(tb_dat2.Text))
            {
                return;
            }


            if (!string.IsNullOrEmpty(comb_anbar2.Text))
            {
                if (Convert.ToInt32(comb_anbar2.SelectedValue) == 0)
                    return;
            }

            if (!string.IsNullOrEmpty(gr2.Text))
            {
                if (Convert.ToInt32(gr2.SelectedValue) == 0)
                    return;

            }

            ntb_gamekol.Text = "";
            if (string.IsNullOrEmpty(tb_search.Text)) tb_search.Text = "%%";

            int lsttype = 0;
            // The branch conditions mirror search_list, but they read the second tab's combos.
            if (string.IsNullOrEmpty(gr2.Text) && string.IsNullOrEmpty(comb_anbar2.Text))
            {
                lsttype = 7;
                int grayk = 0;
                int anbarak = 0;
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);
            }

            if (!string.IsNullOrEmpty(gr2.Text) && string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 8;
                int anbarak = 0;
                string grk = gr2.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);

            }

            if (string.IsNullOrEmpty(gr2.Text) && !string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 9;
                int grayk = 0;
                string ank = comb_anbar2.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat
                    , tb_search.Text);
            }
            if (!string.IsNullOrEmpty(gr2.Text) && !string.IsNullOrEmpty(comb_anbar2.Text))
            {

                lsttype = 10;
                string ank = comb_anbar2.SelectedValue.ToString();
                int anbarak = Convert.ToInt32(ank.Trim());
                string grk = gr2.SelectedValue.ToString();
                int grayk = Convert.ToInt32(grk.Trim());
                dsr = mainclass.mkala_amani(grayk, anbarak, lsttype, dat, tb_search.Text);
            }


            ////جمع کارتن
            if (dsr.Tables[1].Rows.Count > 0)
                txt_sumnumb.Text = dsr.Tables[1].Rows[0]["skarton"].ToString();
            else
                txt_sumnumb.Text = "";

            // Only the second grid changes; the first grid is untouched.
            dg_listprcview2_anbar.DataSource = dsr.Tables[0];
        }
        //-------------------------------------
        private void bt_exit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and then FormClosed, which save the form settings and call
            // myclass.s.frm_close.
            Close();
        }
        //----------------------------------
        private void prcview_Shown(object sender, EventArgs e)
        {
            // When mainclass.cup(51) returns false, the form shows an error and closes before any
            // data is loaded.
            if (!mainclass.cup(51))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                         MessageBoxIcon.Error,
                         MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign);
                Close(); return;
            }
            // cmb_type is hidden in the designer. Index 0 set here means every later list_select
            // takes the lsttype 1–4 branch unless code changes the index.
            cmb_type.SelectedIndex = 0;
            tb_search.Text = "%%";
            sstr = "";
            // Setting tb_dat raises tb_dat_TextChanged, which empties the first grid; list_select
            // refills it below.
            tb_dat.Text = mainclass.ShamsiDateNow();
            tb_dat2.Text = mainclass.ShamsiDateNow();
            ntb_gamekol.Value = "";
            // group_sel and anbar_sel leave both pairs of combos blank, so the two initial loads
            // below run unfiltered (lsttype 1) for today's date.
            group_sel();
            anbar_sel();
            list_select();
            // list_select2 runs last, so the shared summary panel first shows the second tab's
            // skarton figure with zeros elsewhere, even though the first tab is the one selected.
            list_select2();
            
            tb_dat.Focus();
        }

        private void prcview_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key event reaching this handler with Shift held sets shiftState to 1 for the
            // next print or tag action.
            if (e.Shift)
            {
                shiftState = 1;
            }
            switch (e.KeyCode)
            {

                // Escape closes the form from any key event this handler receives.
                case Keys.Escape:

                    Close();
                    break;
                

            }
        }

        /// <summary>
        /// Prints the prc2Report list for DateTime.Today, whatever date is typed in the form. It
        /// stops with a message when objstimal.isReportExists reports the template missing. bt_ve
        /// is hidden by the designer.
        /// </summary>
        private void bt_ve_Click(object sender, EventArgs e)//ورود و خروج
        {
            RptClass rpt = new RptClass();
            DataTable dttitle = rpt.Get_title();
            if (!objstimal.isReportExists("prc2Report.mrt"))
            {
                MessageBox.Show("در مسیر موجود نیست prc2Report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                       MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.RightAlign);
                return;
            }
            DataTable dt = rpt.prc2(DateTime.Today );
            Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
            report.Load(main.getStimulReportsPath() + "prc2Report.mrt");
            // The template is compiled before its data and variables are assigned. The indexer
            // assignments below set the report variables name, date, hour, title and address.
            report.Compile();
            report.RegData(dt);
            report["name"] = "ليست ورود و خروج انبار";
            report["date"] = mainclass.ShamsiDateNow();
            report["hour"] = rpt.get_hour();
            // The title and address variables are set only when rpt.Get_title returned at least
            // one row.
            if (dttitle.Rows.Count > 0)
            {
                report["title"] = dttitle.Rows[0]["title1"].ToString();
                report["address"] = dttitle.Rows[0]["title2"].ToString();
            }
            // The report is rendered before frm_PrintDialog receives it, and myclass.s.showf is
            // given the dialog.
            report.Render();
            frm_PrintDialog frmprnview = new frm_PrintDialog(report);
            myclass.s.showf(frmprnview);
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            // On tab 0 the first grid is printed through a Stimulsoft template. On tab 1 the
            // second grid is handed to db1.print_grid.
            if (tabControl1.SelectedIndex == 0)
            {
                RptClass rpt = new RptClass();
                DataTable dttitle = rpt.Get_title();
                string datenow = "";

                string title = "";
                string address = "";
                string timenow = "";
                datenow = mainclass.ShamsiDateNow();
                string name = "ليست موجودي انبار";
                timenow = rpt.get_hour();


                if (dttitle.Rows.Count > 0)
                {
                    title = dttitle.Rows[0]["title1"].ToString();
                    address = dttitle.Rows[0]["title2"].ToString();
                }
                // The printed data comes from the grid through main.get_data_with_sort, not from
                // dsr.
                DataTable dt = CYVELIN.main.get_data_with_sort(dg_listprcview_anbar);
                try
                {
                    string filename = rpti.Getpath();
                    // The template is loaded from the stiReports folder under the path returned by
                    // rpti.Getpath.
                    string reportPath = filename + "\\stiReports\\PrcViewReport1.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(reportPath);
                    report.RegData(dt);

                    // Header texts are pushed into the template by component name. Each of the
                    // five names is cast to StiText; components with other names keep their
                    // designed text.
                    foreach (Stimulsoft.Report.Components.StiComponent stiComponent in report.GetComponents())
                    {
                        if (stiComponent.Name == "txt_name")
                            ((Stimulsoft.Report.Components.StiText)stiComponent).Text = name;
                        else
                            if (stiComponent.Name == "txt_date")
                                ((Stimulsoft.Report.Components.StiText)stiComponent).Text = datenow;
                            else
                                if (stiComponent.Name == "txt_time")
                                {
                                    ((Stimulsoft.Report.Components.StiText)stiComponent).Text = timenow;
                                }
                                else
                                    if (stiComponent.Name == "txt_title")
                                        ((Stimulsoft.Report.Components.StiText)stiComponent).Text = title;
                                    else
                                        if (stiComponent.Name == "txt_address")
                                            ((Stimulsoft.Report.Components.StiText)stiComponent).Text = address;
                    }
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    frm_PrintDialog frmprnview;
                    // A Shift-armed print opens a preview and consumes shiftState. Otherwise the
                    // report goes straight to the printer without a dialog, and only when
                    // printer_Option.IPC() returns a value above 0. If it does not, nothing is
                    // printed and no message appears.
                    if (shiftState == 1)
                    {
                        shiftState = 0;
                        frmprnview = new frm_PrintDialog(report);
                        myclass.s.showf(frmprnview);
                    }
                    else
                    {
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // Load, data registration or print failures are shown and also logged.
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                           MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,bt_print_Click()", ex.Message.setlenformsg(), "");
                }
            }

            if (tabControl1.SelectedIndex ==1)
            {
                db1.print_grid(dg_listprcview2_anbar, 0);
            }
        }

        private void gr_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void comb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void gr_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter in the group combo is swallowed and moves focus to the grid.
            if (e.KeyCode == Keys.Return)
            {
               
                e.SuppressKeyPress = true;
                dg_listprcview_anbar.Focus();
            }
            // Delete clears the group choice, which list_select and search_list then read as no
            // group filter.
            if (e.KeyCode == Keys.Delete) gr.SelectedIndex = -1;

        }

        private void gr_KeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        private void comb_anbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }
        
        private void uiGroupBox1_Click(object sender, EventArgs e)
        {

        }

        private void prcview_Load(object sender, EventArgs e)
        {
            // Load runs before Shown, so the column settings made here are in place when Shown
            // fills the grid.
            myclass.s.frm_load(this);
            rpti.userset();
            // The saved grid layout is restored only when globalvarable.grid_setting is set.
            if (globalvarable.grid_setting) dg_listprcview_anbar.LoadComponentSettings();
            // When mainclass.cup(363) returns false, the pric and prickol columns are hidden. When
            // cup(331) returns false, persood is hidden. Only the first grid's columns are
            // affected.
            if (!mainclass.cup(363))
            {
                dg_listprcview_anbar.RootTable.Columns["pric"].Visible = false;
                dg_listprcview_anbar.RootTable.Columns["prickol"].Visible = false;
            }

            if (!mainclass.cup(331))
            {
                dg_listprcview_anbar.RootTable.Columns["persood"].Visible = false;
            }
        }


        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause passes the first grid to myclass.s.remove_gridex_sorts.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listprcview_anbar);
            switch (e.KeyCode)
            {

                // Left or Right drops the typed search: sstr is emptied, tb_search goes back to
                // "%%" and search_list reruns with the fixed date for the current combos.
                case Keys.Left:
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    search_list();
                    break;
                
            }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Arrow keys cycle focus among the bottom buttons and the grid. Left goes exit → print
            // → ve → grid, and Right goes ve → print → exit → grid. Setting IsInputKey marks the
            // arrow as an input key for the button.
            if (e.KeyCode == Keys.Left)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                dg_listprcview_anbar.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                // bt_ve is hidden by the designer, and Focus on a control that cannot take focus
                // returns false, so focus stays where it is.
                bt_ve.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void bt_ve_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                dg_listprcview_anbar.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {
                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        private void gr_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A new group choice empties the first grid so that it never shows rows for a filter
            // that is no longer selected.
            empty_grid();
        }

        private void comb_anbar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A new warehouse choice empties the first grid in the same way.
            empty_grid();
        }

        private void prcview_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each focus Enter handler forwards its sender to myclass.s.enter, and each Leave handler
        /// forwards it to myclass.s.leave.
        /// </summary>
        private void gr_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void comb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            // The grid itself, not the sender, is passed to myclass.s.dg_e here and to
            // myclass.s.dg_l on leave.
            myclass.s.dg_e(dg_listprcview_anbar);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listprcview_anbar);
        }

        private void ntb_gamekol_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void bt_exit_Enter(object sender, EventArgs e)
        {
        }

        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        /// <summary>
        /// The print and movement buttons pass themselves to myclass.s.btn_e on enter and to
        /// myclass.s.btn_l on leave. bt_exit calls only btn_l.
        /// </summary>
        private void bt_print_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_print);
        }

        private void bt_print_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_print);
        }

        private void bt_ve_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_ve);
        }

        private void bt_ve_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_ve);
        }

        private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void comb_anbar_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter is swallowed and moves on to the group combo, completing the keyboard chain
            // tb_dat → comb_anbar → gr → grid.
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                gr.Focus();
            }
            // Delete clears the warehouse choice, which the list methods read as no warehouse
            // filter.
            if (e.KeyCode == Keys.Delete) comb_anbar.SelectedIndex = -1;



        }

        private void dg_listprcview_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal frmgridxsetting for the first grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fs = new frmgridxsetting(dg_listprcview_anbar);
                fs.Show();
            }
        }

       

        private void prcview_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            // Shift pressed while bt_print has focus sets shiftState, so the next click opens a
            // preview instead of printing directly.
            if (e.Shift) shiftState = 1;
        }

        private void tb_dat_Leave(object sender, EventArgs e)
        {
            // Besides the common leave call, tb_dat is also passed to myclass.s.tb_l.
            myclass.s.leave(sender); myclass.s.tb_l(tb_dat);
        }

        private void tb_dat_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter moves on to the warehouse combo. The key is not suppressed here, unlike in the
            // combo handlers.
            if (e.KeyCode == Keys.Return)
            {
                comb_anbar.Focus();
            }
        }

        private void dg_listprcview_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only characters strictly inside the three ranges are used. For example, '5' (53)
            // falls in the 39–58 range and is appended, while 'a' (97) falls in none and is
            // ignored.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                // Each accepted key extends sstr and reruns search_list, so typing '1' then '2'
                // queries with "%1%" and then "%12%".
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                search_list();
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Excel export follows the selected tab and passes that tab's grid to
            // myclass.s.sendToExcell.
            if (tabControl1.SelectedIndex == 0)
            {
                myclass.s.sendToExcell(dg_listprcview_anbar);
            }

            if (tabControl1.SelectedIndex == 1)
            {
                myclass.s.sendToExcell(dg_listprcview2_anbar);
            }
        }

        private void prcview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved before closing, by passing the form to
            // myclass.s.save_form_setting.
            myclass.s.save_form_setting(this);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // bt_res on the first tab runs this handler. It checks for a date and a report type,
            // then runs list_select only when mainclass.chk_date_janus accepts tb_dat.
            if (string.IsNullOrEmpty(tb_dat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_dat.Focus(); return;
            }
           
            if (cmb_type.SelectedIndex==-1)
            {
                MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                cmb_type.Focus();
                return;
            }
            if(mainclass.chk_date_janus(tb_dat))
            list_select();
        }

        private void cmb_type_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Report type 1 has no warehouse filter, so the warehouse combo is cleared and locked.
            // Any other type unlocks it. Either way the grid is emptied because its rows no longer
            // match the chosen type.
            if (cmb_type.SelectedIndex == 1)
            {
                comb_anbar.SelectedIndex = -1;
                comb_anbar.Enabled = false;
            }
            else
            {
                comb_anbar.Enabled = true;
            }
            empty_grid();
        }
        void empty_grid()
        {
            // Only the first tab's grid is cleared; the summary panel keeps its last figures.
            if (dg_listprcview_anbar.DataSource != null)
                dg_listprcview_anbar.DataSource = null;
        }

        private void tb_dat_TextChanged(object sender, EventArgs e)
        {
            // Any edit to tb_dat, including the one Shown makes, empties the first grid until the
            // list is reloaded.
            empty_grid();
        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            // Without a current row there is nothing to tag.
            if (dg_listprcview_anbar.GetRow() == null) return;
            // ischildtag is always 1 here. The row's id cell and shiftState are passed to
            // main.print_kala_tag, and shiftState is then reset whether or not Shift had set it.
            int ischildtag = 1;
            int qtyid = Convert.ToInt32(dg_listprcview_anbar.GetRow().Cells["id"].Value.ToString());
            main.print_kala_tag(ischildtag,qtyid,shiftState );
            shiftState = 0;
        }

        private void uiButton1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // The second tab's results button: after the blank-date check, list_select2 runs only
            // when mainclass.chk_date_janus accepts tb_dat2.
            if (string.IsNullOrEmpty(tb_dat2.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                  MessageBoxIcon.Error,
                  MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);
                tb_dat2.Focus(); return;
            }
            if (mainclass.chk_date_janus(tb_dat2))
                list_select2();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The movement list and tag print work on first-tab data, so they are disabled while
            // tab 1 is shown. Print and Excel stay enabled and choose the grid from SelectedIndex
            // themselves.
            if (tabControl1.SelectedIndex == 0)
            {
                bt_ve.Enabled = true;
                uiButton1.Enabled = true;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                bt_ve.Enabled = false;
                uiButton1.Enabled = false;
            }
        }

        private void dg_listprcview2_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens frmgridxsetting for the second grid.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fs = new frmgridxsetting(dg_listprcview2_anbar);
                fs.Show();
            }
        }

        private void dg_listprcview2_KeyDown(object sender, KeyEventArgs e)
        {
            // The second grid's keys work like the first grid's, but they call search_list2. sstr
            // and tb_search are shared, so switching grids carries over a pattern typed in the
            // other grid until an arrow key clears it.
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listprcview2_anbar);
            switch (e.KeyCode)
            {

                case Keys.Left:
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    search_list2();
                    break;

            }
        }

        private void dg_listprcview2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same character ranges and pattern building as the first grid's KeyPress handler;
            // each accepted key reruns search_list2.
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58))
            {
                sstr = sstr + e.KeyChar;
                tb_search.Text = "%" + sstr + "%";
                search_list2();
            }
        }

        private void txt_sumnumb_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_avgpersood_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void comb_anbar2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void gr2_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void ntb_gamekol_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void txt_sumnumb_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_avgpersood_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_dat2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void comb_anbar2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void gr2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // The help button passes the form to helpsaba.show.
            CYVELIN.helpsaba.show(this);
        }

        private void prcview_anbar_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

       

    }


}
