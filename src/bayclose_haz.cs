/*
 * Records a transfer between a debit-side and a credit-side account from a Windows Forms dialog.
 * It fills its pick lists (transaction types, level 5 and 6 lists, visitors and banks) and two
 * account grids through stored procedures and helper queries. sabt posts one entry through the
 * bayclose_haz procedure using the selected credit row and the amount, then refreshes the open
 * bayclose form. chk_par gathers values from both sides and posts them through run_sp.trans_chk_sp
 * in one call, then offers to print a receipt through a Stimulsoft report. The methods share one
 * SqlConnection, the st selector field and the public per-side id fields. Posting reads
 * SelectedValue and grid rows, so the lists and grids must be filled first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Persia;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class bayclose_haz : Form
    {
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g1;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.EditControls.UIGroupBox g3;
        private System.Windows.Forms.TextBox tb_shomarehesab;
        private System.Windows.Forms.TextBox tb_sarresid;
        private System.Windows.Forms.TextBox ntb_serial;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat_g2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.EditControls.UIGroupBox g2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bed;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_bas_haz;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search;
        private System.Windows.Forms.TextBox cchar2;
        private System.Windows.Forms.TextBox tb_search2;
        private System.Windows.Forms.TextBox tb_bank;
        private Janus.Windows.EditControls.UIGroupBox g_bed;
        private Janus.Windows.EditControls.UIGroupBox g_bas;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor_bas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIComboBox cmb_l6_bas;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIComboBox cmb_l5_bas;
        public System.Windows.Forms.TextBox tb_shsanad;
        private System.Windows.Forms.TextBox tb_monprice_bed;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb_monprice_bas;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ntb_mab;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cmb_ttype;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_kol_bas;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_obdato_bas;
        private System.Windows.Forms.Label lbl_kol_bed;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_sayad;

        /// <summary>
        /// When this is 1, the next receipt print opens a print dialog instead of printing straight
        /// away; the print method sets it back to 0 when it uses it.
        /// </summary>
        int shiftstate = 0;
        int idcas= 0;
        public string sstr = "";
        public string sstr2 = "";
        AccessToDB db = new AccessToDB();

        /// <summary>
        /// InitializeComponent must run first so every control field exists before anything binds
        /// to it. The id argument is kept for later posting.
        /// </summary>
        public bayclose_haz(int idcast)
        {
            InitializeComponent();
            idcas = idcast;
        }

        public int id_dg_sarfasl = 0;
        /// <summary>
        /// Per-side account ids: the _be fields are the debit side and the _ba fields are the
        /// credit side. chk_par copies them into mn..mn5, and the names become the receipt's from
        /// and to headings.
        /// </summary>
        public int idkol_be = 0;
        public int idmoin_be = 0;
        public int idtafseal_be = 0;
        public string tafsealnam_be = "";
        public int idkol_ba = 0;
        public int idmoin_ba = 0;
        public int idtafseal_ba = 0;
        public string tafsealnam_ba = "";
        string sharh_bed_sabt = "";
        string sharh_bas_sabt = "";
        public long idn_edit_be = 0;
        public long idn_edit_ba = 0;

        int idkol_be_first = 0;
        int idmoin_be_first = 0;
        int idtafseal_be_first = 0;
        int idkol_ba_first = 0;
        int idmoin_ba_first = 0;
        int idtafseal_ba_first = 0;

        /// <summary>
        /// Shared selector for stored-procedure branches. bank_select sets it to 4, the visitor
        /// loaders set it to 10 and chk_par sets it to 6. sabt declares its own local st, so
        /// posting leaves this field unchanged.
        /// </summary>
        int st = 0;
        /// <summary>
        /// One connection for the whole form. bank_select, sabt and chk_par each open it inside try
        /// and close it in finally, so their calls must not overlap: Open on a connection that is
        /// already open throws.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());

        string sharh_bed_first = "";
        string sharh_bas_first = "";
        string dat_first = "";
        decimal mab_first = 0;
        string serial_first = "";
        string shhesab_first = "";
        string dat_chk_first = "";
        int cmbank_value_first = 0;
        string cmbank_txt_first = "";
        string tb_bank_first = "";
        int visitor_value_bed = 0;
        int visitor_value_bas = 0;
        string visitor_txt_bed = "";
        string visitor_txt_bas = "";
        int l5_value_bed = 0;
        int l5_value_bas = 0;
        string l5_txt_bed = "";
        string l5_txt_bas = "";
        int l6_value_bed = 0;
        int l6_value_bas = 0;
        string l6_txt_bed = "";
        string l6_txt_bas = "";

        private System.ComponentModel.IContainer components = null;

        void fill_combo_ttype()
        {
            try
            {
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                          "bayclose_haz", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 5);
                SqlDataAdapter objAdapter1 = new SqlDataAdapter(cmd);
                DataSet dt = new DataSet();
                dt.Clear();
                // The adapter opens and closes the command's connection itself when it is closed,
                // so this method does not use the shared conn.
                objAdapter1.Fill(dt);
                cmb_ttype.DataSource = dt.Tables[0];
                cmb_ttype.DisplayMember = "sharh";
                cmb_ttype.ValueMember = "id";

            }

            catch (SqlException se)
            {

                // A SQL error is shown to the user and logged with branch code 5. Any other error
                // is only logged, and the combo stays unbound.
                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("bayclose_haz", "bayclose_haz", extention.setlenformsg(se.Message), "5");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("bayclose_haz", "sel_sarfasl_bed", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Binds the debit-side level 5 and level 6 combos to the rows whose stut is 0, with
        /// levelnam as the text and id as the value; chk_par sends idl5 and idl6, or 0 when nothing
        /// is selected.
        /// </summary>
        void fill_levels()
        {
            DataSet ds_l5 = new DataSet();
            DataSet ds_l6 = new DataSet();
            ds_l5 = mainclass.selsql("select * from level5 where stut=0");
            ds_l6 = mainclass.selsql("select * from level6 where stut=0");
            // The members are set before DataSource so the combo has them when the rows arrive.
            cmb_l5.DisplayMember = "levelnam";
            cmb_l5.ValueMember = "id";
            cmb_l5.DataSource = ds_l5.Tables[0];
            cmb_l6.DisplayMember = "levelnam";
            cmb_l6.ValueMember = "id";
            cmb_l6.DataSource = ds_l6.Tables[0];
            ds_l5.Dispose();
            ds_l6.Dispose();
        }

        /// <summary>
        /// Fills the debit-side visitor combo from run_sp.sel_visitor with selector 10; chk_par
        /// reads it as idvisitor.
        /// </summary>
        void visitor_select()
        {
            st = 10;
            DataSet ds1 = new DataSet();
            ds1 = run_sp.sel_visitor(st);
            mcb_visitor.DataSource = ds1.Tables[0];
            mcb_visitor.ValueMember = "id";
            mcb_visitor.DisplayMember = "nam";
            ds1.Dispose();
        }

        /// <summary>
        /// Same level lists as fill_levels, bound to the credit-side combos that chk_par reads as
        /// idl5_bas and idl6_bas.
        /// </summary>
        void fill_levels_bas()
        {
            DataSet ds_l5 = new DataSet();
            DataSet ds_l6 = new DataSet();
            ds_l5 = mainclass.selsql("select * from level5 where stut=0");
            ds_l6 = mainclass.selsql("select * from level6 where stut=0");
            cmb_l5_bas .DisplayMember = "levelnam";
            cmb_l5_bas .ValueMember = "id";
            cmb_l5_bas .DataSource = ds_l5.Tables[0];
            cmb_l6_bas.DisplayMember = "levelnam";
            cmb_l6_bas.ValueMember = "id";
            cmb_l6_bas.DataSource = ds_l6.Tables[0];
            ds_l5.Dispose();
            ds_l6.Dispose();
        }

        /// <summary>
        /// Fills the credit-side visitor combo; both sabt and chk_par read its selection.
        /// </summary>
        void visitor_select_bas()
        {
            st = 10;
            DataSet ds1 = new DataSet();
            ds1 = run_sp.sel_visitor(st);
            mcb_visitor_bas.DataSource = ds1.Tables[0];
            mcb_visitor_bas.ValueMember = "id";
            mcb_visitor_bas.DisplayMember = "nam";
            ds1.Dispose();
        }

        /// <summary>
        /// Re-queries the debit account grid with the current text of tb_search, rebinds it and
        /// moves focus to the grid.
        /// </summary>
        public void refresh_dg_sarfasl_bed()
        {
            DataSet ds = new DataSet();
            ds = sel_sarfasl_bed(tb_search.Text);
            this.dg_sarfasl_bed.DataSource = ds.Tables[0];
            dg_sarfasl_bed.Refresh();
            dg_sarfasl_bed.Focus();
            ds.Dispose();
        }
        static DataSet sel_sarfasl_bed(string srch)
        {
            try
            {
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand(
                          "bayclose_haz", mainclass.ConnectionString());
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@sstr", srch);
                SqlDataAdapter objAdapter1 = new SqlDataAdapter(cmd);
                DataSet dt = new DataSet();
                dt.Clear();
                objAdapter1.Fill(dt);
                return dt;
            }

            catch (SqlException se)
            {

                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log("bayclose_haz", "bayclose_haz", extention.setlenformsg(se.Message), "1");
                // On a SQL error the message is shown and logged with code 1; on any other error
                // it is only logged. Either way the method returns null instead of a DataSet.
                DataSet ds1 = new DataSet();
                ds1 = null;
                return null;
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log("bayclose_haz", "sel_sarfasl_bed", extention.setlenformsg(ex.Message), "");
                DataSet ds1 = new DataSet();
                ds1 = null;
                return null;
            }
        }

        /// <summary>
        /// Re-queries the credit account grid through run_sp.sel_sarfasl2 with the text of
        /// tb_search2 and 0. sabt and chk_par read the current row of this grid.
        /// </summary>
        public void refresh_dg_sarfasl_bas()
        {
            DataSet ds = new DataSet();
            ds = run_sp.sel_sarfasl2(tb_search2.Text,0);
            // Automatic sorting is switched off before binding, so the grid keeps the rows in the
            // order the query returned them.
            this.dg_sarfasl_bas_haz.AutomaticSort = false;
            this.dg_sarfasl_bas_haz.DataSource = ds.Tables[0];
            dg_sarfasl_bas_haz.Refresh();
            dg_sarfasl_bas_haz.Focus();
            ds.Dispose();
        }

        void bank_select()
        {
            DataSet dt = new DataSet();
            st = 4;

            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "haz_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);

            }

            catch (SqlException se)
            {

                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "haz_sp", extention.setlenformsg(se.Message), "4");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                conn.Close();
            }
            // Binding happens after the finally block, so the connection is already closed when
            // the combo receives the table.
            mcb_bank.DataSource = dt.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";

        }

        /// <summary>
        /// Disables the g3 group box and its controls.
        /// </summary>
        void screen_show()
        {
            g3.Enabled = false;
        }

        void sabt()
        {
            //cod1 :  حساب بدهكار سند بدهكار
            //cod2 :  حساب بستانكار سند بدهكار
            //mab :  مبلغ
            decimal cod1, cod2, mab;
            int idkol_ed;
            decimal idoj;
            int idt, ids, ids1;
            string str1;
            int id_ket;
            System.Data.SqlClient.SqlCommand cmd;
            try
            {
                // The debit code is always sent as 0. The credit code is the idtafseal cell of the
                // current row in the credit grid.
                cod1 = 0;
                cod2 = System.Convert.ToDecimal(dg_sarfasl_bas_haz.GetRow().Cells["idtafseal"].Value.ToString());
                // Thousands separators are stripped before parsing, so "1,250,000" becomes
                // 1250000. An empty or non-numeric amount, or an empty type selection, throws
                // here; the general catch only logs that error, and nothing is posted.
                mab = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                idt = System.Convert.ToInt32(cmb_ttype.SelectedValue.ToString());
                ids = System.Convert.ToInt32(dg_sarfasl_bas_haz.GetRow().Cells["idkol"].Value.ToString());
                idoj = idcas;
                // readidpc1 supplies the id sent as @idpc. If it fails, the method returns before
                // the connection is opened; the finally block still runs, but the bayclose refresh
                // below is skipped.
                if (!run_sp.readidpc1(out id_ket))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                ids1 = id_ket;
                idkol_ed = rpti.curuserid();
                str1 = rpti.curusernam();
                int id_visitor = 0;
                // A credit-side visitor becomes mandatory only when main.is_cast returns a
                // positive value for idtafseal_ba and globalvarable.use_visitor is on. The return
                // here also skips the refresh below.
                if (main.is_cast(idtafseal_ba) > 0)
                {
                    if (globalvarable.use_visitor)
                    {
                        if (mcb_visitor_bas.SelectedIndex == -1)
                        {
                            MessageBox.Show("لطفا نام ویزیتور را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            mcb_visitor_bas.Focus();
                            return;
                        }
                    }
                }
                // Without a selection the visitor id stays 0 and is still sent.
                if (mcb_visitor_bas.SelectedValue != null)
                {
                    id_visitor = System.Convert.ToInt32(mcb_visitor_bas.SelectedValue);
                }
                string yad = tb_tovzihat_g1.Text.Trim();
                // This local st shadows the field, so posting does not change the shared selector.
                int st = 2;
                conn.Open();
                cmd = conn.CreateCommand();
                cmd.CommandText = "bayclose_haz";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@cod1", cod1);
                cmd.Parameters.AddWithValue("@cod2", cod2);
                cmd.Parameters.AddWithValue("@mab", mab);
                cmd.Parameters.AddWithValue("@idcast", idoj);
                cmd.Parameters.AddWithValue("@idpc", ids1);
                cmd.Parameters.AddWithValue("@idcuruser", idkol_ed);
                
                cmd.Parameters.AddWithValue("@curusernam", str1);
                cmd.Parameters.AddWithValue("@idvisitor", id_visitor);
                cmd.Parameters.AddWithValue("@ttype", idt);
                cmd.Parameters.AddWithValue("@yad", yad);
                cmd.ExecuteNonQuery();

            }

            catch (SqlException se)
            {

                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_haz", extention.setlenformsg(se.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "bayclose_haz()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                conn.Close();
            }
            // Reached after the insert whether or not it succeeded, because both catch blocks
            // absorb the error. The form is looked up by the name bayclose among the open forms
            // and cast directly.
            bayclose f = (bayclose)Application.OpenForms["bayclose"];
            f.refresh_bay_haz();
        }

        /// <summary>
        /// Builds and prints the receipt for temporary number nutmp. The headings come from the
        /// report title row and the two side names, and the data comes from RptClass.
        /// </summary>
        private void Print_ResidHazineha_StimulRpt(double nutmp)
        {
            RptClass rptobj = new RptClass();

            // Title Report
            System.Data.DataTable dt_title = rptobj.Get_title();
            string print_title1 = "";
            string print_title2 = "";
            // When the title table has no rows, both title lines stay empty.
            if (dt_title.Rows.Count > 0)
            {
                print_title1 = dt_title.Rows[0]["title1"].ToString();
                print_title2 = dt_title.Rows[0]["title2"].ToString();
            }

            // Other Parameter
            System.String report_name = "ثبت موقت انتقال حساب";
            // انتقال از
            System.String print_bed_nam = tafsealnam_be.ToString().Trim();
            // انتقال به
            System.String print_bas_nam = tafsealnam_ba.ToString().Trim();

            // These two calls run before the try block, so an error in them reaches the caller
            // instead of the printer message below. They take the same number that
            // residhazina_reprort later returns rows for.
            rptobj.hazchksub(nutmp);
            rptobj.residhazina(nutmp);
            try
            {

                // Printing stops with a message when residhazinaReport.mrt is not in the report
                // folder; the path is built by appending the file name to
                // main.getStimulReportsPath().
                if (!objstimal.isReportExists("residhazinaReport.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست residhazinaReport.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = "";
                path = main.getStimulReportsPath() + "residhazinaReport.mrt";

                StiReport objReport = new StiReport();


                //Open Reports
                objReport.Load(path);

                // Only components with these five names are cast to StiText and given new text;
                // all other components are left as the template defines them.
                foreach (StiComponent sti in objReport.GetComponents())
                {
                    if (sti.Name == "txt_title1") ((StiText)sti).Text = print_title1;
                    if (sti.Name == "txt_title2") ((StiText)sti).Text = print_title2;
                    if (sti.Name == "txt_name") ((StiText)sti).Text = report_name;
                    if (sti.Name == "txt_bednam") ((StiText)sti).Text = print_bed_nam;
                    if (sti.Name == "txt_basnam") ((StiText)sti).Text = print_bas_nam;
                }

                // Data is registered after the texts are set and before the printer options are
                // applied and the report is printed.
                objReport.RegData(rptobj.residhazina_reprort());
                printer_Option.Set_Stimuls_printer_Option1(objReport);
                // When shiftstate is 1, it is reset and the report goes to frm_PrintDialog, so
                // only one print uses the dialog.
                if (shiftstate == 1)

                {
                    shiftstate = 0;
                    frm_PrintDialog printdiag = new frm_PrintDialog(objReport);
                    myclass.s.showf(printdiag);

                }
                else
                {
                    // Without the dialog, the report is printed silently only when
                    // printer_Option.IPC() is positive; otherwise nothing is printed and no
                    // message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        objReport.PrinterSettings.ShowDialog = false;
                        objReport.Print();
                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure while loading, filling or printing shows the same printer-settings
                // message and is logged under Btn_ListPrint_Click.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Posts the transfer through run_sp.trans_chk_sp, using the amount, bank, due date and
        /// both sides' accounts, levels and visitors. On success it reports the temporary number,
        /// offers to print the receipt and clears the form.
        /// </summary>
        void chk_par()
        {
            // run_sp.numf gives the temporary number as a double. It is shown to the user and
            // passed to the print method; serial and serial72 are Int64 copies, and serial2 and
            // ser_hesab are its text.
            double cod1 = run_sp.numf();
            Int64 serial = System.Convert.ToInt64(cod1);
            // These parses run outside any try, so an empty or non-numeric amount throws out of
            // chk_par before anything is posted.
            decimal mablagh = System.Convert.ToDecimal(ntb_mab.Text.Replace (",",""));
            decimal mab = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));

            DateTime tr = System.Convert.ToDateTime("2014/01/01");
            int chk_group = 34;

            string str_bim = "";
            int nu11 = 0, nu1 = 0, nu2 = 0;

            DataSet dt_chk = new DataSet();
            st = 6;
            int banco = 0;
            // With no bank selected, 0 is sent as @id.
            if (mcb_bank.SelectedValue != null) banco = System.Convert.ToInt32(mcb_bank.SelectedValue);
            try
            {
                // The trans_hesab query with @st 6 runs on the shared connection before readidpc1
                // is called, so a readidpc1 failure returns after this read but before anything is
                // posted.
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "trans_hesab";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", banco);

                SqlDataAdapter adp_chk = new SqlDataAdapter(cmd);
                adp_chk.Fill(dt_chk);

            }

            catch (SqlException se)
            {

                MessageBox.Show(extention.setlenformsg(se.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "trans_hesab", extention.setlenformsg(se.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_par()", extention.setlenformsg(ex.Message), "");
            }

            finally
            {
                conn.Close();
            }

            #region hinchi
            string serial2 = cod1.ToString();

            #region master
            decimal cod2 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            decimal na_name1 = 0;

            decimal na_kol1 = 0;
            decimal na_bra1 = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            int na_bra2 = 34;
            int st1org = 34;
            string stname1 = dg_sarfasl_bas_haz.GetRow().Cells["tafsealnam"].ToString();
            string tafshi1 = mainclass.Nz( tb_tovzihat_g1.Text.Trim(),"");
            int na_005 = 0, na_002 = 0;
            string str1 = "";
            string str2 = "";
            int id_ket1 = 0;
            int id_ket2 = 0;
            int id_cuser = rpti.curuserid();
            string id_curust = rpti.curusernam();

            // Each level and visitor id falls back to 0 when its combo has no selection. The _bas
            // values come from the credit-side controls.
            int idl6_bas = 0;
            if (cmb_l6_bas.SelectedValue != null) idl6_bas = System.Convert.ToInt32(cmb_l6_bas.SelectedValue);
            int idl6 = 0;
            if (cmb_l6.SelectedValue != null) idl6 = System.Convert.ToInt32(cmb_l6.SelectedValue);
            int idl5_bas = 0;
            if (cmb_l5_bas.SelectedValue != null) idl5_bas = System.Convert.ToInt32(cmb_l5_bas.SelectedValue);
            int idl5 = 0;
            if (cmb_l5.SelectedValue != null) idl5 = System.Convert.ToInt32(cmb_l5.SelectedValue);

            int idvisitor = 0, idvisitor2 = 0;
            if (mcb_visitor_bas.SelectedValue != null)
            {
                idvisitor2 = System.Convert.ToInt32(mcb_visitor_bas.SelectedValue);
            }
            if (mcb_visitor.SelectedValue != null)
            {
                idvisitor = System.Convert.ToInt32(mcb_visitor.SelectedValue);
            }
            int chkj = 0;
            int mn = idkol_ba;
            int mn1 = idkol_be;
            int mn2 = idmoin_ba;
            int mn3 = idmoin_be;
            int mn4 = idtafseal_ba;
            int mn5 = idtafseal_be;
            // When a side's kol id is 1, that side's tafseal id becomes its id_ket. For example,
            // idkol_ba 1 with idtafseal_ba 57 gives id_ket1 57; any other kol id leaves it at 0.
            if (mn == 1) id_ket1 = mn4;
            if (mn1 == 1) id_ket2 = mn5;

            int stut = 0;
            decimal av_rem = 0;
            decimal id_tmp = 0;
            string id_str = "";
            string str3 = "";
            long serial_tmp = 0;
            int id_in = 0;
            int ii = 0;
            // When trans_hesab returned no rows, ii stays 0; otherwise it is the first column of
            // the first row. It is passed both as chk_row and as ii.
            if (dt_chk.Tables[0].Rows.Count == 0)

                ii = 0;

            else

                ii = System.Convert.ToInt32(dt_chk.Tables[0].Rows[0][0]);
            int nu3 = 0;
            bool is_chk1 = false;
            bool is_chk2 = false;
            #endregion

            int id211;
            #region Declare
            // If readidpc1 fails, the method stops with a message; the id it returns becomes idpc.
            if (!run_sp.readidpc1(out id211))
            {
                MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            int idpc = id211;
            string chk_serial = ntb_serial.Text;
            decimal mabl = System.Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
            DateTime tarsis = System.DateTime.Now.Date;
            // The due date typed in tb_sarresid goes through mainclass.ToMiladiDate and is then
            // parsed; the issue date is always today's date without a time.
            DateTime tarres = System.Convert.ToDateTime(mainclass.ToMiladiDate(tb_sarresid.Text));
            int idkol1 = idtafseal_be;
            string tafshi = "چك پرداختني  -" + mainclass.Nz(tb_tovzihat_g2.Text, "");
            string tans = mcb_bank.Text.Trim();
            string ser_hesab = serial2;
            Int64 serial72 = System.Convert.ToInt64(cod1);
            int chk_row = ii;
            // Empty monprice boxes count as 0 through mainclass.Nz.
            decimal monprice_bas = System.Convert.ToDecimal(mainclass.Nz(tb_monprice_bas.Text, "0"));
            decimal monprice_bed = System.Convert.ToDecimal(mainclass.Nz(tb_monprice_bed.Text, "0"));

            // Everything is sent in one call that returns only a success flag. nu1 and nu2 are
            // passed twice, the amount goes under several names, and most other locals are fixed
            // zeros, empty strings or false.
            if (!run_sp.trans_chk_sp(chk_serial, mabl, tarsis, tarres, idkol1,
                tafshi, tans, ser_hesab, serial72, 2, chk_row, nu1, nu2, tb_shomarehesab.Text, false, banco,
                                     serial, mablagh, mab,
                                     tr, chk_group, str_bim,
                                     nu11, nu1, nu2,
                                     serial2, cod2, na_name1,
                                     na_kol1, na_bra1, na_bra2,
                                     st1org, stname1, tafshi1,
                                     na_005, na_002, str1, str2,
                                     id_ket1, id_cuser, id_curust,
                                     idl6_bas, chkj, mn, mn1, mn2, mn3, mn4, mn5,
                                     stut, av_rem, id_tmp, id_str, str3,
                                     serial_tmp, id_in, ii, nu3, is_chk1, is_chk2, idpc,
                               idl6, idl5_bas, idl5, idvisitor2, idvisitor, id_ket2, monprice_bas, monprice_bed, 0, 0, ""))
            {
                MessageBox.Show("مشكل در اجراي ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // On success, the temporary number is shown and rpti.userset is called before the
                // print question.
                MessageBox.Show("شماره ثبت موقت " + cod1.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                rpti.userset();
                
                // globalvarable.yes_p_transh only decides the default button of the print
                // question: Yes when it is set, No otherwise. Either answer leads to the same
                // print call.
                if (globalvarable.yes_p_transh)
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        Print_ResidHazineha_StimulRpt(cod1);
                    }
                }
                else
                {
                    if (MessageBox.Show("ايا مايل به چاپ رسيد  هستيد ", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        Print_ResidHazineha_StimulRpt(cod1);
                    }
                }
                // The form is cleared only after a successful post; after a failure, the entered
                // values remain for another attempt.
                this.clear_tb();
            }
            #endregion
            #endregion
        }
    }
}
