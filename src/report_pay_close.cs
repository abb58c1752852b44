/*
 * Loads payment rows from report_pay_close into a grid using the filters the user sets, then
 * prints or exports them. On load the form checks mainclass.cup(1255), defaults both date boxes to
 * today and fills the bank, idcast, user and payment-type combos. The show button validates the
 * dates and calls selsql, which builds a WHERE clause from the filled filters and passes the full
 * query to select_list, which binds the grid. bt_print_Click and selsql2 feed rows into Stimulsoft
 * templates, and bt_printlist_Click prints the grid through a GridEXPrintDocument whose PrintPage
 * handler draws two title lines. The shiftState field, raised by Shift, switches each of these
 * from direct printing to an on-screen preview and is cleared only when a preview uses it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Linq;
using System.Data.Sql;

using System.Data.SqlClient;
using Janus.Data;
using Janus.Windows.GridEX.EditControls;
using System.Drawing.Printing;
using VPCPOS;

using Janus.Windows.GridEX;



namespace CYVELIN
{
    public partial class report_pay_close : orginal1
    {
        /// <summary>
        /// Set by Shift presses on the form or on the print buttons. Each print path checks it to
        /// choose preview over direct print and resets it only in the preview branch, so after a
        /// Shift press it stays true until a preview uses it.
        /// </summary>
        bool shiftState = false;
        /// <summary>
        /// The preview dialog and print document live on the form and are reused on every
        /// bt_printlist_Click, so the document keeps the grid and printer settings from the last
        /// call.
        /// </summary>
        System.Windows.Forms.PrintPreviewDialog prntprewdialog = new System.Windows.Forms.PrintPreviewDialog();
        GridEXPrintDocument gridexprintdoc = new GridEXPrintDocument();
        DataSet dsr = new DataSet();
        /// <summary>
        /// title1 and title2 are filled by bt_printlist_Click and read by
        /// gridEXPrintDocument1_PrintPage, so they must be set before the document starts paging;
        /// bt_print_Click declares locals with the same names and does not touch these fields.
        /// </summary>
        string title1;
        string title2;

        public report_pay_close()
        {
            InitializeComponent();


        }


        /// <summary>
        /// Fills mcb_bank from tafseal rows with idkol=20 and kart_bank=1, sorted by name. nam is
        /// displayed and id is the value that selsql writes into the idbank condition.
        /// </summary>
        private void select_bank()
        {
            DataSet Ds;

                 
            Ds = mainclass.selsql("SELECT id , nam, stut FROM tafseal WHERE idkol=20 AND (kart_bank = 1) ORDER BY nam");
           
            mcb_bank.DataSource = Ds.Tables[0];
            mcb_bank.DisplayMember = "nam";
            mcb_bank.ValueMember = "id";
            Ds.Dispose();
        }

        private void select_tarafhesab()
        {
            DataSet Ds;

            


            // Only rows whose id appears in idcasttmp_close and whose stut is not 1 are offered,
            // so this combo lists a subset of fn_maincast.
            Ds = mainclass.selsql(" SELECT id, nam, stut FROM fn_maincast() fn_maincast_1 WHERE (stut <> 1)  and id in (select idcast from idcasttmp_close) ORDER BY nam");
 
            mcb_idcast.DataSource = Ds.Tables[0];
            mcb_idcast.DisplayMember = "nam";
            mcb_idcast.ValueMember = "id";
        }


        /// <summary>
        /// Builds the payment-type list in memory instead of reading it from the database. Row
        /// order matters because selsql maps SelectedIndex 0 to 3 onto typ=1 to typ=4, so
        /// reordering or inserting rows here without changing selsql would filter on the wrong
        /// type.
        /// </summary>
        private void select_type()
        {




            DataTable dt = new DataTable();

            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("nam", typeof(string));
            dt.Rows.Add(1, "نقد");
            dt.Rows.Add(2, "تخفیف");
            dt.Rows.Add(3, "کارت");
            dt.Rows.Add(4, "بن");

            mcb_type.DataSource = dt;
            mcb_type.ValueMember = "id";
            mcb_type.DisplayMember = "nam";

        }


        private void select_user()
        {
            DataSet Ds;




            // Lists every user except id 38; the chosen id becomes the uid condition in selsql.
            Ds = mainclass.selsql("SELECT  id, nam FROM users  where id<>38  order by nam ");
         
            mcb_user.DataSource = Ds.Tables[0];
            mcb_user.DisplayMember = "nam";
            mcb_user.ValueMember = "id";
            Ds.Dispose();
        }

        /// <summary>
        /// Runs the query through mainclass.selsql and binds the first table directly to the grid;
        /// when the call returns null, the grid keeps whatever it showed before. Because the bound
        /// source ends up as a DataTable, bt_print_Click casts DataSource back to DataTable.
        /// </summary>
        private void select_list(string sqltxt)
        {
            DataSet ds = new DataSet();


            ds = mainclass.selsql(sqltxt);
            
            if (ds != null)
            {
              
                dg_listreportpayclose.DataSource = ds.Tables[0];

               

            }
            
        }

        //////////////////////////Event/////////////////////

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void reportprc_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form and the Shift key flags the next print as a preview. Keys
            // typed in child controls reach this handler only because reportprc_Load sets
            // KeyPreview.
            switch ((System.Windows.Forms.Keys)(e.KeyCode))
            {
                case System.Windows.Forms.Keys.Escape:
                    {
                        Close();
                        break;
                    }
                case Keys.ShiftKey:
                    {
                        shiftState = true;
                        break;
                    }

            }
            // Shift+F11 opens the calculator and skips the else branch; any other key pressed with
            // Shift held also raises shiftState.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
            else if (e.Shift) shiftState = true;
        }

        private void reportprc_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the WHERE clause in ad by appending each filter that is set, adding " and " only
        /// when ad already has text. Example: both dates valid, the bank with value 5 selected and
        /// mcb_type at index 2 gives "(report_pay_close.dat &gt;= 'D1') and (report_pay_close.dat
        /// &lt;= 'D2') and (report_pay_close.idbank =  5) and typ=3", which is then wrapped in
        /// parentheses and ordered by dat and then fishno.
        /// </summary>
        private void selsql()
        {
            string ad;
            
            // st is a hidden text box used as a flag: the date TextChanged handlers set it to "1",
            // and building a new query resets it to "0".
            st.Text = "0";
            ad = "";

            if (!string.IsNullOrEmpty(tb_azdat.Text))
            {
                // The text is normalised by main.machdate before main.isdatep checks it. On
                // failure the method returns without querying, so the grid keeps its previous
                // rows. A valid date is converted by mainclass.ToSmalMiladiDate and quoted into
                // the clause.
                if (!main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست",  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_azdat.Focus();
                    return;
                }


                else
                    if (main.isdatep(main.machdate(tb_azdat.Text.Trim())))
                        ad = "(report_pay_close.dat >= '" + mainclass.ToSmalMiladiDate(tb_azdat.Text.Trim()) + "')";
            }

            if (!string.IsNullOrEmpty(tb_ta.Text))
            {
                if (!main.isdatep(main.machdate(tb_ta.Text.Trim())))
                {
                    MessageBox.Show("این تاریخ معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    tb_ta.Focus();
                    return;
                }


                else
                    if (main.isdatep(main.machdate(tb_ta.Text.Trim())))
                    {
                        if (ad.Length == 0)
                            ad = "(report_pay_close.dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                        else
                            ad = ad + " and (report_pay_close.dat <= '" + mainclass.ToSmalMiladiDate(tb_ta.Text.Trim()) + "')";
                    }  
            }



            // The bank condition tests SelectedIndex, but the idcast and user conditions below
            // test Text and then read Value. For that reason their Leave handlers warn and refocus
            // when typed text matches no list entry.
            if (mcb_bank.SelectedIndex != -1)
            {
                if (ad.Length == 0)
                    ad = "(report_pay_close.idbank = " + mcb_bank.Value.ToString().Trim() + ")";
                else
                    ad = ad + " and (report_pay_close.idbank =  " + mcb_bank.Value.ToString().Trim() + ")";
            }

            if (!string.IsNullOrEmpty(mcb_idcast.Text.Trim()))
            {
                if (ad.Length == 0)
                    ad = "(report_pay_close.idcast = " + mcb_idcast.Value.ToString().Trim() + ")";
                else
                    ad = ad + " and (report_pay_close.idcast =  " + mcb_idcast.Value.ToString().Trim() + ")";
            }


            if (!string.IsNullOrEmpty(mcb_user.Text.Trim()))
            {
                if (ad.Length == 0)
                    ad = "(report_pay_close.uid = " + mcb_user.Value.ToString().Trim() + ")";
                else
                    ad = ad + " and (report_pay_close.uid =  " + mcb_user.Value.ToString().Trim() + ")";
            }

            // Index -1 (nothing chosen) adds no type condition; indexes 0 to 3 add typ=1 to typ=4,
            // matching the ids created in select_type.
            if (mcb_type.SelectedIndex == 0)
            {
                if (ad.Length == 0)
                {
                    ad = " typ=1 ";
                }
                else
                {
                    ad = ad + " and typ=1 ";
                }
            }
            if (mcb_type.SelectedIndex == 1)
            {
                if (ad.Length == 0)
                {
                    ad = " typ=2 ";
                }
                else
                {
                    ad = ad + " and typ=2 ";
                }
            }
            if (mcb_type.SelectedIndex == 2)
            {
                if (ad.Length == 0)
                {
                    ad = " typ=3 ";
                }
                else
                {
                    ad = ad + " and typ=3 ";
                }
            }
            if (mcb_type.SelectedIndex == 3)
            {
                if (ad.Length == 0)
                {
                    ad = " typ=4 ";
                }
                else
                {
                    ad = ad + " and typ=4 ";
                }
            }

            // The show button calls this only after both date boxes are filled and valid, so ad
            // always begins with the date range here.
            ad = " SELECT * from report_pay_close where (" + ad  + ")   ORDER BY report_pay_close.dat, report_pay_close.fishno"; 

            select_list(ad);



        }

        /// <summary>
        /// Prints through reportprc_mosh.mrt. Reads the grid's DataSource as a DataSet and uses its
        /// first table, and prints nothing when that table has no rows. Filter texts go into the
        /// template's dictionary variables, and title1 and title2 come from the first Get_title row
        /// when there is one.
        /// </summary>
        private void selsql2()
        {



            DataSet ds = new DataSet();

            ds = (DataSet)dg_listreportpayclose.DataSource;

            DataTable Dt = new DataTable();
            Dt = ds.Tables[0];


            if (Dt.Rows.Count > 0)
            {
                RptClass rpt = new RptClass();
                DataTable listmoshtari = rpt.Get_title();
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();


                report.Load(main.getStimulReportsPath() + "reportprc_mosh.mrt");




                // RegData must come before Render so the template's data source binds to this
                // table.
                report.RegData(Dt);
     

                report.Dictionary.Variables["azdat"].Value = tb_azdat.Text;
                report.Dictionary.Variables["ta"].Value = tb_ta.Text;
                report.Dictionary.Variables["anbar"].Value = mcb_idcast.Text;
                report.Dictionary.Variables["nam"].Value = mcb_user.Text;
                report.Dictionary.Variables["hazine"].Value = mcb_type.Text;
                report.Dictionary.Variables["t1"].Value = "";


                if (listmoshtari.Rows.Count > 0)
                {
                    report.Dictionary.Variables["title1"].Value = listmoshtari.Rows[0]["title1"].ToString();
                    report.Dictionary.Variables["title2"].Value = listmoshtari.Rows[0]["title2"].ToString();
               
                  
                }
                report.Render();

                // When shiftState is false and printer_Option.IPC() is not positive, the rendered
                // report is neither shown nor printed.
                if (shiftState)
                {
                    shiftState = false;
                    report.Show();

                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.Print(false);

                    }
                }
            }
        }

        private void tb_azdat_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// On leaving, the box text is replaced by main.machdate's result, the same form that
        /// selsql later passes to main.isdatep.
        /// </summary>
        private void tb_azdat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_azdat.Text = main.machdate(tb_azdat.Text);
        }

        private void tb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            tb_ta.Text = main.machdate(tb_ta.Text);
        }


        /// <summary>
        /// Prints the grid's rows through the report_pay_close.mrt template. Header strings are
        /// taken from the filter controls and from the first Get_title row before the template
        /// loads, then written into text components by name.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            DataTable Dt = new DataTable();
            Dt = (DataTable)dg_listreportpayclose.DataSource;

            
                string azdat, tadat, uid, hazine, t1;


                // An empty or unbound grid ends the method with no message and no print.
                if (Dt != null && Dt.Rows.Count > 0)
                {
                    RptClass rpt = new RptClass();
                    DataTable listmoshtari = rpt.Get_title();
                    string title1 = "";
                    string title2 = "";
                    azdat = tb_azdat.Text;
                    tadat = tb_ta.Text;
                    uid = mcb_user.Text;
                    hazine = mcb_type.Text;
                    t1 = "";


                    if (listmoshtari.Rows.Count > 0)
                    {
                        title1 = listmoshtari.Rows[0]["title1"].ToString();
                        title2 = listmoshtari.Rows[0]["title2"].ToString();
                    }


                try
                {

                    

                    // The file check runs before Load, so a missing template produces a message
                    // instead of an exception from Stimulsoft.
                    if (!objstimal.isReportExists("report_pay_close.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_pay_close.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                        return;
                    }

                    string s = main.getStimulReportsPath() + "report_pay_close.mrt";
                    Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                    report.Load(s);


                    // Each matching named text component receives one header value. Components
                    // with other names are left alone, so a name absent from the template leaves
                    // that header as designed.
                    foreach (Stimulsoft.Report.Components.StiComponent component in report.GetComponents())
                    {
                        //set title in rpt
                        if (component.Name == "txt_title1")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = title1;

                        if (component.Name == "txt_title2")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = title2;
                        if (component.Name == "txt_azdat")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = azdat;

                        if (component.Name == "txt_tadat")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = tadat;
                        if (component.Name == "txt_nam")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = uid;
                        if (component.Name == "txt_hazine")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = hazine;
                        if (component.Name == "txt_t1")
                            ((Stimulsoft.Report.Components.StiSimpleText)(Stimulsoft.Report.Components.StiText)(component)).Text = t1;


                    }





                    report.RegData(Dt);

                    // Printer options are applied after data registration and before Show or
                    // Print, so preview and direct print both use them.
                    printer_Option.Set_Stimuls_printer_Option1(report);

                    if (shiftState)
                    {
                        shiftState = false;
                        report.Show();

                    }
                    else
                    {
                        // Direct printing happens only when IPC() returns a positive value, and
                        // ShowDialog is turned off so the job goes out without a printer dialog.
                        if (printer_Option.IPC() > 0)
                        {
                            report.PrinterSettings.ShowDialog = false;
                            report.Print();

                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure while loading, filling or printing is reported as a printer
                    // problem and logged with the exception message shortened by
                    // extention.setlenformsg.
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(ex.Message),"");

                }
            }
          
        }


        /// <summary>
        /// Marks the date range as edited; selsql resets the flag.
        /// </summary>
        private void tb_azdat_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }

        private void tb_ta_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }


        private void tb_azfa_TextChanged(object sender, EventArgs e)
        {
            st.Text = "1";
        }


        /// <summary>
        /// Wired to mcb_idcast. Text that matches no item leaves SelectedIndex at -1, so the user
        /// is warned and focus returns to the combo; empty text is accepted and means no idcast
        /// condition.
        /// </summary>
        private void mcb_anbar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_idcast.Text))
                if (mcb_idcast.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام انبار را با دقت وارد کنید",  "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    mcb_idcast.Focus();
                }
        }

        /// <summary>
        /// Same check for mcb_user, whose Value selsql reads whenever its text is not empty.
        /// </summary>
        private void mcb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);

            if (!string.IsNullOrEmpty(mcb_user.Text))
                if (mcb_user.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام طرف حساب را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    mcb_user.Focus();
                }
        }


        /// <summary>
        /// Same check for mcb_type; the type condition in selsql depends only on SelectedIndex.
        /// </summary>
        private void mcb_hazine_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(mcb_type.Text))
                if (mcb_type.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نوع فاکتور را با دقت وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                    mcb_type.Focus();
                }
        }

        /// <summary>
        /// Delete hides the focused column on screen only; Pause clears the grid's sorting through
        /// the shared helper.
        /// </summary>
        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && dg_listreportpayclose.CurrentColumn != null) dg_listreportpayclose.CurrentColumn.Visible = false;
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listreportpayclose);
        }

        /// <summary>
        /// Arrow keys move focus between the bottom controls: Left goes to bt_print and Right goes
        /// to the grid. Setting IsInputKey makes the arrow count as input for the button, so it is
        /// not also processed as a navigation key.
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

                dg_listreportpayclose.Focus();
                e.IsInputKey = true;
            }

        }

        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            // Holding Shift while this button has focus flags the next print as a preview; Right
            // moves focus back to bt_exit.
            if (e.Shift)
            {

                shiftState = true;
            }
            if (e.KeyCode == Keys.Right)

            {

                bt_exit.Focus();
                e.IsInputKey = true;
            }
        }

        private void st_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        /// <summary>
        /// Sets the same Shift flag; Left moves focus to tb_azdat and Right moves it to bt_print.
        /// </summary>
        private void bt_printmoshtari_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

            if (e.Shift)
            {

                shiftState = true;
            }
            if (e.KeyCode == Keys.Left)
            {

                tb_azdat.Focus();
                e.IsInputKey = true;
            }
            if (e.KeyCode == Keys.Right)
            {

                bt_print.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Return is suppressed and replaced by a Tab, so Enter moves to the next control in tab
        /// order; Delete clears the idcast selection.
        /// </summary>
        private void mcb_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                mcb_idcast.SelectedIndex = -1;
            }
        }




        /// <summary>
        /// Closes the form and returns when mainclass.cup(1255) is false, so no combo is filled and
        /// no query can run.
        /// </summary>
        private void reportprc_Load(object sender, EventArgs e)
        {
            if (!mainclass.cup(1255))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
                return;
            }

            myclass.s.frm_load(this);
            rpti.userset();

            // The saved grid layout is restored only when the global grid_setting switch is on.
            if (globalvarable.grid_setting)
            {
                dg_listreportpayclose.LoadComponentSettings();
            }
            // Both dates default to today's Shamsi date, so the show button works without typing a
            // range.
            tb_azdat.Text = main.machdate(mainclass.ShamsiDateNow());
            tb_ta.Text = main.machdate(mainclass.ShamsiDateNow());

            select_type();
            select_tarafhesab();
            select_user();

            select_bank();
 

            // Lets reportprc_KeyDown see Escape and Shift before the focused control handles them.
            KeyPreview = true;

        }

        private void reportprc_Leave(object sender, EventArgs e)
        {

        }

        private void tb_azdat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }


        private void tb_azfa_Enter(object sender, EventArgs e)
        {

        }

        private void tb_tafa_Enter(object sender, EventArgs e)
        {

        }

        private void mcb_kala_Enter(object sender, EventArgs e)
        {

        }

        private void mcb_anbar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_hazine_Enter(object sender, EventArgs e)
        {

        }

        private void dg_list_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_e(dg_listreportpayclose);
        }

        private void dg_list_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_l(dg_listreportpayclose);
        }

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

        private void bt_printmoshtari_Enter(object sender, EventArgs e)
        {

        }

        private void bt_printmoshtari_Leave(object sender, EventArgs e)
        {

        }

        private void st_Enter(object sender, EventArgs e)
        {
            myclass.s.tb_ew(this.st);
        }

        private void st_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(this.st);
        }

        private void textBox1_Enter(object sender, EventArgs e)
        {

        }

        private void textBox1_Leave(object sender, EventArgs e)
        {

        }

        private void textBox2_Enter(object sender, EventArgs e)
        {

        }

        private void textBox2_Leave(object sender, EventArgs e)
        {

        }

        private void textBox3_Enter(object sender, EventArgs e)
        {

        }

        private void textBox3_Leave(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Runs selsql2, which prints through reportprc_mosh.mrt.
        /// </summary>
        private void bt_printmoshtari_Click(object sender, EventArgs e)
        {
            selsql2();
        }

        private void mcb_visitor_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same Return-as-Tab and Delete-clears behaviour as mcb_anbar_KeyDown, applied to
        /// mcb_user.
        /// </summary>
        private void mcb_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            if (e.KeyCode == Keys.Delete)
            {
                mcb_user.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Delete clears the type choice, which removes the typ condition from the next query.
        /// </summary>
        private void mcb_hazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                mcb_type.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// A right click opens a frmgridxsetting window for this grid, shown without blocking the
        /// form.
        /// </summary>
        private void dg_listreportprc_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                frmgridxsetting e0 = new frmgridxsetting(dg_listreportpayclose);
                e0.Show();
            }


        }

        private void reportprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }




        /// <summary>
        /// Draws title1 and title2 centred near the top of each printed page. Page width is the
        /// paper's Height in landscape and its Width otherwise. Example: a width of 827 and a title
        /// measuring 200 give x = 827/2 - 100 = 313, using integer halving of the width, at y 25
        /// for the first line and 55 for the second.
        /// </summary>
        private void gridEXPrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Optional. Have the child tables collapsed if you want.
           
            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;

            // Group mode and collapsed-row printing are applied again on every page.
            gridexprintdoc.PrintCollapsedRows = true;



            int pagewidth;
            if (gridexprintdoc.DefaultPageSettings.Landscape == true)

                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Height;

            else
                pagewidth = gridexprintdoc.DefaultPageSettings.PaperSize.Width;



            Pen p = new Pen(Color.Black, 2);
            Rectangle r = new Rectangle(35, 0, pagewidth - 65, 90);

            Font fontheader = new Font("Tahoma", 10, FontStyle.Bold);


            e.Graphics.DrawString(title1, fontheader, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title1, fontheader).Width / 2, 25);
            e.Graphics.DrawString(title2, fontheader, Brushes.Black, pagewidth / 2 - e.Graphics.MeasureString(title2, fontheader).Width / 2, 55);




          


        }




        /// <summary>
        /// Prints the grid control itself rather than a template. Copies the titles from row 0 of
        /// Get_title into the fields that the PrintPage handler draws.
        /// </summary>
        private void bt_printlist_Click(object sender, EventArgs e)
        {

           
            RptClass rpt = new RptClass();
            DataTable listmoshtari = rpt.Get_title();

            title1 = listmoshtari.Rows[0]["title1"].ToString();
            title2 = listmoshtari.Rows[0]["title2"].ToString();


            gridexprintdoc.PrinterSettings = printer_Option.Set_printlists_printer_Option();
            PrinterSettings pp = gridexprintdoc.PrinterSettings;
            // A top margin of 110 keeps the grid below the two title lines that the PrintPage
            // handler draws at y 25 and 55.
            pp.DefaultPageSettings.Margins.Top = 110;

            gridexprintdoc.PrinterSettings = pp;


            // Groups and records also collapse in the on-screen grid, because the print document
            // prints this same GridEX instance.
            dg_listreportpayclose.GroupMode = GroupMode.Collapsed;
            dg_listreportpayclose.CollapseGroups();
            dg_listreportpayclose.CollapseRecords();


            gridexprintdoc.GridEX = dg_listreportpayclose;
            gridexprintdoc.GridEX.GroupMode = GroupMode.Collapsed;
            gridexprintdoc.PrintHierarchical = true;

            gridexprintdoc.PrintCollapsedRows = true;



            gridexprintdoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.gridEXPrintDocument1_PrintPage);

            prntprewdialog.Document = gridexprintdoc;


            gridexprintdoc.ExpandFarColumn = false;


            prntprewdialog.WindowState = FormWindowState.Maximized;
            

            try
            {

                // With Shift, the maximised preview dialog opens; otherwise the document prints
                // directly to the configured printer. An error from either path is shown and
                // logged.
                if (shiftState)
                {

                    prntprewdialog.ShowDialog();
                    shiftState = false;
                }
                else
                gridexprintdoc.Print();
            
         }

              

            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "bt_printlist_Click()", extention.setlenformsg(ex.Message),"0");

            }
        }



        private void textBox2_Click(object sender, EventArgs e)
        {

        }

        private void cmb_tasvie_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the grid's filter row between Automatic and None; any exception from the switch
        /// is ignored.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            try
            {
                if (dg_listreportpayclose.FilterMode == FilterMode.Automatic)
                    dg_listreportpayclose.FilterMode = FilterMode.None;
                else dg_listreportpayclose.FilterMode = FilterMode.Automatic;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the grid through the shared sendToExcell helper.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_listreportpayclose);
        }

        private void reportprc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved on FormClosing, before FormClosed runs frm_close.
            myclass.s.save_form_setting(this);
        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        private void dg_listreportprc_FormattingRow(object sender, RowLoadEventArgs e)
        {
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void cmb_kalagroup_Enter(object sender, EventArgs e)
        {

        }




        private void mcb_hazine_FontChanged(object sender, EventArgs e)
        {

        }

        private void lvl5_Enter(object sender, EventArgs e)
        {

        }

        private void lvl6_Enter(object sender, EventArgs e)
        {

        }

        private void ntb_sum_numbf_Enter(object sender, EventArgs e)
        {

        }


        private void tb_sum_numbkharid_Enter(object sender, EventArgs e)
        {

        }

        private void tb_sum_visits_Enter(object sender, EventArgs e)
        {

        }

        private void txt_sumnumb_Enter(object sender, EventArgs e)
        {

        }

        private void textBox5_Enter(object sender, EventArgs e)
        {

        }

        private void textBox4_Enter(object sender, EventArgs e)
        {

        }






        private void tb_sum_seal_khales_Enter(object sender, EventArgs e)
        {

        }



        private void tb_sum_ptk_bay_Enter(object sender, EventArgs e)
        {

        }

        private void tb_sum_ptk_seal_Enter(object sender, EventArgs e)
        {

        }

        private void ntb_sum_numbf_Leave(object sender, EventArgs e)
        {

        }

        private void tb_sum_numbkharid_Leave(object sender, EventArgs e)
        {

        }

        private void tb_sum_visits_Leave(object sender, EventArgs e)
        {

        }

        private void txt_sumnumb_Leave(object sender, EventArgs e)
        {

        }

        private void textBox5_Leave(object sender, EventArgs e)
        {

        }

        private void textBox4_Leave(object sender, EventArgs e)
        {

        }

        private void tb_sum_seal_khales_Leave(object sender, EventArgs e)
        {

        }

        private void tb_sum_ptk_bay_Leave(object sender, EventArgs e)
        {

        }

        private void tb_sum_ptk_seal_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The show button. Checks that both dates are present and pass mainclass.chk_date_janus
        /// before calling selsql, and focuses the failing box. Most failures also set the grid's
        /// DataSource to null so it shows nothing instead of the previous result, but an empty
        /// tb_ta returns without clearing the grid.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {

            if (string.IsNullOrEmpty(tb_azdat.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_azdat.Focus();
                dg_listreportpayclose.DataSource = null;
                return;
            }

            if (!mainclass.chk_date_janus(tb_azdat))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_azdat.Focus();
                tb_azdat.SelectAll();
                dg_listreportpayclose.DataSource = null;
                return;
            }

            if (string.IsNullOrEmpty(tb_ta.Text))
            {
                MessageBox.Show("لطفا تاریخ را وارد کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_ta.Focus();
                return;
            }

            if (!mainclass.chk_date_janus(tb_ta))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                tb_ta.Focus();
                tb_ta.SelectAll();
                dg_listreportpayclose.DataSource = null;
                return;
            }

            selsql();


        }

        private void label17_Click(object sender, EventArgs e)
        {
        
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_pay_close_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void mcb_bank_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_type_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_type_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Enter acts as Tab in the date boxes and in the bank and type combos, following the
        /// designer's tab order inside the group box: tb_azdat 0, tb_ta 1, mcb_bank 2, mcb_idcast
        /// 3, mcb_user 4, mcb_type 5, then the show button 6.
        /// </summary>
        private void tb_azdat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void tb_ta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }

        private void mcb_type_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                System.Windows.Forms.SendKeys.Send("{Tab}");
            }
        }








    }
}
