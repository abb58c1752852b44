/*
 * Code for the `bayclose` form, a subclass of `orginal1` that is opened from a `bay` form and
 * reads values from it. `sandogh_bank_anbar_select` calls the `bayclose_sp` stored procedure with
 * mode 1 and the owner's `idnaghd_bay`, then binds three of the returned result sets to the bank,
 * pnaghdi-fund and card combo boxes. `chk_data_bayprctmp` takes the number in the owner's `tb_sh`,
 * calls `check_data_bay` on a separate connection and turns the returned error code into a yes/no
 * answer. Both methods show SQL errors to the user and log them through
 * `run_sp.set_exception_log`, but any other exception is only logged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using Janus.Windows.GridEX;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class bayclose : orginal1
    {

        int st = 0;
        DataSet ds = new DataSet();
        /// <summary>
        /// Shared connection built once per form instance; `sandogh_bank_anbar_select` opens it and
        /// closes it in `finally`, so a second call can open it again.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        string numfact_ebay = "0";
        DataSet ds_naghd_bay = new DataSet();
        /// <summary>
        /// Owner form given to the constructor; its `idnaghd_bay` and `tb_sh` feed the two database
        /// calls.
        /// </summary>
        bay bay;
        decimal sum_chk = 0;
        //تغییرات جدید
        Int64 idna_edit = 0;
        string dat_first = "";
        decimal takhfif_first = 0;
        decimal takh_rial_first = 0;
        decimal hazinehaml_first = 0;
        decimal hazinehaml2_first = 0;
        decimal av_ma_first = 0;
        decimal pnaghd_first = 0;
        decimal pkart_first = 0;
        int day_first = 0;
        string sandogh_haml = "";//صندوق فروشگاه
        string sandogh_pnaghdi = "";//صندوق پشتیبان
        string bank_pkart = "";//بانک کارتخوان
        int sandogh_haml_value = 0;
        int sandogh_pnaghdi_value = 0;
        //پایان تغییرات جدید 

        public bayclose(bay b)
        {
            // Assigned before `InitializeComponent` so the owner reference is already set if any
            // handler wired during initialization reads it.
            this.bay = b;
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_jamekolkharid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_takhfifkala;
        /// <summary>
        /// Unlike its neighbours this percentage field is a plain `TextBox`, so its text is not
        /// limited to numbers by the control.
        /// </summary>
        private System.Windows.Forms.TextBox ntb_darsad;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mablaghtakhfif;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mandepardakht;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mandeghabl;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_jamemande;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yad;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIButton bt_enseraf;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_shfactor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_date;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_takhfiferiali;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_av_ma;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_pardakht_naghdi;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.EditControls.UIGroupBox grbx_av_ma;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        private System.Windows.Forms.TextBox tb_tozihat;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.EditControls.UIButton bt_vorod;
        private System.Windows.Forms.TextBox tb_sarresid;
        private System.Windows.Forms.Label lb_sarresid;
        private System.Windows.Forms.Label lb_bankname;
        /// <summary>
        /// Filled by `sandogh_bank_anbar_select` from result set 1 of `bayclose_sp`.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_banknam;

        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mablagh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chknumber;
        private System.Windows.Forms.Label lb_shomarechek;
        /// <summary>
        /// Filled by `sandogh_bank_anbar_select` from result set 3 of `bayclose_sp`.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_sandogh_pnaghdi;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private Janus.Windows.GridEX.GridEX dg_chk;
        private Janus.Windows.EditControls.UIComboBox cmb_chktype;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label24;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mandefinal;
        private System.Windows.Forms.TextBox tb_sumchk;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_hagholamal;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ref;
        private Janus.Windows.GridEX.GridEX dg_bay_haz;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.CheckBox chb_darai;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_av_ma2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_daybazpardakht;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIButton btn_help;
        /// <summary>
        /// Filled by `sandogh_bank_anbar_select` from result set 4 of `bayclose_sp`.
        /// </summary>
        private Janus.Windows.EditControls.UIComboBox cmb_kart;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_pardakht_kart;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Public so code outside the form can read or set it.
        /// </summary>
        public System.Windows.Forms.TextBox tb_sh;
        public System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private get_extra_factor get_extra_factor1;
        private System.Windows.Forms.TextBox tb_sayad;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_price_arz;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tb_arz_type;


        #region مقدار دهی اولیه
        /// <summary>
        /// Loads the three combo lists in one stored-procedure call, so `bayclose_sp` must return
        /// at least five result sets in a fixed order. Tables 1, 3 and 4 are bound here, while
        /// tables 0 and 2 are fetched but not bound. With fewer tables the indexing throws, the
        /// generic catch only logs it, and the combos bound before the failure keep their data.
        /// </summary>
        private void sandogh_bank_anbar_select()
        {
            //مقدار دهي اوليه
            st = 1;//بانك و حساب
            System.Data.DataSet ds_sandogh_bank_anbar = new System.Data.DataSet();
            ds_sandogh_bank_anbar.Clear();
            try
            {
                st = 1;//بانك و حساب
                // If `conn` were already open this throws `InvalidOperationException`, which falls
                // to the generic catch and is only logged.
                conn.Open();
                SqlCommand com = conn.CreateCommand();
                com.CommandType = CommandType.StoredProcedure;
                com.CommandText = "bayclose_sp";
                // The timeout is in seconds, so 15000 lets the procedure run for over four hours
                // before ADO.NET gives up.
                com.CommandTimeout = 15000;
                com.Parameters.AddWithValue("@st", st);
                // `@idtemp` comes from the owner form, so the owner must have set `idnaghd_bay`
                // before this runs.
                com.Parameters.AddWithValue("@idtemp", bay.idnaghd_bay);

                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(ds_sandogh_bank_anbar);

                // Each combo shows the `nam` column and returns `id` as its value, so every bound
                // table needs both columns.
                cmb_banknam.DataSource = ds_sandogh_bank_anbar.Tables[1];
                cmb_banknam.DisplayMember = "nam";
                cmb_banknam.ValueMember = "id";

                cmb_sandogh_pnaghdi.DataSource = ds_sandogh_bank_anbar.Tables[3];
                cmb_sandogh_pnaghdi.DisplayMember = "nam";
                cmb_sandogh_pnaghdi.ValueMember = "id";

                cmb_kart.DataSource = ds_sandogh_bank_anbar.Tables[4];
                cmb_kart.DisplayMember = "nam";
                cmb_kart.ValueMember = "id";

            }
            #region کنترل خطا
            catch (System.Data.SqlClient.SqlException ex1)
            {
                // SQL errors are shown right-aligned to the user and then logged with the
                // procedure name and flag "1".
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(ex1.Message), "1");
            }
            catch (Exception ex2)
            {
                // Non-SQL failures are logged under a "no_sp" tag without any message box, so the
                // user sees nothing.
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_bank_anbar_select()", extention.setlenformsg(ex2.Message), "");
            }
            finally
            {
                // Runs on success, on error and on early exit, keeping the shared connection
                // closed between calls.
                conn.Close();
            }
            #endregion
            ds_sandogh_bank_anbar.Dispose();
        }

        #endregion

        /// <summary>
        /// Returns true only when `check_data_bay` yields exactly one table with exactly one row
        /// whose `cod_err` is 0 or below. For example, `cod_err` 0 gives true, `cod_err` 3 shows
        /// `sharh` and gives false, and no row leaves `cod_err` at -1, shows the missing-record
        /// message and gives false.
        /// </summary>
        private bool chk_data_bayprctmp()
        {

            bool sw = true;
            // Parsed outside the try block, so empty or non-numeric text in the owner's `tb_sh`
            // throws `FormatException` straight to the caller.
            int idcast = Convert.ToInt32(bay.tb_sh.Text.Trim());

            // -1 marks "no row received"; a row that itself returns -1 is treated the same way.
            int cod_err = -1;
            string sharh = "";

            // Uses its own connection, so this check does not depend on whether the shared `conn`
            // is open.
            SqlConnection conn_check = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            // This local `ds` hides the class field of the same name within this method.
            DataSet ds = new DataSet();

            try
            {
                cmd.Connection = conn_check;
                conn_check.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "check_data_bay";
                cmd.CommandTimeout = 15000;

                cmd.Parameters.AddWithValue("@idcast", idcast);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);

                if (ds.Tables.Count == 1)
                {
                    if (ds.Tables[0].Rows.Count == 1)
                    {
                        // A null `cod_err` becomes "" and fails conversion; the generic catch logs
                        // it and the method returns false.
                        cod_err = Convert.ToInt32(ds.Tables[0].Rows[0]["cod_err"].ToString());
                        sharh = ds.Tables[0].Rows[0]["sharh"].ToString();
                    }
                }
                if (cod_err == -1)
                {
                    MessageBox.Show("توقف عملیات رکورد بررسی اطلاعات پی ار سی تمپ وجود ندارد");
                    sw = false;
                    // Returning from inside `try` still runs the `finally` block, so `conn_check`
                    // is closed.
                    return sw;
                }

                if (cod_err > 0)
                {
                    MessageBox.Show(sharh, "cyvelin");
                    sw = false;
                    return sw;
                }
            }
            #region کنترل خطا
            catch (System.Data.SqlClient.SqlException ex1)
            {
                MessageBox.Show(extention.setlenformsg(ex1.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK,
                                   MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.RightAlign);
                // Logged with flag "0", where the loader uses "1" for its SQL errors.
                run_sp.set_exception_log(this.Name, "check_data_bay", extention.setlenformsg(ex1.Message), "0");
                sw = false;

            }
            catch (Exception ex2)
            {
                // Any other failure is logged silently and turns the result to false.
                run_sp.set_exception_log(this.Name, "no_sp,chk_data_bayprctmp()", extention.setlenformsg(ex2.Message), "");
                sw = false;
            }
            finally
            {
                conn_check.Close();
            }
            #endregion

            // Reaching this line with `sw` still true means a single row came back with `cod_err`
            // at 0 or below and not -1.
            return sw;
        }
    }
}
