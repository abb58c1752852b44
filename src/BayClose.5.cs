/*
 * Part of the bayclose form, which is built around an existing bay form and reads values from it.
 * sandogh_bank_anbar_select fills the bank, cash box and card combo boxes from one call to the
 * bayclose_sp stored procedure, keyed by the bay form's idnaghd_bay and run over the shared conn
 * field. chk_data_bayprctmp passes the number in the bay form's tb_sh box to the check_data_bay
 * procedure. It returns false, after showing a message, when the procedure reports a problem or
 * returns no usable row. Both methods show SQL errors in a message box and log them through
 * run_sp.set_exception_log, while other exceptions are only logged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Xml.Xsl;
using Janus.Windows.GridEX;

namespace CYVELIN {
    public partial class bayclose : orginal1 {
        private int st = 0;
        DataSet ds = new DataSet();
        /// <summary>
        /// Connection shared by the form's methods; sandogh_bank_anbar_select opens it and closes
        /// it in finally, so it is open only while one call runs, and opening it while it is
        /// already open throws.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        /// <summary>
        /// Owning form, set by the constructor; both methods here read from it (idnaghd_bay and
        /// tb_sh), so it must not be null.
        /// </summary>
        private bay bay;

        private string numfact_ebay = "0";

        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_jamekolkharid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_takhfifkala;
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
        private Janus.Windows.EditControls.UIComboBox cmb_banknam;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label19;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mablagh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chknumber;
        private System.Windows.Forms.Label lb_shomarechek;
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
        private CheckBox chb_darai;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_av_ma2;
        private Janus.Windows.EditControls.UIButton uiButton3;

        private long idna_edit = 0;

        private string dat_first = "";
        private decimal takhfif_first = 0;
        private decimal takh_rial_first = 0;
        private decimal hazinehaml_first = 0;
        private decimal hazinehaml2_first = 0;
        private decimal av_ma_first = 0;
        private decimal pnaghd_first = 0;
        private decimal pkart_first = 0;
        private int day_first = 0;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_daybazpardakht;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIComboBox cmb_kart;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_pardakht_kart;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.TextBox tb_sh;
        public System.Windows.Forms.TextBox tb_nam;
        private System.Windows.Forms.Label label29;

        private decimal sum_chk = 0;
        DataSet ds_naghd_bay = new DataSet();

        private string sandogh_haml = "";
        private string sandogh_pnaghdi = "";
        private string bank_pkart = "";
        private int sandogh_haml_value = 0;
        private int sandogh_pnaghdi_value = 0;
        private get_extra_factor get_extra_factor1;
        private TextBox tb_sayad;
        private System.Windows.Forms.Label label31;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Stores the bay form before InitializeComponent runs, so the reference is already set
        /// when the controls are created.
        /// </summary>
        public bayclose(bay b) {
            bay = b;
            InitializeComponent();
        }

        private void sandogh_bank_anbar_select() {
            st = 1;
            // This local ds hides the ds field, so only the local set is filled here and disposed
            // at the end.
            DataSet ds = new DataSet();
            ds.Clear();
            try {
                st = 1;
                conn.Open();
                System.Data.SqlClient.SqlCommand sqlcommand1 = conn.CreateCommand();
                sqlcommand1.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcommand1.CommandText = "bayclose_sp";
                sqlcommand1.CommandTimeout = 15000;
                sqlcommand1.Parameters.AddWithValue("@st", st);
                // @idtemp comes from bay.idnaghd_bay, so the lists returned depend on the bay
                // form's current value.
                sqlcommand1.Parameters.AddWithValue("@idtemp",bay.idnaghd_bay);
                System.Data.SqlClient.SqlDataAdapter adp = new System.Data.SqlClient.SqlDataAdapter(sqlcommand1);
                // The procedure must return at least five result sets, and tables 1, 3 and 4 must
                // each have nam and id columns. If fewer tables come back, the indexer throws, the
                // general catch only logs it, and the combos that were not reached stay unbound.
                adp.Fill(ds);
                /////bank
                cmb_banknam.DataSource = ds.Tables[1];
                cmb_banknam.DisplayMember = "nam";
                cmb_banknam.ValueMember = "id";
                //////soughhpn
                cmb_sandogh_pnaghdi.DataSource = ds.Tables[3];
                cmb_sandogh_pnaghdi.DisplayMember = "nam";
                cmb_sandogh_pnaghdi.ValueMember = "id";
                ////kart
                cmb_kart.DataSource = ds.Tables[4];
                cmb_kart.DisplayMember = "nam";
                cmb_kart.ValueMember = "id";
            } catch (System.Data.SqlClient.SqlException ex) {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bayclose_sp", extention.setlenformsg(ex.Message), "1");
            } catch (Exception ex) {
                run_sp.set_exception_log(this.Name, "no_sp,sandogh_bank_anbar_select()", extention.setlenformsg(ex.Message), "");
            } finally {
                // Closing in finally covers every exit, so the shared connection can be opened
                // again by the next call.
                conn.Close();
            }
            ds.Dispose();
        }

        /// <summary>
        /// Returns true only when check_data_bay returns a code that is neither -1 nor positive;
        /// any caught exception also gives false.
        /// </summary>
        private bool chk_data_bayprctmp() {
            bool flag= true;
            // This parse runs outside the try, so an empty or non-numeric tb_sh throws a
            // FormatException to the caller instead of being logged here.
            int idcast = System.Convert.ToInt32(bay.tb_sh.Text.Trim());
            int cod_err = -1;
            string sharh = "";
            // Uses its own connection rather than the shared conn field, so it does not depend on
            // that field's open or closed state.
            System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand Comm = new System.Data.SqlClient.SqlCommand();
            DataSet ds = new DataSet();
            try {
                Comm.Connection = Conn;
                Conn.Open();
                Comm.CommandType = System.Data.CommandType.StoredProcedure;
                Comm.CommandText = "check_data_bay";
                Comm.CommandTimeout = 15000;
                Comm.Parameters.AddWithValue("@idcast", idcast);
                System.Data.SqlClient.SqlDataAdapter adpt = new System.Data.SqlClient.SqlDataAdapter(Comm);
                adpt.Fill(ds);
                // A result is read only when there is exactly one table with exactly one row; any
                // other shape leaves cod_err at -1.
                if (ds.Tables.Count == 1) {
                    if (ds.Tables[0].Rows.Count == 1) {
                        // A null cod_err becomes an empty string, which Convert.ToInt32 rejects
                        // with a FormatException; the general catch logs it and the method returns
                        // false.
                        cod_err = System.Convert.ToInt32(ds.Tables[0].Rows[0]["cod_err"].ToString());
                        sharh = ds.Tables[0].Rows[0]["sharh"].ToString();
                    }
                }
                // -1 is the starting value, so reaching this check with it means no row was read.
                if (cod_err == -1) {
                    MessageBox.Show("توقف عملیات رکورد بررسی اطلاعات پی ار سی تمپ وجود ندارد");
                    flag = false;
                    return flag;
                }
                // A positive code shows the procedure's own sharh text and fails the check. For
                // example, cod_err 3 gives false, 0 gives true, and -5 also gives true because
                // neither branch matches.
                if (cod_err > 0) {
                    MessageBox.Show(sharh, "cyvelin");
                    flag = false;
                    return flag;
                }
            } catch (System.Data.SqlClient.SqlException eed) {
                MessageBox.Show(extention.setlenformsg(eed.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                      MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "check_data_bay", extention.setlenformsg(eed.Message), "0");
                flag = false;
            } catch (Exception eed) {
                run_sp.set_exception_log(this.Name, "no_sp,chk_data_bayprctmp()", extention.setlenformsg(eed.Message), "");
                flag = false;
            } finally {
                // finally also runs after the early returns inside the try, so Conn is closed on
                // every exit path.
                Conn.Close();
            }
            return flag;
        }
    }
}
