/*
 * Shows a searchable list in the top grid and, for its current row, two lists of fprctmp records
 * split by stut 1 and stut 2 in the lower grids. Keys typed in the top grid build a pattern
 * wrapped in % signs in sstr, select_agnas reloads dsr and the top grid, and a selection change
 * runs select_factor, which reads the row's cod and fills both lower grids. The print button sends
 * the current dsr table to a Stimulsoft report, either straight to the printer or through a dialog
 * when Shift was down. The other handlers pass focus moves, sort resets, grid settings, Excel
 * export and focus styling to shared helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CYVELIN
{

public class cardxjens:orginal1
{
   private Janus.Windows.GridEX.GridEX dg_agnascardx;
   private Janus.Windows.GridEX.GridEX dg_18cardx;
   private Janus.Windows.GridEX.GridEX dg_20cardx;
   private Janus.Windows.GridEX.EditControls.EditBox tb_search;
   private Janus.Windows.EditControls.UIButton bt_print;
   private Janus.Windows.EditControls.UIButton bt_exit;
   private  System.Windows.Forms.Label label1;
   private System.Windows.Forms.Label label2;
    private Janus.Windows.EditControls.UIButton btn_send;
    private Janus.Windows.EditControls.UIButton btn_send2;
    private Janus.Windows.EditControls.UIButton btn_help;
    /// <summary>
    /// Set to 1 by a Shift key press on bt_print and read by bt_print_Click, which resets it to 0
    /// only on the dialog path; until then every print opens the dialog.
    /// </summary>
    private int shiftstate = 0;

    /// <summary>
    /// Search pattern handed to run_sp.cardex; "%%" is the unfiltered state that Left and Right
    /// restore.
    /// </summary>
    string sstr = "%%";

   /// <summary>
   /// Holds the last top-grid result; bt_print_Click prints its first table, so the printout
   /// follows the current search rather than the lower grids.
   /// </summary>
   DataSet dsr = new DataSet();

    private System.ComponentModel.IContainer components = null;
    public cardxjens()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Replaces dsr on every call, so the top grid and any later print both use the newest search
    /// result.
    /// </summary>
    void select_agnas()
    {
        dsr = run_sp.cardex( sstr);
        dg_agnascardx.DataSource = dsr.Tables[0];
    }
    void select_factor()
    {

        // With no rows in the top grid the lower grids keep whatever they showed before.
        if(dg_agnascardx.RecordCount>0)
        {
            string cod = dg_agnascardx.GetRow().Cells["cod"].Value.ToString().Trim();
            decimal codValue;
            // Only a cod that parses as a decimal reaches the query text; otherwise the method
            // returns and leaves the lower grids unchanged. Example: "1,200" parses under
            // NumberStyles.Number to 1200 and is written as "1200", while "12.50" stays "12.50".
            if (!decimal.TryParse(cod, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out codValue))
                return;
            string codText = codValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
            DataSet ds = new DataSet();
            DataSet ds2 = new DataSet();
            // The two queries differ only in stut = 1 versus stut = 2; the first fills dg_18cardx
            // and the second dg_20cardx, each ordered by dbo.pdate(dat).
            ds = mainclass.selsql("SELECT fprctmp.id as id, cast.nam  as nam, fprctmp.numfacto as numfacto, dbo.numbtext2(fprctmp.numb,fprctmp.box) AS ted ,dbo.pdate(fprctmp.dat) AS dat FROM    fprctmp INNER JOIN cast() cast ON fprctmp.idcast = cast.id WHERE (fprctmp.cod =" + codText + " ) And (fprctmp.stut = 1)ORDER BY dbo.pdate(fprctmp.dat)");
            dg_18cardx.DataSource = ds.Tables[0];

            ds2 = mainclass.selsql("SELECT  fprctmp.id as id, cast.nam as  nam , fprctmp.numfacto as numfacto , dbo.numbtext2(fprctmp.numb,fprctmp.box) AS ted ,dbo.pdate(fprctmp.dat) AS dat FROM  fprctmp INNER JOIN cast() cast ON fprctmp.idcast = cast.id WHERE (fprctmp.cod =" + codText + " ) And (fprctmp.stut = 2)ORDER BY dbo.pdate(fprctmp.dat)");
            dg_20cardx.DataSource = ds2.Tables[0];
            ds.Dispose();
            ds2.Dispose();
        }
    }

    private void dg_agnas_KeyPress(object sender, KeyPressEventArgs e)
    {
        // Only characters in the listed code ranges are taken; for example '5' (code 53) falls in
        // 40 to 57 and is appended, while '/' (47) and space (32) are ignored, so Backspace cannot
        // shorten the search.
        if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741) || (e.KeyChar > 39 && e.KeyChar < 58 && e.KeyChar != 47))
        {
            tb_search.Text += e.KeyChar;
            // Each accepted key narrows the search: typing a then b gives "%a%" and then "%ab%",
            // with a reload after each.
            sstr = "%" + tb_search.Text.Trim() + "%";
            select_agnas();
        }
    }

    private void dg_agnas_KeyDown(object sender,KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            myclass.s.remove_gridex_sorts(dg_agnascardx);

        // Left and Right both clear the search and reload the full list, the only way to undo
        // typed characters.
        if (e.KeyCode == Keys.Right)
        {
            sstr = "%%";
            tb_search.Text = "";
            select_agnas();
        }
        if (e.KeyCode == Keys.Left)
        {
            sstr = "%%";
            tb_search.Text = "";
            select_agnas();
        }
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
        // Tab is handled here to move from the top grid to dg_18cardx.
        if (e.KeyCode == Keys.Tab)
        {
            dg_18cardx.Focus();
        }
    }

    private void cardxjens_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            this.Close();
        }
    }
    private void bt_exit_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void cardxjens_Shown(object sender, EventArgs e)
    {
        // Helpers run before the first load; select_factor must follow select_agnas because it
        // reads the current row of the freshly filled top grid.
        mainclass.Sel_Gridex(dg_agnascardx);
        mainclass.Sel_Gridex(dg_18cardx);
        mainclass.Sel_Gridex(dg_20cardx);
        select_agnas();
        select_factor();
    }

    private void bt_print_Click(object sender, EventArgs e)
    {
        // dsr starts as an empty DataSet, so nothing prints until select_agnas has run once.
        if (dsr.Tables.Count > 0)
        {
            

            RptClass RptClass = new RptClass();
            DataTable Title = RptClass.Get_title();

            string res_date;
            string strtitle1 = "";
            string strtitle2 = "";
            res_date = mainclass.ShamsiDateNow();
            // Without a title row both report titles print empty.
            if (Title.Rows.Count > 0)
            {
                strtitle1 = Title.Rows[0]["title1"].ToString();
                strtitle2 = Title.Rows[0]["title2"].ToString();
            }

            try
            {
                // A missing report file stops printing with a message before anything is loaded.
                if (objstimal.isReportExists("cardxjensReport.mrt")==false)
                {
                    
                            MessageBox.Show("در مسیر موجود نیست cardxjensReport.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error
                                , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        
                    return;
                }
                string reportpath = main.getStimulReportsPath() + "cardxjensReport.mrt";
                Stimulsoft.Report.StiReport stireport = new Stimulsoft.Report.StiReport();
                stireport.Load(reportpath);
                // Components are matched by name, so a report missing one of these names simply
                // keeps its designed text.
                foreach (Stimulsoft.Report.Components.StiComponent comp in stireport.GetComponents())
                {
                    if (comp.Name == "txt_title1")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = strtitle1;
                    if (comp.Name == "txt_title2")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = strtitle2;
                    if (comp.Name == "txt_date")
                        ((Stimulsoft.Report.Components.StiText)comp).Text = res_date;
                    if (comp.Name == "txt_time")
                    {
                        // TimeOfDay text starts with hh:mm:ss, so the first 8 characters are kept;
                        // 14:05:09.1234567 becomes 14:05:09.
                        string res_time = System.DateTime.Now.TimeOfDay.ToString().Substring(0, 8);
                        ((Stimulsoft.Report.Components.StiSimpleText)stireport.GetComponentByName("txt_time")).Text = res_time;
                    }
                    
                }
                stireport.RegData(dsr.Tables[0]);
                printer_Option.Set_Stimuls_printer_Option1(stireport);

                // Shift on bt_print routes this print to frm_PrintDialog; otherwise it goes
                // straight to the printer, and only when printer_Option.IPC() returns more than 0.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog fpd = new frm_PrintDialog(stireport);
                    myclass.s.showf(fpd);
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
                // Any failure while loading, filling or printing the report lands here; the
                // message is shortened by extention.setlenformsg before run_sp.set_exception_log
                // records it.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error
                            , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()"
                                                                                    , extention.setlenformsg(ex.Message), "");
            }
        }
    }

    /// <summary>
    /// Left and Right form a fixed focus ring with bt_print; marking the key as input keeps it from
    /// being handled as normal arrow navigation.
    /// </summary>
    private void bt_exit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        if (e.KeyCode == Keys.Left)
        {
            bt_print.Focus();
            e.IsInputKey = true;
        }

        if (e.KeyCode == Keys.Right)
        {
            dg_20cardx.Focus();
            e.IsInputKey = true;
        }        
    }

    private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
        // Shift is recorded on any key press while bt_print has focus, so a later Enter or Space
        // click opens the print dialog.
        if (e.Shift)
        {
            shiftstate = 1;

        }
        if (e.KeyCode == Keys.Left)
        {
            dg_agnascardx.Focus();
            e.IsInputKey = true;
        }

        if (e.KeyCode == Keys.Right)
        {
            bt_exit.Focus();
            e.IsInputKey = true;
        }
    }

    private void dg_agnas_SelectionChanged(object sender,EventArgs e)
    {
        select_factor();
    }

    private void dg_18_KeyDown(object sender,KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            myclass.s.remove_gridex_sorts(dg_18cardx);
    }
    private void dg_20_KeyDown(object sender,KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Pause)
            myclass.s.remove_gridex_sorts(dg_20cardx);
    }

    //Focus Grid Control
    private void dg_agnas_Enter(object sender, EventArgs e)
    {
        myclass.s.dg_e(dg_agnascardx);
    }
    private void dg_agnas_Leave(object sender, EventArgs e)
    {
        myclass.s.dg_l(dg_agnascardx);
    }
    private void dg_18_Enter(object sender, EventArgs e)
    {
        myclass.s.dg_e(dg_18cardx);
    }
    private void dg_18_Leave(object sender, EventArgs e)
    {
        myclass.s.dg_l(dg_18cardx);
    }
    private void dg_20_Enter(object sender, EventArgs e)
    {
        myclass.s.dg_e(dg_20cardx);
    }
    private void dg_20_Leave(object sender, EventArgs e)
    {
        myclass.s.dg_l(dg_20cardx);
    }

    //Focus Search_Text_Box
    private void tb_search_Enter(object sender, EventArgs e)
    {
        myclass.s.tb_e(tb_search);
        myclass.s.enter(sender);
    }

    private void tb_search_Leave(object sender, EventArgs e)
    {
        myclass.s.leave(sender);
        myclass.s.tb_l(tb_search);
    }

    //Focus Button Controll
    private void bt_exit_Enter(object sender, EventArgs e)
    {
        myclass.s.btn_e(bt_exit);
    }

    private void bt_exit_Leave(object sender, EventArgs e)
    {
        myclass.s.btn_l(bt_exit);
    }

    private void bt_print_Enter(object sender, EventArgs e)
    {
        myclass.s.btn_e(bt_print);
    }

    private void bt_print_Leave(object sender, EventArgs e)
    {
        myclass.s.btn_l(bt_print);
    }

    private void cardxjens_Load(object sender, EventArgs e)
    {
        // Without permission 10 the form closes during Load, so Shown and its data loads never
        // run.
        if (mainclass.cup(10) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error
                               , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        else
        {
            myclass.s.frm_load(this);
            rpti.userset();
          // Saved grid layouts are applied only when the global grid_setting flag is on.
          if(globalvarable.grid_setting)
            {
              dg_18cardx.LoadComponentSettings();
              dg_20cardx.LoadComponentSettings();
              dg_agnascardx.LoadComponentSettings();
            }
        }
    }

    private void cardxjens_Leave(object sender, EventArgs e)
    {
       
    }

    private void dg_agnascadx_MouseClick(object sender, MouseEventArgs e)
    {
        // A right click opens a modeless settings form bound to this grid; each click opens a new
        // one.
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            frmgridxsetting fs = new frmgridxsetting(dg_agnascardx);
            fs.Show();
        }
    }

    private void dg_18cardx_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            frmgridxsetting fs = new frmgridxsetting(dg_18cardx);
            fs.Show();
        }
    }

    private void dg_20cardx_MouseClick(object sender, MouseEventArgs e)
    {
        if (e.Button == System.Windows.Forms.MouseButtons.Right)
        {
            frmgridxsetting fs = new frmgridxsetting(dg_20cardx);
            fs.Show();
        }
    }

    private void cardxjens_FormClosed(object sender, FormClosedEventArgs e)
    {
        myclass.s.frm_close(this);
    }

    private void dg_18cardx_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
    {

    }

    private void btn_send_Click(object sender, EventArgs e)
    {
        // Each Excel button exports only its own lower grid; the top list has no export button.
        myclass.s.sendToExcell(dg_18cardx);
    }

    private void btn_send2_Click(object sender, EventArgs e)
    {
        myclass.s.sendToExcell(dg_20cardx);
    }

    /// <summary>
    /// Settings are saved on FormClosing, before FormClosed hands the form to frm_close.
    /// </summary>
    private void cardxjens_FormClosing(object sender, FormClosingEventArgs e)
    {
        myclass.s.save_form_setting(this);
    }

    private void btn_help_Click(object sender, EventArgs e)
    {
        helpsaba.show(this);
    }

    private void cardxjens_Resize(object sender, EventArgs e)
    {
        this.ResumeLayout();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls and wires every handler above; KeyPress and SelectionChanged are hooked
    /// only on dg_agnascardx, and tb_search is read-only and skipped by Tab, so it only mirrors
    /// typed search text.
    /// </summary>
    private void InitializeComponent()
    {
        Janus.Windows.GridEX.GridEXLayout dg_agnascardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVELIN.cardxjens));
        Janus.Windows.GridEX.GridEXLayout dg_18cardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        Janus.Windows.GridEX.GridEXLayout dg_20cardx_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
        this.dg_agnascardx = new Janus.Windows.GridEX.GridEX();
        this.dg_18cardx = new Janus.Windows.GridEX.GridEX();
        this.dg_20cardx = new Janus.Windows.GridEX.GridEX();
        this.tb_search = new Janus.Windows.GridEX.EditControls.EditBox();
        this.bt_print = new Janus.Windows.EditControls.UIButton();
        this.bt_exit = new Janus.Windows.EditControls.UIButton();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.btn_send = new Janus.Windows.EditControls.UIButton();
        this.btn_send2 = new Janus.Windows.EditControls.UIButton();
        this.btn_help = new Janus.Windows.EditControls.UIButton();
        ((System.ComponentModel.ISupportInitialize)(this.dg_agnascardx)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_18cardx)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_20cardx)).BeginInit();
        this.SuspendLayout();
        // 
        // dg_agnascardx
        // 
        this.dg_agnascardx.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
        this.dg_agnascardx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        dg_agnascardx_DesignTimeLayout.LayoutString = resources.GetString("dg_agnascardx_DesignTimeLayout.LayoutString");
        this.dg_agnascardx.DesignTimeLayout = dg_agnascardx_DesignTimeLayout;
        this.dg_agnascardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_agnascardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_agnascardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_agnascardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_agnascardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_agnascardx.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.dg_agnascardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_agnascardx.GroupByBoxVisible = false;
        this.dg_agnascardx.HideSelection = Janus.Windows.GridEX.HideSelection.HideUnfocusedEx;
        this.dg_agnascardx.Location = new System.Drawing.Point(0, 0);
        this.dg_agnascardx.Name = "dg_agnascardx";
        this.dg_agnascardx.RecordNavigator = true;
        this.dg_agnascardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_agnascardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_agnascardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_agnascardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_agnascardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
        this.dg_agnascardx.Size = new System.Drawing.Size(790, 218);
        this.dg_agnascardx.TabIndex = 0;
        this.dg_agnascardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_agnascardx.TableSpacing = 0;
        this.dg_agnascardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        this.dg_agnascardx.Leave += new System.EventHandler(this.dg_agnas_Leave);
        this.dg_agnascardx.SelectionChanged += new System.EventHandler(this.dg_agnas_SelectionChanged);
        this.dg_agnascardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_agnascadx_MouseClick);
        this.dg_agnascardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_agnas_KeyDown);
        this.dg_agnascardx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnas_KeyPress);
        this.dg_agnascardx.Enter += new System.EventHandler(this.dg_agnas_Enter);
        // 
        // dg_18cardx
        // 
        this.dg_18cardx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        dg_18cardx_DesignTimeLayout.LayoutString = resources.GetString("dg_18cardx_DesignTimeLayout.LayoutString");
        this.dg_18cardx.DesignTimeLayout = dg_18cardx_DesignTimeLayout;
        this.dg_18cardx.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_18cardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_18cardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_18cardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_18cardx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dg_18cardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_18cardx.GroupByBoxVisible = false;
        this.dg_18cardx.HideSelection = Janus.Windows.GridEX.HideSelection.HideUnfocusedEx;
        this.dg_18cardx.Location = new System.Drawing.Point(396, 238);
        this.dg_18cardx.Name = "dg_18cardx";
        this.dg_18cardx.RecordNavigator = true;
        this.dg_18cardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_18cardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_18cardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_18cardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
        this.dg_18cardx.Size = new System.Drawing.Size(394, 228);
        this.dg_18cardx.TabIndex = 1;
        this.dg_18cardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_18cardx.TableSpacing = 1;
        this.dg_18cardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        this.dg_18cardx.Leave += new System.EventHandler(this.dg_18_Leave);
        this.dg_18cardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_18cardx_MouseClick);
        this.dg_18cardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_18_KeyDown);
        this.dg_18cardx.Enter += new System.EventHandler(this.dg_18_Enter);
        this.dg_18cardx.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.dg_18cardx_FormattingRow);
        // 
        // dg_20cardx
        // 
        this.dg_20cardx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        dg_20cardx_DesignTimeLayout.LayoutString = resources.GetString("dg_20cardx_DesignTimeLayout.LayoutString");
        this.dg_20cardx.DesignTimeLayout = dg_20cardx_DesignTimeLayout;
        this.dg_20cardx.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_20cardx.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_20cardx.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_20cardx.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_20cardx.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
        this.dg_20cardx.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dg_20cardx.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
        this.dg_20cardx.GroupByBoxVisible = false;
        this.dg_20cardx.HideSelection = Janus.Windows.GridEX.HideSelection.HideUnfocusedEx;
        this.dg_20cardx.Location = new System.Drawing.Point(0, 238);
        this.dg_20cardx.Name = "dg_20cardx";
        this.dg_20cardx.RecordNavigator = true;
        this.dg_20cardx.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
        this.dg_20cardx.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
        this.dg_20cardx.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
        this.dg_20cardx.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
        this.dg_20cardx.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
        this.dg_20cardx.Size = new System.Drawing.Size(389, 228);
        this.dg_20cardx.TabIndex = 2;
        this.dg_20cardx.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
        this.dg_20cardx.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
        this.dg_20cardx.Leave += new System.EventHandler(this.dg_20_Leave);
        this.dg_20cardx.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_20cardx_MouseClick);
        this.dg_20cardx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_20_KeyDown);
        this.dg_20cardx.Enter += new System.EventHandler(this.dg_20_Enter);
        // 
        // tb_search
        // 
        this.tb_search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.tb_search.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
        this.tb_search.Location = new System.Drawing.Point(578, 538);
        this.tb_search.Name = "tb_search";
        this.tb_search.ReadOnly = true;
        this.tb_search.Size = new System.Drawing.Size(210, 22);
        this.tb_search.TabIndex = 3;
        this.tb_search.TabStop = false;
        this.tb_search.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
        this.tb_search.Leave += new System.EventHandler(this.tb_search_Leave);
        this.tb_search.Enter += new System.EventHandler(this.tb_search_Enter);
        // 
        // bt_print
        // 
        this.bt_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.bt_print.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.bt_print.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
        this.bt_print.Location = new System.Drawing.Point(132, 472);
        this.bt_print.Name = "bt_print";
        this.bt_print.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.bt_print.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.bt_print.ShowFocusRectangle = false;
        this.bt_print.Size = new System.Drawing.Size(60, 60);
        this.bt_print.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
        this.bt_print.TabIndex = 5;
        this.bt_print.Tag = "pr";
        this.bt_print.Text = "چاپ";
        this.bt_print.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.bt_print.Click += new System.EventHandler(this.bt_print_Click);
        this.bt_print.Leave += new System.EventHandler(this.bt_print_Leave);
        this.bt_print.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_print_PreviewKeyDown);
        this.bt_print.Enter += new System.EventHandler(this.bt_print_Enter);
        // 
        // bt_exit
        // 
        this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
        this.bt_exit.Location = new System.Drawing.Point(72, 472);
        this.bt_exit.Name = "bt_exit";
        this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.bt_exit.ShowFocusRectangle = false;
        this.bt_exit.Size = new System.Drawing.Size(60, 60);
        this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
        this.bt_exit.TabIndex = 6;
        this.bt_exit.Tag = "ex";
        this.bt_exit.Text = "خروج";
        this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
        this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
        this.bt_exit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.bt_exit_PreviewKeyDown);
        this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
        // 
        // label1
        // 
        this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(327, 221);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(62, 14);
        this.label1.TabIndex = 23;
        this.label1.Text = "ليست ورود";
        // 
        // label2
        // 
        this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(719, 221);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(67, 14);
        this.label2.TabIndex = 24;
        this.label2.Text = "ليست خروج";
        // 
        // btn_send
        // 
        this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
        this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
        this.btn_send.Location = new System.Drawing.Point(730, 472);
        this.btn_send.Name = "btn_send";
        this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn_send.ShowFocusRectangle = false;
        this.btn_send.Size = new System.Drawing.Size(60, 60);
        this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
        this.btn_send.TabIndex = 3;
        this.btn_send.Tag = "sn.ex";
        this.btn_send.Text = "اکسل";
        this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
        // 
        // btn_send2
        // 
        this.btn_send2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btn_send2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
        this.btn_send2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_send2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn_send2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
        this.btn_send2.Location = new System.Drawing.Point(329, 472);
        this.btn_send2.Name = "btn_send2";
        this.btn_send2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn_send2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn_send2.ShowFocusRectangle = false;
        this.btn_send2.Size = new System.Drawing.Size(60, 60);
        this.btn_send2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
        this.btn_send2.TabIndex = 4;
        this.btn_send2.Tag = "sn.ex";
        this.btn_send2.Text = "اکسل";
        this.btn_send2.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.btn_send2.Click += new System.EventHandler(this.btn_send2_Click);
        // 
        // btn_help
        // 
        this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
        this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
        this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
        this.btn_help.Location = new System.Drawing.Point(12, 472);
        this.btn_help.Name = "btn_help";
        this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
        this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
        this.btn_help.ShowFocusRectangle = false;
        this.btn_help.Size = new System.Drawing.Size(60, 60);
        this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
        this.btn_help.TabIndex = 63;
        this.btn_help.Tag = "help";
        this.btn_help.Text = "راهنما";
        this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.TabletPC;
        this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
        // 
        // cardxjens
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(790, 564);
        this.Controls.Add(this.btn_help);
        this.Controls.Add(this.btn_send2);
        this.Controls.Add(this.btn_send);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.bt_print);
        this.Controls.Add(this.bt_exit);
        this.Controls.Add(this.tb_search);
        this.Controls.Add(this.dg_20cardx);
        this.Controls.Add(this.dg_18cardx);
        this.Controls.Add(this.dg_agnascardx);
        this.Name = "cardxjens";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "کاردکس  تفكيكي كالا";
        this.Load += new System.EventHandler(this.cardxjens_Load);
        this.Shown += new System.EventHandler(this.cardxjens_Shown);
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cardxjens_FormClosed);
        this.Leave += new System.EventHandler(this.cardxjens_Leave);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cardxjens_FormClosing);
        this.Resize += new System.EventHandler(this.cardxjens_Resize);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cardxjens_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.dg_agnascardx)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_18cardx)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dg_20cardx)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}
