using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Data;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace CYVELIN
{
    public partial class kart_tolid : Form
    {
                int type_tabdil1 = 0;
        int idsanadtmp;
        public string sstr = "";
        public string sstr2 = "";
        int shiftstate = 0;
        private int first_open = 0;
        private string sstr3 = "";
        private System.ComponentModel.IContainer components = null;

        private TextBox tb_search2;
        private TextBox tb_search;
        private UIButton bt_sabt;
        private UIButton bt_exit;
        private UIGroupBox uiGroupBox4;
        public GridEX dg_prc_tolid_kart;
        public GridEX dg_list_prc_kart;
        private UIGroupBox uiGroupBox2;
        public GridEX dg_used_detail_kart;
        private UIGroupBox uiGroupBox1;
        public GridEX dg_list_detail_kart;
        private UIGroupBox uiGroupBox5;
        private Label label1;
        private TextBox tb_sharh;
        private Label label9;
        private UIButton btn_add;
        public GridEX dg_sarfasl_bed_kart;
        private TextBox tb_date;
        private UIGroupBox panel1;
        private Label label2;
        private TextBox tb_yad;
        private Label label18;
        private UIButton uiButton1;
        private Label label3;
        private UIComboBox cmb_type;
        private TextBox tb_idtolid;
        private TextBox tb_numb_tolid;
        public NumericEditBox ntb_ref;
        private Label label10;
        private TextBox ntb_mab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        public GridEX dg_kart_tolid;
        private TabPage tabPage5;
        public TabControl tc;
        public UIGroupBox uiGroupBox3;
        public GridEX dg_sarfasl_kart;
        private UIButton uiButton2;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox tb_kol;
        private TextBox tb_khadamat;
        private TextBox tb_kala;
        private UIButton bt_enseraf;
        private UIButton uiButton3;
        private UIButton btn_print_mosh;
        private TextBox tb_numb;
        private Label label7;
        private UIButton btn_help;
        private TextBox tb_dat;
        private Label label8;
        private TextBox tb_dat2;
        private Label label11;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private TabPage tabPage9;
        private GridEX dg_show_naghd_kart;
        private GridEX dg_show_naghd_tafseal_kart;
        private GridEX dg_show_naghd_obdato_kart;
        private GridEX dg_show_naghd_kol_kart;
        private UIButton uiButton4;
        private UIButton uiButton5;
        private UIButton uiButton6;
        private UIButton uiButton7;
        private UIGroupBox uiGroupBox6;
        private UIRadioButton rb_all;
        private UIRadioButton rb_cur;
        private UIButton uiButton8;

        public kart_tolid()
        {
            InitializeComponent();
            KeyPreview = true;
        }


        public kart_tolid(int idtolid,decimal numb,int type_tabdil,string dat,int idsanad,int reftmp)
        {
            InitializeComponent();
            KeyPreview = true;
            tb_idtolid.Text = idtolid.ToString();
            tb_numb_tolid.Text = numb.ToString();
            type_tabdil1 = Convert.ToInt32(mainclass.Nz(type_tabdil.ToString(), "0"));
            cmb_type.Enabled = false;
            tb_date.Text = dat;
            idsanadtmp = idsanad;
            ntb_ref.Text = reftmp.ToString();
        }

        void fill_cmb_obdato()
        {
        }

        void fill_cmb_tafseal(int idm)
        {
        }

        public void refresh_dg_detail_free()
        {
            // Load calls this before first_open is set, so the first call is a no-op; the real
            // query runs only after the combo box holds its final type and first_open is 1.
            if (first_open == 0) return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            var ds = new DataSet();
            try
            {
                // The search text already carries '%' wildcards from the key handlers, so an empty
                // search becomes "%%%%", which still matches every row in a LIKE pattern.
                string sstr = '%' + tb_search.Text + '%';
                // Selector 20 makes kart_tolid_sp return the searchable raw-material list; the
                // same procedure serves every operation on this screen, chosen by @st.
                const int st = 20;
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                var rda = new SqlDataAdapter(cmd);
                rda.Fill(ds);
            }
            catch (SqlException up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", up.Message.setlenformsg(), "20");
            }
            catch (Exception up)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_prcdg_free()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close(); 
            }

            // The grid is bound even when the query failed, so the table set comes from an empty
            // DataSet in that case; binding Tables[0] relies on Fill having returned at least one
            // result set.
            dg_list_detail_kart.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        
        public void refresh_dg_prc_free()
        {
            // Same guard as the detail search: nothing is queried until Load has set first_open,
            // which keeps a query from running with the designer default of cmb_type.
            if (first_open == 0) return;
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            var ds = new DataSet();
            try
            {
                string sstr = '%' + tb_search2.Text + '%';
                // Selector 21 returns the service list for the second search grid, filtered by the
                // same type index as the material list.
                const int st = 21;
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@sstr", sstr);
                cmd.Parameters.AddWithValue("@type", cmb_type.SelectedIndex);
                var rda = new SqlDataAdapter(cmd);
                rda.Fill(ds);
            }
            catch (SqlException up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid", up.Message.setlenformsg(), "21");
            }
            catch (Exception up)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_prcdg_free()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }

            // As with the material list, the grid is bound after the try block, so a failed query
            // leaves an empty DataSet and Tables[0] must still resolve.
            dg_list_prc_kart.DataSource = ds.Tables[0];
            ds.Dispose();
        }

    
        /// <summary>
        /// Loads the materials and services already attached to the selected card; selector 4
        /// returns two result sets, used items first and services second.
        /// </summary>
        public void fill_prcdg_free()
        {

            // With no card selected there is nothing to load and GetValue("id") would have no row
            // to read.
            if (dg_kart_tolid.Row < 0)
                return;
            int id = Convert.ToInt32(dg_kart_tolid.GetValue("id").ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                const int st = 4;
                var ds = new DataSet();
                ds.Clear();
                cn.Open();
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkart", id);
                var rda = new SqlDataAdapter(cmd);
                rda.Fill(ds);

                dg_used_detail_kart.DataSource = ds.Tables[0];
                dg_prc_tolid_kart.DataSource = ds.Tables[1];

            }
            catch (SqlException up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", up.Message.setlenformsg(), "4");
            }
            catch (Exception up)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_prcdg_free()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
           // The summary is recomputed after every reload so the cost totals match the grids.
           refresh_kholasa();
            // The type cannot change once the card has any material or service, because both
            // search lists are filtered by that type.
            if (dg_used_detail_kart.RowCount != 0 || dg_prc_tolid_kart.RowCount != 0)
                cmb_type.Enabled = false;
            else
                cmb_type.Enabled = true;
        }

        
       
        /// <summary>
        /// Permission 163 gates the whole screen; without it the form closes before any grid is
        /// filled.
        /// </summary>
        private void free_tolid_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(163))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
            else
            {
                KeyPreview = true;
                tb_date.Text = mainclass.ShamsiDateNow();
                tb_dat.Text = mainclass.ShamsiDateNow();
                tb_search.Text = "%%";
                 tb_search2.Text = "%%";
                refresh_dg_detail_free();
                refresh_dg_prc_free();
                // Runs before first_open is set, so the two refresh calls above return early and
                // only the card's own items load here.
                fill_prcdg_free(); 
                refresh_dg_haz();
                cmb_type.SelectedIndex = 0;
                myclass.s.frm_load(this);
                 rpti.userset();
                if (globalvarable.grid_setting)
                {
                  
                    dg_list_detail_kart.LoadComponentSettings();
                    dg_list_prc_kart.LoadComponentSettings();
                    dg_prc_tolid_kart.LoadComponentSettings();
                    dg_used_detail_kart.LoadComponentSettings();
                    dg_sarfasl_bed_kart.LoadComponentSettings();
                    dg_kart_tolid.LoadComponentSettings();
                    dg_sarfasl_kart.LoadComponentSettings();
                 
                }

                fill_cmb_obdato();
                // From here on the search refreshes run for real; the type is applied first, then
                // the lists load for that type.
                first_open = 1;
                cmb_type.SelectedIndex = type_tabdil1;
                // Called by hand because setting SelectedIndex to the same value raises no change
                // event, and the handler's side effects are still needed.
                cmb_type_SelectedIndexChanged(sender,null);
                refresh_list_kart();
                refresh_dg_detail_free();
                refresh_dg_sarfasl();
            }


        }

        private void dg_list_detail_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts only extended Latin, the Arabic-script range and digits 0-9 as search input;
            // other keys such as Enter and arrows go to KeyDown.
            if (e.KeyChar > 127 && e.KeyChar < 255 ||
                e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 47 && e.KeyChar < 58)
            {
                string st;
                // The previous pattern is kept so the query is skipped when the text did not
                // change.
                st = "%" + sstr + "%";
                sstr = sstr + e.KeyChar;
                tb_search.Text = ("%" + sstr + "%");
                if (tb_search.Text == st) return;
                refresh_dg_detail_free();
            }
        }

        private void dg_list_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_list_detail_kart);
            switch (e.KeyCode)
            {
                // Left and Right both clear the typed search and show the full list again.
                case Keys.Right:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;

                case Keys.Left:
                    sstr = "";
                    tb_search.Text = "%%";
                    refresh_dg_detail_free();
                    break;

                case Keys.Return:

                    // Adding a material needs a target card; the quantity dialog reads the
                    // selected rows of this form.
                    if (dg_kart_tolid.Row < 0)
                    {
                        MessageBox.Show(" لطفا ابتدا کارت تولید مورد نظر را انتخاب کنبد", "صبا");
                        return;
                    }
                    if (dg_list_detail_kart.RowCount == 0)
                        return;

                    // The search is reset before the dialog opens, so after the add the list is
                    // back to unfiltered.
                    sstr = "";
                    tb_search.Text = "%%";
                    var f1 = new kart_tolid_getnumb(this);
                    f1.Tag = 2;
                    myclass.s.showf_showdialog(f1);
                    f1.Dispose();
                   // After the dialog the card's totals are recalculated by its "idtot" key, which
                   // is separate from the "id" used to load the card's items.
                   int idk = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
                   re_cod_kala_naghd_kart(idk);
                    break;

                case Keys.Up:

                    break;

            }
        }

        private void dg_list_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var f1 = new frmgridxsetting(dg_list_detail_kart);
                f1.Show();
               
            }
        }

        private void dg_list_prc_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_list_prc_kart);
            
            switch (e.KeyCode)
            {
               
                case Keys.Right:
                    sstr2 = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc_free();

                    break;

                case Keys.Left:
                    sstr2 = "";
                    tb_search2.Text = "%%";
                    refresh_dg_prc_free();

                    break;


                // Services are added through their own quantity dialog, which reads the selected
                // service and card from this form.
                case Keys.Return:
                    if (dg_list_prc_kart.RowCount == 0)
                        return;

                    if (dg_list_prc_kart.Row < 0) return;
                    sstr2 = "";
                    tb_search2.Text = "%%";

                    var f12 = new kart_tolid_getnumbm(this);
                    f12.Tag = 2;

                    myclass.s.showf_showdialog(f12);
                    f12.Dispose();

                    break;

                case Keys.Up:

                    break;
            }
        }

        private void dg_list_prc_free_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar > 127 && e.KeyChar < 255 ||
                e.KeyChar > 1514 && e.KeyChar < 1741 || e.KeyChar > 47 && e.KeyChar < 58)
            {
                string st;
                st = "%" + sstr2 + "%";
                sstr2 = sstr2 + e.KeyChar;
                tb_search2.Text = "%" + sstr2 + "%";
                if (tb_search2.Text == st) return;
                refresh_dg_prc_free();
            }
        }

        private void dg_list_prc_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var f1 = new frmgridxsetting(dg_list_prc_kart);
                f1.Show();
            }
        }

        private void dg_used_detail_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_used_detail_kart);
            if (e.KeyCode == Keys.Delete)
            {
                // Deleting is blocked when the current accounting period allows no new postings.
                if (!run_sp.chk_permis_sanad())
                {
                    MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                if (dg_used_detail_kart.Row < 0) return;

                if (dg_used_detail_kart.RowCount > 0)
                {
                    int id = Convert.ToInt32(dg_used_detail_kart.GetRow().Cells["id"].Value);
                    int idk = Convert.ToInt32(dg_kart_tolid.GetValue("idtot").ToString());
                    // Order matters: the row is deleted, its quantities recalculated, the card
                    // totals rebuilt, and only then are the grids reloaded so they show the final
                    // state.
                    del_kala(id);
                    run_sp.calculate_numbprc(1, id);
                    re_cod_kala_naghd_kart(idk);
                    fill_prcdg_free();
                }
            }
        }

        private void del_kala(int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            try
            {
                cmd.Connection = cn;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "kart_tolid_sp";
                // Timeouts here are in seconds, so 15000 is about four hours; the delete is given
                // room to finish on large data.
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 17);
                cmd.Parameters.AddWithValue("@idprc", id);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", up.Message.setlenformsg(), "17");
            }
            catch (Exception up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,del_kala()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }
           private void dg_used_detail_free_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var f1 = new frmgridxsetting(dg_used_detail_kart);
                f1.Show();
            }

        }

        private void dg_used_detail_free_CellEdited(object sender, ColumnActionEventArgs e)
        {
            if (dg_used_detail_kart.RowCount > 0)
            {
                var id = Convert.ToInt64(dg_used_detail_kart.GetRow().Cells["id"].Value);
                float numb = 0;
                // Only the quantity column, index 3, is written back; edits to other columns stay
                // in the grid and are not saved.
                if (dg_used_detail_kart.CurrentColumn.Index == 3)
                {
                    numb = Convert.ToSingle(dg_used_detail_kart.CurrentRow.Cells["numb"].Text);
                    // The value is parameterised, so a decimal separator in the cell text never
                    // ends up in the SQL string.
                    run_param_sql("update dbo.tolidtmpf set numb=@numb where id=@id", new SqlParameter("@numb", numb), new SqlParameter("@id", id));

                    fill_prcdg_free();
                }
            }
        }

        /// <summary>
        /// Runs one parameterised statement on its own connection; errors are shown and logged but
        /// not rethrown, so callers continue as if it succeeded.
        /// </summary>
        private void run_param_sql(string sql, params SqlParameter[] prms)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cmd.CommandText = sql;
                cmd.Parameters.AddRange(prms);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,run_param_sql()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // The report prints whatever the card grid is bound to, so the current/all radio
            // choice decides which cards appear.
            DataTable dt = (DataTable)dg_kart_tolid.DataSource;

            string title1 = "";
            string title2 = "";
            var rpt = new RptClass();
            DataTable dt_company = rpt.Get_title();
            // Company titles are optional; with no row the report headers stay blank.
            if (dt_company.Rows.Count > 0)
            {
                title1 = dt_company.Rows[0]["title1"].ToString();
                title2 = dt_company.Rows[0]["title2"].ToString();
            }
            try
            {
                // The template file is checked first so a missing file gives a clear message
                // rather than a load exception.
                if (!objstimal.isReportExists("kart_tolid_list.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست kart_tolid_list.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                var report = new StiReport();
                string pathReport = main.getStimulReportsPath() + "kart_tolid_list.mrt";
                report.Load(pathReport);
                // Only text components with these exact names get the titles; renaming them in the
                // template leaves the headers empty.
                foreach (StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1")
                        ((StiText)c).Text = title1;
                    else if (c.Name == "txt_title2")
                        ((StiText)c).Text = title2;
                }
                report.RegData(dt);
                printer_Option.Set_Stimuls_printer_Option1(report);
                var f = new frm_PrintDialog(report);
                myclass.s.showf(f);

            }

            catch (Exception up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,btn_print_sabt_Click()", up.Message.setlenformsg(), "");
            }
        }
       
        /// <summary>
        /// Selector 14 rebuilds the card's cost totals; it can run long, so the timeout is set to
        /// 150000 seconds.
        /// </summary>
        private void re_cod_kala_naghd_kart(int idsanad)
        {
            var cn = new SqlConnection(mainclass.ConString());
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            var ds = new DataSet();
            try
            {
                cmd.CommandText = "kart_tolid_sp";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 150000;
                cmd.Parameters.AddWithValue("@st", 14);
                cmd.Parameters.AddWithValue("@idsanad", idsanad);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "kart_tolid_sp", up.Message.setlenformsg(), "14");
            }
            catch (Exception up)
            {
                MessageBox.Show(up.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "no_sp,re_cod_kala_naghd_kart()", up.Message.setlenformsg(), "");
            }
            finally
            {
                cn.Close();
            }
        }

        private void dg_prc_tolid_free_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_prc_tolid_kart);
            if (e.KeyCode != Keys.Delete) return;

            if (dg_prc_tolid_kart.RowCount > 0)
            {
                long id = Convert.ToInt64(dg_prc_tolid_kart.GetRow().Cells["id"].Value);
                // Services are deleted directly from tolidtmp_kart without the period check used
                // for materials.
                run_param_sql("delete from tolidtmp_kart where id=@id", new SqlParameter("@id", id));
                fill_prcdg_free();
            }
        }


        /// <summary>
        /// The overhead and wage rows are built in memory with fixed ids 2 and 1, not read from the
        /// database.
        /// </summary>
        void refresh_dg_sarfasl()
        {
            var dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nam", typeof(string));
            dt.Rows.Add("2", "دستمزد");
            dt.Rows.Add("1", " سربار");
            dg_sarfasl_kart.DataSource = dt;
        }

       
         private void bt_enseraf_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This button opens the new-card form; the card list is reloaded only when that form
        /// returns OK.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            var f1 = new add_kart();
           f1.ShowDialog();
            if (f1.DialogResult == DialogResult.OK)
            {
                refresh_list_kart();
            }
            
        }
        public void refresh_list_kart()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            var ds = new DataSet();
            cmd.Connection = cn;

            int rbb = 0;
            // rb 1 lists current cards and 2 lists all cards.
            if (rb_cur.Checked) { rbb = 1; } else { rbb = 2; }
            try
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kart_tolid_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@rb",rbb);

                var dt = new SqlDataAdapter(cmd);

                dt.Fill(ds);
                // Any query error is ignored here, so the card grid keeps its previous contents.
                dg_kart_tolid.DataSource = ds.Tables[0];
            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                cn.Close();
            }
            
        }
        private void free_tolid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from anywhere because KeyPreview routes keys to the form
            // first.
            if (e.KeyCode == Keys.Escape) Close();
            if (e.Modifiers == Keys.Shift)
            {
                shiftstate = 1;
            }
        }

        private void dg_prc_tolid_free_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dg_sarfasl_bed_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sarfasl_bed_kart);
            if (e.KeyCode == Keys.Delete)
            {

                if (dg_sarfasl_bed_kart.RowCount == 0)
                    return;

                // Row below zero means no row is current, for example the new-row line, so there
                // is no id to delete.
                if (dg_sarfasl_bed_kart.Row < 0) return;
                int id = Convert.ToInt32(dg_sarfasl_bed_kart.GetRow().Cells["id"].Value.ToString());
                del_haz(id);
                refresh_dg_haz();
            }
        }

    }
}
