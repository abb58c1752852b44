/*
 * Price-review form with two tabs. The first tab lists items from check_price or check_price2
 * through a WHERE clause built from the filter boxes. It can also rewrite the price of every
 * listed row with UPDATE statements on fn_prc(), then list again. The second tab drives the
 * set_price stored procedure through its @st mode number: margin steps in dg_steps, a selection of
 * items in dg_sel_list, rounding, and the final apply. Load fills the combos, steps and selection
 * before Shown checks permission 0 and runs the first listing. sstr, sstr2, flag_cl and shiftState
 * carry state between handlers.
 */
namespace CYVELIN {
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Windows.Forms;

  /// <summary>
  /// Derives from orginal1. All events are wired in InitializeComponent, and many handler names
  /// differ from the control they serve, so check the wiring there before renaming anything.
  /// </summary>
  public class prcview_last : orginal1 {
    private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
    private Janus.Windows.GridEX.GridEX dg_listprcview2;
    private Janus.Windows.EditControls.UIButton bt_print;
    private Janus.Windows.EditControls.UIButton bt_exit;
    private DataSet dsr = new DataSet();
    private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_gamekol;
    private Label label1;
    private Label label2;
    private Janus.Windows.EditControls.UIComboBox gr;
    private Janus.Windows.EditControls.UIGroupBox panel1;
    private TextBox tb_avgpersood;
    private Label label5;
    public TextBox tb_search;
    private Janus.Windows.EditControls.UIButton btn_send;
    private Janus.Windows.EditControls.UIButton bt_res;
    private Janus.Windows.EditControls.UIComboBox cmb_type;
    private Label label6;
    private TextBox tb_sod;
    private Label label4;
    private TextBox tb_dar;
    private Label label3;
    private TextBox tb_sod2;
    private Label label7;
    private TextBox tb_dar2;
    private Label label8;
    private TextBox ch_sood;
    private Label label9;
    private TextBox ch_per;
    private Label label10;
    private Janus.Windows.EditControls.UIButton uiButton1;
    private Janus.Windows.EditControls.UIButton uiButton2;
    private TextBox tb_rond;
    private Label label11;
    private CheckBox cb_blue;
    private CheckBox cb_red;
    private Janus.Windows.EditControls.UIComboBox cb_rnd;
    private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument1;
    private PrintPreviewDialog printPreviewDialog1;
    /// <summary>
    /// Typed search text collected by dg_listprcview_KeyPress and written to tb_search as %sstr%.
    /// Left or Right in the result grid, bt_add and bt_del clear it.
    /// </summary>
    private string sstr = "%%";
    private string sstr2 = "%%";
    private Label label12;
    private Label label13;
    private Janus.Windows.EditControls.UIButton btn_help;
    private Janus.Windows.EditControls.UIButton uiButton3;
    /// <summary>
    /// Becomes 1 when Shift is seen by the form or print-button key handlers. uiButton1_Click_1
    /// passes it to main.print_kala_tag and then resets it to 0.
    /// </summary>
    private int shiftState = 0;
    /// <summary>
    /// 0 means the report type 1 source must be refilled. list_select runs
    /// insert_into_prcviewtmp_last only while this is 0 and then sets it to 1. A bulk price change
    /// sets it back to 0.
    /// </summary>
    private int flag_cl = 0;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Label label17;
    private TextBox tb_newp;
    private Label label16;
    private TextBox tb_ep;
    private Label label15;
    private TextBox tb_fp;
    private Label label14;
    private Label label19;
    private Label label18;
    private Label label20;
    private Janus.Windows.EditControls.UIButton uiButton6;
    private Janus.Windows.EditControls.UIButton uiButton5;
    private RadioButton rb3;
    private RadioButton rb2;
    private RadioButton rb1;
    private Janus.Windows.GridEX.GridEX dg_steps;    
    private Janus.Windows.EditControls.UIButton uiButton7;
    private Janus.Windows.EditControls.UIButton bt_add;
    private Janus.Windows.EditControls.UIButton uiButton8;
    private Janus.Windows.EditControls.UIButton bt_del;
    private GroupBox groupBox2;
    private GroupBox groupBox1;
    private RadioButton rb4;
    private ComboBox cmb_group2;
    private ComboBox cmb_group;
    private Janus.Windows.GridEX.GridEX dg_sel_list;
    private Janus.Windows.EditControls.UIButton bt_apply;
    private Janus.Windows.EditControls.UIButton bt_update_pric_last;
    private Janus.Windows.EditControls.UIButton uiButton10;
    private TextBox tb_factor;
    private CheckBox rb_no_per;
    private Janus.Windows.EditControls.UIButton uiButton9;
    private Janus.Windows.EditControls.UIButton uiButton4;
    private CheckBox chb_change;
    private CheckBox chb_all;
    private System.ComponentModel.IContainer components = null;

    public prcview_last() {
      InitializeComponent();
    }

    /// <summary>
    /// Loads the groups returned by kalag_sel into gr, showing nam and keeping id as the value. An
    /// SqlException is shown to the user and logged with the procedure name; any other exception is
    /// only logged.
    /// </summary>
    void group_sel() {
      SqlConnection cnnn = new SqlConnection(mainclass.ConString());
      try {
        SqlCommand cmdd = new SqlCommand("kalag_sel", cnnn);
        cmdd.CommandTimeout = 15000000;
        cmdd.CommandType = CommandType.StoredProcedure;
        DataSet ds_sel = new DataSet();
        ds_sel.Clear();
        SqlDataAdapter adp = new SqlDataAdapter(cmdd);
        adp.Fill(ds_sel);
        this.gr.DataSource = ds_sel.Tables[(0)];
        gr.DisplayMember = "nam";
        gr.ValueMember = "id";
        // Index -1 with empty text is the "no group" state. list_select reads it as no groupid
        // filter, and the Delete key in gr_KeyDown returns to it.
        gr.SelectedIndex = -1;
        gr.Text = "";
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "kalag_sel", extention.setlenformsg(ex.Message), "0");
      }
      catch (Exception ex) {
        run_sp.set_exception_log(this.Name, "no_sp,group_sel()", extention.setlenformsg(ex.Message), "");

      }
    }

    /// <summary>
    /// Builds a SELECT for the chosen report type, appends a WHERE clause from the active filters
    /// and binds the first result table to dg_listprcview2. Worked example: group 5, persood from
    /// 10 to 30 and cb_red checked make w equal to " (groupid=5) and  ((persood&gt;=10) and
    /// (persood&lt;=30)) and  (last_price &gt; price)". " where " is then put in front of it.
    /// </summary>
    void list_select() {

      if (string.IsNullOrEmpty(tb_search.Text)) {
        tb_search.Text = "%%";
      }

      // k holds the SELECT text and w holds the conditions without the where keyword; w stays
      // empty when no filter is active.
      String w = "",k="";
      if (System.Convert.ToInt32(cmb_type.SelectedIndex) == 0) {
        k = "select  id,numb,nam,price, last_price,unit,box,price2, sood, persood,per_euser from check_price ";
      }
      // Report type 1 reads check_price2. Before the first such listing in a flag_cl cycle, it
      // runs insert_into_prcviewtmp_last on its own connection.
      if (System.Convert.ToInt32(cmb_type.SelectedIndex) == 1) {
        if (flag_cl == 0) {
          SqlConnection cnnnt = mainclass.ConnectionString();
          try {
            SqlCommand cmdd = new SqlCommand("insert_into_prcviewtmp_last", cnnnt);
            cmdd.CommandType = CommandType.StoredProcedure;
            cmdd.Connection.Open();
            cmdd.ExecuteNonQuery();
            cmdd.Connection.Close();
          }
          catch (SqlException) {
          }
          catch (Exception) {
          }
          flag_cl = 1;
        }
        // This query returns numb through dbo.numbtext3(numb,box) and adds groupid and per_bay, so
        // the two report types bind different column sets to the same grid.
        k = "SELECT id,dbo.numbtext3(numb,box) as numb,groupid, nam, price, last_price, unit, box, price2, sood, persood,per_bay,per_euser FROM     dbo.check_price2 ";
      }

      if (!(gr.SelectedIndex == -1)) {
        w = " (groupid=" + gr.SelectedValue.ToString() + ")";
      }

      // Blank bounds are written back into the boxes as "0" so the decimal conversions below get a
      // number. A bound pair of 0 and 0 turns that filter off.
      if (string.IsNullOrEmpty(tb_sod.Text.Trim())) {
        tb_sod.Text = "0";
      }
      if (string.IsNullOrEmpty(tb_dar.Text.Trim())) {
        tb_dar.Text = "0";
      }

      if (string.IsNullOrEmpty(tb_sod2.Text.Trim())) {
        tb_sod2.Text = "0";
      }
      if (string.IsNullOrEmpty(tb_dar2.Text.Trim())) {
        tb_dar2.Text = "0";
      }

      // A persood range is added when either bound is nonzero, and both bounds are inclusive. The
      // sood range below follows the same rule.
      if (Convert.ToDecimal(tb_dar.Text) != 0 || Convert.ToDecimal(tb_dar2.Text) != 0) {
        if (w.Length > 0) {
          w += " and ";
        }
        w += " ((persood>=" + Convert.ToDecimal(tb_dar.Text) + ")";
        w += " and (persood<=" + Convert.ToDecimal(tb_dar2.Text) + "))";
      }

      if (Convert.ToDecimal(tb_sod.Text) != 0 || Convert.ToDecimal(tb_sod2.Text) != 0) {
        if (w.Length > 0) {
          w += " and ";
        }
        w += " ((sood>=" + Convert.ToDecimal(tb_sod.Text) + ")";
        w += " and (sood<=" + Convert.ToDecimal(tb_sod2.Text) + "))";
      }
      // cb_blue keeps rows whose price is above price2, and cb_red keeps rows whose last_price is
      // above price. When both are checked, the two conditions are joined with and.
      if (cb_blue.Checked) {
        if (w.Length > 0) {
          w += " and ";
        }
        w += " (price > price2)";
      }
      if (cb_red.Checked) {
        if (w.Length > 0) {
          w += " and ";
        }
        w += " (last_price > price)";
      }
      if (w.Length > 0) {
        w = " where " + w;
      }
      k += w;
      // The total and average boxes are blanked before each query.
      ntb_gamekol.Text = "";
      tb_avgpersood.Text = "";
      if (k.Length > 0) {
        DataSet ds = new DataSet();
        ds.Clear();
        // mainclass.selsql supplies the DataSet. Its first table replaces whatever the grid was
        // bound to before.
        ds = mainclass.selsql(k);
        this.dg_listprcview2.DataSource = ds.Tables[(0)];
        
      }
    }

    private void search_list() {
    }

    private void bt_exit_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Runs after Load. Without permission 0 it warns and closes the form. Otherwise it picks
    /// report type 0, resets the search state, fills gr and the rounding mode, and runs the first
    /// listing. Only then does it turn KeyPreview on, so Escape and Shift reach prcview_KeyDown
    /// from any control.
    /// </summary>
    private void prcview_Shown(object sender, System.EventArgs e) {

      if (!mainclass.cup(0)) {
        MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        Close();
      }
      else {
        cmb_type.SelectedIndex = 0;

        tb_search.Text = "%%";
        sstr = "";
        ntb_gamekol.Value = "";

        group_sel();
        // Index 0 is the round-down mode in uiButton1_Click_2 (Math.Floor); index 1 rounds up
        // (Math.Ceiling).
        cb_rnd.SelectedIndex = 0;

        list_select();
        cmb_type.Focus();
        KeyPreview = true;
      }
    }

    /// <summary>
    /// With KeyPreview on, this sees keys before the focused control. Shift marks shiftState for
    /// the next tag print, and Escape closes the form.
    /// </summary>
    private void prcview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {

      if (e.Shift) {
        shiftState = 1;
      }

      Keys k = e.KeyCode;
      if (k == Keys.Escape) {
        Close();
      }
    }

    /// <summary>
    /// Prints dg_listprcview2 through printPreviewDialog1. The designer binds the dialog to
    /// gridEXPrintDocument1 and that document to the grid. The header is title1 and title2 from the
    /// first row of RptClass.Get_title, or empty when no row comes back. The 75 hundredths of an
    /// inch top margin and the header distance of 50 leave room for the two header lines.
    /// </summary>
    private void bt_print_Click(object sender, EventArgs e) {
      RptClass rptCls = new RptClass();
      DataTable dt = rptCls.Get_title();
      string title1 = "";
      string title2 = "";

      if (dt.Rows.Count > 0) {
        title1 = dt.Rows[0]["title1"].ToString();
        title2 = dt.Rows[0]["title2"].ToString();
      }

      Font printFont = new Font("Tahoma", 12);  //خوانا كردن متون گزارش
      Margins PageMargins = new Margins(10, 10, 75, 10);
      gridEXPrintDocument1.DefaultPageSettings.Margins = PageMargins;
      gridEXPrintDocument1.DefaultPageSettings.Landscape = false;
      gridEXPrintDocument1.HeaderDistance = 50;
      gridEXPrintDocument1.PageHeaderCenter = title1 + Environment.NewLine + title2;
      gridEXPrintDocument1.PageHeaderFormatStyle.Font = printFont;
      printPreviewDialog1.ShowDialog();
    }

    private void gr_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    /// <summary>
    /// Enter moves focus to the result grid, and SuppressKeyPress keeps the key from reaching the
    /// combo. Delete clears the group back to index -1.
    /// </summary>
    private void gr_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        dg_listprcview2.Focus();
        e.SuppressKeyPress = true;        
      }

      if (e.KeyCode == Keys.Delete) this.gr.SelectedIndex = -1;

    }

    private void gr_KeyPress(object sender, KeyPressEventArgs e) {

    }

    private void comb_anbar_KeyPress(object sender, KeyPressEventArgs e) {

    }

    private void uiGroupBox1_Click(object sender, EventArgs e) {
    }

    /// <summary>
    /// Runs before Shown. Restores saved layouts of the three grids when globalvarable.grid_setting
    /// is on. Hides the pric column without permission 363, and the profit columns and average box
    /// without permission 331. Fills both tab-two group combos, checks rb1 (whose handler disables
    /// the group and invoice inputs), loads the margin steps, and loads the selection list.
    /// </summary>
    private void prcview_Load(object sender, EventArgs e) {
      CYVELIN.myclass.s.frm_load(this);
      rpti.userset();
      if (globalvarable.grid_setting) {
        dg_listprcview2.LoadComponentSettings();
        dg_steps.LoadComponentSettings();
        dg_sel_list.LoadComponentSettings();
      }

      if (!mainclass.cup(363)) {
        dg_listprcview2.RootTable.Columns["pric"].Visible = false;
      }
      if (!mainclass.cup(331)) {
        dg_listprcview2.RootTable.Columns["persood"].Visible = false;
        dg_listprcview2.RootTable.Columns["sood"].Visible = false;
        tb_avgpersood.Visible = false;
        label5.Visible = false;
      }


      fill_cmb_group();
      fill_cmb_group2();
      rb1.Checked = true;
      refresh_per();
      show();

      // A non-empty selection list locks the step editor in groupBox2. bt_del_Click unlocks it
      // after clearing the selection, and bt_add locks it again.
      if (dg_sel_list.RowCount > 0) {
        groupBox2.Enabled = false;
      }


    }

    /// <summary>
    /// Left or Right empties sstr and sets tb_search back to %%. F2 opens the price editor for the
    /// current row through uiButton2_Click.
    /// </summary>
    private void dg_list_KeyDown(object sender, KeyEventArgs e) {

      if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_listprcview2);

      switch (e.KeyCode) {

        case Keys.Left:
        case Keys.Right: {
            sstr = "";
            tb_search.Text = "";
            tb_search.Text = "%%";
            search_list();
            break;
          }
      }

      if (e.KeyCode == Keys.F2) {
        uiButton2_Click(sender, null);
      }

    }

    /// <summary>
    /// Left and Right move focus between bt_print, bt_exit and the result grid. IsInputKey = true
    /// lets the arrow reach the control instead of being taken as dialog navigation.
    /// </summary>
    private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      if (e.KeyCode == Keys.Left) {
        bt_print.Focus();
        e.IsInputKey = true;
      }

      if (e.KeyCode == Keys.Right) {
        dg_listprcview2.Focus();
        e.IsInputKey = true;
      }
    }

    private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      if (e.KeyCode == Keys.Right) {
        bt_exit.Focus();
        e.IsInputKey = true;
      }


    }

    private void bt_ve_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
      if (e.KeyCode == Keys.Left) {
        dg_listprcview2.Focus();
        e.IsInputKey = true;
      }

      if (e.KeyCode == Keys.Right) {
        bt_print.Focus();
        e.IsInputKey = true;
      }
    }

    private void gr_SelectionChangeCommitted(object sender, EventArgs e) {
      empty_grid();
    }

    private void comb_anbar_SelectionChangeCommitted(object sender, EventArgs e) {
      empty_grid();
    }

    private void prcview_Leave(object sender, EventArgs e) {

    }

    private void gr_Enter(object sender, EventArgs e) {

      CYVELIN.myclass.s.enter(sender);

    }

    private void dg_list_Enter(object sender, EventArgs e) {

      CYVELIN.myclass.s.dg_e(dg_listprcview2);

    }

    private void dg_list_Leave(object sender, EventArgs e) {

      CYVELIN.myclass.s.dg_l(dg_listprcview2);

    }

    private void ntb_gamekol_Enter(object sender, EventArgs e) {

      CYVELIN.myclass.s.enter(sender);

    }

    private void bt_exit_Enter(object sender, EventArgs e) {
    }

    private void bt_exit_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.btn_l(bt_exit);
    }

    private void bt_print_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.btn_e(bt_print);
    }

    private void bt_print_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.btn_l(bt_print);
    }

    private void uiGroupBox1_KeyDown(object sender, KeyEventArgs e) {

    }

    /// <summary>
    /// A right click opens frmgridxsetting for this grid as a non-modal window.
    /// </summary>
    private void dg_listprcview_MouseClick(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Right) {
        frmgridxsetting grs = new frmgridxsetting(dg_listprcview2);
        grs.Show();
      }
    }

    private void prcview_FormClosed(object sender, FormClosedEventArgs e) {
      CYVELIN.myclass.s.frm_close(this);
    }

    private void bt_print_KeyDown(object sender, KeyEventArgs e) {

      if (e.Shift) shiftState = 1;

    }

    /// <summary>
    /// Collects search characters with codes 40–57, 128–254 and 1515–1740. For example, '5' (53) is
    /// appended to sstr and tb_search becomes %5%, while a space (32) is ignored.
    /// </summary>
    private void dg_listprcview_KeyPress(object sender, KeyPressEventArgs e) {
      if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58)) {
        sstr += e.KeyChar;
        tb_search.Text = "%" + sstr + "%";
        search_list();
      }
    }

    private void btn_send_Click(object sender, EventArgs e) {
      CYVELIN.myclass.s.sendToExcell(dg_listprcview2);
    }

    private void prcview_FormClosing(object sender, FormClosingEventArgs e) {
      CYVELIN.myclass.s.save_form_setting(this);

    }

    /// <summary>
    /// Click handler of bt_res; uiButton1_Click_2 also calls it after a bulk change. It requires a
    /// report type, writes 0 into blank bound boxes, stops at the first bound that
    /// mainclass.IsNumeric refuses, and refuses group text that is not a list item. Only then does
    /// it call list_select.
    /// </summary>
    private void uiButton1_Click(object sender, EventArgs e) {
      if (cmb_type.SelectedIndex == -1) {
        MessageBox.Show("لطفا نوع گزارش را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        cmb_type.Focus();
      }
      else {
        
        if (string.IsNullOrEmpty(tb_sod.Text.Trim())) {
          tb_sod.Text = "0";
        }
        if (string.IsNullOrEmpty(tb_dar.Text.Trim())) {
          tb_dar.Text = "0";
        }

        if (string.IsNullOrEmpty(tb_sod2.Text.Trim())) {
          tb_sod2.Text = "0";
        }
        if (string.IsNullOrEmpty(tb_dar2.Text.Trim())) {
          tb_dar2.Text = "0";
        }

        if (!mainclass.IsNumeric(tb_dar.Text, "", 0, 0)) {
          MessageBox.Show("لطفا در صد سود را اصلاح کنید");
          return;
        }
        if (!mainclass.IsNumeric(tb_sod.Text, "", 0, 0)) {
          MessageBox.Show("لطفا عدد سود را اصلاح کنید");
          return;
        }
        if (!mainclass.IsNumeric(tb_dar2.Text, "", 0, 0)) {
          MessageBox.Show("لطفا در صد سود را اصلاح کنید");
          return;
        }
        if (!mainclass.IsNumeric(tb_sod2.Text, "", 0, 0)) {
          MessageBox.Show("لطفا عدد سود را اصلاح کنید");
          return;
        }

        // Text typed into gr that matches no item leaves SelectedValue null. Convert.ToInt32 turns
        // that into 0, so the input is refused here instead of reaching the groupid filter.
        if (!string.IsNullOrEmpty(gr.Text)) {
          if (Convert.ToInt32(gr.SelectedValue) == 0) {
            MessageBox.Show("لطفا گروه کالا را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            gr.Focus();
            return;
          }
        }
        list_select();
      }
    }

    private void cmb_type_SelectionChangeCommitted(object sender, EventArgs e) {
      empty_grid();
    }

    /// <summary>
    /// Unbinds the result grid when a filter changes, so the rows on screen always match the last
    /// query. Printing, Excel export and the bulk change then see no rows until bt_res is clicked.
    /// </summary>
    private void empty_grid() {
      if (dg_listprcview2.DataSource != null) {
        dg_listprcview2.DataSource = null;
      }
    }

    private void tb_dat_TextChanged(object sender, EventArgs e) {
      empty_grid();
    }

    /// <summary>
    /// Prints a tag for the current row's id with 1 as the first argument, passing shiftState.
    /// shiftState is then reset so the next print starts unshifted.
    /// </summary>
    private void uiButton1_Click_1(object sender, EventArgs e) {

      int main_kala_numb = 1;
      int kala_id = Convert.ToInt32(dg_listprcview2.GetRow().Cells["id"].Value.ToString());
      main.print_kala_tag(main_kala_numb, kala_id, shiftState);
      shiftState = 0;
    }

    private void prcview_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {

      if (e.Shift) {
        shiftState = 1;
      }
    }

    private void cmb_type_SelectedIndexChanged(object sender, EventArgs e) {

    }

    private void label3_Click(object sender, EventArgs e) {

    }

    private void textBox2_TextChanged(object sender, EventArgs e) {

    }

    /// <summary>
    /// Every edit of the amount box sets the percent box to 0.
    /// </summary>
    private void ch_sood_TextChanged(object sender, EventArgs e) {
      ch_per.Text = "0";
    }

    /// <summary>
    /// A blank percent becomes 0. A nonzero value that passes IsNumeric sets the amount box to 0.
    /// </summary>
    private void ch_per_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
      if (string.IsNullOrEmpty(ch_per.Text.Trim())) {
        ch_per.Text = "0";
      }
      if (ch_per.Text != "0" && mainclass.IsNumeric(ch_per.Text, "", 0, 0)) {
        ch_sood.Text = "0";
      }
    }

    /// <summary>
    /// A blank amount becomes 0. A nonzero value that passes IsNumeric sets the percent box to 0.
    /// </summary>
    private void ch_sood_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
      if (string.IsNullOrEmpty(ch_sood.Text.Trim())) {
        ch_sood.Text = "0";
      }
      if (ch_sood.Text != "0" && mainclass.IsNumeric(ch_sood.Text, "", 0, 0)) {
        ch_per.Text = "0";
      }
    }

    /// <summary>
    /// Click handler of uiButton1. It changes the price of every row now in dg_listprcview2,
    /// running one UPDATE on fn_prc() per change per row, keyed by mainid. Checks run in order:
    /// percent, amount, rounding step, rounding mode. The case where all three numbers are zero is
    /// refused. After the loop it clears flag_cl and reruns uiButton1_Click so the grid shows the
    /// new prices.
    /// </summary>
    private void uiButton1_Click_2(object sender, EventArgs e) {

      if (string.IsNullOrEmpty(ch_per.Text)) {
        ch_per.Text = "0";
      }
      if (string.IsNullOrEmpty(ch_sood.Text)) {
        ch_sood.Text = "0";
      }
      if (!mainclass.IsNumeric(ch_per.Text, "", 0, 0)) {
        MessageBox.Show("درصد قیمت ارزش عددی ندارد", "حسابداری صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
      }
      else {
        if (!mainclass.IsNumeric(ch_sood.Text, "", 0, 0)) {
          MessageBox.Show(" سود ارزش عددی ندارد", "حسابداری صبا", MessageBoxButtons.OK,
              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        else {
          if (!mainclass.isint(tb_rond.Text)) {
            MessageBox.Show("عدد رند را اصلاح کنید", "حسابداری صبا", MessageBoxButtons.OK,
              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
          }
          else {
            if (cb_rnd.SelectedIndex == -1) {
              MessageBox.Show("لطفا نوع رند را مشخص کنید", "حسابداری صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else {
              decimal pr;

              decimal sd = Convert.ToDecimal(ch_sood.Text);
              decimal pc = Convert.ToDecimal(ch_per.Text);
              // tb_rond must pass mainclass.isint. Its value r is the rounding step, and 0 means
              // no rounding.
              int r = Convert.ToInt32(tb_rond.Text);
              if (sd == 0 && pc == 0 && r == 0) {
                MessageBox.Show("درصد و عدد سود و مبلغ رند هرسه صفر است و امکان تغییر قیمتها در این حالت وجود ندارد", "حسابداری صبا", MessageBoxButtons.OK,
              MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
              }
              else {
                int kla_id;
                decimal pr4,prl;
                string q1;
                for (int i = 0; i < dg_listprcview2.RowCount; i++) {
                  kla_id = Convert.ToInt32(dg_listprcview2.GetRow(i).Cells["id"].Value);
                  pr = Convert.ToInt32(dg_listprcview2.GetRow(i).Cells["price"].Value);
                  prl = Convert.ToInt32(dg_listprcview2.GetRow(i).Cells["last_price"].Value);
                  // Without rounding, the base is last_price. Amount 150 on last_price 1000 gives
                  // 1150; 20 percent gives 1000 × 1.2 = 1200. Adding 0.5 before Math.Floor rounds
                  // half up, so 1200.5 becomes 1201. When amount and percent are both nonzero, two
                  // updates run and the percent one is written last.
                  if (r == 0) {
                    if (sd != 0) {
                      pr4 = (prl + sd);
                      q1 = "Update fn_prc() set price=" + Math.Floor(pr4 + Convert.ToDecimal(0.5)).ToString() + " where mainid=" + kla_id;
                      mainclass.runsql(q1);
                    }
                    if (!(pc == 0)) {
                      pr4 = (prl * (pc / 100 + 1));
                      q1 = "Update fn_prc() set price=" + Math.Floor(pr4 + Convert.ToDecimal(0.5)).ToString() + " where mainid=" + kla_id;
                      mainclass.runsql(q1);
                    }
                  }
                  // With a rounding step, the base is the price column instead. Price 12345 with
                  // step 100 becomes 12300 in mode 0 or 12400 in mode 1. An amount is added before
                  // rounding: 12345 + 150 = 12495, which gives 12400 or 12500.
                  if (r != 0) {
                    // With amount and percent both 0, the step alone just rounds the current
                    // price.
                    if ((sd == 0 && pc == 0)) {
                      pr4 = pr;
                      if (cb_rnd.SelectedIndex == 0) {
                        pr4 = Math.Floor(pr4 / r) * r;
                      }
                      else {
                        pr4 = Math.Ceiling(pr4 / r) * r;

                      }
                      q1 = "Update fn_prc() set price=" + pr4.ToString() + " where mainid=" + kla_id;
                      mainclass.runsql(q1);
                    }
                    if (sd != 0) {
                      prl = pr;
                      pr4 = prl + sd;

                      if (cb_rnd.SelectedIndex == 0) {
                        pr4 = Math.Floor(pr4 / r) * r;
                      }
                      else {
                        pr4 = Math.Ceiling(pr4 / r) * r;

                      }
                      q1 = "Update fn_prc() set price=" + pr4.ToString() + " where mainid=" + kla_id;
                      mainclass.runsql(q1);
                    }

                    if (pc != 0) {
                      prl = pr;
                      pr4 = (prl * (pc / 100 + 1));
                      if (cb_rnd.SelectedIndex == 0) {
                        pr4 = Math.Floor(pr4 / r) * r;
                      }
                      else {
                        pr4 = Math.Ceiling(pr4 / r) * r;

                      }
                      q1 = "Update fn_prc() set price=" + pr4.ToString() + " where mainid=" + kla_id;
                      mainclass.runsql(q1);
                    }

                  }

                }
                // Clearing flag_cl makes the next type-1 listing refill its source before reading
                // check_price2.
                flag_cl = 0;
                uiButton1_Click(sender, null);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Opens chprice modally for the current row's id. It returns at once when the grid has no rows
    /// or no current row. F2 in the result grid also leads here.
    /// </summary>
    private void uiButton2_Click(object sender, EventArgs e) {
      if (dg_listprcview2.RowCount == 0) return;
      if (dg_listprcview2.Row < 0) return;
      int kid = Convert.ToInt32(dg_listprcview2.GetRow().Cells["id"].Value);
      chprice fc = new chprice(kid);
      fc.ShowDialog();
    }

    private void label12_Click(object sender, EventArgs e) {
    }

    private void label12_Click_1(object sender, EventArgs e) {

    }

    private void label13_Click(object sender, EventArgs e) {

    }

    private void tb_avgpersood_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void cb_rnd_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_rond_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void ch_sood_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void ch_per_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_sod2_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_dar2_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_dar_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_sod_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void cmb_type_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void cmb_type_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_dar_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_sod_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_dar2_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_sod2_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_rond_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void cb_rnd_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void tb_avgpersood_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void ntb_gamekol_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    private void btn_help_Click(object sender, EventArgs e) {
      helpsaba.show(this);
    }

    private void prcview_last_Resize(object sender, EventArgs e) {
      this.ResumeLayout();
    }

    private void uiButton3_Click(object sender, System.EventArgs e) {
      CYVELIN.prc_price_all f3 = new prc_price_all();
      CYVELIN.myclass.s.showf(f3);
    }

    /// <summary>
    /// Click handler of bt_add. Needs at least one margin step, then locks groupBox2. It calls add
    /// with the checked radio button's number as the mode: the id from cmb_group for rb2, the id
    /// from cmb_group2 for rb3, or the invoice number for rb4. After each it reloads dg_sel_list.
    /// </summary>
    private void uiButton4_Click(object sender, EventArgs e) {
      sstr = "";
      
      if (dg_steps.RowCount == 0) {
        MessageBox.Show("لطفا ابتدا محدودهای مارجین سود را مشخص کنید", "صبا");       
        tb_ep.Focus();
        return;
      }

      groupBox2.Enabled = false;
      if (rb1.Checked) {        
       add(1, 0, 0);//1  همه کالاها
       show();
      }
      if (rb2.Checked) {
        if (cmb_group.SelectedIndex == -1) {
          MessageBox.Show("لطفا گروه کالا را مشخص کنید");
          cmb_group.Focus();
          return;
        }
        add(2, Convert.ToInt32(cmb_group.SelectedValue.ToString()), 0); //2 بر اساس گروه کالا        
        show();
      }

      if (rb3.Checked) {
        if (cmb_group2.SelectedIndex == -1) {
          MessageBox.Show("لطفا گروه دوم کالا را مشخص کنید");
          cmb_group2.Focus();
          return;
        }
        add(3, Convert.ToInt32(cmb_group2.SelectedValue.ToString()), 0);//3 بر اساس گروه دوم کالا      
        show();
      }
      if (rb4.Checked) {
        // The invoice number must be non-blank and pass mainclass.isint before it is sent as @nf.
        if (tb_factor.Text.Trim() == "") {
          MessageBox.Show("لطفا شماره فاکتور را وارد کنیذ");
          tb_factor.Focus();
        }
        else {
          if (!(mainclass.isint(tb_factor.Text))) {
            MessageBox.Show("لطفا شماره فاکتور را اصلاح کنیذ");
            tb_factor.Focus();
          }
          else {
            add(4, 0, Convert.ToInt32(tb_factor.Text));  //4 بر اساس فاکتور      
            show();
          }
        }
      }
    }
    private void add(int st, int id_group,int nf) {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", st);
        comm.Parameters.AddWithValue("@idgroup", id_group);
        comm.Parameters.AddWithValue("@nf", nf);
        comm.ExecuteNonQuery();

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }    
    void show() {
      dg_sel_list.DataSource =null;
      int chb = 0;
      if (chb_all.Checked) {
        chb = 0;
      }
      else {
        chb = 1;
      }

      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 5);
        comm.Parameters.AddWithValue("@idgroup", 0);
        comm.Parameters.AddWithValue("@nf", 0);
        comm.Parameters.AddWithValue("@sstr", "%"+sstr2+"%");
        comm.Parameters.AddWithValue("@chb", chb);
        SqlDataAdapter da = new SqlDataAdapter(comm);
        da.Fill(ds);
        dg_sel_list.DataSource = ds.Tables[0];

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }
    
  
    private void dg_steps_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_steps);
    }

    /// <summary>
    /// Left empties sstr2 and reloads the selection list, so it shows unfiltered again.
    /// </summary>
    private void dg_sel_list_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Pause) {
        CYVELIN.myclass.s.remove_gridex_sorts(dg_sel_list);
      }
      if (e.KeyCode == Keys.Left) {
        sstr2 = "";
        show();
      }
    }

    private void dg_sel_list_Click(object sender, EventArgs e) {

    }

    private void dg_steps_Click(object sender, EventArgs e) {

    }


    private void dg_steps_MouseClick(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Right) {
        frmgridxsetting grs = new frmgridxsetting(dg_steps);
        grs.Show();
      }
    }

    private void dg_sel_list_MouseClick(object sender, MouseEventArgs e) {
      if (e.Button == MouseButtons.Right) {
        frmgridxsetting grs = new frmgridxsetting(dg_sel_list);
        grs.Show();
      }
    }

    /// <summary>
    /// Adds a margin step from tb_fp (from percent), tb_ep (to percent) and tb_newp (received
    /// percent). Each must pass IsNumeric, from must be below to, and received may not exceed 100.
    /// Example: 0, 10 and 25 add the step 0–10 at 25, leave tb_fp at 10 for the next step, and
    /// clear tb_ep.
    /// </summary>
    private void uiButton7_Click(object sender, EventArgs e) {
      
      if (!(mainclass.IsNumeric(tb_fp.Text, "", 0, 0))) {
        MessageBox.Show("لطفا از درصد را اصلاح کنید", "صبا");
        tb_fp.Focus();
        tb_fp.SelectAll();
      }
      else {
        if (!(mainclass.IsNumeric(tb_ep.Text, "", 0, 0))) {
          MessageBox.Show("لطفا تا درصد را اصلاح کنید", "صبا");
          tb_ep.Focus();
          tb_ep.SelectAll();
        }
        else {
          if (!(mainclass.IsNumeric(tb_newp.Text, "", 0, 0))) {
            MessageBox.Show("لطفا  درصد تخفیف را اصلاح کنید", "صبا");
            tb_newp.Focus();
            tb_newp.SelectAll();
          }
          else {

            if (Convert.ToDecimal(tb_fp.Text) >= Convert.ToDecimal(tb_ep.Text)) {                
              MessageBox.Show("تا درصد  نمی تواند کوچکتر مساوی از درصد باشد");
                tb_ep.Focus();
                tb_ep.SelectAll();
              
            }
            else {
              if (Convert.ToDecimal(tb_newp.Text) > 100) {
                MessageBox.Show("در صد سود دریافتی نمی تواند از 100 بیشتر باشد", "صبا");
                tb_newp.Focus();
                tb_newp.SelectAll();
              }
              else {
                add_per();
                // tb_fp is read-only in the designer, so the next step starts where this one
                // ended. refresh_per then sets it again from the last stored row's per_e.
                tb_fp.Text = tb_ep.Text;
                refresh_per();
                tb_ep.Text = "";
                tb_ep.Focus();
              }
            }
          }

        }
      }
      
    }

    private void add_per() {
      decimal fp0 = Convert.ToDecimal(tb_fp.Text);
      decimal ep = Convert.ToDecimal(tb_ep.Text);
      decimal prc = Convert.ToDecimal(tb_newp.Text);
      int no_per;
      if (rb_no_per.Checked) {
        no_per = 1;
      }
      else {
        no_per = 0;
      }
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 6);
        comm.Parameters.AddWithValue("@fp", fp0);
        comm.Parameters.AddWithValue("@ep", ep);
        comm.Parameters.AddWithValue("@np", prc);
        comm.Parameters.AddWithValue("@no_per", no_per);
        comm.ExecuteNonQuery();

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }
    /// <summary>
    /// Mode 7 removes a step and returns a row whose per_f is put into tb_fp. uiButton8_Click runs
    /// refresh_per next, which overwrites tb_fp from the last remaining step when any remain. An
    /// empty result table throws at Rows[0], and the general catch shows the message.
    /// </summary>
    private void del_per() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 7);
        SqlDataAdapter da = new SqlDataAdapter(comm);
        da.Fill(ds);
        tb_fp.Text = ds.Tables[0].Rows[0]["per_f"].ToString();

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }
    /// <summary>
    /// Mode 11 with no other parameters. bt_del_Click follows it with show() and unlocks groupBox2.
    /// </summary>
    private void del_all_kala() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 11);        
        comm.ExecuteNonQuery();

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }

    /// <summary>
    /// Mode 8 returns the step list bound to dg_steps. The last row's per_e becomes tb_fp, so with
    /// steps 0–10 and 10–20 the next step starts at 20. With no rows, tb_fp keeps its current text.
    /// </summary>
    private void refresh_per() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 8);
        SqlDataAdapter da = new SqlDataAdapter(comm);
        da.Fill(ds);
        dg_steps.DataSource = ds.Tables[0];
        int nr = ds.Tables[0].Rows.Count;
        if (nr > 0) {
          tb_fp.Text = ds.Tables[0].Rows[nr - 1]["per_e"].ToString();
        }

      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }

    private void uiButton5_Click(object sender, EventArgs e) {
      set_rond_10();
    }
    /// <summary>
    /// Mode 9 with no parameters, run by uiButton5; the selection list is reloaded afterwards even
    /// if the call failed.
    /// </summary>
    private void set_rond_10() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 9);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
      show();
    }

    /// <summary>
    /// Mode 10 with no parameters, run by uiButton6, followed by the same reload of dg_sel_list.
    /// </summary>
    private void set_rond_100() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 10);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
      show();

    }
    /// <summary>
    /// Mode 12 stores one item's sel value by its id. dg_sel_list_CellUpdated calls it on each edit
    /// of the sel column.
    /// </summary>
    private void set_sel(int id,int val) {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 1500000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 12);
        comm.Parameters.AddWithValue("@id", id);
        comm.Parameters.AddWithValue("@val", val);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }      
    }
    /// <summary>
    /// Mode 14 with the longer timeout. It then reloads dg_sel_list and shows the completion
    /// message.
    /// </summary>
    void apply() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 15000000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 14);       
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
      show();
      System.Windows.Forms.MessageBox.Show("قیمتهای جدید بار گذاری شد", "صبا");      
    }

    /// <summary>
    /// Mode 16, run from uiButton4 through uiButton4_Click_2, which reloads the list afterwards.
    /// </summary>
    void de_select_all() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 15000000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 16);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }      
    }

    /// <summary>
    /// Mode 17, run from uiButton9 through uiButton9_Click_1, which reloads the list afterwards.
    /// </summary>
    void select_all() {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 15000000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 17);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
    }

    private void uiButton6_Click(object sender, EventArgs e) {
      set_rond_100();
    }

    /// <summary>
    /// del_per runs before refresh_per so the reloaded step list and tb_fp reflect the removal.
    /// </summary>
    private void uiButton8_Click(object sender, EventArgs e) {
      del_per();
      refresh_per();
    }
    /// <summary>
    /// Same kalag_sel load as group_sel, but into cmb_group with a shorter timeout. It leaves no
    /// group selected, so bt_add asks for one while rb2 is checked.
    /// </summary>
    private void fill_cmb_group() {      
      SqlConnection cnnn = new SqlConnection(mainclass.ConString());
      try {
        SqlCommand cmdd = new SqlCommand("kalag_sel", cnnn);
        cmdd.CommandTimeout = 15000;
        cmdd.CommandType = CommandType.StoredProcedure;
        DataSet ds_sel = new DataSet();
        ds_sel.Clear();
        SqlDataAdapter adp = new SqlDataAdapter(cmdd);
        adp.Fill(ds_sel);
        this.cmb_group.DataSource = ds_sel.Tables[(0)];
        cmb_group.DisplayMember = "nam";
        cmb_group.ValueMember = "id";
        cmb_group.SelectedIndex = -1;
        cmb_group.Text = "";
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        run_sp.set_exception_log(this.Name, "kalag_sel", extention.setlenformsg(ex.Message), "0");
      }
      catch (Exception ex) {
        run_sp.set_exception_log(this.Name, "no_sp,group_sel()", extention.setlenformsg(ex.Message), "");

      }
    }
    private void fill_cmb_group2() {
      // Only second-level groups with stut=0 are offered, sorted by nam.
      DataSet ds = mainclass.selsql("select id,nam from kalagroup2 where stut=0 order by nam");
      cmb_group2.DataSource = ds.Tables[0];
      cmb_group2.DisplayMember = "nam";
      cmb_group2.ValueMember = "id";
      cmb_group2.SelectedIndex = -1;

    }

    /// <summary>
    /// rb2 enables only cmb_group and clears the second-level combo and the invoice box. The other
    /// radio handlers do the same for their own input, so bt_add reads only the input that matches
    /// the checked button.
    /// </summary>
    private void rb2_CheckedChanged(object sender, EventArgs e) {
      if (rb2.Checked == true) {
        cmb_group.Enabled = true;
        cmb_group2.Enabled = false;
        cmb_group2.SelectedIndex = -1;
        tb_factor.Enabled = false;
        tb_factor.Text = "";
      }
    }

    private void rb1_CheckedChanged(object sender, EventArgs e) {
      if (rb1.Checked == true) {
        cmb_group.Enabled = false;
        cmb_group2.Enabled = false;
        tb_factor.Enabled = false;
        cmb_group.SelectedIndex = -1;
        cmb_group2.SelectedIndex = -1;
        tb_factor.Text = "";
      }
    }

    private void rb3_CheckedChanged(object sender, EventArgs e) {
      if (rb3.Checked == true) {
        cmb_group.Enabled = false;
        cmb_group2.Enabled = true;
        tb_factor.Enabled = false;
        cmb_group.SelectedIndex = -1;
        tb_factor.Text = "";
      }
    }

    private void rb4_CheckedChanged(object sender, EventArgs e) {
      // rb4 clears both group combos but keeps any invoice number already typed.
      if (rb4.Checked) {
        cmb_group.Enabled = false;
        cmb_group2.Enabled = false;
        tb_factor.Enabled = true;
        cmb_group.SelectedIndex = -1;
        cmb_group2.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Click handler of bt_del. It clears the whole selection through mode 11, reloads the list and
    /// unlocks the step editor.
    /// </summary>
    private void bt_del_Click(object sender, EventArgs e) {
      sstr = "";
      del_all_kala();
      show();
      groupBox2.Enabled = true;
    }

    /// <summary>
    /// Accepts the same character codes as the result grid's search, appends them to sstr2 and
    /// reloads the selection list with the longer pattern.
    /// </summary>
    private void dg_sel_list_KeyPress(object sender, KeyPressEventArgs e) {
      if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58)) {
        sstr2 += e.KeyChar;
        tb_search.Text = "%" + sstr + "%";
        show();
      }
    }

    /// <summary>
    /// Fires on any cell update, but acts only when the current column is sel. It sends the current
    /// row's id and its sel value converted to int.
    /// </summary>
    private void dg_sel_list_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e) {
      if (dg_sel_list.CurrentColumn.Key == "sel") {
        int kala_id = Convert.ToInt32(dg_sel_list.GetRow().Cells["id"].Value);
        int sel = Convert.ToInt32(dg_sel_list.GetRow().Cells["sel"].Value);        
        set_sel(kala_id, sel);
      }
    }

    private void dg_listprcview2_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e) {

    }

    /// <summary>
    /// Checking the box forces tb_newp to 0 and disables it. Unchecking enables it again.
    /// </summary>
    private void rb_no_per_CheckedChanged(object sender, EventArgs e) {
      if (rb_no_per.Checked) {
        tb_newp.Text = "0";
        tb_newp.Enabled = false;
      }
      else {
        tb_newp.Enabled = true;
      }
    }

    private void uiButton10_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Click handler of bt_apply. Only a Yes answer runs apply(), whose own reload is followed by
    /// one more show().
    /// </summary>
    private void uiButton9_Click(object sender, EventArgs e) {
      if (MessageBox.Show("کاربر گرامی تغییر قیمتها پس از اعمال قابل باز گشت نیست آیا از تغییر قیمت ها مطمئن هستید"
        + Environment.NewLine + "قیمت فروش کالاهایی که قیمت مصرف کننده آنها صفر است در این فرایند هیچی تغییری نمی کنند",
        "صبا",  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
            MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.No) {
      }
      else {
        apply();
        show();
      }
    }

    /// <summary>
    /// Click handler of bt_update_pric_last. Mode 13 with no parameters, then a reload of
    /// dg_sel_list and a completion message.
    /// </summary>
    private void uiButton4_Click_1(object sender, EventArgs e) {
      SqlConnection conn = new SqlConnection(mainclass.ConString());
      SqlCommand comm = new SqlCommand();
      DataSet ds = new DataSet();
      comm.Connection = conn;
      comm.CommandType = CommandType.StoredProcedure;
      comm.CommandText = "set_price";
      comm.CommandTimeout = 15000000;
      try {
        conn.Open();
        comm.Parameters.AddWithValue("@st", 13);
        comm.ExecuteNonQuery();
      }
      catch (SqlException ex) {
        MessageBox.Show(extention.setlenformsg(ex.Message));
      }
      catch (Exception ex2) {
        MessageBox.Show(extention.setlenformsg(ex2.Message));
      }
      finally {
        conn.Close();
      }
      show();
      MessageBox.Show("قیمتهای آخرین خرید به روز رسانی شد", "صبا");  
    }

    private void tb_newp_TextChanged(object sender, EventArgs e) {
      // Any edit of the received percent unchecks rb_no_per.
      rb_no_per.Checked = false;
    }

    /// <summary>
    /// chb_all and chb_change are kept opposite. Checking chb_change clears chb_all, and this
    /// handler then sets chb_change (already checked, so no new event) and reloads. The reload
    /// therefore runs once, from the handler of whichever box became unchecked.
    /// </summary>
    private void checkBox1_CheckedChanged(object sender, EventArgs e) {
      if (chb_all.Checked) {
        chb_change.Checked = false;
      }
      else {
        chb_change.Checked = true;
        show();
      }
    }

    private void chb_change_CheckedChanged(object sender, EventArgs e) {
      if (chb_change.Checked) {
        chb_all.Checked = false;
      }
      else {
        chb_all.Checked = true;
        show();
      }
    }

    private void uiButton4_Click_2(object sender, EventArgs e) {
      de_select_all();
      show();
    }

    private void uiButton9_Click_1(object sender, EventArgs e) {
      select_all();
      show();
    }

    private void tb_fp_Enter(object sender, EventArgs e) {
      CYVELIN.myclass.s.enter(sender);
    }

    private void tb_fp_Leave(object sender, EventArgs e) {
      CYVELIN.myclass.s.leave(sender);
    }

    /// <summary>
    /// Shared by tb_fp, tb_ep, tb_newp, tb_factor, cmb_group and cmb_group2. Enter is suppressed
    /// and replaced by a Tab, so focus moves to the next control.
    /// </summary>
    private void tb_fp_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        e.SuppressKeyPress = true;

        SendKeys.Send("{Tab}");
      }
    }

    private void rb_no_per_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        e.SuppressKeyPress = true;

        SendKeys.Send("{Tab}");
      }
    }

    private void chb_change_KeyDown(object sender, KeyEventArgs e) {
      if (e.KeyCode == Keys.Return) {
        e.SuppressKeyPress = true;
        SendKeys.Send("{Tab}");
      }
    }

    private void cmb_group2_SelectedIndexChanged(object sender, EventArgs e) {

    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Besides layout, this decides which handler each control uses. For example, bt_res uses
    /// uiButton1_Click, uiButton1 uses uiButton1_Click_2, bt_add uses uiButton4_Click and bt_apply
    /// uses uiButton9_Click. It also sets KeyPreview to false (prcview_Shown turns it on) and makes
    /// tb_fp read-only.
    /// </summary>
    private void InitializeComponent() {
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
      Janus.Windows.GridEX.GridEXLayout dg_listprcview2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(prcview_last));
      Janus.Windows.GridEX.GridEXLayout dg_sel_list_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.GridEX.GridEXLayout dg_steps_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
      this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
      this.cb_rnd = new Janus.Windows.EditControls.UIComboBox();
      this.cb_blue = new System.Windows.Forms.CheckBox();
      this.cb_red = new System.Windows.Forms.CheckBox();
      this.tb_rond = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.uiButton1 = new Janus.Windows.EditControls.UIButton();
      this.ch_sood = new System.Windows.Forms.TextBox();
      this.label9 = new System.Windows.Forms.Label();
      this.ch_per = new System.Windows.Forms.TextBox();
      this.label10 = new System.Windows.Forms.Label();
      this.tb_sod2 = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.tb_dar2 = new System.Windows.Forms.TextBox();
      this.label8 = new System.Windows.Forms.Label();
      this.tb_sod = new System.Windows.Forms.TextBox();
      this.label4 = new System.Windows.Forms.Label();
      this.tb_dar = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.bt_res = new Janus.Windows.EditControls.UIButton();
      this.label2 = new System.Windows.Forms.Label();
      this.gr = new Janus.Windows.EditControls.UIComboBox();
      this.dg_listprcview2 = new Janus.Windows.GridEX.GridEX();
      this.bt_print = new Janus.Windows.EditControls.UIButton();
      this.bt_exit = new Janus.Windows.EditControls.UIButton();
      this.ntb_gamekol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
      this.label1 = new System.Windows.Forms.Label();
      this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
      this.tb_avgpersood = new System.Windows.Forms.TextBox();
      this.label5 = new System.Windows.Forms.Label();
      this.tb_search = new System.Windows.Forms.TextBox();
      this.btn_send = new Janus.Windows.EditControls.UIButton();
      this.uiButton2 = new Janus.Windows.EditControls.UIButton();
      this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
      this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
      this.label12 = new System.Windows.Forms.Label();
      this.label13 = new System.Windows.Forms.Label();
      this.btn_help = new Janus.Windows.EditControls.UIButton();
      this.uiButton3 = new Janus.Windows.EditControls.UIButton();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.uiButton9 = new Janus.Windows.EditControls.UIButton();
      this.uiButton4 = new Janus.Windows.EditControls.UIButton();
      this.uiButton10 = new Janus.Windows.EditControls.UIButton();
      this.bt_apply = new Janus.Windows.EditControls.UIButton();
      this.bt_update_pric_last = new Janus.Windows.EditControls.UIButton();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.rb_no_per = new System.Windows.Forms.CheckBox();
      this.uiButton8 = new Janus.Windows.EditControls.UIButton();
      this.uiButton7 = new Janus.Windows.EditControls.UIButton();
      this.tb_newp = new System.Windows.Forms.TextBox();
      this.tb_ep = new System.Windows.Forms.TextBox();
      this.tb_fp = new System.Windows.Forms.TextBox();
      this.label14 = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.chb_change = new System.Windows.Forms.CheckBox();
      this.chb_all = new System.Windows.Forms.CheckBox();
      this.bt_del = new Janus.Windows.EditControls.UIButton();
      this.uiButton6 = new Janus.Windows.EditControls.UIButton();
      this.uiButton5 = new Janus.Windows.EditControls.UIButton();
      this.tb_factor = new System.Windows.Forms.TextBox();
      this.cmb_group2 = new System.Windows.Forms.ComboBox();
      this.cmb_group = new System.Windows.Forms.ComboBox();
      this.rb4 = new System.Windows.Forms.RadioButton();
      this.bt_add = new Janus.Windows.EditControls.UIButton();
      this.rb3 = new System.Windows.Forms.RadioButton();
      this.rb2 = new System.Windows.Forms.RadioButton();
      this.rb1 = new System.Windows.Forms.RadioButton();
      this.dg_sel_list = new Janus.Windows.GridEX.GridEX();
      this.dg_steps = new Janus.Windows.GridEX.GridEX();
      this.label20 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
      this.uiGroupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
      this.panel1.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_sel_list)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dg_steps)).BeginInit();
      this.SuspendLayout();
      // 
      // uiGroupBox1
      // 
      this.uiGroupBox1.Controls.Add(this.cb_rnd);
      this.uiGroupBox1.Controls.Add(this.cb_blue);
      this.uiGroupBox1.Controls.Add(this.cb_red);
      this.uiGroupBox1.Controls.Add(this.tb_rond);
      this.uiGroupBox1.Controls.Add(this.label11);
      this.uiGroupBox1.Controls.Add(this.uiButton1);
      this.uiGroupBox1.Controls.Add(this.ch_sood);
      this.uiGroupBox1.Controls.Add(this.label9);
      this.uiGroupBox1.Controls.Add(this.ch_per);
      this.uiGroupBox1.Controls.Add(this.label10);
      this.uiGroupBox1.Controls.Add(this.tb_sod2);
      this.uiGroupBox1.Controls.Add(this.label7);
      this.uiGroupBox1.Controls.Add(this.tb_dar2);
      this.uiGroupBox1.Controls.Add(this.label8);
      this.uiGroupBox1.Controls.Add(this.tb_sod);
      this.uiGroupBox1.Controls.Add(this.label4);
      this.uiGroupBox1.Controls.Add(this.tb_dar);
      this.uiGroupBox1.Controls.Add(this.label3);
      this.uiGroupBox1.Controls.Add(this.cmb_type);
      this.uiGroupBox1.Controls.Add(this.label6);
      this.uiGroupBox1.Controls.Add(this.bt_res);
      this.uiGroupBox1.Controls.Add(this.label2);
      this.uiGroupBox1.Controls.Add(this.gr);
      this.uiGroupBox1.Controls.Add(this.dg_listprcview2);
      this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
      this.uiGroupBox1.Enabled = false;
      this.uiGroupBox1.Location = new System.Drawing.Point(3, 3);
      this.uiGroupBox1.Name = "uiGroupBox1";
      this.uiGroupBox1.Size = new System.Drawing.Size(776, 427);
      this.uiGroupBox1.TabIndex = 0;
      this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
      this.uiGroupBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uiGroupBox1_KeyDown);
      // 
      // cb_rnd
      // 
      this.cb_rnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_rnd.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
      uiComboBoxItem1.FormatStyle.Alpha = 0;
      uiComboBoxItem1.IsSeparator = false;
      uiComboBoxItem1.Text = "پایین";
      uiComboBoxItem2.FormatStyle.Alpha = 0;
      uiComboBoxItem2.IsSeparator = false;
      uiComboBoxItem2.Text = "بالا";
      this.cb_rnd.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
      this.cb_rnd.Location = new System.Drawing.Point(259, 70);
      this.cb_rnd.Name = "cb_rnd";
      this.cb_rnd.Size = new System.Drawing.Size(53, 22);
      this.cb_rnd.TabIndex = 12;
      this.cb_rnd.Tag = "null,in";
      this.cb_rnd.Enter += new System.EventHandler(this.cb_rnd_Enter);
      this.cb_rnd.Leave += new System.EventHandler(this.cb_rnd_Leave);
      // 
      // cb_blue
      // 
      this.cb_blue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_blue.AutoSize = true;
      this.cb_blue.Location = new System.Drawing.Point(453, 70);
      this.cb_blue.Name = "cb_blue";
      this.cb_blue.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cb_blue.Size = new System.Drawing.Size(75, 18);
      this.cb_blue.TabIndex = 7;
      this.cb_blue.Text = "کالای آبی";
      this.cb_blue.UseVisualStyleBackColor = true;
      // 
      // cb_red
      // 
      this.cb_red.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cb_red.AutoSize = true;
      this.cb_red.Location = new System.Drawing.Point(654, 70);
      this.cb_red.Name = "cb_red";
      this.cb_red.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.cb_red.Size = new System.Drawing.Size(78, 18);
      this.cb_red.TabIndex = 2;
      this.cb_red.Text = "کالای قرمز";
      this.cb_red.UseVisualStyleBackColor = true;
      // 
      // tb_rond
      // 
      this.tb_rond.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_rond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_rond.Location = new System.Drawing.Point(55, 70);
      this.tb_rond.MaxLength = 9;
      this.tb_rond.Name = "tb_rond";
      this.tb_rond.Size = new System.Drawing.Size(61, 22);
      this.tb_rond.TabIndex = 11;
      this.tb_rond.Tag = "label11,in";
      this.tb_rond.Text = "0";
      this.tb_rond.Enter += new System.EventHandler(this.tb_rond_Enter);
      this.tb_rond.Leave += new System.EventHandler(this.tb_rond_Leave);
      // 
      // label11
      // 
      this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label11.AutoSize = true;
      this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label11.Location = new System.Drawing.Point(120, 70);
      this.label11.Name = "label11";
      this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      this.label11.Size = new System.Drawing.Size(35, 14);
      this.label11.TabIndex = 61;
      this.label11.Text = "رند به";
      // 
      // uiButton1
      // 
      this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton1.Location = new System.Drawing.Point(5, 14);
      this.uiButton1.Name = "uiButton1";
      this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton1.ShowFocusRectangle = false;
      this.uiButton1.Size = new System.Drawing.Size(44, 40);
      this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton1.TabIndex = 13;
      this.uiButton1.Tag = "ed";
      this.uiButton1.Text = "تغییر";
      this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click_2);
      // 
      // ch_sood
      // 
      this.ch_sood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ch_sood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ch_sood.Location = new System.Drawing.Point(55, 42);
      this.ch_sood.MaxLength = 12;
      this.ch_sood.Name = "ch_sood";
      this.ch_sood.Size = new System.Drawing.Size(61, 22);
      this.ch_sood.TabIndex = 10;
      this.ch_sood.Tag = "label9,in";
      this.ch_sood.Text = "0";
      this.ch_sood.TextChanged += new System.EventHandler(this.ch_sood_TextChanged);
      this.ch_sood.Enter += new System.EventHandler(this.ch_sood_Enter);
      this.ch_sood.Leave += new System.EventHandler(this.ch_sood_Leave);
      // 
      // label9
      // 
      this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label9.AutoSize = true;
      this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label9.Location = new System.Drawing.Point(120, 45);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(68, 14);
      this.label9.TabIndex = 59;
      this.label9.Text = "تغییر مبلغ به";
      // 
      // ch_per
      // 
      this.ch_per.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ch_per.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.ch_per.Location = new System.Drawing.Point(55, 14);
      this.ch_per.MaxLength = 9;
      this.ch_per.Name = "ch_per";
      this.ch_per.Size = new System.Drawing.Size(61, 22);
      this.ch_per.TabIndex = 9;
      this.ch_per.Tag = "label10,in";
      this.ch_per.Text = "0";
      this.ch_per.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
      this.ch_per.Enter += new System.EventHandler(this.ch_per_Enter);
      this.ch_per.Leave += new System.EventHandler(this.ch_per_Leave);
      // 
      // label10
      // 
      this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label10.AutoSize = true;
      this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label10.Location = new System.Drawing.Point(120, 19);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(73, 14);
      this.label10.TabIndex = 58;
      this.label10.Text = "تغییر درصد به";
      // 
      // tb_sod2
      // 
      this.tb_sod2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_sod2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_sod2.Location = new System.Drawing.Point(245, 40);
      this.tb_sod2.MaxLength = 12;
      this.tb_sod2.Name = "tb_sod2";
      this.tb_sod2.Size = new System.Drawing.Size(76, 22);
      this.tb_sod2.TabIndex = 6;
      this.tb_sod2.Tag = "label7,se";
      this.tb_sod2.Text = "0";
      this.tb_sod2.Enter += new System.EventHandler(this.tb_sod2_Enter);
      this.tb_sod2.Leave += new System.EventHandler(this.tb_sod2_Leave);
      // 
      // label7
      // 
      this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label7.AutoSize = true;
      this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label7.Location = new System.Drawing.Point(325, 43);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(66, 14);
      this.label7.TabIndex = 55;
      this.label7.Text = "مبلغ سود تا";
      // 
      // tb_dar2
      // 
      this.tb_dar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_dar2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_dar2.Location = new System.Drawing.Point(245, 12);
      this.tb_dar2.MaxLength = 9;
      this.tb_dar2.Name = "tb_dar2";
      this.tb_dar2.Size = new System.Drawing.Size(76, 22);
      this.tb_dar2.TabIndex = 4;
      this.tb_dar2.Tag = "label8,se";
      this.tb_dar2.Text = "0";
      this.tb_dar2.Enter += new System.EventHandler(this.tb_dar2_Enter);
      this.tb_dar2.Leave += new System.EventHandler(this.tb_dar2_Leave);
      // 
      // label8
      // 
      this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label8.AutoSize = true;
      this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label8.Location = new System.Drawing.Point(325, 17);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(71, 14);
      this.label8.TabIndex = 53;
      this.label8.Text = "درصد سود تا";
      // 
      // tb_sod
      // 
      this.tb_sod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_sod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_sod.Location = new System.Drawing.Point(403, 40);
      this.tb_sod.MaxLength = 12;
      this.tb_sod.Name = "tb_sod";
      this.tb_sod.Size = new System.Drawing.Size(62, 22);
      this.tb_sod.TabIndex = 5;
      this.tb_sod.Tag = "label4,se";
      this.tb_sod.Text = "0";
      this.tb_sod.Enter += new System.EventHandler(this.tb_sod_Enter);
      this.tb_sod.Leave += new System.EventHandler(this.tb_sod_Leave);
      // 
      // label4
      // 
      this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label4.AutoSize = true;
      this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label4.Location = new System.Drawing.Point(469, 43);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(66, 14);
      this.label4.TabIndex = 51;
      this.label4.Text = "مبلغ سود از";
      // 
      // tb_dar
      // 
      this.tb_dar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_dar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_dar.Location = new System.Drawing.Point(403, 12);
      this.tb_dar.MaxLength = 9;
      this.tb_dar.Name = "tb_dar";
      this.tb_dar.Size = new System.Drawing.Size(62, 22);
      this.tb_dar.TabIndex = 3;
      this.tb_dar.Tag = "label3,se";
      this.tb_dar.Text = "0";
      this.tb_dar.Enter += new System.EventHandler(this.tb_dar_Enter);
      this.tb_dar.Leave += new System.EventHandler(this.tb_dar_Leave);
      // 
      // label3
      // 
      this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label3.AutoSize = true;
      this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label3.Location = new System.Drawing.Point(469, 17);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(71, 14);
      this.label3.TabIndex = 49;
      this.label3.Text = "درصد سود از";
      this.label3.Click += new System.EventHandler(this.label3_Click);
      // 
      // cmb_type
      // 
      this.cmb_type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
      uiComboBoxItem3.FormatStyle.Alpha = 0;
      uiComboBoxItem3.IsSeparator = false;
      uiComboBoxItem3.Text = "آخرین قیمت خرید";
      uiComboBoxItem4.FormatStyle.Alpha = 0;
      uiComboBoxItem4.IsSeparator = false;
      uiComboBoxItem4.Text = "میانگین قیمت خرید";
      this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem3,
            uiComboBoxItem4});
      this.cmb_type.Location = new System.Drawing.Point(547, 12);
      this.cmb_type.Name = "cmb_type";
      this.cmb_type.Size = new System.Drawing.Size(122, 22);
      this.cmb_type.TabIndex = 0;
      this.cmb_type.Tag = "label6,se";
      this.cmb_type.SelectedIndexChanged += new System.EventHandler(this.cmb_type_SelectedIndexChanged);
      this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
      this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
      // 
      // label6
      // 
      this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(692, 12);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(63, 14);
      this.label6.TabIndex = 15;
      this.label6.Text = "نوع گزارش:";
      // 
      // bt_res
      // 
      this.bt_res.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_res.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_res.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_res.Location = new System.Drawing.Point(199, 14);
      this.bt_res.Name = "bt_res";
      this.bt_res.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_res.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_res.ShowFocusRectangle = false;
      this.bt_res.Size = new System.Drawing.Size(40, 40);
      this.bt_res.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_res.TabIndex = 8;
      this.bt_res.Tag = "sh";
      this.bt_res.Text = "نتایج";
      this.bt_res.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_res.Click += new System.EventHandler(this.uiButton1_Click);
      // 
      // label2
      // 
      this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(673, 44);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(94, 14);
      this.label2.TabIndex = 4;
      this.label2.Text = "انتخاب گروه كالا :";
      // 
      // gr
      // 
      this.gr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.gr.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
      this.gr.Location = new System.Drawing.Point(547, 40);
      this.gr.Name = "gr";
      this.gr.Size = new System.Drawing.Size(122, 22);
      this.gr.TabIndex = 1;
      this.gr.Tag = "label2,se";
      this.gr.Enter += new System.EventHandler(this.gr_Enter);
      this.gr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gr_KeyDown);
      this.gr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gr_KeyPress);
      this.gr.Leave += new System.EventHandler(this.gr_Leave);
      // 
      // dg_listprcview2
      // 
      this.dg_listprcview2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.dg_listprcview2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dg_listprcview2.BackColor = System.Drawing.Color.WhiteSmoke;
      dg_listprcview2_DesignTimeLayout.LayoutString = resources.GetString("dg_listprcview2_DesignTimeLayout.LayoutString");
      this.dg_listprcview2.DesignTimeLayout = dg_listprcview2_DesignTimeLayout;
      this.dg_listprcview2.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_listprcview2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_listprcview2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_listprcview2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
      this.dg_listprcview2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dg_listprcview2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
      this.dg_listprcview2.GroupByBoxVisible = false;
      this.dg_listprcview2.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
      this.dg_listprcview2.Location = new System.Drawing.Point(7, 101);
      this.dg_listprcview2.Name = "dg_listprcview2";
      this.dg_listprcview2.RecordNavigator = true;
      this.dg_listprcview2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_listprcview2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_listprcview2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_listprcview2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
      this.dg_listprcview2.Size = new System.Drawing.Size(764, 320);
      this.dg_listprcview2.TabIndex = 14;
      this.dg_listprcview2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
      this.dg_listprcview2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
      this.dg_listprcview2.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_listprcview2_CellEdited);
      this.dg_listprcview2.Enter += new System.EventHandler(this.dg_list_Enter);
      this.dg_listprcview2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
      this.dg_listprcview2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_listprcview_KeyPress);
      this.dg_listprcview2.Leave += new System.EventHandler(this.dg_list_Leave);
      this.dg_listprcview2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listprcview_MouseClick);
      // 
      // bt_print
      // 
      this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_print.Location = new System.Drawing.Point(719, 471);
      this.bt_print.Name = "bt_print";
      this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_print.ShowFocusRectangle = false;
      this.bt_print.Size = new System.Drawing.Size(60, 60);
      this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_print.TabIndex = 0;
      this.bt_print.Tag = "pr";
      this.bt_print.Text = "چاپ";
      this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
      this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
      this.bt_print.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_print_KeyDown);
      this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
      this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
      // 
      // bt_exit
      // 
      this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_exit.Location = new System.Drawing.Point(468, 471);
      this.bt_exit.Name = "bt_exit";
      this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_exit.ShowFocusRectangle = false;
      this.bt_exit.Size = new System.Drawing.Size(60, 60);
      this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_exit.TabIndex = 2;
      this.bt_exit.Tag = "ex";
      this.bt_exit.Text = "خروج";
      this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
      this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
      this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
      this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
      // 
      // ntb_gamekol
      // 
      this.ntb_gamekol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ntb_gamekol.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      this.ntb_gamekol.Location = new System.Drawing.Point(441, 8);
      this.ntb_gamekol.Name = "ntb_gamekol";
      this.ntb_gamekol.ReadOnly = true;
      this.ntb_gamekol.Size = new System.Drawing.Size(203, 22);
      this.ntb_gamekol.TabIndex = 0;
      this.ntb_gamekol.TabStop = false;
      this.ntb_gamekol.Tag = "label1,ou";
      this.ntb_gamekol.Text = "0";
      this.ntb_gamekol.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
      this.ntb_gamekol.Value = ((long)(0));
      this.ntb_gamekol.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
      this.ntb_gamekol.Visible = false;
      this.ntb_gamekol.Enter += new System.EventHandler(this.ntb_gamekol_Enter);
      this.ntb_gamekol.Leave += new System.EventHandler(this.ntb_gamekol_Leave);
      // 
      // label1
      // 
      this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(647, 10);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(110, 14);
      this.label1.TabIndex = 21;
      this.label1.Text = "جمع كل قيمت خريد:";
      this.label1.Visible = false;
      // 
      // panel1
      // 
      this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.panel1.Controls.Add(this.tb_avgpersood);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.ntb_gamekol);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Location = new System.Drawing.Point(6, 433);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(768, 32);
      this.panel1.TabIndex = 22;
      // 
      // tb_avgpersood
      // 
      this.tb_avgpersood.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.tb_avgpersood.Enabled = false;
      this.tb_avgpersood.Location = new System.Drawing.Point(9, 6);
      this.tb_avgpersood.Name = "tb_avgpersood";
      this.tb_avgpersood.Size = new System.Drawing.Size(148, 22);
      this.tb_avgpersood.TabIndex = 48;
      this.tb_avgpersood.Tag = "label5,ou";
      this.tb_avgpersood.Visible = false;
      this.tb_avgpersood.Enter += new System.EventHandler(this.tb_avgpersood_Enter);
      this.tb_avgpersood.Leave += new System.EventHandler(this.tb_avgpersood_Leave);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.label5.Location = new System.Drawing.Point(161, 9);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(108, 14);
      this.label5.TabIndex = 47;
      this.label5.Text = "میانگین درصد سود :";
      this.label5.Visible = false;
      // 
      // tb_search
      // 
      this.tb_search.Location = new System.Drawing.Point(125, 485);
      this.tb_search.Name = "tb_search";
      this.tb_search.Size = new System.Drawing.Size(38, 22);
      this.tb_search.TabIndex = 37;
      this.tb_search.Text = "%%";
      this.tb_search.Visible = false;
      // 
      // btn_send
      // 
      this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
      this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.btn_send.Location = new System.Drawing.Point(659, 471);
      this.btn_send.Name = "btn_send";
      this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.btn_send.ShowFocusRectangle = false;
      this.btn_send.Size = new System.Drawing.Size(60, 60);
      this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.btn_send.TabIndex = 0;
      this.btn_send.Tag = "sn.ex";
      this.btn_send.Text = "اکسل";
      this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
      // 
      // uiButton2
      // 
      this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton2.Location = new System.Drawing.Point(588, 471);
      this.uiButton2.Name = "uiButton2";
      this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton2.ShowFocusRectangle = false;
      this.uiButton2.Size = new System.Drawing.Size(71, 60);
      this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton2.TabIndex = 1;
      this.uiButton2.Tag = "ed";
      this.uiButton2.Text = "تغییر قیمت";
      this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
      // 
      // printPreviewDialog1
      // 
      this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
      this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
      this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
      this.printPreviewDialog1.Enabled = true;
      this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
      this.printPreviewDialog1.Name = "printPreviewDialog1";
      this.printPreviewDialog1.Visible = false;
      // 
      // gridEXPrintDocument1
      // 
      this.gridEXPrintDocument1.FooterDistance = 1;
      this.gridEXPrintDocument1.GridEX = this.dg_listprcview2;
      this.gridEXPrintDocument1.HeaderDistance = 20;
      this.gridEXPrintDocument1.PrintCollapsedRows = false;
      this.gridEXPrintDocument1.RepeatHeaders = false;
      // 
      // label12
      // 
      this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label12.AutoSize = true;
      this.label12.ForeColor = System.Drawing.Color.Red;
      this.label12.Location = new System.Drawing.Point(79, 484);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(386, 14);
      this.label12.TabIndex = 59;
      this.label12.Text = "کالای قرمز کالایی است که قیمت فروش آن بزرگتر از قیمت روی جلد آن است";
      this.label12.Click += new System.EventHandler(this.label12_Click_1);
      // 
      // label13
      // 
      this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.label13.AutoSize = true;
      this.label13.ForeColor = System.Drawing.Color.Blue;
      this.label13.Location = new System.Drawing.Point(67, 510);
      this.label13.Name = "label13";
      this.label13.Size = new System.Drawing.Size(398, 14);
      this.label13.TabIndex = 60;
      this.label13.Text = "کالای آبی کالایی است که قیمت فروش آن کمتر از قیمت تمام شده خرید است";
      this.label13.Click += new System.EventHandler(this.label13_Click);
      // 
      // btn_help
      // 
      this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
      this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.btn_help.Location = new System.Drawing.Point(3, 469);
      this.btn_help.Name = "btn_help";
      this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.btn_help.ShowFocusRectangle = false;
      this.btn_help.Size = new System.Drawing.Size(60, 60);
      this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.btn_help.TabIndex = 63;
      this.btn_help.Tag = "help";
      this.btn_help.Text = "راهنما";
      this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
      // 
      // uiButton3
      // 
      this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton3.Location = new System.Drawing.Point(528, 471);
      this.uiButton3.Name = "uiButton3";
      this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton3.ShowFocusRectangle = false;
      this.uiButton3.Size = new System.Drawing.Size(60, 60);
      this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton3.TabIndex = 64;
      this.uiButton3.Tag = "vi.re";
      this.uiButton3.Text = "قیمت گروهی";
      this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabControl1.Location = new System.Drawing.Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.RightToLeftLayout = true;
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(790, 564);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.Controls.Add(this.uiGroupBox1);
      this.tabPage1.Controls.Add(this.uiButton3);
      this.tabPage1.Controls.Add(this.panel1);
      this.tabPage1.Controls.Add(this.uiButton2);
      this.tabPage1.Controls.Add(this.btn_help);
      this.tabPage1.Controls.Add(this.btn_send);
      this.tabPage1.Controls.Add(this.label13);
      this.tabPage1.Controls.Add(this.bt_print);
      this.tabPage1.Controls.Add(this.bt_exit);
      this.tabPage1.Controls.Add(this.tb_search);
      this.tabPage1.Controls.Add(this.label12);
      this.tabPage1.Location = new System.Drawing.Point(4, 23);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(782, 537);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "بررسی قیمت";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // tabPage2
      // 
      this.tabPage2.Controls.Add(this.uiButton9);
      this.tabPage2.Controls.Add(this.uiButton4);
      this.tabPage2.Controls.Add(this.uiButton10);
      this.tabPage2.Controls.Add(this.bt_apply);
      this.tabPage2.Controls.Add(this.bt_update_pric_last);
      this.tabPage2.Controls.Add(this.groupBox2);
      this.tabPage2.Controls.Add(this.groupBox1);
      this.tabPage2.Controls.Add(this.dg_sel_list);
      this.tabPage2.Controls.Add(this.dg_steps);
      this.tabPage2.Controls.Add(this.label20);
      this.tabPage2.Controls.Add(this.label19);
      this.tabPage2.Controls.Add(this.label18);
      this.tabPage2.Controls.Add(this.label17);
      this.tabPage2.ForeColor = System.Drawing.Color.LimeGreen;
      this.tabPage2.Location = new System.Drawing.Point(4, 23);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(782, 537);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "قیمت گذاری بر اساس سود";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // uiButton9
      // 
      this.uiButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton9.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton9.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton9.Location = new System.Drawing.Point(355, 477);
      this.uiButton9.Name = "uiButton9";
      this.uiButton9.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton9.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton9.ShowFocusRectangle = false;
      this.uiButton9.Size = new System.Drawing.Size(78, 55);
      this.uiButton9.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton9.TabIndex = 7;
      this.uiButton9.Tag = "add";
      this.uiButton9.Text = " انتخاب همه";
      this.uiButton9.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click_1);
      // 
      // uiButton4
      // 
      this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton4.Location = new System.Drawing.Point(439, 477);
      this.uiButton4.Name = "uiButton4";
      this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton4.ShowFocusRectangle = false;
      this.uiButton4.Size = new System.Drawing.Size(78, 55);
      this.uiButton4.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton4.TabIndex = 6;
      this.uiButton4.Tag = "add";
      this.uiButton4.Text = "بدون انتخاب همه";
      this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click_2);
      // 
      // uiButton10
      // 
      this.uiButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton10.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton10.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton10.Location = new System.Drawing.Point(287, 477);
      this.uiButton10.Name = "uiButton10";
      this.uiButton10.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton10.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton10.ShowFocusRectangle = false;
      this.uiButton10.Size = new System.Drawing.Size(61, 55);
      this.uiButton10.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton10.TabIndex = 8;
      this.uiButton10.Tag = "add";
      this.uiButton10.Text = "خروج";
      this.uiButton10.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click);
      // 
      // bt_apply
      // 
      this.bt_apply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_apply.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_apply.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_apply.Location = new System.Drawing.Point(523, 477);
      this.bt_apply.Name = "bt_apply";
      this.bt_apply.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_apply.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_apply.ShowFocusRectangle = false;
      this.bt_apply.Size = new System.Drawing.Size(92, 55);
      this.bt_apply.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_apply.TabIndex = 5;
      this.bt_apply.Tag = "add";
      this.bt_apply.Text = "اعمال قیمتها";
      this.bt_apply.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_apply.Click += new System.EventHandler(this.uiButton9_Click);
      // 
      // bt_update_pric_last
      // 
      this.bt_update_pric_last.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_update_pric_last.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_update_pric_last.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_update_pric_last.Location = new System.Drawing.Point(621, 477);
      this.bt_update_pric_last.Name = "bt_update_pric_last";
      this.bt_update_pric_last.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_update_pric_last.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_update_pric_last.ShowFocusRectangle = false;
      this.bt_update_pric_last.Size = new System.Drawing.Size(151, 55);
      this.bt_update_pric_last.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_update_pric_last.TabIndex = 4;
      this.bt_update_pric_last.Tag = "add";
      this.bt_update_pric_last.Text = "به روز رسانی قیمتهای خرید";
      this.bt_update_pric_last.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_update_pric_last.Click += new System.EventHandler(this.uiButton4_Click_1);
      // 
      // groupBox2
      // 
      this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox2.Controls.Add(this.rb_no_per);
      this.groupBox2.Controls.Add(this.uiButton8);
      this.groupBox2.Controls.Add(this.uiButton7);
      this.groupBox2.Controls.Add(this.tb_newp);
      this.groupBox2.Controls.Add(this.tb_ep);
      this.groupBox2.Controls.Add(this.tb_fp);
      this.groupBox2.Controls.Add(this.label14);
      this.groupBox2.Controls.Add(this.label15);
      this.groupBox2.Controls.Add(this.label16);
      this.groupBox2.Location = new System.Drawing.Point(557, 94);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(216, 156);
      this.groupBox2.TabIndex = 0;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "اطلاعات محدودها";
      // 
      // rb_no_per
      // 
      this.rb_no_per.AutoSize = true;
      this.rb_no_per.Location = new System.Drawing.Point(16, 97);
      this.rb_no_per.Name = "rb_no_per";
      this.rb_no_per.Size = new System.Drawing.Size(163, 18);
      this.rb_no_per.TabIndex = 3;
      this.rb_no_per.Text = "استفاده قیمت مصرف کننده";
      this.rb_no_per.UseVisualStyleBackColor = true;
      this.rb_no_per.CheckedChanged += new System.EventHandler(this.rb_no_per_CheckedChanged);
      this.rb_no_per.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rb_no_per_KeyDown);
      // 
      // uiButton8
      // 
      this.uiButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton8.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton8.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton8.Location = new System.Drawing.Point(117, 121);
      this.uiButton8.Name = "uiButton8";
      this.uiButton8.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton8.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton8.ShowFocusRectangle = false;
      this.uiButton8.Size = new System.Drawing.Size(93, 29);
      this.uiButton8.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton8.TabIndex = 4;
      this.uiButton8.Tag = "del";
      this.uiButton8.Text = "حذف";
      this.uiButton8.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton8.Click += new System.EventHandler(this.uiButton8_Click);
      // 
      // uiButton7
      // 
      this.uiButton7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton7.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton7.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton7.Location = new System.Drawing.Point(12, 121);
      this.uiButton7.Name = "uiButton7";
      this.uiButton7.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton7.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton7.ShowFocusRectangle = false;
      this.uiButton7.Size = new System.Drawing.Size(93, 29);
      this.uiButton7.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton7.TabIndex = 5;
      this.uiButton7.Tag = "add";
      this.uiButton7.Text = "اضافه";
      this.uiButton7.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
      // 
      // tb_newp
      // 
      this.tb_newp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_newp.Location = new System.Drawing.Point(12, 70);
      this.tb_newp.Name = "tb_newp";
      this.tb_newp.Size = new System.Drawing.Size(51, 22);
      this.tb_newp.TabIndex = 2;
      this.tb_newp.TextChanged += new System.EventHandler(this.tb_newp_TextChanged);
      this.tb_newp.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.tb_newp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.tb_newp.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // tb_ep
      // 
      this.tb_ep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_ep.Location = new System.Drawing.Point(12, 41);
      this.tb_ep.Name = "tb_ep";
      this.tb_ep.Size = new System.Drawing.Size(51, 22);
      this.tb_ep.TabIndex = 1;
      this.tb_ep.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.tb_ep.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.tb_ep.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // tb_fp
      // 
      this.tb_fp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.tb_fp.BackColor = System.Drawing.Color.White;
      this.tb_fp.Location = new System.Drawing.Point(12, 12);
      this.tb_fp.Name = "tb_fp";
      this.tb_fp.ReadOnly = true;
      this.tb_fp.Size = new System.Drawing.Size(51, 22);
      this.tb_fp.TabIndex = 0;
      this.tb_fp.Text = "0";
      this.tb_fp.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.tb_fp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.tb_fp.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // label14
      // 
      this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label14.AutoSize = true;
      this.label14.ForeColor = System.Drawing.Color.Maroon;
      this.label14.Location = new System.Drawing.Point(83, 16);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(120, 14);
      this.label14.TabIndex = 0;
      this.label14.Text = "مارجین سود ار (درصد)";
      // 
      // label15
      // 
      this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label15.AutoSize = true;
      this.label15.ForeColor = System.Drawing.Color.Maroon;
      this.label15.Location = new System.Drawing.Point(87, 45);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(116, 14);
      this.label15.TabIndex = 2;
      this.label15.Text = "مارجین سود تا(درصد)";
      // 
      // label16
      // 
      this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label16.AutoSize = true;
      this.label16.ForeColor = System.Drawing.Color.Maroon;
      this.label16.Location = new System.Drawing.Point(97, 74);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(106, 14);
      this.label16.TabIndex = 4;
      this.label16.Text = "درصد سود دریافتی:";
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.chb_change);
      this.groupBox1.Controls.Add(this.chb_all);
      this.groupBox1.Controls.Add(this.bt_del);
      this.groupBox1.Controls.Add(this.uiButton6);
      this.groupBox1.Controls.Add(this.uiButton5);
      this.groupBox1.Controls.Add(this.tb_factor);
      this.groupBox1.Controls.Add(this.cmb_group2);
      this.groupBox1.Controls.Add(this.cmb_group);
      this.groupBox1.Controls.Add(this.rb4);
      this.groupBox1.Controls.Add(this.bt_add);
      this.groupBox1.Controls.Add(this.rb3);
      this.groupBox1.Controls.Add(this.rb2);
      this.groupBox1.Controls.Add(this.rb1);
      this.groupBox1.ForeColor = System.Drawing.Color.Black;
      this.groupBox1.Location = new System.Drawing.Point(12, 94);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(537, 156);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "انتخاب کالاها";
      // 
      // chb_change
      // 
      this.chb_change.AutoSize = true;
      this.chb_change.Location = new System.Drawing.Point(289, 129);
      this.chb_change.Name = "chb_change";
      this.chb_change.Size = new System.Drawing.Size(115, 18);
      this.chb_change.TabIndex = 8;
      this.chb_change.Text = "نمایش دارای تغییر";
      this.chb_change.UseVisualStyleBackColor = true;
      this.chb_change.CheckedChanged += new System.EventHandler(this.chb_change_CheckedChanged);
      this.chb_change.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chb_change_KeyDown);
      // 
      // chb_all
      // 
      this.chb_all.AutoSize = true;
      this.chb_all.Checked = true;
      this.chb_all.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chb_all.Location = new System.Drawing.Point(440, 129);
      this.chb_all.Name = "chb_all";
      this.chb_all.Size = new System.Drawing.Size(85, 18);
      this.chb_all.TabIndex = 7;
      this.chb_all.Text = "نمایش همه";
      this.chb_all.UseVisualStyleBackColor = true;
      this.chb_all.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      // 
      // bt_del
      // 
      this.bt_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_del.Location = new System.Drawing.Point(108, 105);
      this.bt_del.Name = "bt_del";
      this.bt_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_del.ShowFocusRectangle = false;
      this.bt_del.Size = new System.Drawing.Size(78, 44);
      this.bt_del.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_del.TabIndex = 10;
      this.bt_del.Tag = "add";
      this.bt_del.Text = "حذف";
      this.bt_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_del.Click += new System.EventHandler(this.bt_del_Click);
      // 
      // uiButton6
      // 
      this.uiButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton6.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton6.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton6.Location = new System.Drawing.Point(10, 105);
      this.uiButton6.Name = "uiButton6";
      this.uiButton6.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton6.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton6.ShowFocusRectangle = false;
      this.uiButton6.Size = new System.Drawing.Size(96, 44);
      this.uiButton6.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton6.TabIndex = 12;
      this.uiButton6.Tag = "";
      this.uiButton6.Text = "رند به 100 ریال";
      this.uiButton6.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
      // 
      // uiButton5
      // 
      this.uiButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.uiButton5.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.uiButton5.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.uiButton5.Location = new System.Drawing.Point(10, 59);
      this.uiButton5.Name = "uiButton5";
      this.uiButton5.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.uiButton5.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.uiButton5.ShowFocusRectangle = false;
      this.uiButton5.Size = new System.Drawing.Size(96, 44);
      this.uiButton5.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.uiButton5.TabIndex = 11;
      this.uiButton5.Tag = "";
      this.uiButton5.Text = "رند به 10 ریال";
      this.uiButton5.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
      // 
      // tb_factor
      // 
      this.tb_factor.Enabled = false;
      this.tb_factor.Location = new System.Drawing.Point(301, 102);
      this.tb_factor.Name = "tb_factor";
      this.tb_factor.Size = new System.Drawing.Size(100, 22);
      this.tb_factor.TabIndex = 6;
      this.tb_factor.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.tb_factor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.tb_factor.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // cmb_group2
      // 
      this.cmb_group2.Enabled = false;
      this.cmb_group2.FormattingEnabled = true;
      this.cmb_group2.Location = new System.Drawing.Point(205, 76);
      this.cmb_group2.Name = "cmb_group2";
      this.cmb_group2.Size = new System.Drawing.Size(198, 22);
      this.cmb_group2.TabIndex = 4;
      this.cmb_group2.SelectedIndexChanged += new System.EventHandler(this.cmb_group2_SelectedIndexChanged);
      this.cmb_group2.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.cmb_group2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.cmb_group2.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // cmb_group
      // 
      this.cmb_group.Enabled = false;
      this.cmb_group.FormattingEnabled = true;
      this.cmb_group.Location = new System.Drawing.Point(205, 46);
      this.cmb_group.Name = "cmb_group";
      this.cmb_group.Size = new System.Drawing.Size(198, 22);
      this.cmb_group.TabIndex = 2;
      this.cmb_group.Enter += new System.EventHandler(this.tb_fp_Enter);
      this.cmb_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_fp_KeyDown);
      this.cmb_group.Leave += new System.EventHandler(this.tb_fp_Leave);
      // 
      // rb4
      // 
      this.rb4.AutoSize = true;
      this.rb4.ForeColor = System.Drawing.Color.Blue;
      this.rb4.Location = new System.Drawing.Point(407, 102);
      this.rb4.Name = "rb4";
      this.rb4.Size = new System.Drawing.Size(118, 18);
      this.rb4.TabIndex = 5;
      this.rb4.TabStop = true;
      this.rb4.Text = "فاکتور(شماره ثبت)";
      this.rb4.UseVisualStyleBackColor = true;
      this.rb4.CheckedChanged += new System.EventHandler(this.rb4_CheckedChanged);
      // 
      // bt_add
      // 
      this.bt_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.bt_add.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
      this.bt_add.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
      this.bt_add.Location = new System.Drawing.Point(108, 59);
      this.bt_add.Name = "bt_add";
      this.bt_add.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
      this.bt_add.Office2007CustomColor = System.Drawing.Color.SteelBlue;
      this.bt_add.ShowFocusRectangle = false;
      this.bt_add.Size = new System.Drawing.Size(78, 44);
      this.bt_add.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
      this.bt_add.TabIndex = 9;
      this.bt_add.Tag = "add";
      this.bt_add.Text = "اضافه";
      this.bt_add.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
      this.bt_add.Click += new System.EventHandler(this.uiButton4_Click);
      // 
      // rb3
      // 
      this.rb3.AutoSize = true;
      this.rb3.ForeColor = System.Drawing.Color.Blue;
      this.rb3.Location = new System.Drawing.Point(435, 76);
      this.rb3.Name = "rb3";
      this.rb3.Size = new System.Drawing.Size(90, 18);
      this.rb3.TabIndex = 3;
      this.rb3.TabStop = true;
      this.rb3.Text = "گروه دوم کالا";
      this.rb3.UseVisualStyleBackColor = true;
      this.rb3.CheckedChanged += new System.EventHandler(this.rb3_CheckedChanged);
      // 
      // rb2
      // 
      this.rb2.AutoSize = true;
      this.rb2.ForeColor = System.Drawing.Color.Blue;
      this.rb2.Location = new System.Drawing.Point(457, 50);
      this.rb2.Name = "rb2";
      this.rb2.Size = new System.Drawing.Size(68, 18);
      this.rb2.TabIndex = 1;
      this.rb2.TabStop = true;
      this.rb2.Text = "گروه کالا";
      this.rb2.UseVisualStyleBackColor = true;
      this.rb2.CheckedChanged += new System.EventHandler(this.rb2_CheckedChanged);
      // 
      // rb1
      // 
      this.rb1.AutoSize = true;
      this.rb1.ForeColor = System.Drawing.Color.Blue;
      this.rb1.Location = new System.Drawing.Point(445, 24);
      this.rb1.Name = "rb1";
      this.rb1.Size = new System.Drawing.Size(80, 18);
      this.rb1.TabIndex = 0;
      this.rb1.TabStop = true;
      this.rb1.Text = "همه کالاها";
      this.rb1.UseVisualStyleBackColor = true;
      this.rb1.CheckedChanged += new System.EventHandler(this.rb1_CheckedChanged);
      // 
      // dg_sel_list
      // 
      this.dg_sel_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dg_sel_list.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dg_sel_list.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      dg_sel_list_DesignTimeLayout.LayoutString = resources.GetString("dg_sel_list_DesignTimeLayout.LayoutString");
      this.dg_sel_list.DesignTimeLayout = dg_sel_list_DesignTimeLayout;
      this.dg_sel_list.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_sel_list.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_sel_list.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_sel_list.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
      this.dg_sel_list.Font = new System.Drawing.Font("Tahoma", 9.75F);
      this.dg_sel_list.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
      this.dg_sel_list.GroupByBoxVisible = false;
      this.dg_sel_list.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
      this.dg_sel_list.Location = new System.Drawing.Point(8, 256);
      this.dg_sel_list.Name = "dg_sel_list";
      this.dg_sel_list.RecordNavigator = true;
      this.dg_sel_list.ScrollBars = Janus.Windows.GridEX.ScrollBars.Automatic;
      this.dg_sel_list.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_sel_list.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_sel_list.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_sel_list.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
      this.dg_sel_list.Size = new System.Drawing.Size(486, 214);
      this.dg_sel_list.TabIndex = 3;
      this.dg_sel_list.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
      this.dg_sel_list.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
      this.dg_sel_list.CellUpdated += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sel_list_CellUpdated);
      this.dg_sel_list.Click += new System.EventHandler(this.dg_sel_list_Click);
      this.dg_sel_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sel_list_KeyDown);
      this.dg_sel_list.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sel_list_KeyPress);
      this.dg_sel_list.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sel_list_MouseClick);
      // 
      // dg_steps
      // 
      this.dg_steps.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.dg_steps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dg_steps.BackColor = System.Drawing.Color.WhiteSmoke;
      this.dg_steps.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      dg_steps_DesignTimeLayout.LayoutString = resources.GetString("dg_steps_DesignTimeLayout.LayoutString");
      this.dg_steps.DesignTimeLayout = dg_steps_DesignTimeLayout;
      this.dg_steps.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_steps.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_steps.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_steps.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
      this.dg_steps.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.dg_steps.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
      this.dg_steps.GroupByBoxVisible = false;
      this.dg_steps.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
      this.dg_steps.Location = new System.Drawing.Point(500, 256);
      this.dg_steps.Name = "dg_steps";
      this.dg_steps.RecordNavigator = true;
      this.dg_steps.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
      this.dg_steps.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
      this.dg_steps.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
      this.dg_steps.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
      this.dg_steps.Size = new System.Drawing.Size(273, 214);
      this.dg_steps.TabIndex = 2;
      this.dg_steps.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
      this.dg_steps.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
      this.dg_steps.Click += new System.EventHandler(this.dg_steps_Click);
      this.dg_steps.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_steps_KeyDown);
      this.dg_steps.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_steps_MouseClick);
      // 
      // label20
      // 
      this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label20.AutoSize = true;
      this.label20.ForeColor = System.Drawing.Color.Fuchsia;
      this.label20.Location = new System.Drawing.Point(66, 68);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(705, 14);
      this.label20.TabIndex = 9;
      this.label20.Text = "به عنوان در صد تخفیف بر روی کل فاکتور ثبت شده است و تخفیفهای ریالی ثبت شده بر روی فاکتور خرید تاثیری بر قیمت تمام شده خرید ندارد";
      // 
      // label19
      // 
      this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label19.AutoSize = true;
      this.label19.ForeColor = System.Drawing.Color.Fuchsia;
      this.label19.Location = new System.Drawing.Point(94, 47);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(679, 14);
      this.label19.TabIndex = 8;
      this.label19.Text = "تخفیف درصدی خرید عبارت است از درصد تخفیفی که در زمان خرید بروی هر کالا ثبت شده است یا تخفیفی که دز زمان ثبت فاکتور خرید ";
      // 
      // label18
      // 
      this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label18.AutoSize = true;
      this.label18.ForeColor = System.Drawing.Color.DarkViolet;
      this.label18.Location = new System.Drawing.Point(227, 23);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(545, 14);
      this.label18.TabIndex = 7;
      this.label18.Text = "قیمت تمام شده خرید عبارت است از قیمت پایه خرید منهای تخفیفهای درصدی خرید به اضافه عوارض ومالیات";
      // 
      // label17
      // 
      this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.label17.AutoSize = true;
      this.label17.ForeColor = System.Drawing.Color.DeepPink;
      this.label17.Location = new System.Drawing.Point(76, 3);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(696, 14);
      this.label17.TabIndex = 6;
      this.label17.Text = "در این بخش مارجین سود بر اساس قیمت مصرف کننده منهای قیمت تمام شده آخرید خرید تقسیم بر قیمت مصرف کننده محاسبه می گردد";
      // 
      // prcview_last
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(790, 564);
      this.Controls.Add(this.tabControl1);
      this.KeyPreview = false;
      this.Name = "prcview_last";
      this.Text = "بررسی قیمتها";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.prcview_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.prcview_FormClosed);
      this.Load += new System.EventHandler(this.prcview_Load);
      this.Shown += new System.EventHandler(this.prcview_Shown);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prcview_KeyDown);
      this.Leave += new System.EventHandler(this.prcview_Leave);
      this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.prcview_PreviewKeyDown);
      this.Resize += new System.EventHandler(this.prcview_last_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
      this.uiGroupBox1.ResumeLayout(false);
      this.uiGroupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_listprcview2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dg_sel_list)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dg_steps)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
