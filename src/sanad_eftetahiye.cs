/*
 * Windows Forms screen that shows, edits and deletes rows in two grids, dg_chkdar_eftetahiye and
 * dg_chkpar_eftetahiye, and shows their totals in tb_sumdar and tb_sumpar. On load it switches to
 * edit mode when run_sp.chk_exsist_eftetahiye returns true. It then fills both grids through the
 * stored procedure sanad_eftetahiye_sp (st 4 and st 7), and each fill calls verify_sanad only
 * after a successful read. Every add, edit or delete path shown first needs
 * run_sp.chk_permis_sanad to pass and main.chktaid(1) to be false. It then either opens chkdar_eft
 * or chkpar_eft modally with this form as argument, or deletes through run_sp.del_chk_efte and
 * reloads the affected grid. refresh_dg_agnas_efte rebinds or trims dg_agnasa1_efte for the
 * selected cmb_anbar entry and applies the user's incremental-search setting.
 */
using CYVELIN.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class sanad_eftetahiye : orginal1
    {
        #region properties


        /// <summary>
        /// Designer-created controls. The ones declared public (dg_agnasa1_efte, tb_search_factor,
        /// cmb_anbar, dg_factora1_efte, dg_sarfasl_newsanad_eft, tb_dat1, tb_shsanad, tb_edit) can
        /// be read and written from outside this class, for example by the dialogs that receive
        /// this form in their constructor.
        /// </summary>
        private Janus.Windows.EditControls.UIButton bt_enseraf_newcast1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        public Janus.Windows.GridEX.GridEX dg_agnasa1_efte;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private System.Windows.Forms.TextBox tb_search;
        public System.Windows.Forms.TextBox tb_search_factor;
        private Janus.Windows.UI.Tab.UITab tabp_eftetahiye;
        private Janus.Windows.UI.Tab.UITabPage tbp_chk_par;
        private Janus.Windows.UI.Tab.UITabPage tbp_prc;
        private Janus.Windows.UI.Tab.UITabPage tbp_other;
        private Janus.Windows.EditControls.UIGroupBox panel4;
        private Janus.Windows.EditControls.UIGroupBox grbx_chkdar;
        private Janus.Windows.GridEX.GridEX dg_chkdar_eftetahiye;
        private System.Windows.Forms.GroupBox gbx_chkpar;
        private Janus.Windows.EditControls.UIButton bt_chkdar;
        private Janus.Windows.EditControls.UIButton bt_chkpar;
        private Janus.Windows.GridEX.GridEX dg_chkpar_eftetahiye;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumdar;
        private System.Windows.Forms.Label lb_sum_defchks;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sumpar;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_anbar;
        private System.Windows.Forms.Timer timer_barcod;
        public Janus.Windows.EditControls.UIComboBox cmb_anbar;
        public Janus.Windows.GridEX.GridEX dg_factora1_efte;
        private Janus.Windows.GridEX.GridEX dg_listsand_eft;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.GridEX.EditControls.EditBox tb_behorouf;
        private Janus.Windows.EditControls.UICheckBox chbx_del_sharh;
        private System.Windows.Forms.TextBox tb_monprice;
        private System.Windows.Forms.Label label30;
        private Janus.Windows.EditControls.UIComboBox mcb_visitor;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label21;
        private Janus.Windows.EditControls.UIComboBox cmb_l6;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.EditControls.UIComboBox cmb_l5;
        public Janus.Windows.GridEX.GridEX dg_sarfasl_newsanad_eft;
        private System.Windows.Forms.TextBox ntb_bed;
        private Janus.Windows.EditControls.UIButton btn_sabt_newsanad;
        private System.Windows.Forms.TextBox ntb_bas;
        private System.Windows.Forms.TextBox tb_sharh;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label22;
        private Janus.Windows.UI.Tab.UITabPage tbp_chk_dar;
        private Janus.Windows.UI.Tab.UITabPage tbp_verify_sanad;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TextBox tb_tsh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bes2;
        private System.Windows.Forms.Label label15;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_mand;
        private Janus.Windows.GridEX.EditControls.NumericEditBox ntb_bed2;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox cchar;
        private System.Windows.Forms.TextBox tb_search_sarfasl;
        private Janus.Windows.EditControls.UIButton bt_delete;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        private Janus.Windows.EditControls.UIGroupBox panel2;
        private Janus.Windows.EditControls.UIGroupBox panel3;
        private Janus.Windows.EditControls.UIGroupBox panel5;
        private System.Windows.Forms.Label label11;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_summabfactor;
        public System.Windows.Forms.TextBox tb_dat1;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox panel6;
        private Janus.Windows.EditControls.UIComboBox cb_amaliat;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox tb_shsanad;
        private Janus.Windows.EditControls.UIGroupBox panel7;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_bedehi;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_daraee;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_sarmaye;
        private Janus.Windows.EditControls.UIGroupBox panel8;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_taraztxt;
        private System.Windows.Forms.Label lbl_mandtaraz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox tb_mandtaraz;
        private Janus.Windows.EditControls.UIButton btn_sabt_final;
        private Label label6;
        /// <summary>
        /// Holds a mode flag as text: Load sets it to "0" and changes it to "1" when an existing
        /// record is found, so code that reads it must compare strings rather than numbers.
        /// </summary>
        public TextBox tb_edit;
        private Label lbl_edit;
        private Janus.Windows.EditControls.UIButton btnImportExcel;
        private Janus.Windows.EditControls.UIButton btnImportTafsealExcel;
        private Janus.Windows.EditControls.UIButton btn_ImportFromExcel;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton1;

        #endregion properties

        #region const

        /// <summary>
        /// Only builds the designer controls; all data loading waits for the Load event, so a newly
        /// constructed instance has empty grids until it is shown.
        /// </summary>
        public sanad_eftetahiye()
        {
            InitializeComponent();
        }

        #endregion const

        #region Declares
        private Janus.Windows.EditControls.UIButton btn_help;
        private Label label24;
        private TextBox tb_price_arz;
        private Label label25;
        private Label label_arz;
        /// <summary>
        /// Set to 1 by the form's KeyDown handler when Shift is pressed; nothing in this class
        /// resets it.
        /// </summary>
        private int shiftstate = 0;
        /// <summary>
        /// The three sstr_* search strings start empty and Load clears them again, so each opening
        /// of the form starts with no leftover search state.
        /// </summary>
        public string sstr_agnas = "";
        public string sstr_factor = "";
        private string sstr_newsanad = "";
        private string sstr = "";
        /// <summary>
        /// Public holders for a selected kol, moin and tafseal id and tafseal name; they start at 0
        /// and empty and are not assigned anywhere in this class.
        /// </summary>
        public int idkol_dg = 0;
        public int idmoin_dg = 0;
        public int idtafseal_dg = 0;
        public string tafsealnam_dg = "";
        /// <summary>
        /// Built from mainclass.ConString() when the form is constructed. fill_dgdar and fill_dgpar
        /// each declare a local conn that hides this field, so each opens and closes its own
        /// connection.
        /// </summary>
        System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        private System.ComponentModel.IContainer components = null;
        #endregion Declares

        #region events

        /// <summary>
        /// Closing goes through FormClosing and then FormClosed, so settings are saved and
        /// frm_close runs just as they do for Escape.
        /// </summary>
        private void bt_enseraf_newcast1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs after FormClosing, so myclass.s.frm_close sees the form only after its settings
        /// have been saved.
        /// </summary>
        private void sanad_eftetahiye_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }
        /// <summary>
        /// Saves the form's settings on every close path (button, Escape or the window frame)
        /// before FormClosed runs.
        /// </summary>
        private void sanad_eftetahiye_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Receives keys before the focused control because Load sets KeyPreview to true; without
        /// that, Shift+F11 and Escape would not work while a grid has focus.
        /// </summary>
        private void sanad_eftetahiye_KeyDown(object sender, KeyEventArgs e)
        {
            // Checked before the switch and independently of it, so Shift+F11 opens the calculator
            // while the switch ignores F11.
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11) CYVELIN.myclass.s.showcalculator();

            switch (e.KeyCode)
            {
                // Pressing Shift on its own raises KeyDown with KeyCode ShiftKey, which is what
                // sets shiftstate here.
                case Keys.ShiftKey:
                    shiftstate = 1;
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Order matters here: user settings and saved grid layouts come first, then the edit-mode
        /// check, then the data fills, then the search boxes and combo selections, and chksum runs
        /// only after the grids it depends on are filled.
        /// </summary>
        private void sanad_eftetahiye_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // Saved column layouts are restored into all six grids only when the global
            // grid_setting flag is on; otherwise the designer layouts stay.
            if (globalvarable.grid_setting)
            {
                dg_chkdar_eftetahiye.LoadComponentSettings();
                dg_chkpar_eftetahiye.LoadComponentSettings();
                dg_factora1_efte.LoadComponentSettings();
                dg_agnasa1_efte.LoadComponentSettings();
                dg_listsand_eft.LoadComponentSettings();
                dg_sarfasl_newsanad_eft.LoadComponentSettings();
            }
            // Lets the form's KeyDown see keys before child controls (see
            // sanad_eftetahiye_KeyDown).
            this.KeyPreview = true;
            CYVELIN.myclass.s.frm_load(this);
            // Defaults the date box to today's date as returned by mainclass.ShamsiDateNow; edit
            // mode may change it later through fill_datedit.
            tb_dat1.Text = mainclass.ShamsiDateNow();
            this.tb_edit.Text = "0";
            // When a record already exists, the form switches to edit mode: tb_edit becomes "1",
            // lbl_edit shows the editing caption and fill_datedit runs before the grids are
            // filled.
            if (run_sp.chk_exsist_eftetahiye())
            {
                this.tb_edit.Text = "1";
                this.lbl_edit.Text = "سند در حال ویرایش";
                fill_datedit();
            }
            this.fill_dgdar();
            this.fill_dgpar();
            this.fill_anbar();
            this.sstr_factor = "";
            this.sstr_agnas = "";
            this.sstr_newsanad = "";
            // All three search boxes start with "%%", and refresh_factor_efte(0) is called after
            // them so that it reads these values.
            tb_search_factor.Text = "%%";
            tb_search.Text = "%%";
            this.tb_search_sarfasl.Text = "%%";
            refresh_factor_efte(0);
            refresh_dg_sarfasl_newsanad();
            this.fill_levels();
            this.visitor_select();
            this.list_select();
            this.chksum();
            // Selects the first operation only if the combo has items, so an empty list does not
            // throw. The visitor and the two level combos are then cleared to no selection, even
            // if their fill methods picked one.
            if (cb_amaliat.Items.Count > 0) cb_amaliat.SelectedIndex = 0;
            mcb_visitor.SelectedIndex = -1;
            cmb_l5.SelectedIndex = -1;
            cmb_l6.SelectedIndex = -1;

            // userset is called again right before the change_sdate check, so that check uses
            // freshly loaded user settings. When changing the date is not allowed, the date box is
            // disabled and keeps the value set above.
            rpti.userset();
            if (!globalvarable.change_sdate) this.tb_dat1.Enabled = false;
            // Opens the tab at index 4, the fifth page of tabp_eftetahiye, which must have at
            // least five pages.
            tabp_eftetahiye.SelectedIndex = 4;
        }

        /// <summary>
        /// Adding a row takes two gates in this order: the period must accept new entries
        /// (chk_permis_sanad), and the record must not be confirmed (main.chktaid(1) false).
        /// Failing either shows a message and opens nothing.
        /// </summary>
        private void bt_chkdar_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (main.chktaid(1))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                // The dialog gets this form instance, so it can reach the public members such as
                // fill_dgdar. It is disposed as soon as the modal call returns.
                chkdar_eft frm = new chkdar_eft(this);
                myclass.s.showf_showdialog(frm);
                frm.Dispose();
            }
        }

        public void fill_dgdar()
        {
            // This local connection hides the form's conn field; finally closes it on success and
            // on both catch paths.
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", 4);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                // Clearing the DataSet before Fill ensures Tables[0] and Tables[1] come only from
                // this call.
                ds.Clear();
                da.Fill(ds);
                dg_chkdar_eftetahiye.DataSource = ds.Tables[0];
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // The value goes through mainclass.Nz with a "0" fallback before
                    // Convert.ToDecimal. If the procedure returns only one result set, Tables[1]
                    // throws and the general catch below logs it.
                    tb_sumdar.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumdar"].ToString(), "0"));
                }
                else
                {
                    tb_sumdar.Value = 0;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                // SQL errors are shown to the user and logged with the procedure name and the st
                // code "4", so a log entry points back to this call.
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message),
                    "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp",
                        CYVELIN.extention.setlenformsg(ex.Message), "4");
                // Both catch blocks return, so verify_sanad is skipped after a failed read;
                // finally still closes the connection first.
                return;
            }
            catch (Exception ex)
            {
                // Any error other than a SQL error is only logged under the method name, with no
                // message box.
                CYVELIN.run_sp.set_exception_log(this.Name, "fill_dgdar()", CYVELIN.extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            // Runs only after the grid and tb_sumdar have been refreshed successfully, so
            // verification sees the new data.
            verify_sanad();
        }

        public void fill_dgpar()
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.DataSet ds = new System.Data.DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "sanad_eftetahiye_sp";
                cmd.Parameters.AddWithValue("@st", 7);

                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                ds.Clear();
                da.Fill(ds);
                dg_chkpar_eftetahiye.DataSource = ds.Tables[0];
                if (ds.Tables[1].Rows.Count > 0)
                {
                    // Nz with a "0" fallback feeds Convert.ToDecimal; a missing second result set
                    // throws and is logged by the general catch.
                    tb_sumpar.Value = Convert.ToDecimal(mainclass.Nz(ds.Tables[1].Rows[0]["sumpar"].ToString(), "0"));
                }
                else
                {
                    tb_sumpar.Value = 0;
                }
            }
            catch (System.Data.SqlClient.SqlException ex)
            {
                System.Windows.Forms.MessageBox.Show(CYVELIN.extention.setlenformsg(ex.Message),
                    "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Hand,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                    System.Windows.Forms.MessageBoxOptions.RightAlign);
                // The "7" passed to the log matches the @st value above, so log entries can be
                // traced to this call.
                CYVELIN.run_sp.set_exception_log(this.Name, "sanad_eftetahiye_sp",
                        CYVELIN.extention.setlenformsg(ex.Message), "7");
                return;
            }
            catch (Exception ex)
            {
                CYVELIN.run_sp.set_exception_log(this.Name, "fill_dgpar()", CYVELIN.extention.setlenformsg(ex.Message), "");
                return;
            }
            finally
            {
                conn.Close();
            }
            // Skipped when either catch returns, like the call at the end of fill_dgdar.
            verify_sanad();
        }

        private void btn_editdar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles Enter (edit) and Delete (remove) on the current row, and only when the grid has
        /// rows, so GetRow always has a row to read.
        /// </summary>
        private void dg_chkdar_eftetahiye_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_chkdar_eftetahiye.RowCount > 0)
            {
                int id, stut, idfax, idkarpardaz, stut2, idfax2, idkarpardaz2;
                if (e.KeyCode == Keys.Return)
                {
                    // Stops the grid from also handling Enter (for example moving to the next row)
                    // while the edit dialog opens for this row.
                    e.SuppressKeyPress = true;
                    // Same two gates as bt_chkdar_Click: editing needs an open period and a record
                    // that is not confirmed.
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else if (main.chktaid(1))
                    {
                        MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // Each row has three values and a "2" copy of each, read from the current
                        // row. The nullable idfax and idkarpardaz fields go through Nz with a "0"
                        // fallback, so empty cells compare as 0.
                        id = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["id"].Value);
                        stut = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["stut"].Value);
                        idfax = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idfax"].Value.ToString(), "0"));
                        idkarpardaz = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idkarpardaz"].Value.ToString(), "0"));
                        stut2 = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["stut2"].Value);
                        idfax2 = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idfax2"].Value.ToString(), "0"));
                        idkarpardaz2 = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idkarpardaz2"].Value.ToString(), "0"));
                        // Any mismatch blocks editing. For example stut 1 and stut2 1 with idfax 0
                        // and idfax2 5 makes the second test true, so the row is refused with a
                        // warning.
                        if (stut != stut2 || idfax != idfax2 || idkarpardaz != idkarpardaz2)
                        {
                            System.Windows.Forms.MessageBox.Show("بر روی این چک تغییرات انجام شده است و امکان تغییر آن نمی باشد", "هشدار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        chkdar_eft frm = new chkdar_eft(this);

                        // The dialog learns which row to edit through its tb_idtmpchk text box,
                        // which is set before it is shown.
                        frm.tb_idtmpchk.Text = id.ToString();
                        myclass.s.showf_showdialog(frm);
                        frm.Dispose();
                        // After the dialog closes, the grid gets focus back and Find moves the
                        // cursor to the row with the same id, so the user stays on the edited row.
                        // A failed Find is only logged, not shown.
                        dg_chkdar_eftetahiye.Focus();
                        try
                        {
                            dg_chkdar_eftetahiye.Find(dg_chkdar_eftetahiye.RootTable.Columns["id"], Janus.Windows.GridEX.ConditionOperator.Equal,
                                id, 0, 1);
                        }
                        catch (Exception ex)
                        {
                            CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,dg_chkdar_eftetahiye.Find-dg_chkdar_eftetahiye_KeyDown()",
                                CYVELIN.extention.setlenformsg(ex.Message), "");
                        }
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    // Deleting uses the same two gates and the same three-pair check as editing,
                    // then asks for Yes/No confirmation.
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand,
                                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else if (main.chktaid(1))
                    {
                        System.Windows.Forms.MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                 System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                 System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        id = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["id"].Value);
                        stut = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["stut"].Value);
                        idfax = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idfax"].Value.ToString(), "0"));
                        idkarpardaz = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idkarpardaz"].Value.ToString(), "0"));
                        stut2 = Convert.ToInt32(dg_chkdar_eftetahiye.GetRow().Cells["stut2"].Value);
                        idfax2 = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idfax2"].Value.ToString(), "0"));
                        idkarpardaz2 = Convert.ToInt32(mainclass.Nz(dg_chkdar_eftetahiye.GetRow().Cells["idkarpardaz2"].Value.ToString(), "0"));
                        if (stut != stut2 || idfax != idfax2 || idkarpardaz != idkarpardaz2)
                        {
                            System.Windows.Forms.MessageBox.Show("بر روی این چک تغییرات انجام شده است و امکان حذف آن نمی باشد", "هشدار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }

                        // Only a Yes answer continues. The row is removed only when
                        // run_sp.del_chk_efte returns true, and only then is the grid reloaded,
                        // which also recalculates tb_sumdar and calls verify_sanad.
                        if (System.Windows.Forms.MessageBox.Show("آيا شما مي خواهيد اين چک حذف شود؟", "نرم  افزار حسابداري صبا",
                            System.Windows.Forms.MessageBoxButtons.YesNo,
                            System.Windows.Forms.MessageBoxIcon.Exclamation,
                            System.Windows.Forms.MessageBoxDefaultButton.Button1,
                            System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                        {
                            if (run_sp.del_chk_efte(id))
                            {
                                fill_dgdar();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors dg_chkdar_eftetahiye_KeyDown for the other grid, but the only check is stut
        /// against stut2; there are no idfax or idkarpardaz columns here.
        /// </summary>
        private void dg_chkpar_eftetahiye_KeyDown(object sender, KeyEventArgs e)
        {
            if (dg_chkpar_eftetahiye.RowCount > 0)
            {
                int id, stut,stut2;
                if (e.KeyCode == Keys.Return)
                {
                    // Keeps the grid from acting on Enter itself while the chkpar_eft dialog is
                    // opened for the current row.
                    e.SuppressKeyPress = true;
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand,
                                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else if (main.chktaid(1))
                    {
                        System.Windows.Forms.MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Hand,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                 System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // stut and stut2 are converted directly, without Nz. A mismatch such as
                        // stut 2 against stut2 1 blocks the edit with a warning.
                        id = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["id"].Value);
                        stut = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["stut"].Value);
                        stut2 = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["stut2"].Value);
                        if (stut != stut2)
                        {
                            System.Windows.Forms.MessageBox.Show("بر روی این چک تغییرات انجام شده است و امکان تغییر آن نمی باشد", "هشدار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        chkpar_eft frm = new chkpar_eft(this);

                        // The row id goes to the dialog through tb_idtmpchk before it is shown.
                        // Afterwards focus returns to the grid and Find reselects that id, and a
                        // failed Find is only logged.
                        frm.tb_idtmpchk.Text = id.ToString();
                        myclass.s.showf_showdialog(frm);
                        frm.Dispose();
                        dg_chkpar_eftetahiye.Focus();
                        try
                        {
                            dg_chkpar_eftetahiye.Find(dg_chkpar_eftetahiye.RootTable.Columns["id"],
                                Janus.Windows.GridEX.ConditionOperator.Equal,
                                id, 0, 1);
                        }
                        catch (Exception ex)
                        {
                            CYVELIN.run_sp.set_exception_log(this.Name, "no_sp,dg_chkpar_eftetahiye.Find-dg_chkpar_eftetahiye_KeyDown()",
                                CYVELIN.extention.setlenformsg(ex.Message), "");
                        }
                    }
                }
                else if (e.KeyCode == Keys.Delete)
                {
                    if (run_sp.chk_permis_sanad() == false)
                    {
                        System.Windows.Forms.MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Hand,
                                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else if (main.chktaid(1))
                    {
                        System.Windows.Forms.MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد",
                                                "نرم افزار حسابداري صبا",
                                                 System.Windows.Forms.MessageBoxButtons.OK,
                                                 System.Windows.Forms.MessageBoxIcon.Hand,
                                                 System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                 System.Windows.Forms.MessageBoxOptions.RightAlign);
                    }
                    else
                    {
                        // Deletion applies the same stut/stut2 check before asking for
                        // confirmation.
                        id = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["id"].Value);
                        stut = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["stut"].Value);
                        stut2 = Convert.ToInt32(dg_chkpar_eftetahiye.GetRow().Cells["stut2"].Value);
                        if (stut != stut2)
                        {
                            System.Windows.Forms.MessageBox.Show("بر روی این چک تغییرات انجام شده است و امکان حذف آن نمی باشد", "هشدار",
                                System.Windows.Forms.MessageBoxButtons.OK,
                                System.Windows.Forms.MessageBoxIcon.Exclamation,
                                System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                System.Windows.Forms.MessageBoxOptions.RightAlign);
                            return;
                        }
                        if (System.Windows.Forms.MessageBox.Show("آيا شما مي خواهيد اين چک حذف شود؟", "نرم  افزار حسابداري صبا",
                                System.Windows.Forms.MessageBoxButtons.YesNo,
                               System.Windows.Forms.MessageBoxIcon.Exclamation,
                               System.Windows.Forms.MessageBoxDefaultButton.Button1,
                               System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Uses the same run_sp.del_chk_efte as the other grid. A successful
                            // delete reloads this grid through fill_dgpar, which recalculates
                            // tb_sumpar and calls verify_sanad.
                            if (run_sp.del_chk_efte(id))
                            {
                                fill_dgpar();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same two gates as bt_chkdar_Click, then opens chkpar_eft modally with this form as
        /// argument and disposes it after it closes.
        /// </summary>
        private void bt_chkpar_Click(object sender, EventArgs e)
        {
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else if (main.chktaid(1))
            {
                MessageBox.Show("اين ثبت تاييد شده است و امكان تغيير در آن وجود ندارد", "نرم افزار حسابداري صبا",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                chkpar_eft frm = new chkpar_eft(this);
                myclass.s.showf_showdialog(frm);
                frm.Dispose();
            }
        }

        /// <summary>
        /// Does nothing until a cmb_anbar item is selected. It queries run_sp.selprcq_eftetahiye
        /// with the selected value, tb_search text and globalvarable.nag_forosh converted to int.
        /// </summary>
        public void refresh_dg_agnas_efte(int stut)
        {
            if (cmb_anbar.SelectedIndex == -1) return;
            int uf;
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = run_sp.selprcq_eftetahiye(Convert.ToInt32(cmb_anbar.SelectedValue), tb_search.Text,
                Convert.ToInt32(globalvarable.nag_forosh));
            // stut 0 rebinds the grid to the first returned table. Any other value removes only
            // the grid's current row and does not rebind.
            if (stut == 0)
            {
                dg_agnasa1_efte.DataSource = ds.Tables[0];
            }
            else
            {
                dg_agnasa1_efte.CurrentRow.Delete();
                // When removing the row empties the grid, sstr_agnas is cleared and the search
                // text is set to "" and then "%%". The empty string first makes sure TextChanged
                // fires even if the box already held "%%". The method then calls itself with stut
                // 0 to reload, and that call cannot recurse again.
                if (dg_agnasa1_efte.RowCount == 0)
                {
                    sstr_agnas = "";
                    tb_search.Text = "";
                    tb_search.Text = "%%";
                    refresh_dg_agnas_efte(0);
                    return;
                }
            }
            try
            {
                // Incremental search is first switched off; empty catches ignore errors from these
                // grid settings.
                dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                dg_agnasa1_efte.SearchColumn = null;
            }
            catch { }
            // Reloads user settings so the sec_search flag read next is current.
            rpti.userset();
            // With sec_search on, typing in the grid searches the "unam" column on every
            // character. Otherwise incremental search stays off. A missing "unam" column is
            // ignored by the empty catch.
            if (globalvarable.sec_search)
            {
                try
                {
                    dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.AllCharacters;
                    dg_agnasa1_efte.SearchColumn = dg_agnasa1_efte.RootTable.Columns["unam"];
                }
                catch { }
            }
            else
            {
                try
                {
                    dg_agnasa1_efte.IncrementalSearchMode = Janus.Windows.GridEX.IncrementalSearchMode.None;
                    dg_agnasa1_efte.SearchColumn = null;
                }
                catch { }
            }
        }
        #endregion      
    }
}
