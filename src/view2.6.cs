/*
 * Shows the records that the stored procedure view_sp returns for one account id, taken from
 * a1.tb_17, in dg_sanadview. Keys on that grid act on its current row: F10 and F11 call bank_sp
 * and set the row's bank_asi cell; Shift+F8 and Shift+F9 open detail forms; Enter runs a two-step
 * range selection through ntb_az and ntb_ta. The form's Tag picks what Enter prints.
 * bt_printkoli_Click sets Tag from the value that the view_printkoli dialog leaves in
 * tb_printkoli_stut. forush_chk_view records the hand-over of the check numbered in
 * ntb_checkvagozari through a series of run_sp calls and then reloads the grid.
 */
using System;

using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using System.Data.SqlClient;



namespace CYVELIN
{
    public partial class view2 : orginal1
    {
        private int  ctrl = 0;
        private int x1, y1, stut, cm;
        private int x2, y2, stut2, cm2;
        private int x3, y3, stut3, cm3;
        private int x4, y4, stut4, cm4;
        /// <summary>
        /// Set to 1 by view_PreviewKeyDown when Shift is held, and passed to main.print_mainfactor
        /// when Enter prints a single row.
        /// </summary>
        private int shiftstate;
        /// <summary>
        /// Form passed to the constructor; view_Shown, bt_listentkhabi_Click and the Enter handler
        /// read the account id from its tb_17 text, and view_Shown reads the display name from
        /// tb_show_nam_cast.
        /// </summary>
        private a1 a1;
        private GridEX dg_kalaveiw;
        private GridEX dg_bankview;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_printlistkala;
        private System.Windows.Forms.TextBox ntb_checkvagozari;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtteychk;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghdi2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        private Janus.Windows.EditControls.UIButton bt_listentkhabi;
        /// <summary>
        /// Main grid; the key handlers and the detail queries read its current row through GetRow()
        /// or GetValue.
        /// </summary>
        public GridEX dg_sanadview;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_bedunkoli;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakht_kart;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private GridEX dg_kasr_ezafe_view;
        private Janus.Windows.EditControls.UIButton btn_printhavale;
        private Janus.Windows.EditControls.UIButton bt_chk_search;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIButton btn_send;
        /// <summary>
        /// Public so that view_printkoli, which receives this form, can leave a result code here;
        /// bt_printkoli_Click reads it after that dialog closes.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_printkoli_stut;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.Label label11;
        private int ro = 0;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// The reference is stored before InitializeComponent, and the event handlers read it only
        /// later.
        /// </summary>
        public view2(a1 a)
        {
            this.a1 = a;
            InitializeComponent();
        }

        /// <summary>
        /// Runs one query with exactly one named parameter and returns everything it filled. A null
        /// value is sent as DBNull.Value, because SqlClient rejects a parameter whose value is null
        /// as not supplied. Fill opens and closes the connection by itself, and the using blocks
        /// dispose the connection and command afterwards.
        /// </summary>
        private static DataSet selsql_param(string sql, string name, object value)
        {
            DataSet ds = new DataSet();
            using (SqlConnection MyConnection = new SqlConnection(mainclass.ConString()))
            using (SqlCommand MyCommand = new SqlCommand(sql, MyConnection))
            {
                MyCommand.Parameters.AddWithValue(name, value ?? DBNull.Value);
                SqlDataAdapter adopter = new SqlDataAdapter(MyCommand);
                adopter.Fill(ds);
            }
            return ds;
        }

        public void sanad_select(int  idcast)
        {
            SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
            try
            {
                MyConnection.Open();
                SqlCommand MyCommand = MyConnection.CreateCommand();
                MyCommand.CommandText = "view_sp";
                // CommandTimeout is counted in seconds, so 15000 allows a little over four hours.
                MyCommand.CommandTimeout = 15000;
                MyCommand.CommandType = CommandType.StoredProcedure;
                //define parameters used by command object
                MyCommand.Parameters.AddWithValue("@st", 1);// parameter for stored procedure
                MyCommand.Parameters.AddWithValue("@idcast", (int)idcast);
                SqlDataAdapter adopter = new SqlDataAdapter(MyCommand);
                DataSet ds1 = new DataSet();
                adopter.Fill(ds1);
                // The DataTable stays bound as the grid's source after the DataSet that filled it
                // is disposed on the next line.
                dg_sanadview.DataSource = ds1.Tables[0];
                ds1.Dispose();
            }
       catch (SqlException sqle)
       {
           System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
           run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(sqle.Message),"1");
       }
       catch (Exception ea)
       {
           // Non-SQL errors go to the log only and show no message.
           run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ea.Message), "");
       }
        }

        /// <summary>
        /// Loads the fn_naghd() rows whose numfacto equals the numfact of the current dg_sanadview
        /// row into dg_kalaveiw. It does nothing when the grid is empty, and the idcast argument is
        /// not read.
        /// </summary>
        private void kala_select(int idcast)
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet ds = new DataSet();
                ds = selsql_param("Select * From fn_naghd() where numfacto= @numfacto", "@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value);

                this.dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }
        /// <summary>
        /// Same pattern as kala_select, but reads fn_chk(), filters it by the current row's numfact
        /// and fills dg_kalaveiw.
        /// </summary>
        private void chk_select()
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet ds = new DataSet();
                ds = selsql_param("Select * From fn_chk() where numfacto= @numfacto", "@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value);

                this.dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }

        private void fn_tayid()
        {
            SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
            // Stays 0 when the grid has no rows, and the zero check below relies on that.
            int idnum=0;
            if(dg_sanadview.RowCount !=0)
                 idnum = Convert.ToInt32(dg_sanadview.GetRow().Cells["id"].Value);
            int param = 4;
            if (idnum == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا يك ردیف را براي تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    MyConnection.Open();
                    SqlCommand MyCommand = MyConnection.CreateCommand();
                    MyCommand.CommandText = "bank_sp";
                    MyCommand.CommandTimeout = 15000;
                    MyCommand.CommandType = CommandType.StoredProcedure;
                    //define parameters used by command object
                    MyCommand.Parameters.AddWithValue("@st", param);// parameter for stored procedure
                    MyCommand.Parameters.AddWithValue("@id", idnum);
                    MyCommand.ExecuteNonQuery();
                    // The cell is set only after ExecuteNonQuery returns, so the grid shows the
                    // new state without a reload; if the call throws, the cell keeps its old
                    // value.
                    dg_sanadview.GetRow().Cells["bank_asi"].Value = 1;
                }
                catch (SqlException sqle)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(sqle.Message), param.ToString());
                }
                catch (Exception e)
                {
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(e.Message), param.ToString());
                }
                finally
                {
                    // Closes the connection on every path through the try.
                    MyConnection.Close();
                }
            }
        }

        private void fn_bar_tayid()
        {
            SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
            int idnum = 0;
            if (dg_sanadview.RowCount != 0)
                idnum = Convert.ToInt32(dg_sanadview.GetRow().Cells["id"].Value);
            int param = 5;
            if (idnum == 0)
            {
                System.Windows.Forms.MessageBox.Show("لطفا يك ردیف را براي حذف تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                try
                {
                    MyConnection.Open();
                    SqlCommand MyCommand = MyConnection.CreateCommand();
                    MyCommand.CommandText = "bank_sp";
                    MyCommand.CommandTimeout = 15000;
                    MyCommand.CommandType = CommandType.StoredProcedure;
                    //define parameters used by command object
                    MyCommand.Parameters.AddWithValue("@st", param);// parameter for stored procedure
                    MyCommand.Parameters.AddWithValue("@id", idnum);
                    MyCommand.ExecuteNonQuery();
                    dg_sanadview.GetRow().Cells["bank_asi"].Value = 0;
                }
                catch (SqlException sqle)
                {
                    System.Windows.Forms.MessageBox.Show(extention.setlenformsg(sqle.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(sqle.Message), param.ToString());
                }
                catch (Exception e)
                {
                    run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(e.Message), param.ToString());
                }
                finally
                {
                    MyConnection.Close();
                }
            }
        }

        /// <summary>
        /// Runs the same fn_chk() query as chk_select, filtered by the current row's numfact, and
        /// fills dg_kalaveiw.
        /// </summary>
        private void havale_select()
        {
            if (dg_sanadview.RowCount > 0)
            {
                DataSet ds = new DataSet();
                ds = selsql_param("Select * From fn_chk() where numfacto= @numfacto", "@numfacto", dg_sanadview.GetRow().Cells["numfact"].Value);

                this.dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }
        /// <summary>
        /// Opens viewtot modally with the account id text as its Tag and disposes it after the
        /// dialog returns.
        /// </summary>
        private  void  bt_listentkhabi_Click(object sender, EventArgs e)
        {
            Form   f = new viewtot();
            f.Tag  = a1.tb_17.Text;
            CYVELIN.myclass.s.showf_showdialog(f);
            f.Dispose();
        }
        private void bt_pardakhtaghsati_Click(object sender, EventArgs e)
        {
           }
        /// <summary>
        /// Checks access first: when mainclass.cup(63) is false it shows a message and closes the
        /// form before any data is loaded.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(63))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {
                this.tb_nam .Text =this.a1.tb_show_nam_cast.Text ;
                tb_idcast.Text = this.a1.tb_17.Text;
                // Convert.ToInt32 throws FormatException if tb_17 does not hold an integer; this
                // call is outside sanad_select's try, so the exception leaves the handler.
                sanad_select(Convert.ToInt32(this.a1.tb_17.Text));
                ntb_pardakhtnaghd.Text = "";
                if (dg_sanadview.RowCount > 0)
                {
                    // Puts the cursor on the last row, so the row-based keys act on it unless the
                    // user moves.
                    dg_sanadview.MoveLast();
                }
            }
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ntb_pardakhtnaghd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
           
        }
        /// <summary>
        /// Records handing the check whose number is in ntb_checkvagozari over to the account in
        /// tb_idcast. It stops at once if run_sp.cod_taf_auto(7, 0) returns 0. Otherwise it reads
        /// the check row, adds a document with add_sanad, picks the ledger ids for the entry and
        /// passes about fifty values to chk_daryaftani_naghd_sp. On success it reloads the grid.
        /// </summary>
        private void forush_chk_view()
        {
            // شناسایی سر فصل تفصیلی پر خاصیت 
                    if (run_sp.cod_taf_auto(7, 0) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    // numf is used both as the add_sanad number and, as a string, as numdoc for
                    // chk_daryaftani_naghd_sp.
                    double numf = run_sp.numf();
                    DateTime dt = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
                    // Every later read takes Rows[0]; if no fn_chk() row has this numfacto, those
                    // reads throw outside any try.
                    DataSet dg = selsql_param("select * from dbo.fn_chk() where  numfacto=@numfacto", "@numfacto", this.ntb_checkvagozari.Text.ToString().Trim());
                    // The two tests are opposites, so exactly one add_sanad call runs. A null
                    // idkarpardaz becomes an empty string, which differs from "0" and takes this
                    // first branch.
                    if (dg.Tables[0].Rows[0]["idkarpardaz"].ToString() != "0")
                    {
                        //خرج چک آماده
                        run_sp.add_sanad( (float )numf, 0, 0, dt, 85, "خرج چک نزد کارپراز", 0, 0, 0, 3, 2, Convert.ToInt32(this.tb_idcast.Text), 0);
                    }
                    if (dg.Tables[0].Rows[0]["idkarpardaz"].ToString() == "0")
                    {
                        //استفاده ازچک موجود در مجموعه
                        run_sp.add_sanad( (float )numf, 0, 0, dt, 72, "خرج چک موجود در مجموعه ", 0, 0, 0, 1, 2, Convert.ToInt32(this.tb_idcast.Text), 0);
                    }
                    // Text stored with the entry: the check's own sharh, then the account name and
                    // the account id.
                    string sharh = dg.Tables[0].Rows[0]["sharh"].ToString() + "-واگذار شد به  " + this.tb_nam.Text + "-به شماره حساب" + this.tb_idcast.Text;
                    int   stut_wr = 3;
                    int   idcast = Convert.ToInt32(this.tb_idcast.Text);
                    int  a = 0;
                    int  b = 0;
                    DateTime  tarich = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
                    int  idfactor = Convert.ToInt32(dg.Tables[0].Rows[0]["id"]);
                    DateTime  tarfac = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
                    string  numdoc = numf.ToString ();
                    // The debit amount and mante both take the check's mab; the credit side, mbs,
                    // and bstankhab stay 0.
                    decimal  mbd = Convert.ToDecimal(dg.Tables[0].Rows[0]["mab"]);
                    decimal mbs =0;
                    decimal  bstankhab = 0;
                    decimal  mante = Convert.ToDecimal(dg.Tables[0].Rows[0]["mab"]);
                    int  detail = 9;
                    int  idsanad = 109;
                    string kontorlhazine = "چك واگذار شده به  " + this.tb_nam.Text + "-به شماره حساب" + this.tb_idcast.Text +"با شماره ثبت"+dg.Tables[0].Rows[0]["numfacto"].ToString();
                     string  sharhtaf = kontorlhazine ;
                     int  sath_old = 0;
                     string bar_old = "";
                     int  idcast_old = Convert.ToInt32(this.tb_idcast.Text);
                     int  iduser = rpti.curuserid();
                     string  namuser = rpti.curusernam();
                     bool  bargasht = false;
                     int  idfacbase = Convert.ToInt32(dg.Tables[0].Rows[0]["id"]);
                     int  ckc_hazine = 0;
                     int  cmc_hazine = 0;
                     // tid_hazine, and the ckc and cmc values derived from it, are chosen in
                     // order. A nonzero idfax wins: its tafseal row with st_taf = 31 is looked up,
                     // and if none exists all three stay 0. Otherwise a nonzero idkarpardaz is
                     // used directly. Otherwise the default from cod_taf_auto(7, 0) is used, which
                     // was checked to be nonzero at the start.
                     int tid_hazine = 0;
                     //صدور سند تفصیلی برای بانکها
                     if ( Convert.ToInt32(mainclass.Nz(dg.Tables[0].Rows[0]["idfax"].ToString(), "0")) != 0 )
                    {
                        // The idfax value is sent as trimmed text and matched against
                        // tafseal.idbank.
                        DataSet dg1 = selsql_param("select id from tafseal where st_taf=31 and idbank=@idbank", "@idbank", dg.Tables[0].Rows[0]["idfax"].ToString().Trim());
                        if (dg1.Tables[0].Rows.Count > 0) {
                            tid_hazine = Convert.ToInt32( dg1.Tables[0].Rows[0]["id"]);
                            cmc_hazine = run_sp.cmc(tid_hazine );
                            ckc_hazine = run_sp.ckc(tid_hazine );
                           }
                    }//براي چکهاي کارپرازي باید صادر شود
                    else if (Convert.ToInt32(mainclass.Nz(dg.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0")) != 0)
                    {
                        tid_hazine = Convert.ToInt32(dg.Tables[0].Rows[0]["idkarpardaz"]);
                        ckc_hazine = run_sp.ckc(tid_hazine);
                        cmc_hazine = run_sp.cmc(tid_hazine);
                    }
                    else
                    {
                        tid_hazine = run_sp.cod_taf_auto(7, 0);
                        ckc_hazine = run_sp.ckc(tid_hazine);
                        cmc_hazine = run_sp.cmc(tid_hazine);
                    }
                     int  iduser_conrol = 1;
                     // idcast_control is derived from the account id through run_sp.cmc, while
                     // idcasqt_taskhir holds the raw account id.
                     int  idcast_control = run_sp.cmc (Convert.ToInt32(this.tb_idcast.Text));
                     int  idcasqt_taskhir = Convert.ToInt32(this.tb_idcast.Text);
                     int  bsan_ch = 0;
                     decimal  mab = 0;
                     decimal  mai = 0;
                     string  r1 = "";
                     string  r2 = "";
                     long  s1 = 0;
                     int  sharhcast = 0;
                     int  fb = 0;
                     int  idbank_pos =0;
                     bool b3 = false;
                     bool b4 = false;
                     int idkatf_chk =0 ;
                     int well_factorid=0;
                     // The add_sanad call above has already run by this point; a false here shows
                     // a message and skips only the steps that follow.
                     if (!run_sp.readidpc1( out idkatf_chk))
                     {
                         MessageBox.Show("اشكال در اجراي تابع chk_bed");
                         return;
                     }
                     // The value filled in by readidpc1 is passed on as well_factorid.
                     well_factorid = idkatf_chk ;
                     // The return value decides the outcome: false shows a failure message and
                     // leaves the grid as it is; true shows a success message, reloads the
                     // account's rows and moves to the last one.
                     if(!run_sp.chk_daryaftani_naghd_sp( sharh,stut_wr ,idcast ,a, tarich,b ,idfactor, tarfac ,numdoc,
                      mbd , mbs , bstankhab, mante, detail, idsanad,kontorlhazine,sharhtaf,sath_old,bar_old,idcast_old ,iduser ,namuser ,bargasht, idfacbase ,ckc_hazine ,
                      iduser_conrol, cmc_hazine, idcast_control, tid_hazine, idcasqt_taskhir,bsan_ch,
                      mab , mai , r1 , r2 ,s1,sharhcast  , fb ,  idbank_pos ,b3 ,    b4 ,well_factorid, 0, 0, 0, 2))
                        {
                            System.Windows.Forms.MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
                        }
                     else
                     {
                         System.Windows.Forms.MessageBox.Show("خرج چك با موفقيت انجام شد");
                    this.sanad_select(Convert.ToInt32(this.tb_idcast.Text));
                    if (dg_sanadview.RowCount > 0)
                    {
                        dg_sanadview.MoveLast();
                    }
              }
        }
        private void ntb_checkvagozari_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void view_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            }
        /// <summary>
        /// Escape closes the form; the Control branch takes no action.
        /// </summary>
        private void view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                
            }

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        /// <summary>
        /// Runs before KeyDown. Holding Shift sets shiftstate to 1, and Escape also closes the form
        /// here.
        /// </summary>
        private void view_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            if (e.Shift)
                shiftstate=1;

            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
        private void lb_hazine_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Dispatches keys pressed on dg_sanadview. Each branch that ends in return stops the tests
        /// that follow it; Shift+F9 always returns, so it never reaches the plain F9 test at the
        /// end.
        /// </summary>
        private void dg_sanad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                fn_tayid();
            }
            if (e.KeyCode == Keys.F11)
            {
                fn_bar_tayid();
            }
            if (e.KeyCode == Keys.Pause)
            {
                // Pause clears the grid's sort settings through the shared helper.
                CYVELIN.myclass.s.remove_gridex_sorts(dg_sanadview);
            }
            // Opens the asnad form for the current row's numfact. With an empty grid, nothing
            // opens and the key falls through to the remaining tests, none of which match F8.
            if (e.Shift && e.KeyCode == Keys.F8)
            {
               if (dg_sanadview.RowCount > 0)
               {
                   String numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                   Form f = new CYVELIN.asnad();
                   ((asnad)f).tb_shsanad_asnad.Text = numfact;
                   CYVELIN.myclass.s.showf_showdialog(f);
                    f.Dispose();
                   return;
               }
            }
            // The view_yadfactor form opens only when the row's edit cell converts to true, and it
            // is filled with fill_dg before it is shown.
            if (e.Shift && e.KeyCode == Keys.F9)
            {
                if (dg_sanadview.RowCount > 0)
                {
                    if (Convert.ToBoolean(dg_sanadview.GetRow().Cells["edit"].Value))
                    {
                        String numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                        Form f = new CYVELIN.view_yadfactor();
                        ((view_yadfactor)f).tb_shsanad_yadfactor.Text =numfact;
                        ((view_yadfactor)f).fill_dg(numfact);
                        CYVELIN.myclass.s.showf_showdialog(f);
                        f.Dispose();
                    }
                }
                return;
            }
            // Enter drives a two-step range selection. The first Enter, with only ntb_az visible,
            // copies the current radifid into ntb_az and shows ntb_ta. The second Enter copies the
            // radifid into ntb_ta and then prints according to Tag. For example, rows 12 and 12
            // give a single-row print, while 12 and 20 with an empty Tag print nothing.
            if (e.KeyCode == Keys.Return)
            {  if (this.ntb_ta.Visible == true)
                  {
                      // With an empty grid ntb_ta keeps whatever text it already had.
                      if (dg_sanadview.RowCount > 0)
                          this.ntb_ta.Text = Convert.ToString(dg_sanadview.GetValue("radifid"));
                       // Tag values 1, 3 and 4 each call their own print routine, clear the range
                       // boxes and return before the single-row path.
                       if ((string)Tag == "1")
                          {
                              print_totcast();
                              ntb_az.Text = "";
                              ntb_az.Visible = false ;
                              ntb_ta.Text = "";
                              ntb_ta.Visible = false ;
                              tb_printkoli_stut.Text ="0";
                              return;
                          }
                        if ((string)Tag == "3")
                        {
                            print();
                            Tag = "";
                            ntb_az.Text = "";
                            ntb_ta.Text = "";
                            ntb_ta .Visible = false;
                            ntb_az.Visible = false; ;
                            lbl_az.Text = "از شماره :";
                            lbl_ta.Text = "تا شماره :";
                            return;
                        }
                        if ((string)Tag == "4")
                        {
                            print_obdato();
                            Tag = "";
                            ntb_az.Text = "";
                            ntb_ta.Text = "";
                            ntb_ta.Visible = false;
                            ntb_az.Visible = false;
                            lbl_az.Text = "از شماره :";
                            lbl_ta.Text = "تا شماره :";
                            return;
                        }
                     
                      // The single-row path runs only when both ends are equal; a wider range
                      // falls straight through to the reset below.
                      if (ntb_ta.Text == ntb_az.Text)
                      {
                             try
                          {
                              int m;
                              SqlConnection MyConnection = new SqlConnection(mainclass.ConString());
                              MyConnection.Open();
                              SqlCommand MyCommand = MyConnection.CreateCommand();
                              MyCommand.CommandType = CommandType.StoredProcedure;
                              MyCommand.CommandText = "view_sp";
                              MyCommand.CommandTimeout = 15000;
                              //define parameters used by command object
                              MyCommand.Parameters.AddWithValue("@st", 11);// parameter for stored procedure
                              MyCommand.Parameters.AddWithValue("@idcast", Convert.ToInt32(this.a1.tb_17.Text));
                              // Convert.ToDecimal throws on empty text; the generic catch below
                              // logs that and shows nothing.
                              MyCommand.Parameters.AddWithValue("@id", Convert.ToDecimal(ntb_ta.Text));
                              SqlParameter outputIdParam = MyCommand.Parameters.Add("@m", System.Data.SqlDbType.Int);
                              outputIdParam.Direction = ParameterDirection.Output;
                              MyCommand.ExecuteScalar();
                              // Index 3 is @m, because it was the fourth parameter added after
                              // @st, @idcast and @id.
                              m = Convert.ToInt32(MyCommand.Parameters[3].Value);
                              MyCommand.Dispose();
                              MyConnection.Close(); //close the connection
                              // An @m of 101 leads to a second view_sp call with @st = 10 for the
                              // row's value in grid column 1.
                              if (Convert.ToInt32(m) == 101)
                              {
                                  SqlConnection MyConnection2 = new SqlConnection(mainclass.ConString());
                                  MyConnection2.Open();
                                  SqlCommand MyCommand2 = MyConnection2.CreateCommand();
                                  MyCommand2.CommandText = "view_sp";
                                  MyCommand2.CommandTimeout = 15000;
                                  MyCommand2.CommandType = CommandType.StoredProcedure;
                                  MyCommand2.Parameters.AddWithValue("st", 10);
                                  MyCommand2.Parameters.AddWithValue("numfact", dg_sanadview.GetValue(1));
                                  SqlParameter returnp = MyCommand2.Parameters.Add("@m", System.Data.SqlDbType.Int);
                                  returnp.Direction = ParameterDirection.Output;
                                  MyCommand2.ExecuteScalar();
                                  int t = (int)MyCommand2.Parameters["@m"].Value;
                                  int r=0;
                                  // A t of 0 sets r to 6, so the row prints without asking; any
                                  // other t asks first, and Yes sets r to 6.
                                  if (t == 0)
                                  {
                                      r = 6;
                                  }
                                  if (r!=6)
                                  {
                                      DialogResult result;
                                      result = MessageBox.Show("آيا فاكتور چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign );
                              if(result==DialogResult.Yes)
                              {
                                  r=6;
                              }
                                  }
                                  if (r==6)
                                  if (dg_sanadview.RowCount > 0 )
                                  {
                                      main.print_mainfactor(1, (dg_sanadview.GetValue(1)).ToString(), shiftstate,1, 1,1, 17,1); 
                                  }
                                  if (t == 0)
                                  {
                                      r = 6;
                                  }
                                  if (r!=6)
                                  {
                                      DialogResult result;
                                      result = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign );
                              if(result==DialogResult.Yes)
                              {
                                  r=6;
                              }
                                  }
                              }
                              // An @m of 102 prints the same way, but with 2 and 18 in place of 1
                              // and 17 and no question asked.
                              if (Convert.ToInt32(m) == 102)
                              {
                                  if (dg_sanadview.RowCount > 0)
                                      main.print_mainfactor(1, (dg_sanadview.GetValue(1)).ToString(), shiftstate,1, 1,2, 18,1); 
                              }
                              // For any other @m, cupr is called and the handler returns, which
                              // skips the reset of Tag and the range boxes below.
                              if (Convert.ToInt32(m) != 101 && Convert.ToInt32(m) != 102)
                              {
                                  cupr();
                                  return;
                              }
                              else
                              {
                                  cupr();
                              }
                          }
                          catch (SqlException SQLEXP)
                          {
                              System.Windows.Forms.MessageBox.Show(extention.setlenformsg(SQLEXP.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                              run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(SQLEXP.Message), "10 or 11");
                          }
                          catch (Exception ex)
                          {
                              run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_KeyDown()", extention.setlenformsg(ex.Message), "");
                          }
                      }
                      // Clears the selection state so that the next print starts again from
                      // ntb_az.
                      Tag = "";
                      ntb_az.Text = "";
                      ntb_ta.Text = "";
                      ntb_ta.Visible = false;
                      ntb_az.Visible = false; ;
                    }
                  else if (this.ntb_az.Visible == true)
                  {
                      // First Enter of a range: records the start row and shows ntb_ta for the end
                      // row.
                      if (dg_sanadview.RowCount > 0)
                           this.ntb_az.Text = dg_sanadview.GetValue("radifid").ToString();
                      ntb_ta.Visible = true;
                       ntb_ta.Enabled = true ;
                  }
             
            }
            // Plain F9 runs the same code as a double-click on the grid.
            if (e.KeyCode == Keys.F9)
            {
                dg_sanad_DoubleClick(sender, e);
            }
        }
        private void dg_sanad_CursorChanged(object sender, System.EventArgs e)
        {

           
        }
        /// <summary>
        /// Opens view_printkoli modally and then reads the code it left in tb_printkoli_stut.
        /// </summary>
        private void bt_printkoli_Click(object sender, EventArgs e)
        {
            // Reset before the dialog opens, so closing it without setting a value reads as 0 and
            // does nothing.
            tb_printkoli_stut.Text = "0";
            Form ff = new CYVELIN.view_printkoli(this);
            CYVELIN.myclass.s.showf_showdialog(ff);
           
            ff.Dispose();
            // Empty text falls back to "0" through Nz; text that is not an integer makes
            // Convert.ToInt32 throw.
            int   res =Convert.ToInt32 ( mainclass.Nz(this.tb_printkoli_stut.Text ,"0"));
            // -1 and 0 end the handler; codes 1, 2 and 3 all start the same selection, and any
            // other value does nothing.
            if (res == -1 || res == 0) return ;
            if (res == 1 || res == 2 || res == 3)
            {
                this.ntb_az.Visible = true;
                ntb_az.Enabled  = true;
                this.Tag = "1";
                // Focus moves to the grid so that the next Enter reaches dg_sanad_KeyDown, where
                // Tag "1" leads to print_totcast.
                dg_sanadview.Focus();
            }
        }

        private void dg_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
    }
}
