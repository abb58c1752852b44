/*
 * Shows adjustment documents from viewtadil with stut=50, newest id first, in the top grid.
 * Whenever the selection there changes, it loads that document's ledger lines and item quantities
 * into the two lower grids. The form closes at once in Shown when mainclass.cup(96) returns false;
 * otherwise the list is loaded then. Editing (double-click, F9 or the edit button) needs
 * run_sp.chk_permis_sanad() and a confirmation, then opens frmTadilMojoodi with the selected
 * idsanad. Printing sends that id together with shiftstate.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public class list_tadil : CYVELIN.orginal1
    {
        public decimal a;
        public string datchsanad;
        public string sharhchsanad;
        private Janus.Windows.GridEX.GridEX dg_listtadilsanad;
        /// <summary>
        /// Starts at 0 and becomes 1 the first time Shift reaches viewsanad_KeyDown; nothing in
        /// this form sets it back, so every later print in the form's lifetime gets 1.
        /// </summary>
        private int shiftstate = 0;
        private Janus.Windows.GridEX.GridEX dg_tadil_sanadtot;
        private Janus.Windows.EditControls.UIButton bt_exit;
        /// <summary>
        /// Replaced on each select_sanad call; the top grid binds to its first table.
        /// </summary>
        private System.Data.DataSet dsr = new DataSet();
        private System.Windows.Forms.TextBox t2;
        private System.Windows.Forms.TextBox t1;
        private Janus.Windows.GridEX.GridEX dg_kala_tadil;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public list_tadil()
        {
            InitializeComponent();
            // InitializeComponent sets KeyPreview to false, so this must run after it. That lets
            // the form's KeyDown (viewsanad_KeyDown) see Escape, Enter, Pause and Shift pressed in
            // any child control.
            this.KeyPreview = true;
        }
        private void select_sanad()
        {
            try
            {
                dsr = new DataSet();
                // The assignment replaces the empty DataSet built just before. Rows come back
                // newest first because of the descending id order.
                dsr = mainclass.selsql(" select * from viewtadil where stut=50 order by id desc");
                if (dsr != null) dg_listtadilsanad.DataSource = dsr.Tables[0];
                dsr.Dispose();
                // Moves to the first, newest row only when there is one, so the grid opens with a
                // current record for the detail grids to follow.
                if (dg_listtadilsanad.RowCount > 0) dg_listtadilsanad.MoveFirst();

            }

            catch (Exception ee)
            {
                main.global_exception(ee,5417);
            }
        }

        //*****************************************************************************************

        private void select_kol()
        {
            try
            {
                if (dg_listtadilsanad.RecordCount > 0)
                {
                    // Round-tripping the cell through Int64 means the text spliced into both
                    // queries is always an integer. A null or non-numeric cell throws here and is
                    // reported with code 5418.
                    string idsanad = Convert.ToInt64(dg_listtadilsanad.GetRow().Cells["idsanad"].Value).ToString();

                    // Ledger lines for the document, with amounts converted to decimal and
                    // idtafseal made positive. A missing moein or tafseal comes back as 0. Lines
                    // whose bed+bas is zero are dropped unless the document row has add_zero=1,
                    // and the rest are ordered by debit, then credit, descending.
                    DataSet drdg = mainclass.selsql("SELECT fn_naghd.sharh, convert(decimal,fn_naghd.bas) as bas, convert(decimal,fn_naghd.bed) as bed, fn_naghd.numfact, fn_naghd.idkol, fn_naghd.idmoin,abs(fn_naghd.idtafseal) as idtafseal, tblkol.kol,isnull(tblmoein.moein,0) as moein,isnull(tafseal.tafseal,0) AS tafsili, dbo.tblkol.sharh AS kolnam, dbo.tblmoein.sharh AS moinnam, dbo.tafseal.nam AS tafnam  FROM fn_naghd() fn_naghd  LEFT OUTER JOIN dbo.sanad() AS sanad_1 ON convert(bigint,fn_naghd.numfact) = sanad_1.idsanad  LEFT OUTER JOIN tafseal ON fn_naghd.idtafseal = tafseal.id LEFT OUTER JOIN tblmoein ON fn_naghd.idmoin = tblmoein.moeinid LEFT OUTER JOIN tblkol ON fn_naghd.idkol = tblkol.kolid WHERE (fn_naghd.numfact =" + idsanad + ") AND ((fn_naghd.bed + fn_naghd.bas <> 0 and sanad_1.add_zero=0) or (sanad_1.add_zero=1)) order by fn_naghd.bed desc,fn_naghd.bas desc ");


                    dg_tadil_sanadtot.DataSource = drdg.Tables[0];
                    drdg.Dispose();


                    // Splits each item quantity into whole boxes (numb1) and leftover units
                    // (numb2); for example numb=25 and box=12 give numb1=2 and numb2=25-2*12=1.
                    DataSet drdgkala = mainclass.selsql("SELECT convert(int, FLOOR(fn_mainfprc_1.numb / fn_mainfprc_1.box)) AS numb1,convert(int, fn_mainfprc_1.numb - FLOOR(fn_mainfprc_1.numb / fn_mainfprc_1.box) * fn_mainfprc_1.box) AS numb2,fn_prc_1.unit, fn_prc_1.unit2, fn_prc_1.nam FROM  dbo.fn_mainfprc() AS fn_mainfprc_1 INNER JOIN   dbo.fn_prc() AS fn_prc_1 ON fn_mainfprc_1.cod = fn_prc_1.id  WHERE fn_mainfprc_1.idtot =" + idsanad);

                    dg_kala_tadil.DataSource = drdgkala.Tables[0];
                    drdg.Dispose();
                }





            }
            catch (Exception ee)
            {
                main.global_exception(ee,5418);
            }
        }

        //*************************************************************************
        private void bt_exit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5419);
            }
        }
        //**************************************************************************************************
        private void viewsanad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so it moves focus to the next control instead of acting
                // inside the grid.
                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                }
                if (e.KeyCode == Keys.Pause)
                {
                    // Pause clears the sort on the ledger grid only; the top grid handles Pause in
                    // its own KeyDown.
                    myclass.s.remove_gridex_sorts(dg_tadil_sanadtot);
                }
                if (e.KeyCode == Keys.ShiftKey)
                {
                    shiftstate = 1;
                }
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5420);
            }
        }

        private void viewsanad_Shown(object sender, EventArgs e)
        {
            try
            {
                // Runs before anything is loaded, so the list is never queried when the check
                // fails.
                if (mainclass.cup(96) == false)
                {
                    MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري آرتینو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.Close();

                    return;
                }

                select_sanad();
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5421);
            }
        }


        private void dg_sanad_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A selection change in an empty grid does not query the details.
                if (dg_listtadilsanad.RecordCount > 0) select_kol();
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5424);
            }
        }

        private void dg_sanad_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Tab from the top grid moves focus straight to the ledger grid. IsInputKey keeps
                // the key away from the form's normal tab handling.
                if (e.KeyCode == Keys.Tab)
                {
                    dg_tadil_sanadtot.Focus();
                    e.IsInputKey = true;
                }
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5443);
            }
        }

        private void dg_kol_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5444);
            }
        }

        private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                // Right arrow from the exit button jumps to the ledger grid, and Left keeps focus
                // on the button.
                if (e.KeyCode == Keys.Right)
                {
                    dg_tadil_sanadtot.Focus();
                    e.IsInputKey = true;
                }
                if (e.KeyCode == Keys.Left)
                {
                    bt_exit.Focus();
                    e.IsInputKey = true;
                }


            }
            catch (Exception ee)
            {
                main.global_exception(ee,5445);
            }
        }

        private void viewsanad_Load(object sender, EventArgs e)
        {
            try
            {
                this.KeyPreview = true;



                rpti.userset();
                // Saved grid layouts are restored only when the global grid_setting flag is on.
                if (globalvarable.grid_setting)
                {
                    dg_tadil_sanadtot.LoadComponentSettings();
                    dg_listtadilsanad.LoadComponentSettings();
                    dg_kala_tadil.LoadComponentSettings();
                }
                CYVELIN.myclass.s.frm_load(this);

            }

            catch (Exception ee)
            {
                main.global_exception(ee,5449);
            }
        }

        private void viewsanad_Leave(object sender, EventArgs e)
        {
            try
            {
                // frm_close is also called from FormClosed, so both can run for the same form.
                CYVELIN.myclass.s.frm_close(this);

            }
            catch (Exception ee)
            {
                main.global_exception(ee,5450);
            }
        }

        private void dg_sanad_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // A right-click opens a settings window bound to this grid.
                    frmgridxsetting frm = new frmgridxsetting(dg_listtadilsanad);
                    frm.Show();

                }
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5459);
            }
        }
        private void dg_kol_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting frm = new frmgridxsetting(dg_tadil_sanadtot);
                    frm.Show();
                }
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5460);
            }
        }

        private void viewsanad_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                CYVELIN.myclass.s.frm_close(this);
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5461);
            }
        }
        private void dg_sanadviewsanad_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no idsanad to edit, so nothing happens.
            if (dg_listtadilsanad.RowCount == 0) return;
            if (run_sp.chk_permis_sanad() == false)
            {
                MessageBox.Show("امکان ثبت و ویرایش سند جدید در این دوره وجود ندارد", "نرم افزار حسابداري آرتینو", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            else
            {
                string u;
                u = dg_listtadilsanad.GetRow().Cells["idsanad"].Value.ToString();
                // No is the default button, so pressing Enter on the prompt cancels the edit.
                if (MessageBox.Show("آیا مایل به ویرایش سند شماره " + u.Trim() + " می باشید؟", "نرم  افزار حسابداري آرتینو", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }

                // The id is parsed as Int32. This method has no try block, so a failure here is
                // caught only when F9 routes the call through dg_sanadviewsanad_KeyDown.
                CYVELIN.frmTadilMojoodi frmtadil = new frmTadilMojoodi(Convert.ToInt32(u));

                myclass.s.showf(frmtadil);




            }
        }

        private void dg_sanadviewsanad_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (dg_listtadilsanad.RowCount > 0)
                {
                    // Shift+F10 opens the view_yadfactor form for the selected document, filled
                    // before it is shown. The return skips the key switch below.
                    if (e.Shift && e.KeyCode == Keys.F10)
                    {
                        string userid =dg_listtadilsanad.GetRow().Cells["idsanad"].Value.ToString();

                        CYVELIN.view_yadfactor  u1 = new CYVELIN.view_yadfactor();
                        u1.tb_shsanad_yadfactor.Text = userid;
                        u1.fill_dg(userid);
                        myclass.s.showf(u1);
                        return;
                    }
                }


                switch (e.KeyCode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;

                    case Keys.Enter:
                        SendKeys.Send("{Tab}");
                        break;
                    case Keys.F9:
                        // F9 reuses the edit path; the handler never reads its EventArgs, so
                        // passing the key args is harmless.
                        dg_sanadviewsanad_DoubleClick(sender, e);
                        break;
                }
                // Pause clears only the top grid's sort here.
                if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listtadilsanad);
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5466);
            }
        }

        private void bt_print_asnads_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5467);
            }
        }

          

        

        private void btn_send_Click(object sender, EventArgs e)
        {
            try
            {
                myclass.s.sendToExcell(dg_listtadilsanad);
            }
            catch (Exception ee)
            {
                main.global_exception(ee,5468);
            }
        }

        private void viewsanad_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
              
                // Form settings are saved while closing, before FormClosed runs frm_close.
                CYVELIN.myclass.s.save_form_setting(this);
            }
            catch (Exception ee)
            {
                main.global_exception(ee ,5469);
            }
        }

        private void t2_Enter(object sender, EventArgs e)
        {
            // t1 and t2 are hidden, but their Enter and Leave events still go through the shared
            // enter/leave helpers.
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }

        private void t2_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Row is below zero when there is no current row, so no print is attempted.
            if (dg_listtadilsanad.Row < 0) return;

            int sid = Convert.ToInt32(dg_listtadilsanad.GetValue("idsanad").ToString());
            // Passes shiftstate, which is 1 once Shift has been pressed at any earlier point in
            // this form.
            CYVELIN.main.print_tadil(sid, shiftstate);
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Focuses the list first, then runs the same permission, confirmation and open
            // sequence as a double-click. Passing null is harmless because that handler never
            // reads e.
            dg_listtadilsanad.Focus();
            dg_sanadviewsanad_DoubleClick(sender, null);
        }

        private void bt_change_Click(object sender, EventArgs e)
        {
        }

        private void dg_kala_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Takes the grid from sender rather than a field, so the handler works for
                // whichever grid raised the event.
                Janus.Windows.GridEX.GridEX dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(dg);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void list_tadil_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and loads each grid's column layout from the form resources. It
        /// wires the top grid's SelectionChanged to the detail loading and hooks viewsanad_KeyDown
        /// to both the ledger grid and the form. The KeyPreview=false set here is overridden by the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listtadilsanad_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(list_tadil));
            Janus.Windows.GridEX.GridEXLayout dg_tadil_sanadtot_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dg_kala_tadil_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.dg_listtadilsanad = new Janus.Windows.GridEX.GridEX();
            this.dg_tadil_sanadtot = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.t2 = new System.Windows.Forms.TextBox();
            this.t1 = new System.Windows.Forms.TextBox();
            this.dg_kala_tadil = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.label1 = new System.Windows.Forms.Label();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtadilsanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tadil_sanadtot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_tadil)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listtadilsanad
            // 
            this.dg_listtadilsanad.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listtadilsanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listtadilsanad.AutomaticSort = false;
            dg_listtadilsanad_DesignTimeLayout.LayoutString = resources.GetString("dg_listtadilsanad_DesignTimeLayout.LayoutString");
            this.dg_listtadilsanad.DesignTimeLayout = dg_listtadilsanad_DesignTimeLayout;
            this.dg_listtadilsanad.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this.dg_listtadilsanad.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtadilsanad.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtadilsanad.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtadilsanad.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listtadilsanad.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listtadilsanad.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listtadilsanad.GroupByBoxVisible = false;
            this.dg_listtadilsanad.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listtadilsanad.Location = new System.Drawing.Point(7, 12);
            this.dg_listtadilsanad.Name = "dg_listtadilsanad";
            this.dg_listtadilsanad.RecordNavigator = true;
            this.dg_listtadilsanad.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listtadilsanad.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listtadilsanad.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listtadilsanad.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listtadilsanad.Size = new System.Drawing.Size(781, 207);
            this.dg_listtadilsanad.TabIndex = 0;
            this.dg_listtadilsanad.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_listtadilsanad.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_sanad_PreviewKeyDown);
            this.dg_listtadilsanad.SelectionChanged += new System.EventHandler(this.dg_sanad_SelectionChanged);
            this.dg_listtadilsanad.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_sanad_MouseClick);
            this.dg_listtadilsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_sanadviewsanad_KeyDown);
            // 
            // dg_tadil_sanadtot
            // 
            this.dg_tadil_sanadtot.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_tadil_sanadtot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_tadil_sanadtot.AutomaticSort = false;
            dg_tadil_sanadtot_DesignTimeLayout.LayoutString = resources.GetString("dg_tadil_sanadtot_DesignTimeLayout.LayoutString");
            this.dg_tadil_sanadtot.DesignTimeLayout = dg_tadil_sanadtot_DesignTimeLayout;
            this.dg_tadil_sanadtot.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_tadil_sanadtot.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_tadil_sanadtot.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_tadil_sanadtot.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_tadil_sanadtot.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_tadil_sanadtot.GroupByBoxVisible = false;
            this.dg_tadil_sanadtot.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_tadil_sanadtot.Location = new System.Drawing.Point(6, 225);
            this.dg_tadil_sanadtot.Name = "dg_tadil_sanadtot";
            this.dg_tadil_sanadtot.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_tadil_sanadtot.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_tadil_sanadtot.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_tadil_sanadtot.Size = new System.Drawing.Size(781, 120);
            this.dg_tadil_sanadtot.TabIndex = 1;
            this.dg_tadil_sanadtot.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_tadil_sanadtot.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_tadil_sanadtot.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_tadil_sanadtot.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_kol_PreviewKeyDown);
            this.dg_tadil_sanadtot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kol_MouseClick);
            this.dg_tadil_sanadtot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewsanad_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.Location = new System.Drawing.Point(606, 475);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 6;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // t2
            // 
            this.t2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t2.Location = new System.Drawing.Point(487, 500);
            this.t2.Name = "t2";
            this.t2.Size = new System.Drawing.Size(40, 22);
            this.t2.TabIndex = 8;
            this.t2.Visible = false;
            this.t2.Leave += new System.EventHandler(this.t2_Leave);
            this.t2.Enter += new System.EventHandler(this.t2_Enter);
            // 
            // t1
            // 
            this.t1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(430, 499);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(32, 22);
            this.t1.TabIndex = 9;
            this.t1.Visible = false;
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            // 
            // dg_kala_tadil
            // 
            this.dg_kala_tadil.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_kala_tadil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_kala_tadil.AutomaticSort = false;
            dg_kala_tadil_DesignTimeLayout.LayoutString = resources.GetString("dg_kala_tadil_DesignTimeLayout.LayoutString");
            this.dg_kala_tadil.DesignTimeLayout = dg_kala_tadil_DesignTimeLayout;
            this.dg_kala_tadil.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kala_tadil.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kala_tadil.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_kala_tadil.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_kala_tadil.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_kala_tadil.GroupByBoxVisible = false;
            this.dg_kala_tadil.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_kala_tadil.Location = new System.Drawing.Point(5, 351);
            this.dg_kala_tadil.Name = "dg_kala_tadil";
            this.dg_kala_tadil.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_kala_tadil.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_kala_tadil.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_kala_tadil.Size = new System.Drawing.Size(781, 111);
            this.dg_kala_tadil.TabIndex = 2;
            this.dg_kala_tadil.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_kala_tadil.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dg_kala_tadil.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            this.dg_kala_tadil.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_kala_MouseClick);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.Location = new System.Drawing.Point(726, 475);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 3;
            this.uiButton1.Tag = "pr";
            this.uiButton1.Text = "چاپ";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(166, 499);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(209, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "از کلید F9  جهت تغییر سنداستفاده کنید";
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(666, 475);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 5;
            this.uiButton2.Tag = "vi.re.di";
            this.uiButton2.Text = "ویرایش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(6, 475);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Blue;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // list_tadil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_kala_tadil);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_tadil_sanadtot);
            this.Controls.Add(this.dg_listtadilsanad);
            this.KeyPreview = false;
            this.Name = "list_tadil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مشاهده لیست اسناد تعدیل";
            this.Load += new System.EventHandler(this.viewsanad_Load);
            this.Shown += new System.EventHandler(this.viewsanad_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.viewsanad_FormClosed);
            this.Leave += new System.EventHandler(this.viewsanad_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.viewsanad_FormClosing);
            this.Resize += new System.EventHandler(this.list_tadil_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewsanad_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listtadilsanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_tadil_sanadtot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_kala_tadil)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
