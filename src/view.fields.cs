/*
 * Backs the past-accounts form, whose owning form a1 supplies the customer name in
 * tb_show_nam_cast and the id text in tb_17. When the form is first shown it checks permission 63,
 * copies the name and id into tb_nam and tb_idcast, and fills dg_sanadview through sanad_select.
 * forush_chk_view posts a handed-over cheque: it looks the cheque up by the number typed in
 * ntb_checkvagozari, calls add_sanad, then calls chk_daryaftani_naghd_sp, and on success reloads
 * the same grid. bt_printkoli_Click opens a print dialog that returns its choice by writing into
 * the public tb_printkoli_stut box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.myclass;
using System.Data.SqlClient;
using System.Data;
namespace CYVELIN
{
  public partial class view : orginal1
  {
      /// <summary>
      /// The a1 field is set before InitializeComponent, and view_Shown, bt_listentkhabi_Click and
      /// the cheque posting all read a1.tb_17 later, so the reference must stay valid for the
      /// form's whole life.
      /// </summary>
      public view(a1 a)
      {
          a1 = a;
          InitializeComponent();
      }

      int ctrl = 0;
      int x1, y1, stut, cm;
      int x2, y2, stut2, cm2;
      int x3, y3, stut3, cm3;
      int x4, y4, stut4, cm4;
      int shiftstate = 0;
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
      public Janus.Windows.GridEX.EditControls.EditBox tb_printkoli_stut;
      private Janus.Windows.EditControls.UIButton uiButton2;
      private Janus.Windows.EditControls.UIButton uiButton3;
      private Label label11;
      private System.Windows.Forms.TabControl tbc_view;
      private System.Windows.Forms.TabPage tp_sanad;
      private System.Windows.Forms.TabPage tp_kala;
      private System.Windows.Forms.TabPage tp_kala2;
      private System.Windows.Forms.TabPage tp_bank;
      private System.Windows.Forms.TabPage tp_kasr_ezafe;
      private System.Windows.Forms.TabPage tp_sanad_view;
      private System.Windows.Forms.TabPage tp_yadfactor;
      private Janus.Windows.GridEX.GridEX dg_kalaveiw2;
      private Janus.Windows.GridEX.GridEX dg_sanad_view;
      private Janus.Windows.GridEX.GridEX dg_yadfactor_view;
      private System.Windows.Forms.Panel pnl_sanad_view;
      private Janus.Windows.GridEX.EditControls.EditBox tb_shsanad_asnad;
      private Janus.Windows.GridEX.EditControls.EditBox tb_datesanad;
      private Janus.Windows.GridEX.EditControls.EditBox tb_datesabt;
      private Janus.Windows.GridEX.EditControls.EditBox tb_usernam;
      private Janus.Windows.GridEX.EditControls.EditBox tb_sharhsanad;
      private Label lbl_tb_shsanad_asnad;
      private Label lbl_tb_datesanad;
      private Label lbl_tb_datesabt;
      private Label lbl_tb_usernam;
      private Label lbl_tb_sharhsanad;
      private TextBox textBox1;
      private Janus.Windows.EditControls.UIButton btn_help;
      private Janus.Windows.EditControls.UIButton uiButton7;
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
              // CommandTimeout is counted in seconds, so 15000 lets the procedure run for a little
              // over four hours before the command fails.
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
      /// The current id text travels to viewtot through its Tag. The dialog is disposed once the
      /// modal call returns.
      /// </summary>
      private void bt_listentkhabi_Click(object sender, EventArgs e)
      {
          Form f;
          f = new viewtot();
          f.Tag = a1.tb_17.Text;
          myclass.s.showf_showdialog(f);
          f.Dispose();
      }
      private void bt_exit_Click(object sender, EventArgs e)
      {
          this.Close();
      }
      /// <summary>
      /// Nothing is posted unless cod_taf_auto(7, 0) returns a non-zero id. That same call also
      /// supplies the fallback id_cheque_by_bank further down.
      /// </summary>
      private void forush_chk_view()
      {
          if (run_sp.cod_taf_auto(7, 0) == 0)
          {
              MessageBox.Show(" سر فصل تفضیلی برای ثبت چک تعریف نشده است لطفا با مراجعه به منوی تعریف سرفصل تفصیلی یک سر فصل برای ثبت این نوع سند تعریف کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          }
          else
          {
              // A single number from numf is used twice: add_sanad gets it as a float, and
              // chk_daryaftani_naghd_sp gets its string form as numfacto.
              double number_fact = run_sp.numf();
              DateTime dtm = mainclass.ToMiladiDate1(mainclass.ShamsiDateNow());
              DataSet dschk = new DataSet();
              using (SqlConnection conchk = new SqlConnection(mainclass.ConString()))
              {
                  // The filter is passed as a parameter with the typed text trimmed. The code
                  // below reads only Rows[0], so the number must match at least one row, and when
                  // several match only the first is used.
                  SqlDataAdapter dachk = new SqlDataAdapter("select * from dbo.fn_chk() where  numfacto=@numfacto", conchk);
                  dachk.SelectCommand.Parameters.AddWithValue("@numfacto", ntb_checkvagozari.Text.Trim());
                  dachk.Fill(dschk);
              }
              // The two tests check the same column against "0" from opposite sides, so exactly
              // one add_sanad call runs. A non-zero idkarpardaz gives code 85 with flag 3, and "0"
              // gives code 72 with flag 1.
              if (dschk.Tables[0].Rows[0]["idkarpardaz"].ToString() != "0")
              {
                  run_sp.add_sanad((float)number_fact, 0, 0, dtm, 85, "خرج چک نزد کارپراز", 0, 0, 0, 3, 2, Convert.ToInt32(tb_idcast.Text), 0);
              }
              if (dschk.Tables[0].Rows[0]["idkarpardaz"].ToString() == "0")
              {
                  run_sp.add_sanad((float)number_fact, 0, 0, dtm, 72, "خرج چک موجود در مجموعه ", 0, 0, 0, 1, 2, Convert.ToInt32(tb_idcast.Text), 0);
              }
              // sharh starts from the cheque's stored description, followed by the counterpart
              // name and the id text from this form. sharhe adds the cheque's own numfacto on top
              // of that.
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
              int id_chk_pardakht = Convert.ToInt32(dschk.Tables[0].Rows[0]["id"]);
              int owner_sanad = 0;
              int id_cheque_by_bank = 0;
              int id_bank = 0;
              // id_cheque_by_bank is picked in a fixed order. A non-zero idfax leads to the first
              // tafseal row with st_taf 31 for that bank. Otherwise a non-zero idkarpardaz is used
              // as it is, and otherwise the cod_taf_auto(7, 0) default. In every branch ckc and
              // cmc of the chosen id give owner_sanad and id_bank. If the idfax lookup returns no
              // row, all three values stay 0.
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
              // idbank and idc both come from tb_idcast, while id_bank above comes from the
              // cheque's source. The procedure therefore receives two separate bank ids.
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
              // readidpc1 supplies the id passed to the procedure. This early return happens after
              // add_sanad has already been called above.
              if (!run_sp.readidpc1(out id))
              {
                  MessageBox.Show("اشكال در اجراي تابع chk_bed");
                  return;
              }
              // All arguments are positional, so their order must match the run_sp signature
              // exactly. The values after id are three literal zeros and res_id 2.
              if (!run_sp.chk_daryaftani_naghd_sp(sharh, st, idcast, idchk, tarikh_sanad, idovvale, id_chk_daryaft, moddat, numfacto, mab, sf, sd, mandeh, stsanad, radiomoin, sharhe, sharh13, nomesabvagozari, bank_dadan, idsandogh, idkarbar, node_karbar, is_check_bank, id_chk_pardakht, owner_sanad, idtaf_shobe, id_bank, idbank, id_cheque_by_bank, idc, idshobe, mab1, mab2, norfa, shprs, codv, kartid, anbarid, tamadi, daryaft_prnit, peroperty, id, 0, 0, 0, res_id))
              {
                  MessageBox.Show("انجام عمليات امكان پذير نمي باشد :cbe");
              }
              else
              {
                  MessageBox.Show("خرج چك با موفقيت انجام شد");
                  // On success the grid is reloaded for the same id, and the cursor moves to the
                  // last row only when there is at least one row.
                  sanad_select(Convert.ToInt32(this.tb_idcast.Text));
                  if (dg_sanadview.RowCount > 0)
                  {
                      dg_sanadview.MoveLast();
                  }
              }
          }
      }
      /// <summary>
      /// The status box is reset to "0" before the dialog opens. If view_printkoli never writes to
      /// it, the result then reads as the same as a cancel.
      /// </summary>
      private void bt_printkoli_Click(object sender, EventArgs e)
      {
          tb_printkoli_stut.Text = "0";
          view_printkoli f = new view_printkoli(this);
          myclass.s.showf_showdialog(f);
          f.Dispose();
          // Nz turns empty text into "0". A value that is not a number makes Convert.ToInt32
          // throw.
          int stut = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut.Text, "0"));
          // -1 and 0 leave the form as it is. Values 1 to 3 show and enable ntb_az, set the form's
          // Tag to "1" and give focus to the grid. Any other value is ignored.
          if (stut == -1 || stut == 0) return;
          else if (stut == 1 || stut == 2 || stut == 3)
          {
              ntb_az.Visible = true;
              ntb_az.Enabled = true;
              Tag = "1";
              dg_sanadview.Focus();
          }
      }
      /// <summary>
      /// The permission check runs before any data is loaded. Without permission 63 the form closes
      /// without touching the database.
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
          // The id text from a1 must be a valid integer, otherwise Convert.ToInt32 throws here,
          // before sanad_select can catch anything.
          sanad_select(Convert.ToInt32(a1.tb_17.Text));
          // The cash box is cleared after loading, so it starts empty whatever its designer text
          // was.
          ntb_pardakhtnaghd.Text = "";
          if (dg_sanadview.RowCount > 0)
          {
              dg_sanadview.MoveLast();
          }
      }
  }
}
