/*
 * A report form for one customer over a date range. On load, FillUserCombo runs the stored
 * procedure report_takh_cast with @st=1 to fill the customer combo. The refresh button checks both
 * dates and the customer, then runs the same procedure with @st=2 and binds the result to the
 * grid. Export and print both work from the grid's current rows. Printing fills a Stimulsoft
 * template, and the shiftstate flag, set by a Shift key press, decides whether a print dialog is
 * shown.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.OleDb;
using System.DirectoryServices;
using Janus.Windows.UI.Tab;
using System.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Design;
using Stimulsoft.Report.Print;


using Janus.Windows.EditControls;
using Janus.Windows.GridEX.EditControls;
using System.Net.Sockets;
using System.Net.Mail;
using Persia;



namespace CYVELIN
{
    public partial class report_cast_takh : orginal1
    {
        /// <summary>
        /// The form's KeyDown sets this to 1 when Shift is held. uiButton4_Click reads it to choose
        /// the dialog path and resets it to 0 only on that path.
        /// </summary>
        int shiftstate = 0;

        public report_cast_takh()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the combo to the first result table, showing Nam and storing Id. An SqlException
        /// is shown and logged with code "1", and other errors inside are only logged. The outer
        /// catch receives anything thrown while building the connection or while closing it.
        /// </summary>
        private void FillUserCombo()
        {
            try
            {
                SqlConnection konkur = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet dt = new DataSet();

                    konkur.Open();
                    SqlCommand thiscom = konkur.CreateCommand();
                    thiscom.CommandText = "report_takh_cast";

                    // ADO.NET measures CommandTimeout in seconds.
                    thiscom.CommandTimeout = 1500000;
                    thiscom.Parameters.AddWithValue("@st", 1);
                    thiscom.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(thiscom);
                    dt.Clear();
                    da.Fill(dt);


                    // If the procedure returns no result set, Tables[0] throws. That exception
                    // lands in the generic catch below and is only logged.
                    cmb_idcast.DataSource = dt.Tables[0];
                    cmb_idcast.DisplayMember = "Nam";
                    cmb_idcast.ValueMember = "Id";
                    // Leaving nothing selected matters because uiButton2_Click refuses to run
                    // until a customer is chosen.
                    cmb_idcast.SelectedIndex = -1;
                    dt.Dispose();
                }
                catch (SqlException SQLException1)
                {
                    MessageBox.Show(extention.setlenformsg(SQLException1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "report_takh_cast", extention.setlenformsg(SQLException1.Message), "1");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp, FillcastCombo()", extention.setlenformsg(exp.Message), "");
                }

                finally
                {
                    konkur.Close();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 11028);
            }
        }

        /// <summary>
        /// The combo is filled before frm_load runs. Saved grid layout is restored only when the
        /// global grid_setting flag is on.
        /// </summary>
        private void frmUserVisitor_Load(object sender, EventArgs e)
        {
            try
            {
               FillUserCombo();
                myclass.s.frm_load(this);
                if (globalvarable.grid_setting)
                {
                    dg_takh_cast.LoadComponentSettings();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 11032);
            }
        }

        private void btn_exit_frmUserVisitor_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 11036);
            }
        }

        /// <summary>
        /// Enter and Leave just forward the combo to the shared helper.
        /// </summary>
        private void cmb_UserName_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_UserName_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);

        }

        /// <summary>
        /// Form settings are saved here, on closing, before FormClosed calls frm_close.
        /// </summary>
        private void frmUserVisitor_FormClosing(object sender, FormClosingEventArgs e)
        {

            myclass.s.save_form_setting(this);


            
        }


   

        
  


      

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frm_report_startup_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void Refresh_dg_all()
        {


           

        }

   

        /// <summary>
        /// main.machdate normalises the typed text, and the field is overwritten only if isdatep
        /// accepts the result. Otherwise the user's text stays as typed, and the refresh button
        /// rejects it later.
        /// </summary>
        private void tb_az_date_Leave(object sender, EventArgs e)
        {
            String s = tb_az_date.Text;
            s = main.machdate(s);
            if (main.isdatep(s))
            {
                tb_az_date.Text = s;
            }
        }

        /// <summary>
        /// Applies the same normalisation to the end date.
        /// </summary>
        private void tb_ta_date_Leave(object sender, EventArgs e)
        {
            String s = tb_ta_date.Text;
            s = main.machdate(s);
            if (main.isdatep(s))
            {
                tb_ta_date.Text = s;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus from the start date to the end date and then to the combo.
        /// This matches the order in which the refresh button validates the fields.
        /// </summary>
        private void tb_az_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_ta_date.Focus();
            }
        }

        private void tb_ta_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmb_idcast.Focus();
            }
        }

        /// <summary>
        /// Validates the start date, then the end date, then the customer. The first field that
        /// fails gets a message and focus, and the method returns without querying.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (!main.isdatep(tb_az_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ شروع  را اصلاح کنید", "cyvelin");
                    tb_az_date.Focus();
                    return;

                }
                if (!main.isdatep(tb_ta_date.Text))
                {
                    MessageBox.Show("لطفا تاریخ خاتمه  را اصلاح کنید", "cyvelin");
                    tb_ta_date.Focus();
                    return;

                }
                if (cmb_idcast.SelectedIndex == -1)
                {
                    MessageBox.Show("لطفا نام مشتری را مشخص کنید", "cyvelin");
                    cmb_idcast.Focus();
                    return;

                }


               


                // The displayed dates are converted with ToSmalMiladiDate and passed to the
                // procedure as strings.
                String az_tarikh = mainclass.ToSmalMiladiDate(tb_az_date.Text);
                String ta_tarikh = mainclass.ToSmalMiladiDate(tb_ta_date.Text);
                // SelectedValue holds the Id column bound in FillUserCombo.
                int idcast = Convert.ToInt32(cmb_idcast.SelectedValue);
                SqlConnection konkur = new SqlConnection(mainclass.ConString());
                try
                {
                    DataSet dt = new DataSet();

                    konkur.Open();
                    SqlCommand thiscom = konkur.CreateCommand();
                    thiscom.CommandText = "report_takh_cast";
                    thiscom.CommandType = CommandType.StoredProcedure;
                    thiscom.CommandTimeout = 1500000;
                    // @st=2 selects the report query; FillUserCombo uses @st=1 on the same
                    // procedure.
                    thiscom.Parameters.AddWithValue("@st", 2);
                    thiscom.Parameters.AddWithValue("@dat1", az_tarikh);
                    thiscom.Parameters.AddWithValue("@dat2", ta_tarikh);
                    thiscom.Parameters.AddWithValue("@idcast", idcast);
                    thiscom.CommandType = CommandType.StoredProcedure;
                    SqlDataAdapter da = new SqlDataAdapter(thiscom);
                    dt.Clear();
                    da.Fill(dt);
                   
                    // Binding the first result table replaces whatever rows the grid held before.
                    dg_takh_cast.DataSource = dt.Tables[0];


                    dt.Dispose();
                }
                catch (SqlException SQLException1)
                {
                    MessageBox.Show(extention.setlenformsg(SQLException1.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // Log code "2" separates this call's failures from the combo load's code "1".
                    run_sp.set_exception_log(Name, "report_takh_cast", extention.setlenformsg(SQLException1.Message), "2");
                }
                catch (Exception exp)
                {
                    run_sp.set_exception_log(Name, "no_sp, refresh_grid()", extention.setlenformsg(exp.Message), "");
                }

                finally
                {
                    konkur.Close();
                }
            }
            catch (Exception exp)
            {
                main.global_exception(exp, 11028);
            }
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void tb_ta_date_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid's contents through the shared helper.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(this.dg_takh_cast);
        }

        /// <summary>
        /// Does nothing when the grid is empty. The two titles come from the first row of Get_title
        /// and stay empty if it returns no rows.
        /// </summary>
        private void uiButton4_Click(object sender, EventArgs e)
        {

            if (dg_takh_cast.RowCount > 0)
            {
                RptClass cls = new RptClass();
                DataTable dts = cls.Get_title();
                String az, ta, usernam;
                String t1 = "";
                String t2 = "";


                az = tb_az_date.Text;
                ta = tb_ta_date.Text;
                // The customer name is taken from the combo's displayed text, trimmed, for the
                // report header.
                usernam = cmb_idcast.Text.Trim();
                if (dts.Rows.Count > 0) { t1 = dts.Rows[0]["title1"].ToString(); t2 = dts.Rows[0]["title2"].ToString(); }
                try
                {
                    // Checks for the template before loading it, so a missing file stops printing
                    // with a message.
                    if (!objstimal.isReportExists("report_takh_hazina.mrt"))
                    {
                        MessageBox.Show("در مسیر موجود نیست report_takh_hazina.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;

                    }

                    String Pathrpt = main.getStimulReportsPath() + "report_takh_hazina.mrt";
                    StiReport report = new StiReport();
                    report.Load(Pathrpt);

                    // Fills the template's text components that have these five names. Components
                    // with other names are left untouched. An exception anywhere in this try
                    // block, including during template loading, ends in the catch below with the
                    // printer message.
                    foreach (StiComponent t in report.GetComponents())
                    {
                        if (t.Name == "txt_title1") ((StiText)t).Text = t1;
                        if (t.Name == "txt_title2") ((StiText)t).Text = t2;
                        if (t.Name == "txt_az") ((StiText)t).Text = az;
                        if (t.Name == "txt_ta") ((StiText)t).Text = ta;
                        if (t.Name == "txt_cast") ((StiText)t).Text = usernam;


                    }


                    // The report's data comes from the grid through get_data_with_sort, not from a
                    // new query.
                    report.RegData(main.get_data_with_sort(this.dg_takh_cast));
                    printer_Option.Set_Stimuls_printer_Option1(report);
                    // When Shift was pressed beforehand, the flag is cleared and the print dialog
                    // form is shown. Otherwise the report prints without a dialog, but only when
                    // IPC() is above 0; at 0 nothing prints and no message appears.
                    if (shiftstate == 1)
                    {
                        shiftstate = 0;


                        frm_PrintDialog dlg = new frm_PrintDialog(report);
                        myclass.s.showf(dlg);



                    }
                    else { if (printer_Option.IPC() > 0) { report.PrinterSettings.ShowDialog = false; report.Print(); } }
                }
                catch (Exception exq)
                {
                    MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(exq.Message), "");

                }

            }

        }

     

  

        /// <summary>
        /// A right-click opens the settings window for this grid without blocking the form.
        /// </summary>
        private void dg_takh_cast_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                GridEX s = (GridEX)sender;
                frmgridxsetting thisfr = new frmgridxsetting(s);
                thisfr.Show();
            }
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void report_cast_takh_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Only sets the flag; it stays set until the next print through the dialog path.
        /// </summary>
        private void report_cast_takh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = 1;
            }
        }




    }
}
