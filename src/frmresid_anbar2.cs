/*
 * Runs a warehouse transfer entry dialog for the single account whose code sits in tb_cod. The
 * left grid lists goods from run_sp.selprcq_resid_s, filtered by a pattern in hidden tb_search_s
 * that typing into the grid extends; the right grid lists the lines already staged for the account
 * from run_sp.selprctmpq_resid_des. Load restores settings and seeds both grids, then Shown calls
 * prctmpq_resid_sp to fill the account name and, when a record already exists, its header fields.
 * Return on the left grid opens numb_resid to stage a line, and Delete on the right grid removes
 * one. bt_sabt_Click validates, saves through prctmpq_resid_ins2_sp and get_extra_factor1, offers
 * printing and closes, while FormClosing resets the account's tafseal row on every close path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace CYVELIN
{
    public class frmresid_anbar2 : Form
    {
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIButton btn_exit;
        private Janus.Windows.EditControls.UIGroupBox grbx_av_ma;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        /// <summary>
        /// Left grid of all goods, rebound by refresh_dg_agnas_sourc; it is public, like the other
        /// public controls here, so other code holding this form can reach it.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_sanbar_res2;
        /// <summary>
        /// Hidden box holding the current search pattern: the typed text wrapped in percent signs,
        /// or "%%" when nothing is typed.
        /// </summary>
        public System.Windows.Forms.TextBox tb_search_s;
        /// <summary>
        /// Right grid of the lines staged for the account; each row carries id, idcast, nam and
        /// numbtxt cells, which the Delete handling reads.
        /// </summary>
        public Janus.Windows.GridEX.GridEX dg_danbar_res2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_yaddasht;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Hidden id of a source record, "0" by default; a nonzero value at Load makes the form
        /// fill itself from that record through sel_havale.
        /// </summary>
        public System.Windows.Forms.TextBox tb_idhavale;
        /// <summary>
        /// Hidden idtot filled by sel_havale from that record; Load hands it to
        /// get_extra_factor1.nf.
        /// </summary>
        public System.Windows.Forms.TextBox tb_idtot_havale;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.GridEX.EditControls.EditBox tb_barname;
        private Janus.Windows.GridEX.EditControls.EditBox tb_shfactor;
        /// <summary>
        /// Read-only account code, converted to int by nearly every database call here; a
        /// non-numeric value makes those conversions throw.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_cod;
        public Janus.Windows.GridEX.EditControls.EditBox tb_nam;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Read-only id of the record being edited: "0" (or blank before Shown) means a new entry,
        /// any other number means an edit. Save, delete logging and the after-save prompt all
        /// branch on it.
        /// </summary>
        public Janus.Windows.GridEX.EditControls.EditBox tb_resid;
        private Janus.Windows.EditControls.UIComboBox cmb_type;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.GridEX.EditControls.EditBox tb_date;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIButton btn_help;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Control on the second tab that holds extra data for the record; its nf must be set
        /// before calling get_data or save.
        /// </summary>
        private get_extra_factor get_extra_factor1;
        /// <summary>
        /// Characters typed into the left grid since the last reset; the search pattern is built
        /// from it.
        /// </summary>
        public string sstr = "";
        private System.ComponentModel.IContainer components = null;

        public frmresid_anbar2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form before it first shows: restores saved grid layouts and form state,
        /// loads the goods list, and, when tb_idhavale or tb_resid already hold ids, loads the
        /// linked data. Shown runs after this and may overwrite tb_resid and tb_date.
        /// </summary>
        private void frmhavale_anbar_Load(object sender, EventArgs e)
        {
            try
            {
                rpti.userset();
                // Saved column layouts are restored only when the global grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    this.dg_danbar_res2.LoadComponentSettings();
                    this.dg_sanbar_res2.LoadComponentSettings();
                }
                // Set before any get_data call so the extra-data control works with this type
                // rather than the designer's 0.
                this.get_extra_factor1.factor_type = 2;
                //----------------بازکردن فرم به حالت ذخیره آخر
                CYVELIN.myclass.s.frm_load(this);
                 this.tb_search_s.Text = "%%";
               
                this.tb_search_s.Text = "%%";
                
                // With KeyPreview the form's KeyDown sees keys before the focused control, which
                // lets Escape close the form from any field.
                this.KeyPreview = true;
                // First fill of the goods list with the "%%" pattern.
                refresh_dg_agnas_sourc();
                if (!string.IsNullOrEmpty(this.tb_idhavale.Text.ToString()))
                {
                    // Nz turns an empty text into "0", so only a real nonzero id goes further.
                    if (System.Convert.ToInt32(mainclass.Nz(tb_idhavale.Text, "0")) != 0)
                    {
                        // sel_havale must run first: it fills tb_idtot_havale, which the next
                        // lines convert and pass to get_extra_factor1.
                        sel_havale();
                        refresh_dg_agnas_sourc();
                        this.get_extra_factor1.nf = System.Convert.ToInt32(this.tb_idtot_havale.Text);
                        this.get_extra_factor1.get_data();
                        
                    }
                }
                // The designer leaves tb_resid empty, so unless it was set before Load the date
                // defaults to today's Shamsi date.
                if (this.tb_resid.Text.Trim() == "")
                {
                    this.tb_date.Text = mainclass.ShamsiDateNow();

                }
                else
                {
                    int idresid;
                    // If the text is not a number, TryParse leaves idresid at 0 and the lookup
                    // below runs with id=0.
                    int.TryParse(this.tb_resid.Text.Trim(), out idresid);
                    // Finds the idtot of this record in resid_kala so the extra-data tab can load
                    // the data linked to it.
                    int idt=System.Convert.ToInt32(mainclass.DLookup("idtot","resid_kala", "id=" + idresid.ToString())); 
                    this.get_extra_factor1.nf = idt;
                    this.get_extra_factor1.get_data();
                }
                this.dg_sanbar_res2.Focus();
                

            }
            catch (Exception ex)
            {
                // Every handler reports errors through main.global_exception with its own fixed
                // number instead of letting them escape.
                main.global_exception(ex, 5958);
            }

        }

        /// <summary>
        /// Loads a record through run_sp.anbar_haval with mode 2 and the id in tb_idhavale. The
        /// first table's first row gives the note and idtot, and the second table's first row gives
        /// the account id whose staged lines go into the right grid. Empty tables leave the fields
        /// as they are; a missing table throws and is reported.
        /// </summary>
        private void sel_havale()
        {
            try
            {
                DataSet ds;
                ds = run_sp.anbar_haval(2, System.Convert.ToInt32(this.tb_idhavale.Text));
                if ((ds.Tables[0].Rows.Count > 0))
                {
                    this.tb_yaddasht.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
                    this.tb_idtot_havale.Text = mainclass.Nz(ds.Tables[0].Rows[0]["idtot"].ToString(), "0");
                }
                if ((ds.Tables[1].Rows.Count > 0))
                {
                    int idc = System.Convert.ToInt32(ds.Tables[1].Rows[0]["idcast"]);
                    refresh_dg_d(idc);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5959);
            }
        }
        /// <summary>
        /// Rebinds the goods grid to the current search pattern and tries to keep the same row
        /// selected. It saves the selected row's id first, with -1 meaning nothing was selected,
        /// then uses Find to select that id again after the rebind. If the id no longer matches,
        /// Find leaves the grid where it is. A Find failure is only logged, so the refresh itself
        /// still succeeds.
        /// </summary>
        public void refresh_dg_agnas_sourc()
        {
            try
            {
                int i;
                DataSet ds = new DataSet();
                ds = run_sp.selprcq_resid_s(this.tb_search_s.Text, 0);
                i = -1;
                if (this.dg_sanbar_res2.RowCount > 0)
                {
                    i = System.Convert.ToInt32(this.dg_sanbar_res2.GetRow().Cells["id"].Value);
                }
                // Automatic sort is turned off before the new table is bound.
                this.dg_sanbar_res2.AutomaticSort = false;
                this.dg_sanbar_res2.DataSource = ds.Tables[0];
                this.dg_sanbar_res2.Refresh();
                if (i != -1)
                {
                    try
                    {
                        if (this.dg_sanbar_res2.RowCount > 0)
                            this.dg_sanbar_res2.Find(this.dg_sanbar_res2.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, i, 0, 1);
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_agnas_sourc()", extention.setlenformsg(ex.Message), "");
                    }
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5960);
            }
        }
        /// <summary>
        /// Rebinds the right grid to the lines staged for the given account id, with mode 1.
        /// </summary>
        public void refresh_dg_d(int idcast)
        {
            try
            {
                DataSet ds_d = new DataSet();
                ds_d = run_sp.selprctmpq_resid_des(idcast, 1);
                this.dg_danbar_res2.DataSource = ds_d.Tables[0];

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5961);
            }
        }
        /// <summary>
        /// Pairs with the frm_load call made in Load.
        /// </summary>
        private void frmhavale_anbar_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.frm_close(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5962);
            }
        }
        /// <summary>
        /// Keyboard control of the goods grid. The form is right-to-left, so Right moves focus to
        /// the staged grid. Left clears the search and reloads the full list. Return opens the
        /// quantity dialog for the current goods row.
        /// </summary>
        private void dg_sanbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.Right:

                        this.dg_danbar_res2.Focus();
                        break;
                    case Keys.Left:
                        rpti.userset();
                        sstr = "";
                        // The box is cleared before "%%" is set, so the text actually changes even
                        // when it already held "%%".
                        this.tb_search_s.Text="";
                        this.tb_search_s.Text = "%%";
                        refresh_dg_agnas_sourc();
                        return;

                    case Keys.Return:
                        // With no goods row there is nothing to stage, so the dialog is not
                        // opened.
                        if (!(this.dg_sanbar_res2.RowCount > 0))
                            return;
                        rpti.userset();
                        // The dialog gets this form as its argument; it runs modally and is
                        // disposed as soon as it closes.
                        numb_resid resid = new numb_resid(this);
                        CYVELIN.myclass.s.showf_showdialog(resid);
                        resid.Dispose();
                        break;
                    case Keys.Up:
                        
                        break;

                }
                // Pause removes any sort the user applied to the grid.
                if (e.KeyCode == Keys.Pause)
                    CYVELIN.myclass.s.remove_gridex_sorts(this.dg_sanbar_res2);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5963);
            }
        }

        /// <summary>
        /// Incremental search: each accepted character is appended to sstr and the list is reloaded
        /// with "%"+sstr+"%". Accepted codes lie strictly inside 127–255, 1514–1741 or 39–58. Digit
        /// '5' (53) and Arabic-script 'ب' (1576) are accepted, while Latin 'a' (97) and space (32)
        /// are ignored. Typing '1' then '2' gives the patterns "%1%" and then "%12%". Only a Left
        /// key press clears the buffer.
        /// </summary>
        private void dg_sanbar_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar > 127 & e.KeyChar < 255) || (e.KeyChar > 1514 & e.KeyChar < 1741) || (e.KeyChar > 39 & e.KeyChar < 58))
                {
                    string old_str = "%" + sstr + "%";
                    sstr = sstr + e.KeyChar;
                    this.tb_search_s.Text = "%" + sstr + "%";
                    if (this.tb_search_s.Text == old_str)
                        return;
                    refresh_dg_agnas_sourc();
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5964);
            }
        }

        private void mcb_anbar_s_ValueChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5965);
            }
        }

        /// <summary>
        /// Closes without discarding the staged lines; FormClosing still runs and resets the
        /// account's tafseal row.
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            try
            {

                Close();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5966);
            }
        }

        private void mcb_anbar_d_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5967);
            }
        }

        private void mcb_anbar_s_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5968);
            }
        }
        private bool chk_numb()
        {
            bool b = true;
            return (b);
        }
        private bool chk_numb_edit()
        {
            bool b = true;
            return (b);
        }
        /// <summary>
        /// Asks run_sp.chk_numb_havale_edit_deleted whether the stock of any item would fall below
        /// zero for the idtot in tb_idtot_havale. A row with a nonzero cod names the item in the
        /// message and makes the method return false. No rows leaves cod at 0 and returns true. Any
        /// exception is reported and returns false, so the operation stops.
        /// </summary>
        private bool chk_numb_edit_deleted()
        {
            try
            {
                long idtot = System.Convert.ToInt64(mainclass.Nz(this.tb_idtot_havale.Text, "0"));
                int cod = 0;
                string nam = "";
                DataSet ds = run_sp.chk_numb_havale_edit_deleted(idtot);
                if ((ds.Tables[0].Rows.Count > 0))
                {
                    cod = System.Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["cod"].ToString(), "0"));
                    nam = mainclass.Nz(ds.Tables[0].Rows[0]["nam"].ToString(), "0");
                }
                if (!(cod == 0))
                {
                    string msg = "تعداد کالای  " + nam.Trim() + " منفی می شود ،عملیات متوقف می شود";
                    MessageBox.Show(msg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5971);
                return (false);
            }

        }
        /// <summary>
        /// Prints the note with the given id from the table that RptClass.residanbar builds.
        /// </summary>
        private void print_havala(int id)
        {
             try
            {
                // Builds the note's table with RptClass.residanbar and prints it with fixed layout
                // arguments, then disposes the table.
                RptClass a = new RptClass();
                string path = rpti.Getpath();
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = a.residanbar(id);
                main.print_Stimul_havale(dt, 0, 1, 3, 101);
                dt.Dispose();
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5972);
            }

        }
        /// <summary>
        /// Checks that saving will not drive any item's stock negative. When the global nag_forosh
        /// flag is set the check is skipped and true is returned. Otherwise prctmpq_resid_sp runs
        /// with st 12 for the id in tb_resid. A non-empty first cell in the first row names the
        /// item, the numb column gives the amount, and false is returned after a message.
        /// </summary>
        private bool chk_nag_numb()
        {
            bool b = true;
            if (globalvarable.nag_forosh)
            {
                return (b);
            }
            // Converted before the connection opens, outside the try, so a non-numeric tb_resid
            // throws to the caller.
            int idst = System.Convert.ToInt32(this.tb_resid.Text);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                con.Open();
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";
                cmd.Parameters.AddWithValue("@st", 12);
                cmd.Parameters.AddWithValue("@idtot", idst);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                ds.Clear();
                dap.Fill(ds);
                // An empty result table makes Rows[0] throw; the general catch below only logs
                // that, and the method returns true.
                if (ds.Tables[0].Rows[0][0].ToString() != "")
                {
                    string msg = "تعداد کالا " + ds.Tables[0].Rows[0][0].ToString() + " به تعداد " + ds.Tables[0].Rows[0]["numb"].ToString() + "منفی میشود و امکان ثبت این تغییرات وجود ندارد";
                    b = false;
                    MessageBox.Show(msg, "صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prctmpq_resid_sp", extention.setlenformsg(ex.Message), "12");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,chk_nag_numb()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                // The connection is closed on every path, including after a failure.
                con.Close();
            }
            return (b);
        }


        /// <summary>
        /// Saves the entry. Each guard returns early in this order: no staged lines, no permission
        /// for new records in this period, no access to the account, missing invoice number,
        /// missing bill number, no type, bad date, date out of range, negative stock, and a date
        /// check on the extra-data tab. It then calls prctmpq_resid_ins2_sp once with header fields
        /// and the record id from tb_resid. The returned id drives the extra-data save, the print
        /// prompt and the close.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            if (this.dg_danbar_res2.RowCount == 0)
            {
                return;
            }
           
            // Checked before anything is read from the text boxes, so a closed period stops even
            // an otherwise valid entry.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            int cod = System.Convert.ToInt32(this.tb_cod.Text);
            // Access is checked with fixed arguments 3, 1 and 0 for the account in tb_cod.
            if (!mainclass.cup2(System.Convert.ToInt32(cod.ToString()), 3, 1, 0))
            {
                MessageBox.Show("شما  به حساب این شخص دسترسی ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (String.IsNullOrEmpty(this.tb_shfactor.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره فاکتور را وارد کنید", "صبا", MessageBoxButtons.OK);
                this.tb_shfactor.Focus();
                return;
            }
            if (String.IsNullOrEmpty(this.tb_barname.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره بارنامه را وارد کنید", "صبا", MessageBoxButtons.OK);
                this.tb_barname.Focus();
                return;
            }
            if (this.cmb_type.SelectedIndex == -1)
            {
                MessageBox.Show("لطفا نوع حواله را مشخص کنید", "صبا", MessageBoxButtons.OK);
                this.cmb_type.Focus();
                return;
            }
            if (main.isdatep(this.tb_date.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }
            if (main.Is_DateLimitOK(this.tb_date.Text) == false)
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.tb_date.Focus();
                return;
            }

            // Runs after the cheap field checks so the database round trip only happens for an
            // otherwise complete entry.
            if (!chk_nag_numb())
            {
                return;
            }
            if (!this.get_extra_factor1.chk_date())
                return;

            string date, user;
            int cookieid;
            string tim;
            string sharh;
            // The Shamsi date typed by the user is converted to the Miladi form before it goes to
            // the procedure.
            date = mainclass.ToSmalMiladiDate(this.tb_date.Text);
            user = rpti.curusernam();
            cookieid = System.Convert.ToInt32(rpti.curuserid());
            // TimeSpan.ToString gives a text such as "14:05:09.1234567"; it is sent as-is.
            tim = System.DateTime.Now.TimeOfDay.ToString();
            sharh = "حواله انبار - " + this.tb_nam.Text;
            cod = System.Convert.ToInt32(this.tb_cod.Text);
            string barname;
            string shfactor;
            string yad;
            int typ;
            barname = this.tb_barname.Text;
            shfactor = this.tb_shfactor.Text;
            yad = this.tb_yaddasht.Text;
            // The selected index itself (0 for the single designer item) is stored as the type.
            typ = this.cmb_type.SelectedIndex;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter dap;
            DataSet ds;
            int idcur = 0;

            try
            {
                cmd.Connection = con;
                con.Open();
                
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_ins2_sp";

                cmd.Parameters.AddWithValue("@dat", date);
                cmd.Parameters.AddWithValue("@usernam", user);
                cmd.Parameters.AddWithValue("@userid", cookieid);
                cmd.Parameters.AddWithValue("tim", tim);
                cmd.Parameters.AddWithValue("@sharh", sharh);
                cmd.Parameters.AddWithValue("@idcast", cod);
                cmd.Parameters.AddWithValue("@barname", barname);
                cmd.Parameters.AddWithValue("@shfactor", shfactor);
                cmd.Parameters.AddWithValue("@yad", yad);
                // 0 asks for a new record; any other value is the id of the record being edited.
                cmd.Parameters.AddWithValue("@id_resid", System.Convert.ToInt32(this.tb_resid.Text));
                cmd.Parameters.AddWithValue("@typ", typ);
                cmd.Parameters.AddWithValue("@stut", 101);

                dap = new SqlDataAdapter(cmd);
                ds = new DataSet();
                dap.Fill(ds);
                // The procedure's first cell decides the outcome: -1 and -2 are reported as
                // failures below, and any other value is treated as the saved record's id.
                idcur = System.Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frm_resid_anbar", ex.Message, "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,frm_resid_anbar", ex.Message, "");
            }
            finally
            {
                con.Close();
            }

            if (idcur == -1)
            {
                MessageBox.Show("ایراد در ثبت حواله انبار . عملیات متوقف شد");
            }
            else if (idcur == -2)
            {
                MessageBox.Show("ایراد در ثبت کالاهای حواله انبار . عملیات متوقف شد");

            }
            else
            {
                int idt;
                // The extra data is keyed by idtot, so it is looked up in resid_kala from the new
                // id before get_extra_factor1.save runs.
                idt = System.Convert.ToInt32(mainclass.DLookup("idtot","resid_kala","id=" + idcur.ToString()));  
                this.get_extra_factor1.nf = idt;
                this.get_extra_factor1.save();

                // tb_resid still holds the value from before the save, so "0" means this was a new
                // record and anything else an edit; only the message differs.
                if (this.tb_resid.Text.Trim() == "0")
                {
                    // Button2 (No) is the default, so pressing Enter skips printing.
                    if (MessageBox.Show("حواله انبار ثبت شد\n آیا مایل به چاپ حواله هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala(idcur);
                    }

                }
                else
                {
                    if (MessageBox.Show("حواله انبار ویرایش شد\n آیا مایل به چاپ حواله هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        print_havala(idcur);
                    }
                }

                // Closing only happens on success, so after a reported failure the user can
                // correct the entry and retry.
                Close();
            }
        }

        private void frmhavale_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Works from any child control because Load turns on KeyPreview.
                if (e.KeyCode == Keys.Escape)
                    Close();

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5974);
            }
        }

        /// <summary>
        /// Delete removes the current staged line, logs the removal when an existing record is
        /// being edited, reloads the grid and selects a nearby row. The row's id and idcast must
        /// both be numeric, or nothing happens. Because the grid is reloaded for the idcast taken
        /// from the deleted row, the reload shows that account's remaining lines.
        /// </summary>
        private void dg_danbar_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Pause)
                    CYVELIN.myclass.s.remove_gridex_sorts(this.dg_danbar_res2);
                int idc;
                int ids;
                int i;
                int idnext;
                string numb;
                string nam;
                string sharh;

                switch (e.KeyCode)
                {
                    case Keys.Delete:
                        if (this.dg_danbar_res2.RowCount == 0)
                        {
                            this.dg_sanbar_res2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(this.dg_danbar_res2.GetRow().Cells["id"].ToString().Trim()))
                            return;
                        idc = -1;
                        ids = -1;
                        i = -1;
                        idnext = 0;
                        if (!mainclass.IsNumeric(this.dg_danbar_res2.GetRow().Cells["id"].Value.ToString(), "", 0, 0))
                            return;
                        if (!mainclass.IsNumeric(this.dg_danbar_res2.GetRow().Cells["idcast"].Value.ToString(), "", 0, 0))
                            return;
                        idc = System.Convert.ToInt32(this.dg_danbar_res2.GetRow().Cells["id"].Value);
                        ids = System.Convert.ToInt32(this.dg_danbar_res2.GetRow().Cells["idcast"].Value);
                        i = this.dg_danbar_res2.GetRow().RowIndex;
                        
                        // A blank record id is normalised to "0" here so the Convert below cannot
                        // fail on an empty string.
                        if (this.tb_resid.Text.Trim() == "")
                        {
                            this.tb_resid.Text = "0";
                        }
                        // Removals from an existing record leave a text note with the item name,
                        // quantity and record number; new entries leave none.
                        if (System.Convert.ToInt32(this.tb_resid.Text) != 0)
                        {
                            sharh = "";
                            numb = this.dg_danbar_res2.GetRow().Cells["numbtxt"].Value.ToString();
                            nam = this.dg_danbar_res2.GetRow().Cells["nam"].Value.ToString();
                            sharh = "حذف " + nam + " در ثبت (حواله انباز) شماره " + System.Convert.ToString(this.tb_resid.Text) + " تعداد " + numb;
                            run_sp.insert_yadfactor(sharh, this.tb_resid.Text, ids);
                        }
                        run_sp.run_sp_del_from_prctmp_resid(idc);
                        this.refresh_dg_d(ids);
                        if (this.dg_danbar_res2.RowCount == 0)
                        {
                            this.dg_sanbar_res2.Focus();
                            return;
                        }
                        // MoveLast makes Row the last index, which is compared with the deleted
                        // row's old index i. Example with 5 rows: deleting index 4 leaves last
                        // index 3, and 4>3 selects row 3 by its id. Deleting index 1 leaves last
                        // index 3, and MoveTo(1) selects the row that followed the deleted one.
                        this.dg_danbar_res2.MoveLast();
                        if (i > this.dg_danbar_res2.Row)
                        {
                            idnext = System.Convert.ToInt32(this.dg_danbar_res2.GetRow(i - 1).Cells["id"].Value);
                            this.dg_danbar_res2.Find(this.dg_danbar_res2.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal, idnext, 0, 1);
                        }
                        else
                        {
                            this.dg_danbar_res2.MoveTo(i);
                        }
                        break;

                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5975);
            }
        }

        /// <summary>
        /// A right click opens the grid settings window for this grid without blocking the form;
        /// the handler below does the same for the staged grid.
        /// </summary>
        private void dg_sanbar_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting sett = new frmgridxsetting(this.dg_sanbar_res2);
                    sett.Show();
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5976);
            }
        }

        private void dg_danbar_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting sett = new frmgridxsetting(this.dg_danbar_res2);
                    sett.Show();
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5977);
            }
        }

        private void mcb_anbar_d_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5978);
            }
        }

        private void mcb_anbar_s_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.dg_danbar_res2.Focus();
                    e.SuppressKeyPress = true;

                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5979);
            }
        }

        private void mcb_anbar_d_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.dg_sanbar_res2.Focus();
                    e.SuppressKeyPress = true;
                }

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5980);
            }
        }

        /// <summary>
        /// Runs on every close path (exit button, Escape, save, cancel). If tb_cod holds a number,
        /// that account's tafseal row gets stut=0, then the form settings are saved.
        /// </summary>
        private void frmhavale_anbar_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                int idcast;
                if (int.TryParse(this.tb_cod.Text, out idcast))
                {
                    string str = "update tafseal set stut=0 where id=" + idcast.ToString();
                    mainclass.runsql(str);
                }
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5981);
            }

        }

        private void label1_Click(object sender, EventArgs e)
        {
            try
            {

            }

            catch (Exception ex)
            {
                main.global_exception(ex, 5982);
            }
        }

        private void tb_yaddasht_TextChanged(object sender, EventArgs e)
        {
            try
            {

            }

            catch (Exception ex)
            {
                main.global_exception(ex, 5983);
            }
        }

        /// <summary>
        /// Runs after Load. prctmpq_resid_sp with st 5 and the account code returns the account
        /// name in the first table and, when a record exists for the account, its header in the
        /// second table. tb_resid is set to "0" first, so with no second table or no row the form
        /// stays in new-record mode. The staged lines are loaded last, after the connection is
        /// closed and whatever the query returned.
        /// </summary>
        private void frmresid_anbar_Shown(object sender, EventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(mainclass.ConString());
                try
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "prctmpq_resid_sp";
                    cmd.Parameters.AddWithValue("st", 5);
                    cmd.Parameters.AddWithValue("idcast", this.tb_cod.Text);
                    SqlDataAdapter dap = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    dap.Fill(ds);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            this.tb_nam.Text = ds.Tables[0].Rows[0][0].ToString();
                        }
                        this.tb_resid.Text = "0";
                        if (ds.Tables.Count > 1)
                        {
                            if (ds.Tables[1].Rows.Count > 0)
                            {
                                this.tb_resid.Text = ds.Tables[1].Rows[0]["id"].ToString();
                                this.tb_shfactor.Text = ds.Tables[1].Rows[0]["shfactor"].ToString();
                                this.tb_barname.Text = ds.Tables[1].Rows[0]["barname"].ToString();
                                this.tb_yaddasht.Text = ds.Tables[1].Rows[0]["yad"].ToString();
                                // The amani column picks the type: 0 selects index 0, and any
                                // other value selects index 1.
                                int typ = System.Convert.ToInt32(ds.Tables[1].Rows[0]["amani"].ToString());
                                // The stored date is shown in Shamsi form, replacing the default
                                // date set in Load.
                                this.tb_date.Text = mainclass.ToShamsiDate(ds.Tables[1].Rows[0]["dat"].ToString());
                                if (typ == 0)
                                {
                                    this.cmb_type.SelectedIndex = 0;
                                }
                                else
                                {
                                    this.cmb_type.SelectedIndex = 1;

                                }

                            }
                        }
                    }
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("resid_anbar", "prctmpq_resid_sp", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log("prctmpq_resid_sp", "no_sp,run_sp_Insert_SalesFactor()", extention.setlenformsg(ex.Message), "");
                }
                finally
                {
                    con.Close();
                }
                int idc;
                idc = System.Convert.ToInt32(this.tb_cod.Text);
                this.refresh_dg_d(idc);

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5984);
            }
        }

        /// <summary>
        /// Runs prctmpq_resid_sp with st 9 for the account in tb_cod as a command with no result
        /// set. Database errors are shown and logged; other errors are only logged.
        /// </summary>
        private void enseraf()
        {
            int ids;
            ids = System.Convert.ToInt32(this.tb_cod.Text);
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            try
            {
                cmd.Connection = con;
                con.Open();

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "prctmpq_resid_sp";

                cmd.Parameters.AddWithValue("@st", 9);
                cmd.Parameters.AddWithValue("@idcast", ids);

                cmd.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "prctmpq_resid_sp", ex.Message, "9");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,frm_resid_anbar", ex.Message, "");

            }
            finally
            {
                con.Close();
            }
        }


        /// <summary>
        /// Cancel: after a confirmation that defaults to No, it runs enseraf for the account,
        /// resets its tafseal row and closes. FormClosing then performs the same reset again.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            try
            {

                if (MessageBox.Show("آیا از حذف اطلاعات وارد شده مطمئن هستید", "نرم افزار حسابداري صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                    return;
                enseraf();
                int idcast;
                if (int.TryParse(this.tb_cod.Text, out idcast))
                {
                    string str = "update tafseal set stut=0 where id=" + idcast.ToString();
                    mainclass.runsql(str);
                }
                
                Close();

            }
            catch (Exception ex)
            {
                main.global_exception(ex, 5985);
            }
        }



        /// <summary>
        /// Each Enter and Leave handler in this group only forwards the control to the shared
        /// enter/leave helpers.
        /// </summary>
        private void tb_nam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_cod_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_shfactor_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cmb_type_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_barname_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_yaddasht_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_resid_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idtot_havale_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_idhavale_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_search_s_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_cod_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shfactor_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_barname_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_yaddasht_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_resid_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idtot_havale_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_idhavale_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_search_s_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Replaces the typed date with the text returned by main.machdate when the box loses
        /// focus, before any save-time date check reads it.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            string txt = this.tb_date.Text;
            txt = main.machdate(txt);
            this.tb_date.Text = txt;
        }

        private void tb_date_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Return is turned into Tab so Enter moves to the next field; suppressing the key keeps it
        /// from also reaching the box.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{Tab}");
                e.SuppressKeyPress = true;
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void frmresid_anbar2_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Opens read_from_pishfactor modally for the account in tb_cod; the staged grid is not
        /// reloaded here after it closes.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            int cod = System.Convert.ToInt32(this.tb_cod.Text);
            read_from_pishfactor RP = new read_from_pishfactor(cod);
            RP.ShowDialog();
        }

        /// <summary>
        /// Opens data_sayer_haval modally for the account in tb_cod.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            int cod = System.Convert.ToInt32(this.tb_cod.Text);
            data_sayer_haval RP = new data_sayer_haval(cod);
            RP.ShowDialog();
        }

        private void tb_shfactor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void cmb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_barname_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// The note box is multiline, but suppressing Return means Enter moves on instead of adding
        /// a new line.
        /// </summary>
        private void tb_yaddasht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

       

        private void tb_resid_TextChanged(object sender, EventArgs e)
        {

        }

        private void tb_resid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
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
        /// Creates and lays out the controls and wires every event handler used above. tb_nam,
        /// tb_cod and tb_resid are read-only and skipped by Tab. tb_search_s, tb_idhavale and
        /// tb_idtot_havale are hidden, with starting values "%%", "0" and "0". cmb_type gets one
        /// item, and get_extra_factor1 fills the second tab with factor_type 0, which Load later
        /// sets to 2.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_danbar_res2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmresid_anbar2));
            Janus.Windows.GridEX.GridEXLayout dg_sanbar_res2_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.grbx_av_ma = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_danbar_res2 = new Janus.Windows.GridEX.GridEX();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.dg_sanbar_res2 = new Janus.Windows.GridEX.GridEX();
            this.tb_search_s = new System.Windows.Forms.TextBox();
            this.tb_yaddasht = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_idhavale = new System.Windows.Forms.TextBox();
            this.tb_idtot_havale = new System.Windows.Forms.TextBox();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.tb_date = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_type = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_resid = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_barname = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_shfactor = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_cod = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_nam = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.get_extra_factor1 = new get_extra_factor();
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).BeginInit();
            this.grbx_av_ma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar_res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_res2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.bt_sabt.Location = new System.Drawing.Point(729, 506);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(60, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 3;
            this.bt_sabt.Tag = "sa";
            this.bt_sabt.Text = "ثبت";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_exit.Location = new System.Drawing.Point(647, 506);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.ShowFocusRectangle = false;
            this.btn_exit.Size = new System.Drawing.Size(82, 60);
            this.btn_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_exit.TabIndex = 4;
            this.btn_exit.Tag = "ex.te";
            this.btn_exit.Text = "خروج موقت";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // grbx_av_ma
            // 
            this.grbx_av_ma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbx_av_ma.Controls.Add(this.dg_danbar_res2);
            this.grbx_av_ma.Location = new System.Drawing.Point(400, 6);
            this.grbx_av_ma.Name = "grbx_av_ma";
            this.grbx_av_ma.Size = new System.Drawing.Size(363, 237);
            this.grbx_av_ma.TabIndex = 1;
            this.grbx_av_ma.Text = "لیست رسید انبار";
            this.grbx_av_ma.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // dg_danbar_res2
            // 
            this.dg_danbar_res2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_danbar_res2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_danbar_res2.AutomaticSort = false;
            this.dg_danbar_res2.ContinuousScroll = false;
            dg_danbar_res2_DesignTimeLayout.LayoutString = resources.GetString("dg_danbar_res2_DesignTimeLayout.LayoutString");
            this.dg_danbar_res2.DesignTimeLayout = dg_danbar_res2_DesignTimeLayout;
            this.dg_danbar_res2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_danbar_res2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar_res2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar_res2.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_danbar_res2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_danbar_res2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dg_danbar_res2.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_danbar_res2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_danbar_res2.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_danbar_res2.GroupByBoxVisible = false;
            this.dg_danbar_res2.Location = new System.Drawing.Point(6, 21);
            this.dg_danbar_res2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_danbar_res2.Name = "dg_danbar_res2";
            this.dg_danbar_res2.RecordNavigator = true;
            this.dg_danbar_res2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar_res2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_danbar_res2.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_danbar_res2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_danbar_res2.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_danbar_res2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_danbar_res2.Size = new System.Drawing.Size(351, 209);
            this.dg_danbar_res2.TabIndex = 0;
            this.dg_danbar_res2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_danbar_res2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_danbar_res2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_danbar_KeyDown);
            this.dg_danbar_res2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_danbar_MouseClick);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.uiGroupBox1.Controls.Add(this.dg_sanbar_res2);
            this.uiGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(388, 452);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "لیست کلی کالا";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // dg_sanbar_res2
            // 
            this.dg_sanbar_res2.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_sanbar_res2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_sanbar_res2.AutomaticSort = false;
            this.dg_sanbar_res2.BlendColor = System.Drawing.Color.RosyBrown;
            dg_sanbar_res2_DesignTimeLayout.LayoutString = resources.GetString("dg_sanbar_res2_DesignTimeLayout.LayoutString");
            this.dg_sanbar_res2.DesignTimeLayout = dg_sanbar_res2_DesignTimeLayout;
            this.dg_sanbar_res2.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_sanbar_res2.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_sanbar_res2.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar_res2.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar_res2.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanbar_res2.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_sanbar_res2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_sanbar_res2.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_sanbar_res2.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_sanbar_res2.GroupByBoxInfoFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.dg_sanbar_res2.GroupByBoxVisible = false;
            this.dg_sanbar_res2.Location = new System.Drawing.Point(6, 20);
            this.dg_sanbar_res2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dg_sanbar_res2.Name = "dg_sanbar_res2";
            this.dg_sanbar_res2.RecordNavigator = true;
            this.dg_sanbar_res2.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar_res2.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_sanbar_res2.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_sanbar_res2.SelectedInactiveFormatStyle.ForeColor = System.Drawing.Color.DarkRed;
            this.dg_sanbar_res2.Size = new System.Drawing.Size(376, 425);
            this.dg_sanbar_res2.TabIndex = 0;
            this.dg_sanbar_res2.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_sanbar_res2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_sanbar_res2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanbar_KeyDown);
            this.dg_sanbar_res2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_sanbar_KeyPress);
            this.dg_sanbar_res2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanbar_MouseClick);
            // 
            // tb_search_s
            // 
            this.tb_search_s.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_search_s.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search_s.Location = new System.Drawing.Point(12, 537);
            this.tb_search_s.Name = "tb_search_s";
            this.tb_search_s.Size = new System.Drawing.Size(38, 21);
            this.tb_search_s.TabIndex = 36;
            this.tb_search_s.Text = "%%";
            this.tb_search_s.Visible = false;
            this.tb_search_s.Enter += new System.EventHandler(this.tb_search_s_Enter);
            this.tb_search_s.Leave += new System.EventHandler(this.tb_search_s_Leave);
            // 
            // tb_yaddasht
            // 
            this.tb_yaddasht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_yaddasht.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_yaddasht.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_yaddasht.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_yaddasht.Location = new System.Drawing.Point(8, 131);
            this.tb_yaddasht.MaxLength = 250;
            this.tb_yaddasht.Multiline = true;
            this.tb_yaddasht.Name = "tb_yaddasht";
            this.tb_yaddasht.Size = new System.Drawing.Size(231, 46);
            this.tb_yaddasht.TabIndex = 6;
            this.tb_yaddasht.Tag = "label13,in";
            this.tb_yaddasht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_yaddasht.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_yaddasht.TextChanged += new System.EventHandler(this.tb_yaddasht_TextChanged);
            this.tb_yaddasht.Enter += new System.EventHandler(this.tb_yaddasht_Enter);
            this.tb_yaddasht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_yaddasht_KeyDown);
            this.tb_yaddasht.Leave += new System.EventHandler(this.tb_yaddasht_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(244, 138);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 13);
            this.label13.TabIndex = 212;
            this.label13.Text = "یادداشت رسید کالا :";
            // 
            // tb_idhavale
            // 
            this.tb_idhavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idhavale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idhavale.Location = new System.Drawing.Point(63, 537);
            this.tb_idhavale.Name = "tb_idhavale";
            this.tb_idhavale.Size = new System.Drawing.Size(38, 21);
            this.tb_idhavale.TabIndex = 37;
            this.tb_idhavale.Text = "0";
            this.tb_idhavale.Visible = false;
            this.tb_idhavale.Enter += new System.EventHandler(this.tb_idhavale_Enter);
            this.tb_idhavale.Leave += new System.EventHandler(this.tb_idhavale_Leave);
            // 
            // tb_idtot_havale
            // 
            this.tb_idtot_havale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_idtot_havale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idtot_havale.Location = new System.Drawing.Point(107, 538);
            this.tb_idtot_havale.Name = "tb_idtot_havale";
            this.tb_idtot_havale.Size = new System.Drawing.Size(38, 21);
            this.tb_idtot_havale.TabIndex = 38;
            this.tb_idtot_havale.Text = "0";
            this.tb_idtot_havale.Visible = false;
            this.tb_idtot_havale.Enter += new System.EventHandler(this.tb_idtot_havale_Enter);
            this.tb_idtot_havale.Leave += new System.EventHandler(this.tb_idtot_havale_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.tb_date);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.cmb_type);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_resid);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tb_barname);
            this.panel1.Controls.Add(this.tb_shfactor);
            this.panel1.Controls.Add(this.tb_cod);
            this.panel1.Controls.Add(this.tb_nam);
            this.panel1.Controls.Add(this.tb_yaddasht);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(400, 242);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(363, 216);
            this.panel1.TabIndex = 2;
            // 
            // tb_date
            // 
            this.tb_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_date.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_date.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_date.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_date.Location = new System.Drawing.Point(12, 103);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(96, 21);
            this.tb_date.TabIndex = 5;
            this.tb_date.Tag = "label3,in";
            this.tb_date.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_date.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_date_KeyPress);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(114, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 218;
            this.label7.Text = "تاریخ:";
            // 
            // cmb_type
            // 
            this.cmb_type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_type.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.cmb_type.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "معمولی";
            this.cmb_type.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1});
            this.cmb_type.Location = new System.Drawing.Point(8, 70);
            this.cmb_type.Name = "cmb_type";
            this.cmb_type.Size = new System.Drawing.Size(82, 21);
            this.cmb_type.TabIndex = 3;
            this.cmb_type.Tag = "label6,in";
            this.cmb_type.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_type.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_type_KeyDown);
            this.cmb_type.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(96, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 215;
            this.label6.Text = "نوع حواله";
            // 
            // tb_resid
            // 
            this.tb_resid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_resid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_resid.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_resid.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_resid.Location = new System.Drawing.Point(8, 181);
            this.tb_resid.Name = "tb_resid";
            this.tb_resid.ReadOnly = true;
            this.tb_resid.Size = new System.Drawing.Size(231, 21);
            this.tb_resid.TabIndex = 7;
            this.tb_resid.TabStop = false;
            this.tb_resid.Tag = "label5,in";
            this.tb_resid.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_resid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_resid.TextChanged += new System.EventHandler(this.tb_resid_TextChanged);
            this.tb_resid.Enter += new System.EventHandler(this.tb_resid_Enter);
            this.tb_resid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_resid_KeyDown);
            this.tb_resid.Leave += new System.EventHandler(this.tb_resid_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(253, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 213;
            this.label5.Text = "حواله در حال تغییر";
            // 
            // tb_barname
            // 
            this.tb_barname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_barname.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_barname.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_barname.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_barname.Location = new System.Drawing.Point(151, 104);
            this.tb_barname.MaxLength = 9;
            this.tb_barname.Name = "tb_barname";
            this.tb_barname.Size = new System.Drawing.Size(87, 21);
            this.tb_barname.TabIndex = 4;
            this.tb_barname.Tag = "label4,in";
            this.tb_barname.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_barname.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_barname.Enter += new System.EventHandler(this.tb_barname_Enter);
            this.tb_barname.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_barname_KeyDown);
            this.tb_barname.Leave += new System.EventHandler(this.tb_barname_Leave);
            // 
            // tb_shfactor
            // 
            this.tb_shfactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_shfactor.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_shfactor.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_shfactor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_shfactor.Location = new System.Drawing.Point(151, 70);
            this.tb_shfactor.MaxLength = 9;
            this.tb_shfactor.Name = "tb_shfactor";
            this.tb_shfactor.Size = new System.Drawing.Size(87, 21);
            this.tb_shfactor.TabIndex = 2;
            this.tb_shfactor.Tag = "label3,in";
            this.tb_shfactor.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_shfactor.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_shfactor.Enter += new System.EventHandler(this.tb_shfactor_Enter);
            this.tb_shfactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_shfactor_KeyDown);
            this.tb_shfactor.Leave += new System.EventHandler(this.tb_shfactor_Leave);
            // 
            // tb_cod
            // 
            this.tb_cod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_cod.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_cod.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_cod.ForeColor = System.Drawing.Color.Red;
            this.tb_cod.Location = new System.Drawing.Point(7, 39);
            this.tb_cod.Name = "tb_cod";
            this.tb_cod.ReadOnly = true;
            this.tb_cod.Size = new System.Drawing.Size(231, 21);
            this.tb_cod.TabIndex = 1;
            this.tb_cod.TabStop = false;
            this.tb_cod.Tag = "label2,in";
            this.tb_cod.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_cod.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_cod.Enter += new System.EventHandler(this.tb_cod_Enter);
            this.tb_cod.Leave += new System.EventHandler(this.tb_cod_Leave);
            // 
            // tb_nam
            // 
            this.tb_nam.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_nam.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_nam.ButtonFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_nam.ForeColor = System.Drawing.Color.Red;
            this.tb_nam.Location = new System.Drawing.Point(7, 7);
            this.tb_nam.Name = "tb_nam";
            this.tb_nam.ReadOnly = true;
            this.tb_nam.Size = new System.Drawing.Size(231, 21);
            this.tb_nam.TabIndex = 0;
            this.tb_nam.TabStop = false;
            this.tb_nam.Tag = "label1,in";
            this.tb_nam.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
            this.tb_nam.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.tb_nam.Enter += new System.EventHandler(this.tb_nam_Enter);
            this.tb_nam.Leave += new System.EventHandler(this.tb_nam_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(270, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "شماره بارنامه:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(280, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "شماره فکتور";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(289, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "کد حساب:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(320, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Tag = "";
            this.label1.Text = "نام:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton1.Location = new System.Drawing.Point(390, 506);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "ca";
            this.uiButton1.Text = "انصراف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.btn_help.Location = new System.Drawing.Point(12, 506);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 8;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton2.Location = new System.Drawing.Point(533, 506);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(114, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Tag = "sy";
            this.uiButton2.Text = "بازخوانی پیش فاکتور";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Top;
            this.uiButton3.Location = new System.Drawing.Point(450, 506);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.ShowFocusRectangle = false;
            this.uiButton3.Size = new System.Drawing.Size(83, 60);
            this.uiButton3.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton3.TabIndex = 6;
            this.uiButton3.Tag = "ot.in";
            this.uiButton3.Text = "سایر اطلاعات";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(777, 491);
            this.tabControl1.TabIndex = 39;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.grbx_av_ma);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(769, 465);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "اطلاعات کالا";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.get_extra_factor1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(769, 465);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "سایر اطلاعات رسید";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // get_extra_factor1
            // 
            this.get_extra_factor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.get_extra_factor1.factor_type = 0;
            this.get_extra_factor1.Location = new System.Drawing.Point(3, 3);
            this.get_extra_factor1.Name = "get_extra_factor1";
            this.get_extra_factor1.Size = new System.Drawing.Size(763, 459);
            this.get_extra_factor1.TabIndex = 0;
            // 
            // frmresid_anbar2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_idtot_havale);
            this.Controls.Add(this.tb_idhavale);
            this.Controls.Add(this.tb_search_s);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.btn_exit);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmresid_anbar2";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت حواله انبار(کالای امانی)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmhavale_anbar_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmhavale_anbar_FormClosed);
            this.Load += new System.EventHandler(this.frmhavale_anbar_Load);
            this.Shown += new System.EventHandler(this.frmresid_anbar_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmhavale_anbar_KeyDown);
            this.Resize += new System.EventHandler(this.frmresid_anbar2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grbx_av_ma)).EndInit();
            this.grbx_av_ma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_danbar_res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_sanbar_res2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
