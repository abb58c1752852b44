/*
 * Loads the settlement data for one warehouse output record into this Windows Forms screen by
 * calling the stored procedure settle_output_sp, choosing the operation with the @st code and
 * binding the result sets it returns to combo boxes, numeric boxes and Janus grids. Each loader
 * opens its own SqlConnection, makes one call, copies the results into controls and closes the
 * connection in a finally block. filltbsanad_search drives a lookup: it finds the settlement
 * document number and then hands that number to the grid loaders and to the total methods such as
 * sumchk, sumnaghd and sumkart. SQL errors are shown to the user and logged with their @st code,
 * while other errors are only logged, so a failed load leaves the controls holding their earlier
 * values.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class frmsettle_output : Form
    {
        decimal value_before_update; /// برای نگه داشتن مقدار میزان تخفیف در مرحله ویرایش
        double ce = 0;
        double ij = 0;
        int st;
        decimal i;
        decimal currencychk;
        decimal mebas;
        decimal mebed;
        decimal meid;
        decimal meidchkm;
        decimal mandtmp;
        string gd;
        string g;
        bool flag = true;
        String mesharh;
        String meyad;
        String metsh;
        long qkey;
        long mestut;
        float meidcast;
        int idcast;
        int shiftstate = 0;
        int payBackMoreThanPrice = 0;
        int flag_edit = 0; /// اگر دکمه ویرایش فعال باشد برابر یک می شود

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tbc_settleoutput;
        private System.Windows.Forms.TabPage tbp_sabt;
        private NumericEditBox numericEditBox1;
        private System.Windows.Forms.TextBox tb_idkart;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox tb_mab_kart;
        private System.Windows.Forms.Button btn_sabt_kart;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cmb_factornum_kart;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tb_shresidbank;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmb_bank_kart;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_idezafe;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tb_ezafefactor;
        private System.Windows.Forms.ComboBox cmb_factornum_ezafe;
        private System.Windows.Forms.Button btn_sabt_ezafe;
        private System.Windows.Forms.TextBox tb_sharh_ezafe;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_paytype;
        private System.Windows.Forms.TextBox tb_idnaghd;
        private System.Windows.Forms.Panel panel7;
        private EditBox tb_behorouf;
        private System.Windows.Forms.Label label15;
        private NumericEditBox tb_mande;
        public System.Windows.Forms.TextBox tb_idm;
        public System.Windows.Forms.TextBox tb_item;
        private System.Windows.Forms.TextBox tb_visitor;
        private System.Windows.Forms.GroupBox tb_vaziyat;
        private System.Windows.Forms.TextBox tb_takhfif_factor;
        private System.Windows.Forms.ComboBox cmb_factornum_takh;
        private System.Windows.Forms.Button btn_sabt_takh;
        private System.Windows.Forms.TextBox tb_sharh_takh;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lb_takhfif_factor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmb_l5;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lb_city_naghd;
        private System.Windows.Forms.TextBox tb_idtakh;
        private NumericEditBox tb_sumkart;
        private System.Windows.Forms.Label label23;
        private NumericEditBox tb_sum_ezafe;
        private NumericEditBox tb_chk_count;
        private System.Windows.Forms.Label label9;
        private NumericEditBox tb_sum_takhfif;
        private System.Windows.Forms.Label label7;
        private NumericEditBox tb_sumchk;
        private NumericEditBox tb_sumnaghd;
        private System.Windows.Forms.Label lbl_sumnaghd;
        private System.Windows.Forms.Label lbl_sumchk;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btn_exit;
        private System.Windows.Forms.GroupBox gbx_naghd;
        private System.Windows.Forms.TextBox tb_mablagh_naghd;
        private System.Windows.Forms.ComboBox cmb_factornum_naghd;
        private System.Windows.Forms.ComboBox cmb_sandogh;
        private System.Windows.Forms.Label lb_sandogh;
        private System.Windows.Forms.Button btn_sabt_naghd;
        private System.Windows.Forms.TextBox tb_rec_naghd_nam;
        private System.Windows.Forms.Label lb_rec_naghd_nam;
        private System.Windows.Forms.Label lb_mablagh_naghd;
        private System.Windows.Forms.Label lb_factornum;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox tb_idmoshtari;
        public System.Windows.Forms.TextBox tb_outputnum;
        private System.Windows.Forms.TextBox tb_date_sanad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmb_moshtari;
        private System.Windows.Forms.Label lb_moshtari;
        private System.Windows.Forms.Label lb_outputnum;
        private System.Windows.Forms.TextBox tb_sanad_num;
        private System.Windows.Forms.Label lb_sanad_num;
        private System.Windows.Forms.GroupBox gbx_sabtcheck;
        private System.Windows.Forms.ComboBox cmb_banknam;
        private System.Windows.Forms.TextBox tb_idchk;
        private System.Windows.Forms.TextBox tb_mablagh_chk;
        private System.Windows.Forms.ComboBox cmb_factornum_chk;
        private System.Windows.Forms.Label lb_factornum_chk;
        private System.Windows.Forms.Button btn_sabt_chk;
        private System.Windows.Forms.Label lb_banknam;
        private System.Windows.Forms.Label lb_mablagh_chk;
        private System.Windows.Forms.TextBox tb_jari_chk;
        private System.Windows.Forms.Label lb_jari_chk;
        private System.Windows.Forms.TextBox tb_date_sarr_chk;
        private System.Windows.Forms.Label lb_date_sarresidchk;
        private System.Windows.Forms.TextBox tb_date_rec_chk;
        private System.Windows.Forms.Label lb_date_rec;
        private System.Windows.Forms.TextBox tb_checknum;
        private System.Windows.Forms.Label lb_checknum;
        private System.Windows.Forms.Label lb_ezafe_factor;
        private System.Windows.Forms.TabPage tbp_sabt_koli;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btn_del_kart;
        private NumericEditBox tb_sumkart_dg;
        private System.Windows.Forms.GroupBox groupBox11;
        public Janus.Windows.GridEX.GridEX dg_kartsettle;
        private NumericEditBox tb_sumtakh_dg1;
        private System.Windows.Forms.Button btn_delezafefactor;
        private NumericEditBox tb_sumezafe_dg;
        public Janus.Windows.GridEX.GridEX dg_ezafe_factor;
        private System.Windows.Forms.Button bt_print;
        private System.Windows.Forms.Label label8;
        private NumericEditBox tb_chk_countdg;
        private NumericEditBox tb_sumnaghd_dg;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        public Janus.Windows.GridEX.GridEX dg_takhfifsettle;
        private NumericEditBox tb_sumchk_dg;
        private System.Windows.Forms.Button btn_del_naghd;
        private System.Windows.Forms.Button btn_del_chk;
        private System.Windows.Forms.Button btn_sbtkoli;
        private System.Windows.Forms.GroupBox gbx_grid_naghd;
        public Janus.Windows.GridEX.GridEX dg_naghdsettle;
        private System.Windows.Forms.GroupBox gbx_grid_chk;
        public Janus.Windows.GridEX.GridEX dg_chksettle;
        private System.Windows.Forms.Panel pnl_sabtkoli;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tb_vosulnamp;
        private System.Windows.Forms.Label lb_vosulnam;
        private System.Windows.Forms.TextBox tb_idvosulperson;
        private System.Windows.Forms.Label lb_idvosulp;
        private System.Windows.Forms.TextBox tb_date_vosul;
        private System.Windows.Forms.Label lb_date_vosul;
        private System.Windows.Forms.TextBox tb_sanadnum_output;
        private System.Windows.Forms.Label lb_sanad_output_num;
        private System.Windows.Forms.TextBox tb_date_out;
        private System.Windows.Forms.Label lb_dateout;
        private System.Windows.Forms.TextBox tb_outputnum_search;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox12;
        public Janus.Windows.GridEX.GridEX dg_delkart;
        private System.Windows.Forms.GroupBox groupBox9;
        public Janus.Windows.GridEX.GridEX dg_delezafefactor;
        private System.Windows.Forms.GroupBox groupBox6;
        public Janus.Windows.GridEX.GridEX dg_deltakh;
        private System.Windows.Forms.GroupBox groupBox5;
        public Janus.Windows.GridEX.GridEX dg_delchk;
        private System.Windows.Forms.GroupBox groupBox4;
        public Janus.Windows.GridEX.GridEX dg_delnaghd;
        private System.Windows.Forms.Label label26;
        private NumericEditBox mandf;
        private System.Windows.Forms.Label label25;
        private NumericEditBox sumfactor;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tb_vazeeat;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private NumericEditBox numericEditBox2;
        private System.Windows.Forms.Label label28;
        private NumericEditBox numericEditBox3;
        private System.Windows.Forms.Label label29;
        private NumericEditBox numericEditBox4;
        private System.Windows.Forms.Label label30;
        private NumericEditBox numericEditBox5;
        private NumericEditBox numericEditBox6;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private NumericEditBox numericEditBox7;
        private System.Windows.Forms.Label label33;
        private NumericEditBox tb_sumtakh_dg;
        private NumericEditBox summar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tb_dat_pos;
        private System.Windows.Forms.Label label3;
        public Janus.Windows.GridEX.GridEX dg_settlesanad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TabPage tabPage2;
        public Janus.Windows.GridEX.GridEX dg_report_tasvie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// The constructor only builds the controls; the combos, grids and totals stay empty until
        /// a caller invokes the public loaders such as fillcmbsandoghAndBank, fillcmbmoshtari or
        /// filltbsanad_search.
        /// </summary>
        public frmsettle_output()
        {
            InitializeComponent();
        }

        private void label1_Click(object sender, EventArgs e)
        {
            // The try block is empty, so the catch only routes exceptions to
            // main.global_exception; each handler passes its own distinct code (7088 here) so a
            // logged code can be traced back to one method.
            try
            {

            }
            catch (Exception es)
            {
                // The number is only an identifier for this handler in the global log, and each
                // method in this class uses a different one.
                main.global_exception(es, 7088);
            }

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception es)
            {
                main.global_exception(es, 7089);
            }
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception es)
            {
                main.global_exception(es, 7090);
            }

        }

        private void tb_mablagh_chk_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception es)
            {
                main.global_exception(es, 7091);
            }
        }

        private void lb_mablagh_chk_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception es)
            {
                main.global_exception(es, 7092);
            }

        }
        private void label1_Click_1(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception es)
            {
                main.global_exception(es, 7093);
            }
        }


        public void fillcmbsandoghAndBank()
        {
            try
            {
                // The connection is created outside the inner try, so a failure while building it
                // reaches the outer catch and main.global_exception rather than the SQL-specific
                // handling below.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // The @st code 12 tells settle_output_sp which query to run; this call expects
                    // at least two result sets back, one for each combo box filled below.
                    int st = 12;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    // Fill opens no connection of its own here because conn is already open, and
                    // it leaves one DataTable per result set in ds in the order the procedure
                    // returns them.
                    da.Fill(ds);
                    // The first result set feeds cmb_sandogh; the display column nam and the key
                    // column id must both exist in that table, or the binding lines below fail and
                    // the error is only logged.
                    cmb_sandogh.DataSource = ds.Tables[0];
                    cmb_sandogh.DisplayMember = "nam";
                    cmb_sandogh.ValueMember = "id";

                    // The second result set feeds cmb_bank_kart with the same nam/id column pair
                    // as the first.
                    cmb_bank_kart.DataSource = ds.Tables[1];
                    cmb_bank_kart.DisplayMember = "nam";
                    cmb_bank_kart.ValueMember = "id";
                    // Setting SelectedIndex to -1 after binding clears the automatic selection of
                    // the first row, so no bank is preselected while cmb_sandogh keeps its first
                    // entry selected.
                    cmb_bank_kart.SelectedIndex = -1;

                }
                catch (SqlException exc_sql)
                {
                    // SQL errors are both shown in a right-aligned error box and logged, with the
                    // @st value passed as text so the log names the failing operation.
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The last argument repeats the @st code (12) so log entries from the shared
                    // procedure can be told apart.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "12");
                }
                catch (Exception exc)
                {
                    // Non-SQL errors, such as a missing column in a binding, are only logged and
                    // never shown, so the user sees the combos unfilled with no message.
                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbsandogh()", exc.Message, "");
                }
                finally
                {
                    // Close runs on success and on every caught error, so no connection is left
                    // open; the DataSet and adapter are left for the garbage collector.
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7094);
            }
        }

        public void fillcmbmoshtari()
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // The output number comes from the search box; non-numeric text makes
                    // Convert.ToInt32 throw a FormatException, which the general catch logs
                    // without a message, and cmb_moshtari keeps its previous binding. For example,
                    // text "125" is sent as the integer 125.
                    int id_output = Convert.ToInt32(tb_outputnum_search.Text);
                    // @st 1 selects the customer query, filtered by the output number in
                    // @id_anbaroutput.
                    int st = 1;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // The first result set binds to cmb_moshtari with nam as the visible text and
                    // id_moshtari as SelectedValue.
                    cmb_moshtari.DataSource = ds.Tables[0];
                    cmb_moshtari.DisplayMember = "nam";
                    cmb_moshtari.ValueMember = "id_moshtari";

                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log tag "1" matches the @st code used in this call.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "1");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,fillcmbmoshtari()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7095);
            }
        }




        public void filltbsanad(int id_output)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // @st 10 is the same query that filltbsanad_search uses, but only its first
                    // result set is read here.
                    int st = 10;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // Only the first row's idsanad is used; when no row comes back tb_sanad_num
                    // keeps whatever text it already had instead of being reset.
                    if (ds.Tables[0].Rows.Count > 0) { tb_sanad_num.Text = ds.Tables[0].Rows[0]["idsanad"].ToString(); }


                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "10");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,filltbsanad()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7096);
            }
        }

        public void filltbsanad_search(int id_output)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // Same @st 10 call as filltbsanad, but the result goes to the search tab's
                    // controls and the second result set is also read.
                    int st = 10;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);
                    // When a document row exists, the procedure must also return a second result
                    // set, because Tables[1] is read here before its row count is checked.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        tb_sanadnum_output.Text = ds.Tables[0].Rows[0]["idsanad"].ToString();

                        // A missing date row leaves tb_date_vosul with its previous text, so a
                        // date from an earlier lookup can remain on screen.
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            // The dat column is copied with ToString, so its format follows the
                            // current culture's default for that column type rather than a fixed
                            // pattern.
                            tb_date_vosul.Text = ds.Tables[1].Rows[0]["dat"].ToString();
                        }                            
                    }
                    else
                    {
                        // "0" stands in for the document number when none is found, and the
                        // loaders below still run with that "0" as their numfact filter.
                        tb_sanadnum_output.Text = "0";
                        // The message is shown before the grids are refreshed, so the user
                        // dismisses it first and the grids reload afterwards.
                        MessageBox.Show("براي اين خروجي سند تسويه خروجي ثبت نشده است");
                    }
                    // The outer connection is still open while each helper below opens and closes
                    // its own connection, so two connections are held at once during these calls;
                    // conn is closed only in the finally after all ten have run.
                    fillgridchk(id_output, tb_sanadnum_output.Text);
                    fillgridnaghd(id_output, tb_sanadnum_output.Text);
                    fillgrdtakhfif(id_output, tb_sanadnum_output.Text);
                    fillgrdeza_fefactor(id_output, tb_sanadnum_output.Text);
                    fillgridkart(id_output, tb_sanadnum_output.Text);
                    // The totals run after the grids, each with its own @st call; sumchk fills
                    // both the entry-tab box and the grid-tab box so the two tabs agree.
                    sumchk(id_output, tb_sanadnum_output.Text);
                    sumnaghd(id_output, tb_sanadnum_output.Text);
                    sumtakhfif(id_output, tb_sanadnum_output.Text);
                    sumezafe(id_output, tb_sanadnum_output.Text);
                    sumkart(id_output, tb_sanadnum_output.Text);
                 
                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "10");
                }
                catch (Exception exc)
                {
                    // An exception thrown by one loader in the sequence is caught inside that
                    // loader; an exception in this method itself stops the remaining loaders and
                    // is only logged.
                    run_sp.set_exception_log(this.Name, "no_sp,filltbsanad_search()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7097);
            }
        }

        /// <summary>
        /// Unlike the other loaders, this method has no outer try, so an exception from building
        /// the SqlConnection goes straight to the caller.
        /// </summary>
        void refresh_report_tasvie(int id_output)
        {
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                // @st 48 returns the settlement report rows; note that the output number is sent
                // as @id_output here, not @id_anbaroutput as in the other calls.
                int st = 48;
                DataSet ds = new DataSet();
                ds.Clear();
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "settle_output_sp";
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id_output", id_output);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds);
                // Only the first result set is bound, and the grid shows whatever columns the
                // procedure returns, in their returned order.
                dg_report_tasvie.DataSource = ds.Tables[0];
            }
            catch (SqlException exc_sql)
            {
                MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "10");
            }
            catch (Exception exc)
            {
                run_sp.set_exception_log(this.Name, "no_sp,filltbsanad_search()", exc.Message, "");
            }
            finally
            {
                conn.Close();
            }
        }
        private void tb_outputnum_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the cheque total and cheque count for one output record and one document number
        /// and writes them into both the entry tab and the grid tab.
        /// </summary>
        public void sumchk(int id_output, string numfact)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // @st 17 must return two result sets: the total in sumchk in the first and the
                    // count in chk_count in the second.
                    int st = 17;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);                    
                    // numfact is sent as a string; AddWithValue infers an nvarchar parameter from
                    // it, so any conversion to a number happens inside the procedure.
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);

                    // Only the first result set's row count is checked; the second is assumed to
                    // have a row whenever the first does, or the read of Tables[1] throws and is
                    // only logged.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Convert.ToInt64 rounds a fractional amount to the nearest whole number,
                        // with ties to the even neighbour: 12.5 becomes 12 and 13.5 becomes 14. A
                        // DBNull in the column throws InvalidCastException, so these boxes keep
                        // their old values.
                        tb_sumchk.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumchk"]);
                        tb_sumchk_dg.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumchk"]);
                        // The count is written to two boxes as well, tb_chk_count on the entry tab
                        // and tb_chk_countdg beside the grid.
                        tb_chk_count.Value = Convert.ToInt64(ds.Tables[1].Rows[0]["chk_count"]);
                        tb_chk_countdg.Value = Convert.ToInt64(ds.Tables[1].Rows[0]["chk_count"]);
                    }
                    else
                    {
                        // With no row, each box is zeroed through Text rather than Value, so the
                        // NumericEditBox parses "0" itself.
                        tb_sumchk.Text = "0";
                        tb_sumchk_dg.Text = "0";
                        tb_chk_count.Text = "0";
                        tb_chk_countdg.Text = "0";
                    }
                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // The log tag "17" matches the @st code of this call.
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "17");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,sumchk()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7099);
            }
        }

        /// <summary>
        /// Same pattern as sumchk for the cash total: one call, a single column sumnaghd, written
        /// to the entry-tab box and the grid-tab box.
        /// </summary>
        public void sumnaghd(int id_output, string numfact)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // @st 18 selects the cash sum for the given output number and document number.
                    int st = 18;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The same value goes to both boxes; a DBNull or non-numeric value throws
                        // before either box is set, so the two stay consistent with each other.
                        tb_sumnaghd.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumnaghd"]);
                        tb_sumnaghd_dg.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumnaghd"]);
                    }
                    else
                    {
                        // An empty first result set resets both boxes to zero, so a lookup with no
                        // cash rows does not show the previous record's total.
                        tb_sumnaghd.Text = "0";
                        tb_sumnaghd_dg.Text = "0";
                    }
                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "18");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,sumnaghd()", exc.Message, "");
                }
                finally
                {
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7100);
            }
        }
        /// <summary>
        /// Card-payment counterpart of sumnaghd: reads the sumkart column and writes it to both
        /// tabs' boxes.
        /// </summary>
        public void sumkart(int id_output, string numfact)
        {
            try
            {
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    // @st 39 selects the card total; the log tag "39" below uses the same code.
                    int st = 39;
                    DataSet ds = new DataSet();
                    ds.Clear();
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "settle_output_sp";
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@id_anbaroutput", id_output);
                    cmd.Parameters.AddWithValue("@numfact", numfact);
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The decimal amount is rounded to a whole number by Convert.ToInt64
                        // before display; for example 2500.6 becomes 2501.
                        tb_sumkart.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumkart"]);
                        tb_sumkart_dg.Value = Convert.ToInt64(ds.Tables[0].Rows[0]["sumkart"]);
                    }
                    else
                    {
                        // Zeroing both boxes when no row returns keeps the card total from
                        // carrying over from the previously searched output.
                        tb_sumkart.Text = "0";
                        tb_sumkart_dg.Text = "0";
                    }
                }
                catch (SqlException exc_sql)
                {
                    MessageBox.Show(exc_sql.Message, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "settle_output_sp", exc_sql.Message, "39");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,sumkart()", exc.Message, "");
                }
                finally
                {
                    // The connection is closed whether the total was written, zeroed or failed.
                    conn.Close();
                }
            }
            catch (Exception es)
            {
                main.global_exception(es, 7101);
            }
        }
    }
}
