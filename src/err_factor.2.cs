/*
 * Shows rows from err_factor_tot in a grid and prints them through a Stimulsoft report. On load it
 * applies user and grid settings, calls run_sp.err_factor(), then queries the view and binds the
 * result to the grid. Printing reads report titles, loads err_factor.mrt, puts the titles into its
 * text boxes and registers the grid's data. A Shift key press on the print button sets shiftstate,
 * so the next print click opens a print dialog instead of printing directly.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;

using CYVELIN.myclass;
using CYVELIN;
using Stimulsoft.Report;


namespace CYVELIN
{
   public partial class err_factor:orginal1
    {
      /// <summary>
      /// Set to 1 by btn_print_PreviewKeyDown when Shift is held; btn_print_Click reads it to
      /// choose the dialog path and resets it to 0.
      /// </summary>
      int shiftstate = 0;
      public err_factor()
      {
         InitializeComponent();
      }

      private void err_fator_Load(object sender, EventArgs e)
      {
         rpti.userset();
          // The saved grid layout is restored only when globalvarable.grid_setting is true;
          // otherwise the design-time layout stays.
          if( globalvarable.grid_setting ==true )
              err_fact_grid.LoadComponentSettings();
         myclass.s.frm_load(this);
         // Runs before the select, so err_factor_tot is read only after this call returns.
         run_sp.err_factor();

         SqlConnection conn = new SqlConnection(mainclass.ConString());
         DataSet my1 = new DataSet();
         try
         {
             conn.Open();
             SqlCommand myq = conn.CreateCommand();
             myq.CommandType = CommandType.Text;
             myq.CommandText = "select * from  err_factor_tot";
             // CommandTimeout is in seconds, so 15000 allows about 4.2 hours (15000 / 3600).
             myq.CommandTimeout = 15000;
             SqlDataAdapter my = new SqlDataAdapter(myq);
             my.Fill(my1);
             this.err_fact_grid.DataSource = my1.Tables[0];
         }
         catch (SqlException exp)
         {
             // A SqlException is shown to the user and logged; any other exception is only logged,
             // leaving the grid unbound with no message.
             MessageBox.Show(extention.setlenformsg(exp.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
             run_sp.set_exception_log(this.Name, "err_factor", extention.setlenformsg(exp.Message), "1");
         }
         catch (Exception EX)
         {
             run_sp.set_exception_log(this.Name, "no_sp,filldg()", extention.setlenformsg(EX.Message), "");
         }
         finally
         {
             // The connection is closed on success and after either catch.
             conn.Close();
         }


      }

      private void err_factor_KeyPress(object sender, KeyPressEventArgs e)
      {

      }

      private void err_factor_KeyDown(object sender, KeyEventArgs e)
      {
         if (e.KeyCode == Keys.Escape)
            Close();
      }

//______________________________________ باتون ها _______________________

      private void btn_close_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void btn_print_Click(object sender, EventArgs e)
      {

         string title1 = "", title2 = "";
         RptClass rpti = new RptClass();
         DataTable dt = rpti.Get_title();

         // With no title row, both titles stay empty and the report's title boxes are cleared.
         if (dt.Rows.Count > 0)
         {
            title1 = dt.Rows[0]["title1"].ToString();
            title2 = dt.Rows[0]["title2"].ToString();
         }

         try
         {
            // A missing template stops printing before the report path is built.
            if (objstimal.isReportExists("err_factor.mrt") == false)
            {
               MessageBox.Show("در مسیر موجود نیست err_factor.mrt فایل" + "\n" + "!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
               return;
            }

            string path = main.getStimulReportsPath() + @"err_factor.mrt";
            StiReport report = new StiReport();
            report.Load(path);


            // Only components named txt_title1 and txt_title2 change; the cast expects text
            // components, and any other type throws into the catch below.
            foreach (Stimulsoft.Report.Components.StiComponent each in (report.GetComponents())) //change title
            {
               if (each.Name == "txt_title1") ((Stimulsoft.Report.Components.StiText)each).Text = title1;
               if (each.Name == "txt_title2") ((Stimulsoft.Report.Components.StiText)each).Text = title2;

            }


            // The report data comes from the grid through main.get_data_with_sort rather than from
            // a new query.
            report.RegData(main.get_data_with_sort(err_fact_grid));
            printer_Option.Set_Stimuls_printer_Option1(report);
            // shiftstate is reset before the dialog opens, so only one click after Shift uses the
            // dialog.
            if (shiftstate == 1)
            {
               shiftstate = 0;
               frm_PrintDialog a = new frm_PrintDialog(report);
               CYVELIN.myclass.s.showf(a);

            }
            else
            {
               // Direct printing happens only when printer_Option.IPC() returns more than zero;
               // otherwise nothing prints and no message appears.
               if (printer_Option.IPC() > 0)
               {
                  report.PrinterSettings.ShowDialog = false;
                  report.Print();
               }
            }




         }
         catch (Exception error)
         {
            MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا",
            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            run_sp.set_exception_log(this.Name, "no_sp,Btn_Print_Click()", extention.setlenformsg(error.Message), "");
         }
      }

      private void btn_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
      {
         // Shift stays armed until the next print click, however many keys follow.
         if (e.Shift == true)
         {
            shiftstate = 1;
         }
      }

      private void err_factor_FormClosing(object sender, FormClosingEventArgs e)
      {
         // FormClosing runs before FormClosed, so settings are saved before frm_close is called.
         myclass.s.save_form_setting(this);
      }

      private void err_factor_FormClosed(object sender, FormClosedEventArgs e)
      {
         myclass.s.frm_close(this); 
      
      }

      private void err_fact_grid_MouseClick(object sender, MouseEventArgs e)
      {
          // A right-click opens a settings window for the clicked grid without blocking this form.
          if (e.Button == MouseButtons.Right)
          {
              GridEX grd = (GridEX)sender;
              frmgridxsetting myf = new frmgridxsetting(grd);
              myf.Show();

          }
      }

      private void btn_help_Click(object sender, EventArgs e)
      {
         helpsaba.show(this);
      }

      private void err_factor_Resize(object sender, EventArgs e)
      {
         // Each resize calls ResumeLayout, letting any pending layout of the form run.
         ResumeLayout();
      }
   }
}
