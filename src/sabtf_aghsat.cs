/*
 * A Windows Forms screen, derived from orginal1, whose logic here covers three things: warning
 * when a typed name already exists, loading the account-group combo, and adding a new account
 * group. Each database step creates its own SqlConnection from mainclass.ConString(). It then
 * calls the newcast1_sp or newcast1ins_sp stored procedure, with an @st number that picks the
 * operation, and closes the connection in a finally block. The st field holds that number between
 * the call and the error handlers that log it. The name box's Leave handler relies on repeatyname,
 * and the new-group button inserts a group and then calls fillhesabcombobox to rebind the combo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PosInterface;
using System.IO.Ports;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using Janus.Windows.GridEX.EditControls;

namespace CYVELIN
{
    public partial class sabtf_aghsat : CYVELIN.orginal1
    {
        private int st = 0;
        public String sstr;
        public String sstr_agnas;
        public String sstr_factor;
        private int tabindex = 3;
        private int chk_sabt = 0;
        private bool shiftstate = false;
        private int edit_mode = 0;
        public bool search_stut;
        int id_chk_tz = 0;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_adress_newcast1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tel_newcast1;
        private Janus.Windows.EditControls.UIComboBox cb_grouphesab_newcast1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht_newcast1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_shomarehesab_newcast1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.EditControls.UIButton bt_enseraf_newcast1;
        public Janus.Windows.GridEX.GridEX dg_listcast_sabtaghsati;
        private Janus.Windows.GridEX.EditControls.EditBox cchar;
        private Janus.Windows.EditControls.UIButton bt_sabt_newcast1;
        private System.Windows.Forms.RadioButton rd_newcast;
        private System.Windows.Forms.RadioButton rd_selectlist;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_agnasa1_sabtaghsat;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        public Janus.Windows.GridEX.GridEX dg_factora1_sabtagsat;
        private Janus.Windows.EditControls.UIGroupBox pnl_factorcast;
        private Janus.Windows.EditControls.UIButton btn_newsabt;
        private Janus.Windows.GridEX.EditControls.EditBox tb_search;
        public Janus.Windows.GridEX.EditControls.EditBox tb_search_factor;
        public Janus.Windows.GridEX.EditControls.EditBox tb_pricetype;
        public Janus.Windows.EditControls.UIGroupBox grbx_casttype;
        public Janus.Windows.EditControls.UIGroupBox grbx_newcast;
        public Janus.Windows.EditControls.UIGroupBox grbx_selectcast;
        private System.Windows.Forms.TextBox ntb_pardakhte_naghdi;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIComboBox cmb_bank_kart;
        private System.Windows.Forms.TextBox tb_mab_bank;
        private System.Windows.Forms.Label label26;
        private Janus.Windows.GridEX.GridEX dg_chk_aghsati;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tozihat;
        private Janus.Windows.EditControls.UIButton bt_vorod;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bankshhesab;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sarresid;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_chknumber;
        private Janus.Windows.GridEX.EditControls.EditBox tb_bankname;
        private System.Windows.Forms.Label lb_bankname;
        private System.Windows.Forms.Label lb_shomarechek;
        private System.Windows.Forms.Label lb_mablagh;
        private System.Windows.Forms.Label lb_sarresid;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.UI.Tab.UITab koliset;
        private Janus.Windows.UI.Tab.UITabPage tbp_cast;
        private Janus.Windows.UI.Tab.UITabPage tbp_prc;
        private Janus.Windows.UI.Tab.UITabPage tbp_pay;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam_inuse;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        public Janus.Windows.GridEX.EditControls.EditBox tb_codehesab_inuse;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumavma;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_summabfactor;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumkolfactor;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.EditControls.UIButton btn_pay;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private Janus.Windows.GridEX.GridEX dg_kartbank_aghsati;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.EditControls.UIButton btn_sabtkart;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_shresidbank;
        private System.Windows.Forms.Label label27;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumchk;
        private System.Windows.Forms.Label label14;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_sumkart;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamefactor;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_avarz;
        private System.Windows.Forms.Label label32;
        private Janus.Windows.GridEX.EditControls.EditBox ntb_takhfif;
        private System.Windows.Forms.Label label16;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mande;
        private System.Windows.Forms.Label label17;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        private System.Windows.Forms.Label label18;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        public Janus.Windows.GridEX.EditControls.EditBox tb_shhesabpay;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nampay;
        private Janus.Windows.EditControls.UIButton btn_sabt_final;
        private Janus.Windows.UI.Tab.UITabPage tbp_aghsat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bedehi_azghabl;
        private System.Windows.Forms.Label label33;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idtot;
        private System.Windows.Forms.Label label23;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox5;
        public Janus.Windows.GridEX.GridEX dg_listagtmp;
        public Janus.Windows.EditControls.UIGroupBox uiGroupBox6;
        private Janus.Windows.GridEX.GridEX dg_kalaagtmp;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        private Janus.Windows.GridEX.EditControls.EditBox txt_darsadsood;
        private Janus.Windows.GridEX.EditControls.EditBox txt_mabharghest;
        public Janus.Windows.GridEX.EditControls.EditBox txt_tedadghest;
        private Janus.Windows.GridEX.EditControls.EditBox txt_sharh;
        private Janus.Windows.GridEX.EditControls.EditBox txt_tedadroozha;
        private Janus.Windows.GridEX.EditControls.EditBox txt_tarikhavalin;
        public Janus.Windows.GridEX.EditControls.NumericEditBox txt_mabghestbandi;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private Janus.Windows.GridEX.EditControls.EditBox text14t;
        private Janus.Windows.GridEX.EditControls.EditBox text20;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton bt_mohasebe;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        public System.Windows.Forms.TextBox txt_mabsood;
        private System.Windows.Forms.Label lblcod;
        public Janus.Windows.GridEX.EditControls.NumericEditBox txt_cod;
        private Janus.Windows.UI.Tab.UITabPage chk_taz;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox7;
        private Janus.Windows.GridEX.GridEX dg_chk_tz;
        private Janus.Windows.GridEX.EditControls.EditBox tz_tozihat;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private Janus.Windows.EditControls.UIButton bt_sbt_tz;
        private Janus.Windows.GridEX.EditControls.EditBox tz_nambank;
        private System.Windows.Forms.Label label44;
        private Janus.Windows.GridEX.EditControls.EditBox tz_shhasab;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tz_sh_chk;
        private System.Windows.Forms.Label label45;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tz_mab;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private Janus.Windows.GridEX.EditControls.EditBox tb_shf;
        private Janus.Windows.GridEX.EditControls.EditBox tb_sharh_f;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton bt_sabt_final;
        private System.Windows.Forms.TextBox tb_mablagh;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the designer controls; the handlers below assume they exist before any event
        /// fires.
        /// </summary>
        public sabtf_aghsat()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Returns true when newcast1_sp in mode 2 reports at least one existing entry for name b;
        /// callers pass a normalised name (tb_nam_newcast1_Leave uses mainclass.uch first).
        /// </summary>
        public bool repeatyname(String b)
        {
            // Starts at zero so that any failure below, logged or shown, ends with the method
            // answering false, i.e. no duplicate found.
            int i = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // Written to the field, not a local, so the SqlException handler can log which mode
            // failed.
            st = 2;
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = ("newcast1_sp");

                // ADO.NET counts CommandTimeout in seconds, so this waits up to 15000 seconds
                // before giving up.
                cmd.CommandTimeout = 15000;

                cmd.Parameters.Add("@st", SqlDbType.Int);
                cmd.Parameters["@st"].Value = st;

                cmd.Parameters.Add("@name1", SqlDbType.NVarChar);
                cmd.Parameters["@name1"].Value = b;


                // ExecuteScalar returns the first column of the first row; the cast below only
                // succeeds if that is a SQL int, and a null or other type throws into the general
                // catch.
                object result = cmd.ExecuteScalar();
                i = (int)result;
            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged together with the st mode;
                // other exceptions below are logged only, with no message.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                  MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "newcast1_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,repeatyname()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Runs on success and failure alike, so the connection is never left open by this
                // method.
                con.Close();
            }
            // Any positive count means the name is taken; a count of 0, or no count because of an
            // error, gives false.
            if (i > 0)
                return true;
            else
                return false;

        }
        /// <summary>
        /// Puts the value calculated by run_sp.calc_id_tafseal from globalvarable.min_id_cast into
        /// the account-number box as text.
        /// </summary>
        private void filltb_shomarehesab()
        {
            tb_shomarehesab_newcast1.Text = run_sp.calc_id_tafseal(globalvarable.min_id_cast).ToString();
        }

        /// <summary>
        /// Rebinds the group combo to the rows that newcast1_sp returns in mode 8 for one idkol
        /// value; bt_newgrouhhesab_newcast1_Click calls it after every insert attempt.
        /// </summary>
        public void fillhesabcombobox()
        {


            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int a = 0;
                // Reads idkol from the tafseal row with st_taf=36, falling back to "0" through
                // mainclass.Nz; a value Convert.ToInt32 cannot parse throws and leaves the combo
                // as it was.
                a = Convert.ToInt32(mainclass.Nz(mainclass.DLookup("idkol", "tafseal", "st_taf=36"), "0"));
                // A local, so the field st is not changed by this method.
                int st = 8;

                DataSet dst = new DataSet();
                dst.Clear();
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = ("newcast1_sp");

                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkol", a);
                SqlDataAdapter da = new SqlDataAdapter(cmd);



                // The procedure is expected to return at least one result set; Tables[0] below is
                // the first one.
                da.Fill(dst);
                // The combo shows the nam column and hands back the id column as its selected
                // value.
                cb_grouphesab_newcast1.DataSource = dst.Tables[0];
                cb_grouphesab_newcast1.DisplayMember = "nam";
                cb_grouphesab_newcast1.ValueMember = "id";



            }
            catch (SqlException ex)
            {

                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "newcast1_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fillhesabcombobox()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // Closes the connection whether the fill succeeded or not.
                con.Close();
            }
        }

        private void bt_hazfgrouhhesab_newcast1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Closes the form without saving anything from the fields.
        /// </summary>
        private void bt_enseraf_newcast1_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// On leaving the name box, trims the text and, if the name already exists, asks whether to
        /// keep it; rw records the answer.
        /// </summary>
        private void tb_nam_newcast1_Leave(object sender, EventArgs e)
        {
            // Called before the checks so it runs even when the handler returns early below.
            myclass.s.leave(sender);
            // An empty or blank name skips the duplicate check and goes straight to tb_l.
            if (tb_nam.Text.Trim().Length != 0)
            {
                tb_nam.Text = tb_nam.Text.Trim();
                String str;
                // The check uses the uch form of the name, while the box keeps the trimmed text
                // the user typed.
                str = mainclass.uch(tb_nam.Text);
                if (repeatyname(str))
                {
                    if (MessageBox.Show("اين نام تكراري است آيا ادامه مي دهيد؟ ", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign) == DialogResult.No)
                    {
                        // Answering No sets rw to false, puts focus back on the name with the text
                        // selected, and returns before tb_l runs; answering Yes sets rw to true.
                        // When no duplicate is found, rw keeps whatever value it had before.
                        rw = false;
                        tb_nam.Focus();
                        tb_nam.SelectAll();
                        return;
                    }
                    else
                        rw = true;
                }
            }
            myclass.s.tb_l(tb_nam);
        }

        /// <summary>
        /// Asks for a group title, gets the next id from newcast1_sp mode 4, inserts the group
        /// through newcast1ins_sp mode 1, reports the result, and rebinds the combo.
        /// </summary>
        private void bt_newgrouhhesab_newcast1_Click(object sender, EventArgs e)
        {
            int i = 0;
            int x = 0;
            String s;
            s = InputBox.Show("لطفا عنوان گروه جديد را وارد كنيد", "معرفي  گروه جديد");
            // A blank or whitespace-only title cancels with no database call.
            if (String.IsNullOrEmpty(s.Trim()))
                return;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            // Mode 4 is the lookup step; the field is reset to 1 before the insert, so logs show
            // which of the two steps failed.
            st = 4;
            try
            {
                x = 0;

                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = ("newcast1_sp");

                cmd.CommandTimeout = 15000;

                cmd.Parameters.Add("@st", SqlDbType.Int);
                cmd.Parameters.Add("@name1", SqlDbType.NVarChar);
                cmd.Parameters["@st"].Value = st;
                cmd.Parameters["@name1"].Value = s;

                // The procedure writes its answer into @outvar instead of returning rows, so it is
                // read after ExecuteNonQuery.
                SqlParameter outvar = cmd.Parameters.Add("@outvar", SqlDbType.Int);
                outvar.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                object result = (int)cmd.Parameters["@outvar"].Value;

                // The next id is one more than @outvar: with @outvar 7, x becomes 8. If @outvar is
                // -1, x is 0, which the check below reports as a duplicate group name.
                x = (int)result + 1;

            }
            catch (SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                 MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                 MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "newcast1_sp", ex.Message.setlenformsg(), st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,bt_newgrouhhesab_newcast1_Click()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                con.Close();
            }
            // x stays 0 unless the lookup gave a usable id, and only a non-zero x goes on to the
            // insert.
            if (x == 0)
            {
                System.Windows.Forms.MessageBox.Show("اين نام گروه تكراري است", "نرم افزار حسابداري صبا",
                MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.RightAlign);

            }
            else
            {
                // The same SqlConnection object is opened again; a closed SqlConnection can be
                // reopened.
                st = 1;
                try
                {
                    con.Open();
                    SqlCommand cmd = con.CreateCommand();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = ("newcast1ins_sp");

                    cmd.CommandTimeout = 15000;

                    cmd.Parameters.Add("@st", SqlDbType.Int);
                    cmd.Parameters["@st"].Value = st;
                    cmd.Parameters.Add("@sharh", SqlDbType.NVarChar);
                    // The title is trimmed here, but the lookup above received it untrimmed.
                    cmd.Parameters["@sharh"].Value = s.Trim();

                    cmd.Parameters.Add("@idm", SqlDbType.Int);
                    // The id worked out above, e.g. 8 in the example, is passed as @idm, with @idk
                    // fixed at 1.
                    cmd.Parameters["@idm"].Value = x;

                    cmd.Parameters.Add("@idk", SqlDbType.Int);
                    cmd.Parameters["@idk"].Value = 1;

                    // @err is the insert's status output; 0 is taken as success below.
                    SqlParameter outvar = cmd.Parameters.Add("@err", SqlDbType.Int);
                    outvar.Direction = ParameterDirection.Output;
                    cmd.ExecuteNonQuery();
                    object result = (int)cmd.Parameters["@err"].Value;

                    i = (int)result;


                }
                catch (SqlException ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا",
                     MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "newcast1ins_sp", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,bt_newgrouhhesab_newcast1_Click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    con.Close();
                }

                // On success the combo is first filled from fn_group() with stut = 0 and a
                // confirmation is shown; any other @err value gives a not-saved message.
                if (i == 0)
                {
                    mainclass.fillcombobox_j("SELECT id, nam FROM fn_group() WHERE (stut = 0)", cb_grouphesab_newcast1, "nam", "id");


                    System.Windows.Forms.MessageBox.Show(" گروه جديد ثبت شد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(" گروه جديد ثبت نشد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign);


                }
                // Runs after both outcomes of the insert, so the combo always ends bound to the
                // mode-8 rows of newcast1_sp when that call succeeds, replacing the fn_group fill
                // above.
                fillhesabcombobox();

            }

        }
    }
}
