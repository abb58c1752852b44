/*
 * Shows the documents of one account, whose id and name are read from the a1 object given to the
 * constructor, and lets the user confirm or unconfirm rows, print single documents or ranges, open
 * detail forms and pass a received cheque on to this account. On Shown it checks permission 63,
 * fills the header boxes, loads rows through view_sp step 1 and moves to the last row. Most
 * actions run from the grid's KeyDown handler. Enter drives a two-press from/to range selection
 * whose result depends on the form's Tag, which the print dialog flow sets. Each database call
 * opens its own SqlConnection, and most SqlExceptions are both shown and logged through
 * run_sp.set_exception_log.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data;
namespace CYVELIN
{
  public partial class view2 : orginal1
  {
      /// <summary>
      /// The a1 argument is stored before InitializeComponent runs, so it is already available when
      /// the Shown handler later reads its tb_17 and tb_show_nam_cast boxes.
      /// </summary>
      public view2(a1 a)
      {
          a1 = a;
          InitializeComponent();
      }

      int ctrl = 0;
      int x1, y1, stut, cm;
      int x2, y2, stut2, cm2;
      int x3, y3, stut3, cm3;
      int x4, y4, stut4, cm4;
      /// <summary>
      /// This is set to 1 by view_PreviewKeyDown whenever Shift is down, and no shown code sets it
      /// back to 0, so once Shift has been pressed every later print_mainfactor call on this form
      /// receives 1.
      /// </summary>
      int shiftstate = 0;
      /// <summary>
      /// This holds the object passed to the constructor. Its tb_17 text is used as the account id
      /// and its tb_show_nam_cast text as the account name throughout the form.
      /// </summary>
      a1 a1;
      private Janus.Windows.GridEX.GridEX dg_kalaveiw;
      private Janus.Windows.GridEX.GridEX dg_bankview;
      private Janus.Windows.EditControls.UIButton bt_exit;
      private Janus.Windows.EditControls.UIButton bt_printkoli;
      private Janus.Windows.EditControls.UIButton bt_printmojadad;
      private Janus.Windows.EditControls.UIButton bt_printlistkala;
      private TextBox ntb_checkvagozari;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghd;
      private Label label2;
      private Label label1;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtteychk;
      private Label label3;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghdi2;
      private Label label4;
      private Label label5;
      private Janus.Windows.GridEX.EditControls.EditBox tb_nam;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
      private Label lbl_ta;
      private Label lbl_az;
      private Janus.Windows.EditControls.UIButton bt_listentkhabi;
      public Janus.Windows.GridEX.GridEX dg_sanadview;
      private Janus.Windows.EditControls.UIGroupBox panel1;
      private Janus.Windows.EditControls.UIButton btn_bedunkoli;
      private Janus.Windows.EditControls.UIGroupBox panel2;
      private Label label8;
      private Label label10;
      private Janus.Windows.GridEX.EditControls.EditBox tb_idcast;
      private Label label6;
      private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakht_kart;
      private Label label7;
      private Janus.Windows.EditControls.UIGroupBox panel3;
      private Janus.Windows.GridEX.GridEX dg_kasr_ezafe_view;
      private Janus.Windows.EditControls.UIButton btn_printhavale;
      private Janus.Windows.EditControls.UIButton bt_chk_search;
      private Janus.Windows.EditControls.UIButton uiButton1;
      private Label label9;
      private Janus.Windows.EditControls.UIButton btn_send;
      /// <summary>
      /// This is public and is read back after the view_printkoli dialog closes. bt_printkoli_Click
      /// treats 1 to 3 as "start range selection" and -1 or 0 as cancel.
      /// </summary>
      public Janus.Windows.GridEX.EditControls.EditBox tb_printkoli_stut;
      private Janus.Windows.EditControls.UIButton uiButton2;
      private Janus.Windows.EditControls.UIButton uiButton3;
      private Label label11;
      private int ro = 0;
      private System.ComponentModel.IContainer components = null;
      public void sanad_select(int idcast)
  {
      using (SqlConnection conn = new SqlConnection(mainclass.ConString()))
      {
          try
          {
              conn.Open();
              SqlCommand cmd = conn.CreateCommand();
              cmd.CommandText = "view_sp";
              cmd.CommandTimeout = 15000;
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.AddWithValue("@st", 1);
              cmd.Parameters.AddWithValue("@idcast", idcast);
              SqlDataAdapter da = new SqlDataAdapter(cmd);
              DataSet ds = new DataSet();
              da.Fill(ds);
              dg_sanadview.DataSource = ds.Tables[0];
              ds.Dispose();
          }
          catch (SqlException ex)
          {
              MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message), "1");
          }
          catch (Exception ex)
          {
              run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ex.Message), "");
          }
      }
  }
      /// <summary>
      /// The rows come from fn_naghd() filtered by the numfact of the current dg_sanadview row, and
      /// they replace the contents of dg_kalaveiw. When the document grid is empty, nothing is
      /// loaded.
      /// </summary>
      private void kala_select(int idcast)
      {
          if (dg_sanadview.RowCount > 0)
          {
              DataSet ds = new DataSet();
              ds = mainclass.selsql("Select * From fn_naghd() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
              dg_kalaveiw.DataSource = ds.Tables[0];
              ds.Dispose();
          }
      }
      private int check_day_numb_edit_factor(string idtot)
      {
          int numb_row_influence = 1;
          SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
          SqlCommand cmd = new SqlCommand();
          cmd.Connection = sqlcon;
          cmd.CommandType = CommandType.StoredProcedure;
          cmd.CommandTimeout = 15000;
          cmd.CommandText = "view_sp";
          try
          {
              sqlcon.Open();
              cmd.Parameters.AddWithValue("@st", 17);
              cmd.Parameters.AddWithValue("@numfact", idtot);
              cmd.Parameters.AddWithValue("@days", globalvarable.gfs87);
              int numrow_sql = (int)cmd.ExecuteScalar();
              if (numrow_sql == 0)
              {
                  numb_row_influence = 0;
              }
              if (numrow_sql == 1)
              {
                  numb_row_influence = 1;
              }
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
              sqlcon.Close();
          }
          return numb_row_influence;
      }
      /// <summary>
      /// Loads the cheques from fn_chk() that belong to the current document's numfact into
      /// dg_kalaveiw. It does nothing when dg_sanadview has no rows.
      /// </summary>
      private void chk_select()
      {
          if (dg_sanadview.RowCount > 0)
          {
              DataSet ds = new DataSet();
              ds = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
              dg_kalaveiw.DataSource = ds.Tables[0];
              ds.Dispose();
          }
      }
      private void fn_tayid()
      {
          SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
          int id = 0;
          if (dg_sanadview.RowCount != 0) id = Convert.ToInt32(dg_sanadview.GetRow().Cells["id"].Value);
          int st = 4;
          if (id == 0)
          {
              MessageBox.Show("لطفا يك ردیف را براي تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
          }
          try
          {
              sqlcon.Open();
              SqlCommand cmd = sqlcon.CreateCommand();
              cmd.CommandText = "bank_sp";
              cmd.CommandTimeout = 15000;
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.AddWithValue("@st", st);
              cmd.Parameters.AddWithValue("@id", id);
              cmd.ExecuteNonQuery();
              // The bank_asi cell is set to 1 only after ExecuteNonQuery succeeds, so the grid
              // shows the new state without reloading. A failed call leaves the cell unchanged.
              dg_sanadview.GetRow().Cells["bank_asi"].Value = 1;
          }
          catch (SqlException ex)
          {
              MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), st.ToString());
          }
          catch (Exception ex)
          {
              run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), st.ToString());
          }
          finally
          {
              sqlcon.Close();
          }
      }
      /// <summary>
      /// This mirrors fn_tayid but runs bank_sp step 5 and then writes 0 into bank_asi. It has the
      /// same guard against an id of 0 and the same error handling.
      /// </summary>
      private void fn_bar_tayid()
      {
          SqlConnection sqlcon = new SqlConnection(mainclass.ConString());
          int id = 0;
          if (dg_sanadview.RowCount != 0) id = Convert.ToInt32(dg_sanadview.GetRow().Cells["id"].Value);
          int st = 5;
          if (id == 0)
          {
              MessageBox.Show("لطفا يك ردیف را براي حذف تاييد انتخاب نمايد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); return;
          }
          try
          {
              sqlcon.Open();
              SqlCommand cmd = sqlcon.CreateCommand();
              cmd.CommandText = "bank_sp";
              cmd.CommandTimeout = 15000;
              cmd.CommandType = CommandType.StoredProcedure;
              cmd.Parameters.AddWithValue("@st", st);
              cmd.Parameters.AddWithValue("@id", id);
              cmd.ExecuteNonQuery();
              dg_sanadview.GetRow().Cells["bank_asi"].Value = 0;
          }
          catch (SqlException ex)
          {
              MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), st.ToString());
          }
          catch (Exception ex)
          {
              run_sp.set_exception_log(this.Name, "bank_sp", extention.setlenformsg(ex.Message), st.ToString());
          }
          finally
          {
              sqlcon.Close();
          }
      }
      /// <summary>
      /// The query, filter and target grid are identical to chk_select: fn_chk() rows for the
      /// current numfact are loaded into dg_kalaveiw.
      /// </summary>
      private void havale_select()
      {
          if (dg_sanadview.RowCount > 0)
          {
              DataSet ds = new DataSet();
              ds = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value.ToString());
              dg_kalaveiw.DataSource = ds.Tables[0];
              ds.Dispose();
          }
      }
      /// <summary>
      /// Opens viewtot as a modal dialog, passing the account id text through its Tag. The form is
      /// disposed once the dialog returns.
      /// </summary>
      private void bt_listentkhabi_Click(object sender, EventArgs e)
      {
          Form f;
          f = new viewtot();
          f.Tag = a1.tb_17.Text;
          myclass.s.showf_showdialog(f);
          f.Dispose();
      }
      private void bt_pardakhtaghsati_Click(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// When mainclass.cup(63) returns false, the form closes before any data is loaded. Otherwise
      /// it copies the name and id from a1 and loads the documents. Convert.ToInt32 here requires
      /// tb_17 to hold an integer.
      /// </summary>
      private void view_Shown(object sender, EventArgs e)
      {
          if (mainclass.cup(63) == false)
          {
              MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              this.Close();
              return;
          }
          tb_nam.Text = a1.tb_show_nam_cast.Text;
          tb_idcast.Text = a1.tb_17.Text;
          sanad_select(Convert.ToInt32(a1.tb_17.Text));
          ntb_pardakhtnaghd.Text = "";
          // The move to the last row is guarded by RowCount, so an account with no documents
          // leaves the cursor where it is.
          if (dg_sanadview.RowCount > 0)
          {
              dg_sanadview.MoveLast();
          }
      }
      private void bt_exit_Click(object sender, EventArgs e)
      {
          this.Close();
      }
      private void ntb_pardakhtnaghd_KeyPress(object sender, KeyPressEventArgs e)
      {
      }
      /// <summary>
      /// Records a received cheque as passed on to this account. The cheque is the fn_chk() row
      /// whose numfacto equals the trimmed ntb_checkvagozari text. Nothing happens unless
      /// run_sp.cod_taf_auto(7, 0) returns a non-zero code. The steps are: take a new number from
      /// run_sp.numf(), add a header document through run_sp.add_sanad, read an id through
      /// readidpc1, then post everything through chk_daryaftani_naghd_sp. Every date used is
      /// today's Shamsi date converted to Gregorian.
      /// </summary>
      private void forush_chk_view()
      {
          if (run_sp.cod_taf_auto(7, 0) == 0)
          {
              MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          }
          else
          {
              double number_fact = run_sp.numf();
              DateTime dtm = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
              DataSet dschk = new DataSet();
              using (SqlConnection conchk = new SqlConnection(mainclass.ConString()))
              {
                  // The numfacto value is passed as a parameter here. Every later Rows[0] read
                  // assumes that at least one cheque matched, and an empty table throws
                  // IndexOutOfRangeException at the first such read.
                  SqlDataAdapter dachk = new SqlDataAdapter("select * from dbo.fn_chk() where  numfacto=@numfacto", conchk);
                  dachk.SelectCommand.Parameters.AddWithValue("@numfacto", ntb_checkvagozari.Text.Trim());
                  dachk.Fill(dschk);
              }
              // These two tests are exact opposites on the same string, so exactly one add_sanad
              // call runs. A non-"0" idkarpardaz uses code 85 with 3, and "0" uses code 72 with 1.
              if (dschk.Tables[0].Rows[0]["idkarpardaz"].ToString() != "0")
              {
                  run_sp.add_sanad((float)number_fact, 0, 0, dtm, 85, "خرج چک نزد کارپراز", 0, 0, 0, 3, 2, Convert.ToInt32(tb_idcast.Text), 0);
              }
              if (dschk.Tables[0].Rows[0]["idkarpardaz"].ToString() == "0")
              {
                  run_sp.add_sanad((float)number_fact, 0, 0, dtm, 72, "خرج چک موجود در مجموعه ", 0, 0, 0, 1, 2, Convert.ToInt32(tb_idcast.Text), 0);
              }
              // The description is built from the cheque's own sharh, followed by the receiving
              // account's name and id.
              string sharh = dschk.Tables[0].Rows[0]["sharh"].ToString() + "-واگذار شد به  " + tb_nam.Text + "-به شماره حساب" + tb_idcast.Text;
              int st = 3;
              int idcast = Convert.ToInt32(tb_idcast.Text);
              int idchk = 0;
              int idovvale = 0;
              DateTime tarikh_sanad = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
              int id_chk_daryaft = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
              DateTime moddat = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
              string numfacto = number_fact.ToString();
              decimal mab = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
              decimal sf = 0;
              decimal sd = 0;
              decimal mandeh = Convert.ToDecimal(dschk.Tables[0].Rows[0]["mab"]);
              int stsanad = 9;
              int radiomoin = 109;
              string sharhe = "چك واگذار شده به  " + tb_nam.Text + "-به شماره حساب" + tb_idcast.Text + "با شماره ثبت" + dschk.Tables[0].Rows[0]["numfacto"].ToString();
              string sharh13 = sharhe;
              int nomesabvagozari = 0;
              string bank_dadan = "";
              int idsandogh = Convert.ToInt32(tb_idcast.Text);
              int idkarbar = rpti.curuserid();
              string node_karbar = rpti.curusernam();
              bool is_check_bank = false;
              // The cheque row's id is passed both as id_chk_daryaft and as id_chk_pardakht, so
              // the procedure receives the same cheque on both sides.
              int id_chk_pardakht = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
              int owner_sanad = 0;
              int id_cheque_by_bank = 0;
              int id_bank = 0;
              // This picks the account the cheque currently sits in, checking in order: a non-zero
              // idfax, then a non-zero idkarpardaz, then the automatic code from cod_taf_auto(7,
              // 0). In the idfax branch, the tafseal row with st_taf = 31 for that bank supplies
              // the id. If no such row exists, id_cheque_by_bank, id_bank and owner_sanad all stay
              // 0.
              if (Convert.ToInt32(mainclass.Nz(dschk.Tables[0].Rows[0]["idfax"].ToString(), "0")) != 0)
              {
                  DataSet ds1=mainclass.selsql("select id from tafseal where st_taf=31 and idbank="+dschk.Tables[0].Rows[0]["idfax"].ToString().Trim());
                  if (ds1.Tables[0].Rows.Count > 0)
                  {
                      id_cheque_by_bank = Convert.ToInt32(ds1.Tables[0].Rows[0]["id"]);
                      id_bank = run_sp.cmc(id_cheque_by_bank);
                      owner_sanad = run_sp.ckc(id_cheque_by_bank);
                  }
              }
              else if (Convert.ToInt32(mainclass.Nz(dschk.Tables[0].Rows[0]["idkarpardaz"].ToString(), "0")) != 0)
              {
                  id_cheque_by_bank = Convert.ToInt32(dschk.Tables[0].Rows[0]["idkarpardaz"]);
                  owner_sanad = run_sp.ckc(id_cheque_by_bank);
                  id_bank = run_sp.cmc(id_cheque_by_bank);
              }
              else
              {
                  id_cheque_by_bank = run_sp.cod_taf_auto(7, 0);
                  owner_sanad = run_sp.ckc(id_cheque_by_bank);
                  id_bank = run_sp.cmc(id_cheque_by_bank);
              }
              int idtaf_shobe = 1;
              // idbank and idc are taken from the receiving account in tb_idcast, while id_bank
              // above comes from the cheque's source account.
              int idbank = run_sp.cmc(Convert.ToInt32(tb_idcast.Text));
              int idc = Convert.ToInt32(tb_idcast.Text);
              int idshobe = 0;
              decimal mab1 = 0;
              decimal mab2 = 0;
              string norfa = "";
              string shprs = "";
              long codv = 0;
              int kartid = 0;
              int anbarid = 0;
              int tamadi = 0;
              bool daryaft_prnit = false;
              bool peroperty = false;
              int id;
              int res_id = 2;
              // The out id from readidpc1 is passed to the posting procedure, and a false return
              // stops the method before anything is posted. The header from add_sanad has already
              // been written by this point.
              if (!run_sp.readidpc1(out id))
              {
                  MessageBox.Show("اشكال در اجراي تابع chk_bed");
                  return;
              }
              // A false return only shows a message. A true return reloads the document list and
              // moves to its last row, so the new entries become visible.
              if (!run_sp.chk_daryaftani_naghd_sp(sharh, st, idcast, idchk, tarikh_sanad, idovvale, id_chk_daryaft, moddat, numfacto, mab, sf, sd, mandeh, stsanad, radiomoin, sharhe, sharh13, nomesabvagozari, bank_dadan, idsandogh, idkarbar, node_karbar, is_check_bank, id_chk_pardakht, owner_sanad, idtaf_shobe, id_bank, idbank, id_cheque_by_bank, idc, idshobe, mab1, mab2, norfa, shprs, codv, kartid, anbarid, tamadi, daryaft_prnit, peroperty, id, 0, 0, 0, res_id))
              {
                  MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
              }
              else
              {
                  MessageBox.Show("خرج چك با موفقيت انجام شد");
                  sanad_select(Convert.ToInt32(this.tb_idcast.Text));
                  if (dg_sanadview.RowCount > 0)
                  {
                      dg_sanadview.MoveLast();
                  }
              }
          }
      }
      private void ntb_checkvagozari_KeyPress(object sender, KeyPressEventArgs e)
      {
      }
      private void view_KeyPress(object sender, KeyPressEventArgs e)
      {
      }
      /// <summary>
      /// Escape closes the form both here and in view_PreviewKeyDown.
      /// </summary>
      private void view_KeyDown(object sender, KeyEventArgs e)
      {
          if (e.KeyCode == Keys.Escape) this.Close();
      }
      private void view_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
          if (e.Shift) shiftstate = 1;
          if (e.KeyCode == Keys.Escape) this.Close();
      }
      private void lb_hazine_SelectedIndexChanged(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// Dispatches grid keys as follows. F10 confirms the row and F11 unconfirms it. Pause clears
      /// the grid's sorts. Shift+F8 opens asnad for the current numfact and returns. Shift+F9 opens
      /// view_yadfactor, but only when the row's edit flag is true. Enter drives range selection.
      /// F9 without Shift calls dg_sanad_DoubleClick. Shift+F9 also reaches the test at the end,
      /// which requires Shift to be up, so it never triggers both actions.
      /// </summary>
      private void dg_sanad_KeyDown(object sender, KeyEventArgs e)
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
              myclass.s.remove_gridex_sorts(dg_sanadview);
          }
          if (e.Shift == true && e.KeyCode == Keys.F8)
          {
              if (dg_sanadview.RowCount > 0)
              {
                  string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                  asnad f;
                  f = new asnad();
                  f.tb_shsanad_asnad.Text = numfact;
                  myclass.s.showf_showdialog(f);
                  f.Dispose();
              }
              return;
          }
          if (e.Shift == true && e.KeyCode == Keys.F9)
          {
              if (dg_sanadview.RowCount > 0)
              {
                  if (Convert.ToBoolean(dg_sanadview.GetRow().Cells["edit"].Value) == true)
                  {
                      string id = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                      view_yadfactor ff;
                      ff = new view_yadfactor();
                      ff.tb_shsanad_yadfactor.Text = id;
                      ff.fill_dg(id);
                      myclass.s.showf_showdialog(ff); ff.Dispose();
                  }
              }
          }
          else if (e.KeyCode == Keys.Return)
          {
              e.SuppressKeyPress = true;
              if (ntb_ta.Visible == true)
              {
                  if (dg_sanadview.RowCount > 0)
                      ntb_ta.Text = Convert.ToString(dg_sanadview.GetValue("radifid"));
                  // The form's Tag selects what the range is printed as: "1" calls print_totcast,
                  // "3" calls print, and "4" calls print_obdato. The "3" and "4" branches also
                  // clear Tag and restore the two label texts. All three branches hide the range
                  // boxes and return before the single-document logic.
                  if ((string)Tag == "1")
                  {
                      print_totcast();
                      ntb_az.Text = "";
                      ntb_az.Visible = false;
                      ntb_ta.Text = "";
                      ntb_ta.Visible = false;
                      tb_printkoli_stut.Text = "0";
                      return;

                  }
                  else if ((string)Tag == "3")
                  {
                      print();
                      Tag = "";
                      ntb_az.Text = "";
                      ntb_ta.Text = "";
                      ntb_ta.Visible = false;
                      ntb_az.Visible = false;
                      lbl_az.Text = "از شماره :";
                      lbl_ta.Text = "تا شماره :";
                      return;
                  }
                  else if ((string)Tag == "4")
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
                  // With no recognised Tag, printing happens only when both ends are the same row,
                  // for example az = 5 and ta = 5. A range such as az = 5 and ta = 8 skips this
                  // block and just resets the boxes further down.
                  if (ntb_ta.Text == ntb_az.Text)
                  {
                      SqlConnection con = new SqlConnection(mainclass.ConString());

                      int stut = 0;
                      try
                      {
                          con.Open();
                          SqlCommand cmd3 = con.CreateCommand();
                          cmd3.CommandType = CommandType.StoredProcedure;
                          cmd3.CommandText = "view_sp";
                          cmd3.CommandTimeout = 15000;
                          // The output @m is the fourth parameter added (@st, @idcast, @id, @m),
                          // which is why it is read back as Parameters[3] after execution.
                          cmd3.Parameters.AddWithValue("@st", 11);
                          cmd3.Parameters.AddWithValue("@idcast", Convert.ToInt32(a1.tb_17.Text));
                          cmd3.Parameters.AddWithValue("@id", Convert.ToDecimal(ntb_ta.Text));
                          SqlParameter prm;
                          prm = cmd3.Parameters.Add("@m", SqlDbType.Int);
                          prm.Direction = ParameterDirection.Output;
                          cmd3.ExecuteScalar();
                          stut = Convert.ToInt32(cmd3.Parameters[3].Value);
                          cmd3.Dispose();
                          con.Close();
                          // A status of 101 leads to a view_sp step 10 check on the row's second
                          // column. When that check returns 0, the invoice prints without asking.
                          // Otherwise the user is asked first, and Yes sets res_prm to 6, which
                          // triggers the print.
                          if (Convert.ToInt32(stut) == 101)
                          {
                              SqlConnection conexist = new SqlConnection(mainclass.ConString());
                              conexist.Open();
                              SqlCommand cmdh = conexist.CreateCommand();
                              cmdh.CommandText = "view_sp";
                              cmdh.CommandTimeout = 15000;
                              cmdh.CommandType = CommandType.StoredProcedure;
                              cmdh.Parameters.AddWithValue("st", 10);
                              cmdh.Parameters.AddWithValue("numfact", (dg_sanadview.GetValue(1)));
                              SqlParameter cmdhprmcdkol = cmdh.Parameters.Add("@m", SqlDbType.Int);
                              cmdhprmcdkol.Direction = ParameterDirection.Output;
                              cmdh.ExecuteScalar();
                              int stutcdkol = (int)cmdh.Parameters["@m"].Value;
                              int res_prm = 0;
                              if (stutcdkol == 0)
                              {
                                  res_prm = 6;
                              }
                              if (res_prm != 6)
                              {
                                  DialogResult res = MessageBox.Show("آيا فاكتور چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                  if (res == DialogResult.Yes)
                                  {
                                      res_prm = 6;
                                  }
                              }
                              if (res_prm == 6)
                                  if (dg_sanadview.RowCount > 0)
                                  {
                                      main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(),shiftstate, 1, 1, 1, 17, 1);
                                  }
                              // stutcdkol and res_prm are unchanged since the invoice step, so
                              // this second question appears only when the user answered No to the
                              // first one.
                              if (stutcdkol == 0)
                              {
                                  res_prm = 6;
                              }
                              if (res_prm != 6)
                              {
                                  DialogResult res = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                  if (res == DialogResult.Yes)
                                  {
                                      res_prm = 6;
                                  }
                              }
                          }
                          // A status of 102 prints straight away with 2 and 18 in place of the 1
                          // and 17 that the 101 path passes to print_mainfactor.
                          if (Convert.ToInt32(stut) == 102)
                          {
                              if (dg_sanadview.RowCount > 0) main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(), shiftstate, 1, 1, 2, 18, 1);
                          }
                          // cupr() runs for every status. For anything other than 101 or 102 the
                          // method returns at this point, which skips the reset below and leaves
                          // the range boxes and Tag as they are. For 101 and 102 it falls through
                          // to the reset.
                          if (Convert.ToInt32(stut) != 101 && Convert.ToInt32(stut) != 102) { cupr(); return; }
                          else { cupr(); }
                      }
                      catch (SqlException ex)
                      {
                          MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                          run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(ex.Message), 10.ToString() + " or "+11.ToString());
                      }
                      catch (Exception ex)
                      {
                          run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_KeyDown()", extention.setlenformsg(ex.Message), "");
                      }
                  }
                  // This runs after the single-row path or an unequal range. It clears Tag and
                  // both boxes and hides them, so the next Enter no longer enters range handling.
                  Tag = "";
                  ntb_az.Text = "";
                  ntb_ta.Text = "";
                  ntb_ta.Visible = false;
                  ntb_az.Visible = false;
                  return;
              }
              else if (ntb_az.Visible == true)
              {
                  // This is the first press of the range. ntb_ta is shown and enabled here, so the
                  // next Enter takes the ntb_ta branch above.
                  if (dg_sanadview.RowCount > 0) ntb_az.Text = dg_sanadview.GetValue("radifid").ToString();
                  ntb_ta.Visible = true;
                  ntb_ta.Enabled = true;
                  return;
              }
          }

          if (e.Shift == false && e.KeyCode == Keys.F9)
          {
              dg_sanad_DoubleClick(sender, e);
          }
      }
      private void dg_sanad_CursorChanged(object sender, EventArgs e)
      {
      }
      /// <summary>
      /// Opens view_printkoli, passing this form, after resetting tb_printkoli_stut to "0", and
      /// reads that box back once the dialog closes. Passing the text through mainclass.Nz with "0"
      /// means an empty box counts the same as 0.
      /// </summary>
      private void bt_printkoli_Click(object sender, EventArgs e)
      {
          tb_printkoli_stut.Text = "0";
          view_printkoli f = new view_printkoli(this);
          myclass.s.showf_showdialog(f);
          f.Dispose();
          int stut = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
          // -1 and 0 cancel, while 1, 2 or 3 show the "from" box, set Tag to "1" and focus the
          // grid, so the next two Enter presses pick the range for print_totcast. Any other value
          // does nothing.
          if (stut == -1 || stut == 0) return;
          else if (stut == 1 || stut == 2 || stut == 3)
          {
              ntb_az.Visible = true;
              ntb_az.Enabled = true;
              Tag = "1";
              dg_sanadview.Focus();
          }
      }
      private void dg_sanad_KeyPress(object sender, KeyPressEventArgs e)
      {
      }
  }
}
