/*
 * Shows the saved documents of one account and prints them in several forms. The account id is
 * read from the hidden box tb_idcast_viewall when the form is shown. The stored procedure view_sp
 * with @st 1 fills the master grid. Each selection change there calls it again with @st 3 to fill
 * three detail grids and three payment totals. Printing runs through the Tag property and the
 * hidden start and end boxes: pressing Enter on the master grid first captures a start row and
 * then an end row, and Tag picks which print routine runs. Any Shift key press sets shiftstate, so
 * the next print shows a print dialog instead of printing straight away. Holding Ctrl and dragging
 * near a grid's bottom edge resizes that grid, and the heights can be saved per user and are
 * restored on load.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    /// <summary>
    /// Form for one account's documents. It depends on callers setting the public boxes
    /// tb_idcast_viewall and tb_nam_viewall before it is shown.
    /// </summary>
    public class view_all : CYVELIN.orginal1
    {
        /// <summary>
        /// Is 1 while the Control key is held: set by view_KeyDown and cleared by view_all_KeyUp.
        /// The four MouseDown/MouseMove handlers act only while it is 1, so Ctrl must be held to
        /// start resizing a grid.
        /// </summary>
        int ctrl = 0;
        //--------------
        int x1 = 0;
        /// <summary>
        /// Drag state for dg_sanadview. y1 is the last mouse Y used to size the grid, stut is 1
        /// between a Ctrl+MouseDown and the MouseUp, and cm becomes 2 once the pointer is within 25
        /// px of the grid's bottom edge. Resizing happens only when stut is 1 and cm is 2 together.
        /// </summary>
        int y1 = 0;
        int stut = 0;
        int cm = 0;

        //---------------
        int x2 = 0;
        /// <summary>
        /// Same drag state as the first group, but for dg_kasr_ezafe_view.
        /// </summary>
        int y2 = 0;
        int stut2 = 0;
        int cm2 = 0;
        //----------------
        int x3 = 0;
        /// <summary>
        /// Same drag state as the first group, but for dg_kalaveiw.
        /// </summary>
        int y3 = 0;
        int stut3 = 0;
        int cm3 = 0;
        //----------------
        int x4 = 0;
        /// <summary>
        /// Same drag state as the first group, but for dg_bankview.
        /// </summary>
        int y4 = 0;
        int stut4 = 0;
        int cm4 = 0;
        /// <summary>
        /// Set to 1 by any key press with Shift held, on any control wired to view_PreviewKeyDown
        /// or on the print buttons' KeyDown. The three print routines read it: when it is 1 they
        /// reset it to 0 and open frm_PrintDialog instead of printing directly. It is also passed
        /// to the main.print_* calls.
        /// </summary>
        private int shiftstate=0 ;
        private GridEX dg_kalaveiw;
        private GridEX dg_bankview;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_printkoli;
        private Janus.Windows.EditControls.UIButton bt_printmojadad;
        private Janus.Windows.EditControls.UIButton bt_printlistkala;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtteychk;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakhtnaghdi2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_ta;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_az;
        private System.Windows.Forms.Label lbl_ta;
        private System.Windows.Forms.Label lbl_az;
        private Janus.Windows.EditControls.UIButton bt_listentkhabi;
        public Janus.Windows.GridEX.GridEX dg_sanadview;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private Janus.Windows.EditControls.UIButton btn_bedunkoli;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        public Janus.Windows.GridEX.EditControls.EditBox tb_printkoli_stut_viewall;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label6;
        public Janus.Windows.GridEX.EditControls.EditBox tb_idcast_viewall;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.GridEX.GridEX dg_kasr_ezafe_view;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_pardakht_kart;
        private System.Windows.Forms.Label label7;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam_viewall;
        private Janus.Windows.EditControls.UIButton btn_printhavale;
        private Janus.Windows.EditControls.UIButton bt_chk_search;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton btn_send;
        /// <summary>
        /// Designer container, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public view_all()
        {
            InitializeComponent();
        }
        public void sanad_select(int idcast)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "view_sp";
                // Timeout is in seconds, so the call may run for a long time before failing.
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 1);
                cm.Parameters.AddWithValue("@idcast", idcast);
                SqlDataAdapter adapter = new SqlDataAdapter(cm);
                System.Data.DataSet ds = new System.Data.DataSet();
                adapter.Fill(ds);
                // Only table 0 is used, even if the procedure returns more tables.
                dg_sanadview.DataSource = ds.Tables[0];
                ds.Dispose();
            }
            catch (SqlException sqlex)
            {
                // SQL errors are shown to the user and logged. Other exceptions, in the catch
                // below, are only logged. The last log argument records which @st value was in
                // use.
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(sqlex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Loads rows of fn_naghd for the current master row's numfact into dg_kalaveiw. The
        /// RowCount check keeps GetRow from being read on an empty grid.
        /// </summary>
        private void kala_select(int idcast)
        {
            if (dg_sanadview.RowCount > 0)
            {             
                System.Data.DataSet ds = new System.Data.DataSet();
                //----------------
                ds = mainclass.selsql("Select * From fn_naghd() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value);
                dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }
        /// <summary>
        /// Loads rows of fn_chk for the current master row's numfact into dg_kalaveiw, replacing
        /// whatever that grid showed.
        /// </summary>
        private void chk_select()
        {
            if (dg_sanadview.RowCount > 0)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                //---------------
                ds = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value);
                dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }
        /// <summary>
        /// Reads fn_chk for the current master row's numfact into dg_kalaveiw, the same query as
        /// chk_select.
        /// </summary>
        private void havale_select()
        {
            if (dg_sanadview.RowCount>0)
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                //------------------
                ds = mainclass.selsql("Select * From fn_chk() where numfacto= " + dg_sanadview.GetRow().Cells["numfact"].Value);
                dg_kalaveiw.DataSource = ds.Tables[0];
                ds.Dispose();
            }
        }
        /// <summary>
        /// Opens viewtot as a modal dialog, passing the account id text through its Tag. The dialog
        /// is disposed once it closes.
        /// </summary>
        private void bt_listentkhabi_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Form view = new viewtot();
            view.Tag = this.tb_idcast_viewall.Text;
            myclass.s.showf_showdialog(view);
            view.Dispose();
        }
        private void bt_pardakhtaghsati_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs after the form is first displayed. Without permission 63 it shows an error and
        /// closes the form; the return keeps the query from running on a closing form. Otherwise it
        /// loads the documents and moves to the last row. The account id box must already hold an
        /// integer, because it is parsed here outside any try.
        /// </summary>
        private void view_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(63))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
                return;
            }
            sanad_select(Convert.ToInt32(tb_idcast_viewall.Text));
            // MoveLast is guarded, so an account with no documents leaves the grid empty without
            // error.
            if (dg_sanadview.RowCount > 0) dg_sanadview.MoveLast();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void ntb_pardakhtnaghd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void ntb_checkvagozari_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void view_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Form-level key handling. Control sets the ctrl flag used by the resize handlers, Escape
        /// closes the form, and Shift+F11 opens the calculator.
        /// </summary>
        private void view_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control) ctrl = 1;
            if (e.KeyCode == Keys.Escape) this.Close();
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
        }

        /// <summary>
        /// Wired to the PreviewKeyDown of the form and most of its controls, so these keys work
        /// wherever focus is. Shift+F11 returns early, so that combination opens the calculator
        /// without arming shiftstate. Any other key with Shift held sets shiftstate to 1 for the
        /// next print.
        /// </summary>
        private void view_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)
            {
                myclass.s.showcalculator();
                return; 
            }
            if (e.Shift) shiftstate = 1;
            if (e.KeyCode == Keys.Escape) this.Close();
        }

        private void lb_hazine_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Key handling on the master grid. Pause clears its sorts, Shift+F8 opens asnad for the
        /// current numfact, and Shift+F9 opens view_yadfactor. Enter drives the two-step range
        /// selection used by every print mode.
        /// </summary>
        private void dg_sanad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanadview);
            // Opens asnad with the current document number. The return skips the rest of the
            // handler only when a row exists.
            if (e.Shift && e.KeyCode == Keys.F8)
            {
                if (dg_sanadview.RowCount > 0 )
                {

                   string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                    CYVELIN.asnad frm = new asnad();
                    frm.tb_shsanad_asnad.Text = numfact;
                    myclass.s.showf_showdialog(frm);
                    frm.Dispose();
                    return;
                }
            }
            // Opens view_yadfactor only when the current row's edit cell converts to true. Its
            // grid is filled through fill_dg before the dialog is shown.
            if (e.Shift && e.KeyCode == Keys.F9)
            {
                if (dg_sanadview.RowCount > 0)
                {
                    if (Convert.ToBoolean(dg_sanadview.GetRow().Cells["edit"].Value))
                    {
                        string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                        view_yadfactor frm = new view_yadfactor();
                        frm.tb_shsanad_yadfactor.Text = numfact;
                        frm.fill_dg(numfact);
                        myclass.s.showf_showdialog(frm);
                        frm.Dispose();
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The end box is tested before the start box because both are visible during the
                // second step. Testing the start box first would capture the start again instead
                // of finishing the range.
                if (this.ntb_ta.Visible)
                {
                    // The end of the range is the radifid of the row the cursor is on when Enter
                    // is pressed the second time.
                    if (this.dg_sanadview.RowCount > 0) this.ntb_ta.Text = Convert.ToString(this.dg_sanadview.GetValue("radifid"));
                    // Tag "1" is set by bt_printkoli_Click after the ledger dialog chose mode 1–3.
                    // It prints the general ledger for the range and then hides both boxes and
                    // resets the mode to "0".
                    if ((string)this.Tag == "1")
                    {
                        this.print_totcast();
                        ntb_az.Text = "";
                        ntb_az.Visible = false;
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        tb_printkoli_stut_viewall.Text = "0";
                    }
                    else if ((string)this.Tag == "3")
                    {
                        this.print();
                        this.Tag = "";
                        ntb_az.Text = "";
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        ntb_az.Visible = false;
                        lbl_az.Text = "از شماره :" ;
                        lbl_ta.Text = "تا شماره :"  ;
                    }
                    else
                    {
                        // With no print mode set, only a one-row range (start equals end) prints
                        // anything. A range with different ends falls through to the reset below
                        // without printing.
                        if (ntb_ta.Text == ntb_az.Text)
                        {
                            System.Data.SqlClient.SqlConnection cn = new SqlConnection(mainclass.ConString());
                            int stut;
                            try
                            {
                                cn.Open();
                                SqlCommand cm = cn.CreateCommand();
                                cm.CommandType = CommandType.StoredProcedure;
                                cm.CommandText = "view_sp";
                                cm.CommandTimeout = 15000;
                                // @st 11 returns the document's status through the output @m. @m
                                // is the fourth parameter added, so Parameters[3] is @m.
                                cm.Parameters.AddWithValue("@st", 11);
                                cm.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_idcast_viewall.Text));
                                cm.Parameters.AddWithValue("@id", Convert.ToDecimal(ntb_ta.Text));
                                SqlParameter por = cm.Parameters.Add("@m", SqlDbType.Int);
                                por.Direction = ParameterDirection.Output;
                                cm.ExecuteScalar();
                                stut = Convert.ToInt32(cm.Parameters[3].Value);
                                cm.Dispose();
                                cn.Close();

                                // Status 101 first runs @st 10 for the document in grid column 1.
                                // If its output @m is 0, the invoice prints without asking;
                                // otherwise a Yes/No box decides.
                                if (stut == 101)
                                {
                                    System.Data.SqlClient.SqlConnection cn_fnaghd = new SqlConnection(mainclass.ConString());
                                    cn_fnaghd.Open();
                                    SqlCommand cm_fnaghd = cn_fnaghd.CreateCommand();
                                    cm_fnaghd.CommandText = "view_sp";
                                    cm_fnaghd.CommandTimeout = 15000;
                                    cm_fnaghd.CommandType = CommandType.StoredProcedure;
                                    cm_fnaghd.Parameters.AddWithValue("st", 10);
                                    cm_fnaghd.Parameters.AddWithValue("numfact", dg_sanadview.GetValue(1));
                                    SqlParameter por_fnaghd = cm_fnaghd.Parameters.Add("@m", SqlDbType.Int);
                                    por_fnaghd.Direction = ParameterDirection.Output;
                                    cm_fnaghd.ExecuteScalar();
                                    int motmesaad = (int)cm_fnaghd.Parameters["@m"].Value;
                                    int motnesbat = 0;
                                    // motnesbat equal to 6 is the code's marker for a yes answer.
                                    if (motmesaad == 0) { motnesbat = 6; } //yes
                                    else
                                    {
                                        if (motnesbat != 6)
                                        {
                                            DialogResult rslt1 = MessageBox.Show("آيا فاكتور چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            if (rslt1 == DialogResult.Yes) motnesbat = 6;
                                        }
                                    }
                                    if (motnesbat == 6) //yes
                                    {
                                        // The invoice print for a 101 document uses kind 1 and
                                        // code 21, with the current shiftstate.
                                        if (dg_sanadview.RowCount > 0) main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(), shiftstate, 1, 1,1, 21, 1);
                                    }
                                    // The second question is reached only when motnesbat is not
                                    // yet 6. So when @m is not 0 and the first answer was Yes, it
                                    // is not asked.
                                    if (motmesaad == 0) { motnesbat = 6; } //yes
                                    else
                                    {
                                        DialogResult rslt1;
                                        if (motnesbat != 6)
                                        {
                                            rslt1 = MessageBox.Show("آياحواله هاي انبار چاپ شود", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                            if (rslt1 == DialogResult.Yes) motnesbat = 6;
                                        }
                                    }
                                }
                                // Status 102 prints through main.print_mainfactor with kind 2 and
                                // code 22, and asks no questions.
                                if (Convert.ToInt32(stut) == 102)
                                {
                                    if (dg_sanadview.RowCount > 0) main.print_mainfactor(1, dg_sanadview.GetValue(1).ToString(), shiftstate, 1, 1, 2, 22, 1);
                                }
                                // Every status then goes to cupr for the one-row range. For
                                // statuses other than 101 and 102, the return skips the Tag reset
                                // below; cupr itself empties and hides both boxes.
                                if (Convert.ToInt32(stut) != 101 && Convert.ToInt32(stut) != 102)
                                {
                                    this.cupr();
                                    return;
                                }
                                else
                                {
                                    this.cupr();
                                }
                            }
                            catch (SqlException sqlex)
                            {
                                // SQL errors from the @st 10 or @st 11 calls are shown and logged.
                                // Any other exception is only logged.
                                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                                 run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(sqlex.Message), "10 or 11");
                            }
                            catch (Exception ex)
                            {
                                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_KeyDown()", extention.setlenformsg(ex.Message), "");
                            }
                        }
                        // Ends range mode whether or not anything was printed, so the next Enter
                        // on the grid does nothing until a print button arms it again.
                        this.Tag = "";
                        ntb_az.Text = "";
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        ntb_az.Visible = false;
                    }
                }
                else if (this.ntb_az.Visible)
                {
                    if (this.dg_sanadview.RowCount > 0) this.ntb_az.Text = this.dg_sanadview.GetValue("radifid").ToString();
                    this.ntb_ta.Visible = true;
                    this.ntb_ta.Enabled = true;
                }
            }
        }

        private void dg_sanad_CursorChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens viewall_printkoli, which receives this form and may write the chosen ledger mode
        /// into tb_printkoli_stut_viewall. The box is reset to "0" first, so closing the dialog
        /// without choosing leaves range mode off.
        /// </summary>
        private void bt_printkoli_Click(object sender, System.EventArgs e)
        {
            tb_printkoli_stut_viewall.Text = "0";
            viewall_printkoli frm = new viewall_printkoli(this);
            myclass.s.showf_showdialog(frm);
            frm.Dispose();

            // Nz turns an empty box into "0". Modes 1, 2 and 3 show the start box, set Tag to "1"
            // and focus the grid so the two Enter presses reach dg_sanad_KeyDown. Any other value
            // does nothing.
            switch (Convert.ToInt32(mainclass.Nz(tb_printkoli_stut_viewall.Text,"0")))
            {
                case 1:
                case 2:
                case 3:
                    ntb_az.Visible = true;
                    ntb_az.Enabled = true;
                    this.Tag = "1";
                    this.dg_sanadview.Focus();
                    break;
            }
        }

        private void dg_sanad_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
        }
        private void cupr()
        {
            long peigiri = 0;
            // The document number is taken from grid column 1 of the current row, or 0 when the
            // grid is empty.
            if (dg_sanadview.RowCount > 0) peigiri = Convert.ToInt64(dg_sanadview.GetValue(1).ToString());
            RptClass cr = new RptClass();
            System.Data.DataTable  dt_title1 = cr.Get_title();
            // Both boxes go through decimal before int, so "12" and "12.0" both give 12. An empty
            // box throws FormatException here.
            int az = Convert.ToInt32(Convert.ToDecimal(ntb_az.Text));
            int ta = Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text));
            int stut = 0; 
            // In a checked block, integer overflow in the loop throws OverflowException instead of
            // wrapping.
            checked
            {
                for (int i = az; i <= ta; i++)
                {
                    
                        System.Data.SqlClient.SqlConnection cn = new SqlConnection(mainclass.ConString());
                        try
                        {
                            cn.Open();
                            SqlCommand cm = cn.CreateCommand();
                            cm.CommandType = CommandType.StoredProcedure;
                            cm.CommandText = "view_sp";
                            cm.CommandTimeout = 15000;
                            cm.Parameters.AddWithValue("@st", 11);
                            cm.Parameters.AddWithValue("@idcast", Convert.ToInt32(tb_idcast_viewall.Text));
                            // Each id in the range is sent as @id. For start 5 and end 7, three
                            // status queries run, for ids 5, 6 and 7.
                            cm.Parameters.AddWithValue("@id", i);
                            SqlParameter por = cm.Parameters.Add("@m", SqlDbType.Int);
                            por.Direction = ParameterDirection.Output;
                            cm.ExecuteScalar();
                            // The status comes from the output @m, the fourth parameter added.
                            stut = (int)cm.Parameters[3].Value;
                            cm.Dispose();
                        }
                        catch (SqlException sqlex)
                        {
                            // A failing status query is shown and logged, and the loop still goes
                            // on to the switch below for this id.
                            MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(sqlex.Message), "11");
                        }
                        catch (Exception ex)
                        {
                            run_sp.set_exception_log(this.Name, "no_sp,cupr()", extention.setlenformsg(ex.Message), "");
                        }
                        
                        string path = "";
                        path = CYVELIN.rpti.Getpath();

                        System.Data.DataTable dt_totp = new System.Data.DataTable();
                        string repbed;
                        string totName ; 
                        // Statuses 103–110 each pick one template from the stiReports folder and
                        // one title. Statuses 109 and 110 reuse the tot1 and tot2 data with
                        // templates 7 and 8. 103 and 104 pass 0 as the document number printed on
                        // the report; the others pass peigiri. Any other status prints nothing for
                        // that id.
                        switch (stut)
                        {
                            case 103:
                                dt_totp = cr.tot1(peigiri) ;
                                repbed = path + "\\stiReports\\TotReports1.mrt";
                                totName = "ثبت نقدي دريافتني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, 0);
                                break;
                            case 104:
                                dt_totp = cr.tot2(peigiri); 
                                repbed = path + "\\stiReports\\TotReports2.mrt";
                                totName = "ثبت نقدي پرداختني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, 0);
                                break;
                            case 105:
                                dt_totp = cr.tot3(peigiri);
                                repbed = path + "\\stiReports\\TotReports3.mrt";
                                totName = "ثبت چك دريافتني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed,  totName, peigiri);
                                break;
                            case 106:
                                dt_totp = cr.tot4(peigiri);
                                repbed = path + "\\stiReports\\TotReports4.mrt";
                                totName = "ثبت چك پرداختني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, peigiri);
                                break;
                            case 107:
                                dt_totp = cr.tot5(peigiri);
                                repbed = path + "\\stiReports\\TotReports5.mrt";
                                totName = "ثبت حواله دريافتني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, peigiri);
                                break;
                            case 108:
                                dt_totp = cr.tot6(peigiri);
                                repbed = path + "\\stiReports\\TotReports6.mrt";
                                totName = "ثبت حواله پرداختني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, peigiri);
                                break;
                            case 109:
                                dt_totp = cr.tot1(peigiri);
                                repbed = path + "\\stiReports\\TotReports7.mrt";
                                totName = "ثبت غير نقدي دريافتني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, peigiri);
                                break;
                            case 110:
                                dt_totp = cr.tot2(peigiri);
                                repbed = path + "\\stiReports\\TotReports8.mrt";
                                totName = "ثبت غير نقدي پرداختني" ;
                                print_Stimul_totreport(dt_totp, 1, repbed, totName, peigiri);
                                break;
                        }
                        // Advances the grid after every id except the last. For a range of three
                        // ids the cursor moves down two rows, each of which also fires
                        // SelectionChanged.
                        if (i != ta) if (dg_sanadview.RowCount > 0) dg_sanadview.MoveNext();
                }
            }
            ntb_az.Text = "";
            ntb_ta.Text = "";
            ntb_az.Visible = false;
            ntb_ta.Visible = false;
        }

        /// <summary>
        /// Reprints the current document by its stut cell. 101 opens the print form with the
        /// account id and document number, 102 prints through print_mainfactor with code 18, and
        /// any other status runs cupr over the range boxes.
        /// </summary>
        private void bt_printmojadad_Click(object sender, System.EventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
                string numfact = dg_sanadview.GetValue("numfact").ToString();
                CYVELIN.print frm = new CYVELIN.print();
                frm.tb_idcast.Text = tb_idcast_viewall.Text;
                frm.tb_idtot.Text = numfact;
                myclass.s.showf_showdialog(frm);
                frm.Dispose();
            }
            if (Convert.ToInt32(stut) == 102)
            {
                main.print_mainfactor(1, dg_sanadview.GetValue("numfact").ToString(), shiftstate, 1, 1, 2, 18, 1);
            }
            // The range boxes are read by cupr, so this path needs numbers in both boxes.
            if (Convert.ToInt32(stut) != 101 && Convert.ToInt32(stut) != 102)
            {
                this.cupr();
                return;
            }
          
        }
        /// <summary>
        /// Prints the general ledger for the chosen range in the mode stored in
        /// tb_printkoli_stut_viewall. It gathers title lines and two sums, hands them to RptClass
        /// as report parameters, builds the range data, and prints the template matching the mode
        /// and page setting. Modes outside 1–3 do nothing. Any exception is shown and logged.
        /// </summary>
        private void print_totcast()
        {
            string path = "";
            try
            {
                int printkoli_stut = Convert.ToInt32(mainclass.Nz(tb_printkoli_stut_viewall.Text, "0"));
                switch (printkoli_stut)
                {
                    case 1:
                    case 2:
                    case 3:
                        path = "";
                        path = CYVELIN.rpti.Getpath();
                        RptClass cr = new RptClass();
                        System.Data.DataTable dt_title1 = cr.Get_title();
                        // Table 0 carries sumf and table 1 carries sumkharid for the range. Either
                        // may be empty, in which case the sum stays 0.
                        System.Data.DataSet ds = cr.printtotcast_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));
                        string titrname = ":چاپ حساب هاي كلي آقاي/خانم";
                        string sathr1 = "";
                        string sathr2 = "";
                        decimal jamf = 0;
                        decimal jamkharid = 0;

                        // Title lines come from the first row of Get_title and stay empty when it
                        // has no rows.
                        if (dt_title1.Rows.Count > 0)
                        {
                            sathr1 = dt_title1.Rows[0]["title1"].ToString();
                            sathr2 = dt_title1.Rows[0]["title2"].ToString();

                        }
                        if (ds.Tables[0].Rows.Count > 0) jamf = Convert.ToDecimal(mainclass.Nz(ds.Tables[0].Rows[0]["sumf"].ToString(), "0"));
                        if (ds.Tables[1].Rows.Count > 0) jamkharid = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumkharid"].ToString(), "0"));
                        // The parameters must be set before printtotcast builds the data, because
                        // fill_report_totcast then returns the data set given to the template.
                        cr.printtot_parameter(titrname, tb_nam_viewall.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), sathr1, sathr2, jamf, jamkharid);

                        cr.printtotcast(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text), printkoli_stut);
                        System.Data.DataSet ds1 = cr.fill_report_totcast();
                        // The template name joins mode and page setting. For example, mode 2 with
                        // ptype_gardesh_hesab 2 picks printtotcastreport_bed.mrt, and mode 2 with
                        // ptype 1 or 3 picks the _portrait_bed file. Other ptype values print
                        // nothing.
                        if (printkoli_stut == 1)
                        {
                            rpti.userset();
                            if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport_portrait.mrt");
                            else if (globalvarable.ptype_gardesh_hesab == 2) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport.mrt");
                        }
                        else if (printkoli_stut == 2)
                        {
                            rpti.userset();
                            if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport_portrait_bed.mrt");
                            else if (globalvarable.ptype_gardesh_hesab == 2) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport_bed.mrt");
                        }
                        else if (printkoli_stut == 3)
                        {
                            rpti.userset();
                            if (globalvarable.ptype_gardesh_hesab == 1 || globalvarable.ptype_gardesh_hesab == 3) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport_portrait_bas.mrt");
                            else if (globalvarable.ptype_gardesh_hesab == 2) print_Stimul_printtotcastreport(ds1, path + "\\stiReports\\printtotcastreport_bas.mrt");
                        }
                        ds.Dispose();
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Loads a Stimulsoft template, binds the data set and applies the printer options. With
        /// shiftstate 1 it clears the flag and shows frm_PrintDialog through showf; otherwise it
        /// prints directly, but only when printer_Option.IPC() is above zero. Errors are shown and
        /// logged.
        /// </summary>
        private void print_Stimul_printtotcastreport(System.Data.DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.Load(reportName);
                stireport.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option(stireport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    CYVELIN.frm_PrintDialog frm = new CYVELIN.frm_PrintDialog(stireport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport()", extention.setlenformsg(ex.Message), "");
            }
        }
        /// <summary>
        /// Prints the list report for the range. It reads the range sums and titles, registers the
        /// report parameters, builds the data with printtotview, then loads printtotviewreport.mrt
        /// and prints it or hands it to frm_PrintDialog as shiftstate says. Only the load and print
        /// steps are inside try; the data steps before it are not.
        /// </summary>
        private void print()
        {
            string numfact = "";

            if (dg_sanadview.RowCount > 0)
                numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

            RptClass cr = new RptClass();
            System.Data.DataTable dt_title1 = cr.Get_title();
            System.Data.DataSet ds = cr.printtotview_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));

            string titrname;
            string Personname = "";
            string printdate = "";
            string sathr1 = "";
            string sathr2 = "";
            string path = "";
            decimal jamf = 0;
            decimal jamkharid = 0;
            Personname = tb_nam_viewall.Text;
            printdate = mainclass.ShamsiDateNow();
            path = CYVELIN.globalvarable.cyvelin_txt;
            titrname = "20";
            if (dt_title1.Rows.Count > 0)
            {
                // Nz substitutes the fixed title text when a title cell is empty, unlike
                // print_totcast, which leaves it empty.
                sathr1 = mainclass.Nz(dt_title1.Rows[0]["title1"].ToString(), "نرم افزار حسابداری صبا");
                sathr2 = mainclass.Nz(dt_title1.Rows[0]["title2"].ToString(), "نرم افزار حسابداری صبا");
            }

            if (ds.Tables[0].Rows.Count > 0) jamf = Convert.ToDecimal(ds.Tables[0].Rows[0]["sumf"]);
            if (ds.Tables[1].Rows.Count > 0) jamkharid = Convert.ToDecimal(ds.Tables[1].Rows[0]["sumkharid"]);

            System.Data.DataSet ds1 = new System.Data.DataSet();
            // The title argument is passed as an empty string in this routine.
            cr.printtot_parameter("", tb_nam_viewall.Text, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), sathr1, sathr2, jamf, jamkharid);
            ds1 = cr.printtotview(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), Convert.ToInt32(tb_idcast_viewall.Text));
            try
            {
                string path1 = "";
                path1 = CYVELIN.rpti.Getpath();
                string repbed = path1 + "\\stiReports\\printtotviewreport.mrt";
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.Load(repbed);
                stireport.RegData(ds1);
                // Uses the Option1 printer setup, the same one print_Stimul_totreport uses, and
                // not the one the ledger report uses.
                printer_Option.Set_Stimuls_printer_Option1(stireport);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    CYVELIN.frm_PrintDialog frm = new CYVELIN.frm_PrintDialog(stireport);
                    myclass.s.showf(frm);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {

                        stireport.PrinterSettings.ShowDialog = false;
                        stireport.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print()", extention.setlenformsg(ex.Message), "");
            }
            // The source data set and title table are disposed whether or not printing failed.
            ds.Dispose();
            dt_title1.Dispose();
        }

        private void dg_sanad_SelectionChanged(object sender, System.EventArgs e)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                cn.Open();
                SqlCommand cm = cn.CreateCommand();
                cm.CommandText = "view_sp";
                cm.CommandTimeout = 15000;
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 3);
                cm.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadview.GetValue(1)));
                cm.Parameters.AddWithValue("@idchk", Convert.ToInt32(dg_sanadview.GetRow().Cells["idchk"].Value));
                cm.Parameters.AddWithValue("@idcast", tb_idcast_viewall.Text );
                SqlDataAdapter adapter = new SqlDataAdapter(cm);
                System.Data.DataSet ds = new System.Data.DataSet();
                adapter.Fill(ds);
                dg_kalaveiw.DataSource = ds.Tables[0];
                dg_bankview.DataSource = ds.Tables[1];
                dg_kasr_ezafe_view.DataSource = ds.Tables[5];
                int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
                // Payment totals are shown only for documents with status 101 or 102. Each box
                // shows the first row's amount, or 0 when its table is empty or the amount is
                // null. Other statuses zero all three boxes.
                if (stut == 101 || stut == 102)
                {
                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        ntb_pardakhtteychk.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[2].Rows[0]["chkmab"].ToString(),"0"));
                    }
                    else
                    {
                        ntb_pardakhtteychk.Text = "0";
                    }
                    if (ds.Tables[3].Rows.Count > 0)
                    {
                        ntb_pardakht_kart.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[3].Rows[0]["kartmab"].ToString(), "0"));
                    }
                    else
                    {
                        ntb_pardakht_kart.Text = "0";
                    }
                    if (ds.Tables[4].Rows.Count > 0)
                    {
                        ntb_pardakhtnaghdi2.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[4].Rows[0]["nmab"].ToString(), "0"));
                    }
                    else
                    {
                        ntb_pardakhtnaghdi2.Text = "0";
                    }
                }
                else
                {

                    ntb_pardakhtteychk.Value = 0;
                    ntb_pardakhtnaghdi2.Text = "0";
                    ntb_pardakht_kart.Text = "0";
                }

                cn.Close();
            }
            catch (SqlException sqlex)
            {
                MessageBox.Show(extention.setlenformsg(sqlex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // SQL errors are shown; other exceptions, such as a missing cell on an empty grid,
                // are only logged.
                run_sp.set_exception_log(this.Name, "view_sp", extention.setlenformsg(sqlex.Message), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,dg_sanad_SelectionChanged()", extention.setlenformsg(ex.Message), "");
            }
        }

        /// <summary>
        /// Focus styling for each grid goes through dg_e and dg_l on myclass.s.
        /// </summary>
        private void dg_sanad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_sanadview);
        }

        private void dg_sanad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.dg_l(dg_sanadview);
        }

        private void dg_kala_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_kalaveiw);
        }

        private void dg_kala_Leave(object sender, System.EventArgs e)
        {
            myclass.s.dg_l(dg_kalaveiw);
        }

        private void dg_bank_Enter(object sender, System.EventArgs e)
        {
            myclass.s.dg_e(dg_bankview);
        }

        private void dg_bank_Leave(object sender, System.EventArgs e)
        {
            myclass.s.dg_l(dg_bankview);
        }
        /// <summary>
        /// Enter and Leave of the name box pass the sender to myclass.s; Leave also calls tb_l for
        /// it.
        /// </summary>
        private void tb_nam_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_nam_Leave(object sender,EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_nam_viewall);
        }
        /// <summary>
        /// Focus styling for each button goes through btn_e and btn_l on myclass.s.
        /// </summary>
        private void bt_exit_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }

        private void bt_exit_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }

        private void bt_printkoli_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_printkoli);
        }

        private void bt_printkoli_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_printkoli);
        }

        private void bt_printmojadad_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_printmojadad);
        }

        private void bt_printmojadad_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_printmojadad);
        }

        private void bt_pardakhtaghsati_Enter(object sender, System.EventArgs e)
        {
        }

        private void bt_pardakhtaghsati_Leave(object sender, System.EventArgs e)
        {
        }

        private void bt_listentkhabi_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_listentkhabi);
        }

        private void bt_listentkhabi_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_listentkhabi);
        }

        private void bt_printlistkala_Enter(object sender, System.EventArgs e)
        {
            myclass.s.btn_e(bt_printlistkala);
        }

        private void bt_printlistkala_Leave(object sender, System.EventArgs e)
        {
            myclass.s.btn_l(bt_printlistkala);
        }

        /// <summary>
        /// Prepares the form before it is shown. It runs rpti.userset, loads saved grid layouts
        /// when grid_setting is on, and hides the price columns without permission 363. It then
        /// restores the current user's saved grid heights from localusersetting.
        /// </summary>
        private void view_Load(object sender, System.EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_bankview.LoadComponentSettings();
                this.dg_kalaveiw.LoadComponentSettings();
                this.dg_sanadview.LoadComponentSettings();
            }

            myclass.s.frm_load(this);
            if (!mainclass.cup(363))
            {
                dg_kalaveiw.RootTable.Columns["pric"].Visible = false;
                dg_kalaveiw.RootTable.Columns["prickol"].Visible = false;
            }
            string query =
            "select hsanad,hke,hkala,hbank from dbo.localusersetting  where iduser=" + rpti.curuserid();
            decimal hsanad;
            decimal hkala;
            decimal hke;
            decimal hbank;
            System.Data.DataSet ds = mainclass.selsql(query);
            // No settings row for the user leaves the designer heights unchanged.
            if (ds.Tables[0].Rows.Count > 0)
            {
                hsanad = Convert.ToInt32(ds.Tables[0].Rows[0]["hsanad"]);
                hke = Convert.ToInt32(ds.Tables[0].Rows[0]["hke"]);
                hkala = Convert.ToInt32(ds.Tables[0].Rows[0]["hkala"]);
                hbank = Convert.ToInt32(ds.Tables[0].Rows[0]["hbank"]);
                // An all-zero row means no heights were saved. The return skips the rest of the
                // handler, including ds.Dispose.
                if (hsanad + hke + hkala + hbank == 0) return;

                // The four grids stack above panel3, so their heights should add up to panel3.Top.
                // If the saved total is off by more than 10 px, each height is scaled by
                // panel3.Top over the total. For example, saved 200, 20, 150 and 100 (total 470)
                // with panel3.Top 459 gives a factor of about 0.9766 and heights 195, 19, 146 and
                // 97 after truncation.
                if (System.Math.Abs(hsanad + hke + hkala + hbank - panel3.Top) > 10)
                {
                    decimal xrib;
                    xrib = panel3.Top / (hsanad + hke + hkala + hbank);
                    hsanad *= xrib;
                    hke *= xrib;
                    hkala *= xrib;
                    hbank *= xrib;

                }

                // A height that truncates to 0 keeps the grid's current height, so one missing
                // value does not collapse a grid.
                if ((int)hsanad != 0) dg_sanadview.Height = (int)hsanad;
                if ((int)hke != 0) dg_kasr_ezafe_view.Height = (int)hke;
                if ((int)hkala != 0) dg_kalaveiw.Height = (int)hkala;
                if ((int)hbank != 0) dg_bankview.Height = (int)hbank;
            }
            ds.Dispose();
        }

        /// <summary>
        /// Both Leave and FormClosed call frm_close on myclass.s.
        /// </summary>
        private void view_Leave(object sender, System.EventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Arms list-print range mode: shows the start box, switches both labels to row wording,
        /// sets Tag to "3" and focuses the grid. The actual print waits for two Enter presses in
        /// dg_sanad_KeyDown.
        /// </summary>
        private void bt_printlistkala_Click(object sender, System.EventArgs e)
        {
                    this.ntb_az.Visible = true;
                    this.ntb_az.Enabled = true;
                    this.lbl_az.Text = "از ردیف :";
                    this.lbl_ta.Text = "تا ردیف :";
                    this.Tag = "3";
                    this.dg_sanadview.Focus();
        }

        private void dg_sanad_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        private void dg_sanad_DoubleClick(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// A right click opens frmgridxsetting for this grid as a modeless window; the other grids
        /// do the same for themselves.
        /// </summary>
        private void dg_sanad_MouseClick (object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting sample2 = new frmgridxsetting(dg_sanadview);
                sample2.Show();
            }

        }

        private void dg_kala_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting sample2 = new frmgridxsetting(dg_kalaveiw);
                sample2.Show();
            }
        }

        private void dg_bank_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting sample2 = new frmgridxsetting(dg_bankview);
                sample2.Show();
            }
        }

        private void view_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void ntb_pardakhtnaghd_Enter(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// On entry, each range box is passed to tb_num and enter on myclass.s.
        /// </summary>
        private void ntb_az_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_num(ntb_az);
            myclass.s.enter(sender);
        }

        private void ntb_checkvagozari_Enter(object sender, System.EventArgs e)
        {
        }

        private void ntb_ta_Enter(object sender, System.EventArgs e)
        {
            myclass.s.tb_num(ntb_ta);
            myclass.s.enter(sender);
        }

        private void ntb_pardakhtteychk_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_pardakhtnaghdi2_Enter(object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// Prints the current document through main.print_mainfactor in kind 2 and then calls
        /// main.print_factor. Status 101 uses codes 1/23, 102 uses 2/24, and other statuses print
        /// nothing.
        /// </summary>
        private void btn_bedunkoli_Click(object sender, System.EventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
                string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
                main.print_mainfactor(2, numfact, shiftstate, 1, 1, 1, 23, 1);
                main.print_factor();
            }
            if (stut == 102)
            {
                string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();

                main.print_mainfactor(2, numfact, shiftstate, 1, 1, 2, 24, 1);
                main.print_factor();
            }
        }

        /// <summary>
        /// Holding Shift on this button arms the print dialog for the next print.
        /// </summary>
        private void btn_bedunkoli_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;

        }

        /// <summary>
        /// Saves an edited description back to the database. Only edits in column index 10 are
        /// written: the yad cell's trimmed text updates the row with the same id through
        /// fn_naghd(). The whole master grid is then reloaded.
        /// </summary>
        private void dg_sanadview_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (dg_sanadview.RowCount == 0) return;
            long id = Convert.ToInt64(dg_sanadview.GetRow().Cells["id"].Value);
            string yad = "";
            if (dg_sanadview.CurrentColumn.Index == 10)
            {
                yad = dg_sanadview.CurrentRow.Cells["yad"].Text.ToString().Trim();
                // Single quotes are doubled for the SQL literal, so it's becomes it''s inside the
                // statement.
                mainclass.runsql("update dbo.fn_naghd() set yad='" + yad.Replace("'", "''") + " ' where id=" + id);
                sanad_select(Convert.ToInt32(tb_idcast_viewall.Text));
            }

        }

        private void ntb_az_Click(object sender, System.EventArgs e)
        {
        }

        private void ntb_ta_Click(object sender, System.EventArgs e)
        {
        }

        private void ntb_checkvagozari_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Saves the form's settings through save_form_setting before it closes.
        /// </summary>
        private void view_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Pause clears the sort on whichever grid has focus; each grid has its own handler.
        /// </summary>
        private void dg_kalaveiw_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kalaveiw);

        }

        private void dg_bankview_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_bankview);

        }

        /// <summary>
        /// Shift on any print button arms shiftstate, the same way view_PreviewKeyDown does for
        /// other controls.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.Shift ) shiftstate =1;

        }

        private void bt_printlistkala_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void bt_printmojadad_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        private void dg_kalaveiw_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void dg_kasr_ezafe_view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_kasr_ezafe_view);

        }

        private void dg_kasr_ezafe_view_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting sample2 = new frmgridxsetting(dg_kasr_ezafe_view);
                sample2.Show();
            }
        }

        private void dg_sanadview_DragDrop(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Prints the warehouse notes of the current document through main.print_havale_view. The
        /// kind argument is 1 for status 101 and 2 for status 102; other statuses print nothing.
        /// </summary>
        private void btn_printhavale_Click(object sender, EventArgs e)
        {
            if(!( dg_sanadview.RowCount>0)) return;
            string numfact = dg_sanadview.GetRow().Cells["numfact"].Value.ToString();
            int stut = Convert.ToInt32(dg_sanadview.GetRow().Cells["stut"].Value);
            if (stut == 101)
            {
                main.print_havale_view(numfact , shiftstate, 1);
            }
            else if (stut == 102)
            {
                main.print_havale_view(numfact,  shiftstate, 2);
            }
        }

        private void btn_printhavale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) shiftstate = 1;
        }

        /// <summary>
        /// Opens the check search as a modal dialog, but only with permission 16; otherwise it
        /// shows an error and returns.
        /// </summary>
        private void bt_chk_search_Click(object sender, EventArgs e)
        {
            if (!mainclass.cup(16))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            chk frm = new chk();
            myclass.s.showf_showdialog(frm);
            frm.Dispose();
        }

        /// <summary>
        /// Stores the four grid heights for the current user in localusersetting, where view_Load
        /// reads them back. The statement only updates, so a user without a settings row saves
        /// nothing.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            int x, y,z,c;
            x =this.dg_sanadview .Height;
            y = this.dg_kasr_ezafe_view .Height ;
            z = this.dg_kalaveiw .Height ;
            c =this.dg_bankview  .Height;
            mainclass.runsql("update dbo.localusersetting set hsanad=" + x.ToString() + ",hke=" + y.ToString() + ",hkala=" + z.ToString() + ",hbank=" + c.ToString() + "  where iduser=" + rpti.curuserid());
        }

        /// <summary>
        /// A drag starts only with Ctrl held. It records the press position and marks the button as
        /// down for MouseMove.
        /// </summary>
        private void dg_sanadview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl ==1)
            {
                x1 = e.X;
                y1 = e.Y;
                stut = 1;
            }
        }

        /// <summary>
        /// With Ctrl held, a pointer within 25 px of the bottom edge enters resize mode: a SizeNS
        /// cursor, and the record navigator and scrollbars hidden. Moving more than 40 px from the
        /// top and more than 25 px above the bottom leaves resize mode.
        /// </summary>
        private void dg_sanadview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm == 0 && checked(this.dg_sanadview .Height  - e.Y) < (25))
                {
                    cm = 2;
                    this.dg_sanadview.Cursor = Cursors.SizeNS;
                    this.dg_sanadview .RecordNavigator = false ;
                    this.dg_sanadview .ScrollBars = Janus.Windows.GridEX.ScrollBars.None ;
                }
                if (e.Y > 40 && checked(this.dg_sanadview.Height - e.Y) > (25))
                {
                    cm = 0;
                    this.dg_sanadview.Cursor = Cursors.Default;
                    this.dg_sanadview.RecordNavigator = true;
                    this.dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                }
                // While dragging, the height changes by how far the pointer moved since the last
                // event. For example, height 187 with y1 at 180 and the pointer at 190 gives 197,
                // and y1 becomes 190.
                if (stut == 1 && cm == 2)
                {

                    int x, y;
                    x = e.X;
                    y = e.Y;
                    // Shrinking stops below 30 px. Growing stops once the four grids together
                    // reach panel3.Top, so they cannot overlap the range panel.
                    if (e.Y < y1 && this.dg_sanadview.Height < 30) return;
                    if (e.Y > y1 && checked(dg_sanadview.Height + this.dg_kasr_ezafe_view.Height + this.dg_kalaveiw.Height + this.dg_bankview.Height) >= panel3.Top )
                    {
                        return;
                    }
                    this.dg_sanadview.Height  = checked (dg_sanadview.Height  -(y1 - y));
                    y1 = y;
                }
            }
            
        }

        /// <summary>
        /// Always ends the drag and puts back the navigator, scrollbars and cursor, even if Ctrl
        /// was released mid-drag.
        /// </summary>
        private void dg_sanadview_MouseUp(object sender, MouseEventArgs e)
        {
            stut = 0;
            x1 = e.X;
            y1 = e.Y;
            cm = 0;
            this.dg_sanadview.RecordNavigator = true;
            this.dg_sanadview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_sanadview.Cursor = Cursors.Default;
        }

        /// <summary>
        /// KeyValue 17 is the Control key's code, so releasing Ctrl turns off grid resizing.
        /// </summary>
        private void view_all_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 17) ctrl = 0;
        }

        /// <summary>
        /// Starts a Ctrl drag on the extras grid, like the master grid's MouseDown.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x2 = e.X;
                y2 = e.Y;
                stut2 = 1;
            }
        }

        /// <summary>
        /// Same resize rules as the master grid, applied to dg_kasr_ezafe_view with its own
        /// x2/y2/stut2/cm2 state.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm2== 0 && checked(this.dg_kasr_ezafe_view.Height - e.Y) < (25))
                {
                    cm2 = 2;
                    this.dg_kasr_ezafe_view.Cursor = Cursors.SizeNS;
                    this.dg_kasr_ezafe_view.RecordNavigator = false;
                    this.dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && checked(this.dg_kasr_ezafe_view.Height - e.Y) > (25))
                {
                    cm2 = 0;
                    this.dg_kasr_ezafe_view.Cursor = Cursors.Default;
                    this.dg_kasr_ezafe_view.RecordNavigator = true;
                    this.dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                }
                if (stut2 == 1 && cm2 == 2)
                {

                    int x, y;
                    x = e.X;
                    y = e.Y;
                    if (e.Y < y2 && this.dg_kasr_ezafe_view.Height < 30) return;
                    if (e.Y > y2 && checked(dg_sanadview.Height + this.dg_kasr_ezafe_view.Height + this.dg_kalaveiw.Height + this.dg_bankview.Height ) >= panel3.Top)
                    {
                        return;
                    }
                    this.dg_kasr_ezafe_view.Height = checked (dg_kasr_ezafe_view.Height - (y2 - y));
                    y2 = y;
                }
            }
        }

        /// <summary>
        /// Ends the extras grid drag and puts back its navigator, scrollbars and cursor.
        /// </summary>
        private void dg_kasr_ezafe_view_MouseUp(object sender, MouseEventArgs e)
        {
            stut2 = 0;
            x2 = e.X;
            y2 = e.Y;
            cm2 = 0;
            this.dg_kasr_ezafe_view.RecordNavigator = true;
            this.dg_kasr_ezafe_view.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_kasr_ezafe_view.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts a Ctrl drag on the goods grid.
        /// </summary>
        private void dg_kalaveiw_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x3 = e.X;
                y3 = e.Y;
                stut3 = 1;
            }
        }

        /// <summary>
        /// Same resize rules as the master grid, applied to dg_kalaveiw with the x3/y3/stut3/cm3
        /// state.
        /// </summary>
        private void dg_kalaveiw_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm3 == 0 && checked(this.dg_kalaveiw.Height - e.Y) < (25))
                {
                    cm3 = 2;
                    this.dg_kalaveiw.Cursor = Cursors.SizeNS;
                    this.dg_kalaveiw.RecordNavigator = false;
                    this.dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && checked(this.dg_kalaveiw.Height - e.Y) > (25))
                {
                    cm3 = 0;
                    this.dg_kalaveiw.Cursor = Cursors.Default;
                    this.dg_kalaveiw.RecordNavigator = true;
                    this.dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                }
                if (stut3 == 1 && cm3 == 2)
                {

                    int x, y;
                    x = e.X;
                    y = e.Y;
                    if (e.Y < y3 && this.dg_kalaveiw.Height < 30) return;
                    if (e.Y > y3 && checked(dg_sanadview.Height + this.dg_kasr_ezafe_view.Height + this.dg_kalaveiw.Height + this.dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    this.dg_kalaveiw.Height = checked (dg_kalaveiw.Height - (y3 - y));
                    y3 = y;
                }
            }
        }

        /// <summary>
        /// Ends the goods grid drag and puts back its normal look.
        /// </summary>
        private void dg_kalaveiw_MouseUp(object sender, MouseEventArgs e)
        {
            stut3 = 0;
            x3 = e.X;
            y3 = e.Y;
            cm3 = 0;
            this.dg_kalaveiw.RecordNavigator = true;
            this.dg_kalaveiw.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_kalaveiw.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Starts a Ctrl drag on the bank grid.
        /// </summary>
        private void dg_bankview_MouseDown(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                x4 = e.X;
                y4 = e.Y;
                stut4 = 1;
            }
        }

        /// <summary>
        /// Same resize rules as the master grid, applied to dg_bankview with the x4/y4/stut4/cm4
        /// state. The height cap is shared, so growing any grid counts all four heights.
        /// </summary>
        private void dg_bankview_MouseMove(object sender, MouseEventArgs e)
        {
            if (ctrl == 1)
            {
                if (cm4 == 0 && checked(this.dg_bankview.Height - e.Y) < (25))
                {
                    cm4 = 2;
                    this.dg_bankview .Cursor = Cursors.SizeNS;
                    this.dg_bankview.RecordNavigator = false;
                    this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.None;
                }
                if (e.Y > 40 && checked(this.dg_bankview.Height - e.Y) > (25))
                {
                    cm4 = 0;
                    this.dg_bankview.Cursor = Cursors.Default;
                    this.dg_bankview.RecordNavigator = true;
                    this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
                }
                if (stut4 == 1 && cm4 == 2)
                {

                    int x, y;
                    x = e.X;
                    y = e.Y;
                    if (e.Y < y4 && this.dg_bankview.Height < 30) return;
                    if (e.Y > y4 && checked(dg_sanadview.Height + this.dg_kasr_ezafe_view.Height + this.dg_kalaveiw.Height + this.dg_bankview.Height) >= panel3.Top)
                    {
                        return;
                    }
                    this.dg_bankview.Height = checked (dg_bankview.Height - (y4 - y));
                    y4 = y;
                }
            }
        }

        /// <summary>
        /// Ends the bank grid drag and puts back its normal look.
        /// </summary>
        private void dg_bankview_MouseUp(object sender, MouseEventArgs e)
        {
            stut4 = 0;
            x4 = e.X;
            y4 = e.Y;
            cm4 = 0;
            this.dg_bankview.RecordNavigator = true;
            this.dg_bankview.ScrollBars = Janus.Windows.GridEX.ScrollBars.Both;
            this.dg_bankview.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Passes the master grid to sendToExcell on myclass.s.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadview);
        }
        /// <summary>
        /// Prints one status-specific report through the shared objstimal.streport. That report is
        /// reset and reloaded on every call, so one call's settings do not carry over to the next.
        /// The data table is registered under the name "Table".
        /// </summary>
        private void print_Stimul_totreport(System.Data.DataTable ds_totp, int ncopy, string reportName, string totName, long number)
        {
            RptClass cr = new RptClass();
            System.Data.DataTable dt_title1 = cr.Get_title();
            string sathr1 = "";
            string sathr2 = "";
            if (dt_title1.Rows.Count > 0)
            {
                sathr1 = dt_title1.Rows[0]["title1"].ToString();
                sathr2 = dt_title1.Rows[0]["title2"].ToString();
            }
            objstimal.reset_stimalReport();
            objstimal.streport.Load(reportName);
            objstimal.streport.RegData("Table", ds_totp);
            printer_Option.Set_Stimuls_printer_Option1(objstimal.streport);
            // The report is compiled before its title, address, totname and numbsanad variables
            // are set, so the values go to the compiled report that is printed.
            objstimal.streport.Compile();

            objstimal.streport["title"] = mainclass.Nz(sathr1, "");
            objstimal.streport["address"] = mainclass.Nz(sathr2, "");

            objstimal.streport["totname"] = totName;
            // A number of 0, as 103 and 104 pass, prints as "0".
            objstimal.streport["numbsanad"] = mainclass.Nz(number.ToString(), "");


            // With shiftstate 1 the flag is cleared and the dialog form is shown. Otherwise the
            // report prints ncopy copies without a dialog when printer_Option.IPC() is above zero.
            if (shiftstate == 1)
            {
                shiftstate = 0;
                CYVELIN.frm_PrintDialog frm = new CYVELIN.frm_PrintDialog(objstimal.streport);
                myclass.s.showf(frm);
            }
            else
            {
                if (printer_Option.IPC() > 0)
                {
                    objstimal.streport.PrinterSettings.ShowDialog = false;
                    objstimal.streport.PrinterSettings.Copies = ncopy;
                    objstimal.streport.Print();
                }
            }
        }

        /// <summary>
        /// The hidden id box and the payment boxes only forward Enter and Leave to myclass.s for
        /// focus styling.
        /// </summary>
        private void tb_idcast_viewall_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_pardakht_kart_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_idcast_viewall_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_pardakhtteychk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_pardakhtnaghdi2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_pardakht_kart_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void view_all_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Both range boxes start hidden and disabled, and the account id and
        /// ledger mode boxes are hidden and read-only, so they only carry state between code paths.
        /// The form and most controls share view_PreviewKeyDown, so Shift and Escape work from any
        /// of those controls. Every grid gets the Ctrl-resize mouse handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_sanadview_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(view_all));
            Janus.Windows.GridEX.GridEXLayout dg_kalaveiw_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_bankview_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kasr_ezafe_view_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_sanadview = new Janus.Windows.GridEX.GridEX();
            this.dg_kalaveiw = new Janus.Windows.GridEX.GridEX();
            this.dg_bankview = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_printkoli = new Janus.Windows.EditControls.UIButton();
            this.bt_printmojadad = new Janus.Windows.EditControls.UIButton();
            this.bt_printlistkala = new Janus.Windows.EditControls.UIButton();
            this.ntb_ta = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.ntb_az = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.lbl_ta = new System.Windows.Forms.Label();
            this.lbl_az = new System.Windows.Forms.Label();
            this.ntb_pardakhtteychk = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ntb_pardakhtnaghdi2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_nam_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_listentkhabi = new Janus.Windows.EditControls.UIButton();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_pardakht_kart = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_bedunkoli = new Janus.Windows.EditControls.UIButton();
            this.panel2 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_printkoli_stut_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_idcast_viewall = new Janus.Windows.GridEX.EditControls.EditBox();
            this.panel3 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_kasr_ezafe_view = new Janus.Windows.GridEX.GridEX();
            this.btn_printhavale = new Janus.Windows.EditControls.UIButton();
            this.bt_chk_search = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kasr_ezafe_view)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_sanadview
            // 
            this.dg_sanadview.AcceptsEscape = false;
            this.dg_sanadview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanadview.AutomaticSort = false;
            dg_sanadview_DesignTimeLayout.LayoutString = resources.GetString("dg_sanadview_DesignTimeLayout.LayoutString");
            this.dg_sanadview.DesignTimeLayout = dg_sanadview_DesignTimeLayout;
            this.dg_sanadview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextRow;
            this.dg_sanadview.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionalOperator;
            this.dg_sanadview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_sanadview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanadview.FrozenColumns = 4;
            this.dg_sanadview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanadview.GroupByBoxVisible = false;
            this.dg_sanadview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_sanadview.Location = new System.Drawing.Point(0, 0);
            this.dg_sanadview.Name = "dg_sanadview";
            this.dg_sanadview.RecordNavigator = true;
            this.dg_sanadview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanadview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_sanadview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanadview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_sanadview.Size = new System.Drawing.Size(790, 187);
            this.dg_sanadview.TabIndex = 0;
            this.dg_sanadview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanadview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_sanadview.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_sanad_FormattingRow);
            this.dg_sanadview.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_sanadview_CellEdited);
            this.dg_sanadview.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_sanadview.CursorChanged += new System.EventHandler(this.dg_sanad_CursorChanged);
            this.dg_sanadview.DragDrop += new System.Windows.Forms.DragEventHandler(this.dg_sanadview_DragDrop);
            this.dg_sanadview.DoubleClick += new System.EventHandler(this.dg_sanad_DoubleClick);
            this.dg_sanadview.Enter += new System.EventHandler(this.dg_sanad_Enter);
            this.dg_sanadview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanad_KeyDown);
            this.dg_sanadview.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanad_KeyPress);
            this.dg_sanadview.Leave += new System.EventHandler(this.dg_sanad_Leave);
            this.dg_sanadview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_sanadview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseDown);
            this.dg_sanadview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseMove);
            this.dg_sanadview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_sanadview_MouseUp);
            this.dg_sanadview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // dg_kalaveiw
            // 
            this.dg_kalaveiw.AllowCardSizing = false;
            this.dg_kalaveiw.AllowColumnDrag = false;
            this.dg_kalaveiw.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kalaveiw.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kalaveiw.AutomaticSort = false;
            dg_kalaveiw_DesignTimeLayout.LayoutString = resources.GetString("dg_kalaveiw_DesignTimeLayout.LayoutString");
            this.dg_kalaveiw.DesignTimeLayout = dg_kalaveiw_DesignTimeLayout;
            this.dg_kalaveiw.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextRow;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_kalaveiw.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kalaveiw.FrozenColumns = 1;
            this.dg_kalaveiw.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kalaveiw.GroupByBoxVisible = false;
            this.dg_kalaveiw.Location = new System.Drawing.Point(3, 209);
            this.dg_kalaveiw.Name = "dg_kalaveiw";
            this.dg_kalaveiw.RecordNavigator = true;
            this.dg_kalaveiw.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kalaveiw.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_kalaveiw.Size = new System.Drawing.Size(790, 141);
            this.dg_kalaveiw.TabIndex = 2;
            this.dg_kalaveiw.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kalaveiw.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kalaveiw.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_kalaveiw_FormattingRow);
            this.dg_kalaveiw.Enter += new System.EventHandler(this.dg_kala_Enter);
            this.dg_kalaveiw.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kalaveiw_KeyDown);
            this.dg_kalaveiw.Leave += new System.EventHandler(this.dg_kala_Leave);
            this.dg_kalaveiw.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_MouseClick);
            this.dg_kalaveiw.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseDown);
            this.dg_kalaveiw.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseMove);
            this.dg_kalaveiw.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kalaveiw_MouseUp);
            this.dg_kalaveiw.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // dg_bankview
            // 
            this.dg_bankview.AllowCardSizing = false;
            this.dg_bankview.AllowColumnDrag = false;
            this.dg_bankview.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_bankview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_bankview.AutomaticSort = false;
            dg_bankview_DesignTimeLayout.LayoutString = resources.GetString("dg_bankview_DesignTimeLayout.LayoutString");
            this.dg_bankview.DesignTimeLayout = dg_bankview_DesignTimeLayout;
            this.dg_bankview.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextRow;
            this.dg_bankview.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_bankview.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_bankview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_bankview.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_bankview.GroupByBoxVisible = false;
            this.dg_bankview.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_bankview.Location = new System.Drawing.Point(4, 356);
            this.dg_bankview.Name = "dg_bankview";
            this.dg_bankview.RecordNavigator = true;
            this.dg_bankview.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_bankview.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.ForwardDiagonal;
            this.dg_bankview.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_bankview.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_bankview.Size = new System.Drawing.Size(790, 97);
            this.dg_bankview.TabIndex = 3;
            this.dg_bankview.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_bankview.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_bankview.Enter += new System.EventHandler(this.dg_bank_Enter);
            this.dg_bankview.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_bankview_KeyDown);
            this.dg_bankview.Leave += new System.EventHandler(this.dg_bank_Leave);
            this.dg_bankview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_bank_MouseClick);
            this.dg_bankview.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseDown);
            this.dg_bankview.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseMove);
            this.dg_bankview.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_bankview_MouseUp);
            this.dg_bankview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(7, 531);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_exit.TabIndex = 14;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printkoli
            // 
            this.bt_printkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printkoli.Location = new System.Drawing.Point(634, 531);
            this.bt_printkoli.Name = "bt_printkoli";
            this.bt_printkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printkoli.ShowFocusRectangle = false;
            this.bt_printkoli.Size = new System.Drawing.Size(60, 60);
            this.bt_printkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printkoli.TabIndex = 6;
            this.bt_printkoli.Tag = "pr.ko";
            this.bt_printkoli.Text = "چاپ كلي";
            this.bt_printkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printkoli.Click += new System.EventHandler(this.bt_printkoli_Click);
            this.bt_printkoli.Enter += new System.EventHandler(this.bt_printkoli_Enter);
            this.bt_printkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printkoli_KeyDown);
            this.bt_printkoli.Leave += new System.EventHandler(this.bt_printkoli_Leave);
            this.bt_printkoli.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printmojadad
            // 
            this.bt_printmojadad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printmojadad.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printmojadad.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printmojadad.Location = new System.Drawing.Point(473, 531);
            this.bt_printmojadad.Name = "bt_printmojadad";
            this.bt_printmojadad.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printmojadad.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printmojadad.ShowFocusRectangle = false;
            this.bt_printmojadad.Size = new System.Drawing.Size(69, 60);
            this.bt_printmojadad.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printmojadad.TabIndex = 8;
            this.bt_printmojadad.Tag = "pr";
            this.bt_printmojadad.Text = "چاپ مجدد";
            this.bt_printmojadad.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printmojadad.Click += new System.EventHandler(this.bt_printmojadad_Click);
            this.bt_printmojadad.Enter += new System.EventHandler(this.bt_printmojadad_Enter);
            this.bt_printmojadad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printmojadad_KeyDown);
            this.bt_printmojadad.Leave += new System.EventHandler(this.bt_printmojadad_Leave);
            this.bt_printmojadad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_printlistkala
            // 
            this.bt_printlistkala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_printlistkala.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_printlistkala.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_printlistkala.Location = new System.Drawing.Point(542, 531);
            this.bt_printlistkala.Name = "bt_printlistkala";
            this.bt_printlistkala.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_printlistkala.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_printlistkala.ShowFocusRectangle = false;
            this.bt_printlistkala.Size = new System.Drawing.Size(91, 60);
            this.bt_printlistkala.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_printlistkala.TabIndex = 7;
            this.bt_printlistkala.Tag = "pr.li";
            this.bt_printlistkala.Text = "چاپ ليست كالا";
            this.bt_printlistkala.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_printlistkala.Click += new System.EventHandler(this.bt_printlistkala_Click);
            this.bt_printlistkala.Enter += new System.EventHandler(this.bt_printlistkala_Enter);
            this.bt_printlistkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bt_printlistkala_KeyDown);
            this.bt_printlistkala.Leave += new System.EventHandler(this.bt_printlistkala_Leave);
            this.bt_printlistkala.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_ta
            // 
            this.ntb_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_ta.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_ta.Enabled = false;
            this.ntb_ta.Location = new System.Drawing.Point(259, 8);
            this.ntb_ta.Name = "ntb_ta";
            this.ntb_ta.Size = new System.Drawing.Size(55, 22);
            this.ntb_ta.TabIndex = 7;
            this.ntb_ta.TabStop = false;
            this.ntb_ta.Tag = "lbl_ta,ou";
            this.ntb_ta.Text = "0";
            this.ntb_ta.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_ta.Value = ((long)(0));
            this.ntb_ta.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_ta.Visible = false;
            this.ntb_ta.Click += new System.EventHandler(this.ntb_ta_Click);
            this.ntb_ta.Enter += new System.EventHandler(this.ntb_ta_Enter);
            this.ntb_ta.Leave += new System.EventHandler(this.ntb_ta_Leave);
            this.ntb_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_az
            // 
            this.ntb_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_az.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_az.Enabled = false;
            this.ntb_az.Location = new System.Drawing.Point(392, 8);
            this.ntb_az.Name = "ntb_az";
            this.ntb_az.Size = new System.Drawing.Size(57, 22);
            this.ntb_az.TabIndex = 6;
            this.ntb_az.TabStop = false;
            this.ntb_az.Tag = "lbl_az,ou";
            this.ntb_az.Text = "0";
            this.ntb_az.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_az.Value = ((long)(0));
            this.ntb_az.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_az.Visible = false;
            this.ntb_az.Click += new System.EventHandler(this.ntb_az_Click);
            this.ntb_az.Enter += new System.EventHandler(this.ntb_az_Enter);
            this.ntb_az.Leave += new System.EventHandler(this.ntb_az_Leave);
            this.ntb_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_ta
            // 
            this.lbl_ta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_ta.AutoSize = true;
            this.lbl_ta.Location = new System.Drawing.Point(316, 11);
            this.lbl_ta.Name = "lbl_ta";
            this.lbl_ta.Size = new System.Drawing.Size(55, 14);
            this.lbl_ta.TabIndex = 5;
            this.lbl_ta.Text = "تا شماره:";
            this.lbl_ta.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // lbl_az
            // 
            this.lbl_az.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_az.AutoSize = true;
            this.lbl_az.Location = new System.Drawing.Point(455, 11);
            this.lbl_az.Name = "lbl_az";
            this.lbl_az.Size = new System.Drawing.Size(55, 14);
            this.lbl_az.TabIndex = 4;
            this.lbl_az.Text = "از شماره:";
            this.lbl_az.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_pardakhtteychk
            // 
            this.ntb_pardakhtteychk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtteychk.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_pardakhtteychk.Location = new System.Drawing.Point(610, 4);
            this.ntb_pardakhtteychk.Name = "ntb_pardakhtteychk";
            this.ntb_pardakhtteychk.ReadOnly = true;
            this.ntb_pardakhtteychk.Size = new System.Drawing.Size(94, 22);
            this.ntb_pardakhtteychk.TabIndex = 0;
            this.ntb_pardakhtteychk.TabStop = false;
            this.ntb_pardakhtteychk.Tag = "label3,ou";
            this.ntb_pardakhtteychk.Text = "0";
            this.ntb_pardakhtteychk.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtteychk.Value = ((long)(0));
            this.ntb_pardakhtteychk.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtteychk.Enter += new System.EventHandler(this.ntb_pardakhtteychk_Enter);
            this.ntb_pardakhtteychk.Leave += new System.EventHandler(this.ntb_pardakhtteychk_Leave);
            this.ntb_pardakhtteychk.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 14);
            this.label3.TabIndex = 19;
            this.label3.Text = "پرداخت طي چك:";
            this.label3.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // ntb_pardakhtnaghdi2
            // 
            this.ntb_pardakhtnaghdi2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakhtnaghdi2.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_pardakhtnaghdi2.Location = new System.Drawing.Point(432, 4);
            this.ntb_pardakhtnaghdi2.Name = "ntb_pardakhtnaghdi2";
            this.ntb_pardakhtnaghdi2.ReadOnly = true;
            this.ntb_pardakhtnaghdi2.Size = new System.Drawing.Size(100, 22);
            this.ntb_pardakhtnaghdi2.TabIndex = 22;
            this.ntb_pardakhtnaghdi2.TabStop = false;
            this.ntb_pardakhtnaghdi2.Tag = "label4,ou";
            this.ntb_pardakhtnaghdi2.Text = "0";
            this.ntb_pardakhtnaghdi2.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakhtnaghdi2.Value = ((long)(0));
            this.ntb_pardakhtnaghdi2.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakhtnaghdi2.Enter += new System.EventHandler(this.ntb_pardakhtnaghdi2_Enter);
            this.ntb_pardakhtnaghdi2.Leave += new System.EventHandler(this.ntb_pardakhtnaghdi2_Leave);
            this.ntb_pardakhtnaghdi2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(533, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 21;
            this.label4.Text = "پرداخت نقدي:";
            this.label4.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(176, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 14);
            this.label5.TabIndex = 23;
            this.label5.Text = "طرف حساب:";
            this.label5.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // tb_nam_viewall
            // 
            this.tb_nam_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_nam_viewall.Location = new System.Drawing.Point(7, 4);
            this.tb_nam_viewall.Name = "tb_nam_viewall";
            this.tb_nam_viewall.ReadOnly = true;
            this.tb_nam_viewall.Size = new System.Drawing.Size(169, 22);
            this.tb_nam_viewall.TabIndex = 24;
            this.tb_nam_viewall.TabStop = false;
            this.tb_nam_viewall.Tag = "label5,ou";
            this.tb_nam_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam_viewall.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam_viewall.Leave += new System.EventHandler(this.tb_nam_Leave);
            this.tb_nam_viewall.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // bt_listentkhabi
            // 
            this.bt_listentkhabi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_listentkhabi.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_listentkhabi.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_listentkhabi.Location = new System.Drawing.Point(694, 531);
            this.bt_listentkhabi.Name = "bt_listentkhabi";
            this.bt_listentkhabi.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_listentkhabi.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_listentkhabi.ShowFocusRectangle = false;
            this.bt_listentkhabi.Size = new System.Drawing.Size(92, 60);
            this.bt_listentkhabi.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_listentkhabi.TabIndex = 5;
            this.bt_listentkhabi.Tag = "en.sl";
            this.bt_listentkhabi.Text = "ليست انتخابي";
            this.bt_listentkhabi.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_listentkhabi.Click += new System.EventHandler(this.bt_listentkhabi_Click);
            this.bt_listentkhabi.Enter += new System.EventHandler(this.bt_listentkhabi_Enter);
            this.bt_listentkhabi.Leave += new System.EventHandler(this.bt_listentkhabi_Leave);
            this.bt_listentkhabi.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ntb_pardakht_kart);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ntb_pardakhtteychk);
            this.panel1.Controls.Add(this.tb_nam_viewall);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.ntb_pardakhtnaghdi2);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(4, 495);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(805, 30);
            this.panel1.TabIndex = 25;
            // 
            // ntb_pardakht_kart
            // 
            this.ntb_pardakht_kart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_pardakht_kart.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.ntb_pardakht_kart.Location = new System.Drawing.Point(250, 4);
            this.ntb_pardakht_kart.Name = "ntb_pardakht_kart";
            this.ntb_pardakht_kart.ReadOnly = true;
            this.ntb_pardakht_kart.Size = new System.Drawing.Size(103, 22);
            this.ntb_pardakht_kart.TabIndex = 26;
            this.ntb_pardakht_kart.TabStop = false;
            this.ntb_pardakht_kart.Tag = "label7,ou";
            this.ntb_pardakht_kart.Text = "0";
            this.ntb_pardakht_kart.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.ntb_pardakht_kart.Value = ((long)(0));
            this.ntb_pardakht_kart.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int64;
            this.ntb_pardakht_kart.Enter += new System.EventHandler(this.ntb_pardakht_kart_Enter);
            this.ntb_pardakht_kart.Leave += new System.EventHandler(this.ntb_pardakht_kart_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(352, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 14);
            this.label7.TabIndex = 25;
            this.label7.Text = " کارت اعتباری :";
            // 
            // btn_bedunkoli
            // 
            this.btn_bedunkoli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bedunkoli.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_bedunkoli.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_bedunkoli.Location = new System.Drawing.Point(381, 531);
            this.btn_bedunkoli.Name = "btn_bedunkoli";
            this.btn_bedunkoli.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_bedunkoli.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_bedunkoli.ShowFocusRectangle = false;
            this.btn_bedunkoli.Size = new System.Drawing.Size(92, 60);
            this.btn_bedunkoli.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_bedunkoli.TabIndex = 9;
            this.btn_bedunkoli.Tag = "pr.bk";
            this.btn_bedunkoli.Text = "چاپ بدون کلی";
            this.btn_bedunkoli.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_bedunkoli.Click += new System.EventHandler(this.btn_bedunkoli_Click);
            this.btn_bedunkoli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_bedunkoli_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel2.Controls.Add(this.tb_printkoli_stut_viewall);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Location = new System.Drawing.Point(3, 594);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 24);
            this.panel2.TabIndex = 33;
            // 
            // tb_printkoli_stut_viewall
            // 
            this.tb_printkoli_stut_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_printkoli_stut_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.None;
            this.tb_printkoli_stut_viewall.Location = new System.Drawing.Point(752, 1);
            this.tb_printkoli_stut_viewall.Name = "tb_printkoli_stut_viewall";
            this.tb_printkoli_stut_viewall.ReadOnly = true;
            this.tb_printkoli_stut_viewall.Size = new System.Drawing.Size(30, 20);
            this.tb_printkoli_stut_viewall.TabIndex = 35;
            this.tb_printkoli_stut_viewall.TabStop = false;
            this.tb_printkoli_stut_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_printkoli_stut_viewall.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(34, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(205, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "مشاهده لیست تغیرات ثبتها Shift + F9";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(524, 4);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(201, 14);
            this.label10.TabIndex = 16;
            this.label10.Text = "مشاهده ثبتهای حسابداری Shift + F8\r\n";
            // 
            // tb_idcast_viewall
            // 
            this.tb_idcast_viewall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idcast_viewall.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingle;
            this.tb_idcast_viewall.Location = new System.Drawing.Point(740, 8);
            this.tb_idcast_viewall.Name = "tb_idcast_viewall";
            this.tb_idcast_viewall.ReadOnly = true;
            this.tb_idcast_viewall.Size = new System.Drawing.Size(41, 22);
            this.tb_idcast_viewall.TabIndex = 25;
            this.tb_idcast_viewall.TabStop = false;
            this.tb_idcast_viewall.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_idcast_viewall.Visible = false;
            this.tb_idcast_viewall.Enter += new System.EventHandler(this.tb_idcast_viewall_Enter);
            this.tb_idcast_viewall.Leave += new System.EventHandler(this.tb_idcast_viewall_Leave);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lbl_az);
            this.panel3.Controls.Add(this.ntb_ta);
            this.panel3.Controls.Add(this.tb_idcast_viewall);
            this.panel3.Controls.Add(this.ntb_az);
            this.panel3.Controls.Add(this.lbl_ta);
            this.panel3.Location = new System.Drawing.Point(8, 459);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 30);
            this.panel3.TabIndex = 4;
            // 
            // dg_kasr_ezafe_view
            // 
            this.dg_kasr_ezafe_view.AllowCardSizing = false;
            this.dg_kasr_ezafe_view.AllowColumnDrag = false;
            this.dg_kasr_ezafe_view.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kasr_ezafe_view.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kasr_ezafe_view.AutomaticSort = false;
            dg_kasr_ezafe_view_DesignTimeLayout.LayoutString = resources.GetString("dg_kasr_ezafe_view_DesignTimeLayout.LayoutString");
            this.dg_kasr_ezafe_view.DesignTimeLayout = dg_kasr_ezafe_view_DesignTimeLayout;
            this.dg_kasr_ezafe_view.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.MoveToNextRow;
            this.dg_kasr_ezafe_view.FocusStyle = Janus.Windows.GridEX.FocusStyle.Cell;
            this.dg_kasr_ezafe_view.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dg_kasr_ezafe_view.FrozenColumns = 1;
            this.dg_kasr_ezafe_view.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kasr_ezafe_view.GroupByBoxVisible = false;
            this.dg_kasr_ezafe_view.Location = new System.Drawing.Point(0, 193);
            this.dg_kasr_ezafe_view.Name = "dg_kasr_ezafe_view";
            this.dg_kasr_ezafe_view.RecordNavigator = true;
            this.dg_kasr_ezafe_view.Size = new System.Drawing.Size(790, 10);
            this.dg_kasr_ezafe_view.TabIndex = 1;
            this.dg_kasr_ezafe_view.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kasr_ezafe_view.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_kasr_ezafe_view.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_kasr_ezafe_view_KeyDown);
            this.dg_kasr_ezafe_view.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseClick);
            this.dg_kasr_ezafe_view.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseDown);
            this.dg_kasr_ezafe_view.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseMove);
            this.dg_kasr_ezafe_view.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dg_kasr_ezafe_view_MouseUp);
            // 
            // btn_printhavale
            // 
            this.btn_printhavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_printhavale.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_printhavale.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_printhavale.Location = new System.Drawing.Point(294, 531);
            this.btn_printhavale.Name = "btn_printhavale";
            this.btn_printhavale.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_printhavale.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_printhavale.ShowFocusRectangle = false;
            this.btn_printhavale.Size = new System.Drawing.Size(86, 60);
            this.btn_printhavale.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_printhavale.TabIndex = 10;
            this.btn_printhavale.Tag = "tr.an";
            this.btn_printhavale.Text = "چاپ حواله انبار";
            this.btn_printhavale.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_printhavale.Click += new System.EventHandler(this.btn_printhavale_Click);
            this.btn_printhavale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btn_printhavale_KeyDown);
            // 
            // bt_chk_search
            // 
            this.bt_chk_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chk_search.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chk_search.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_chk_search.Location = new System.Drawing.Point(208, 531);
            this.bt_chk_search.Name = "bt_chk_search";
            this.bt_chk_search.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chk_search.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chk_search.ShowFocusRectangle = false;
            this.bt_chk_search.Size = new System.Drawing.Size(85, 60);
            this.bt_chk_search.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.bt_chk_search.TabIndex = 11;
            this.bt_chk_search.Tag = "se";
            this.bt_chk_search.Text = "جستجوي چك";
            this.bt_chk_search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chk_search.Click += new System.EventHandler(this.bt_chk_search_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.uiButton1.Location = new System.Drawing.Point(127, 531);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(81, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.uiButton1.TabIndex = 12;
            this.uiButton1.Tag = "sa";
            this.uiButton1.Text = "ذخیره اندازه ها";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_send.Location = new System.Drawing.Point(67, 531);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_send.TabIndex = 13;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // view_all
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 621);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_chk_search);
            this.Controls.Add(this.btn_printhavale);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_bedunkoli);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bt_listentkhabi);
            this.Controls.Add(this.bt_printlistkala);
            this.Controls.Add(this.bt_printmojadad);
            this.Controls.Add(this.bt_printkoli);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_bankview);
            this.Controls.Add(this.dg_kalaveiw);
            this.Controls.Add(this.dg_kasr_ezafe_view);
            this.Controls.Add(this.dg_sanadview);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "view_all";
            this.Text = "ثبتهاي قبل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.view_FormClosed);
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.view_all_KeyUp);
            this.Leave += new System.EventHandler(this.view_Leave);
            this.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.view_PreviewKeyDown);
            this.Resize += new System.EventHandler(this.view_all_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanadview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kalaveiw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_bankview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel3)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kasr_ezafe_view)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
