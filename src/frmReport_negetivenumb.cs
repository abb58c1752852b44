/*
 * Shows a grid of rows returned by run_sp.select_negetivnumb and offers five actions on it: print
 * through a Stimulsoft template, export to Excel, open a kardex for the selected row, and send the
 * rows to a purchase invoice through the nagative_trans_to_bay_sp stored procedure. Load applies
 * the user and grid settings first and only then fills the grid. Printing takes its data from the
 * grid itself, so it follows what the grid currently shows. The shiftstate field links the print
 * button's KeyDown and Click handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using Stimulsoft.Base;
using System.Net.NetworkInformation;
using Stimulsoft.Base;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;


namespace CYVELIN
{
    public partial class frmReport_negetivenumb : Form
    {
       /// <summary>
       /// Set to 1 by bt_print_KeyDown when Shift is held, then read by bt_print_Click. It is reset
       /// to 0 only on the preview branch, so a later print without Shift still goes straight to
       /// the printer.
       /// </summary>
       int shiftstate = 0;
        public frmReport_negetivenumb()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Binds the first table of the result to the grid.
        /// </summary>
        public void fillgridprc()
        {

            DataSet _ds = new DataSet();
            _ds = run_sp.select_negetivnumb();
            // With zero rows the DataSource is not touched, so a grid that was bound earlier keeps
            // showing its old rows.
            if (_ds.Tables[0].Rows.Count > 0)
            {
                dg_prc_negnumb.DataSource = _ds.Tables[0];
            }
            else
            {

            }
            _ds.Dispose();
        }
      

       

        private void frmReport_numbprc_Load(object sender, EventArgs e)
        {
            // Lets the form's KeyDown see Escape even while the grid or a button has focus.
            this.KeyPreview = true;
            CYVELIN.myclass.s.frm_load(this);

            rpti.userset();

            // The saved grid layout is loaded only when the global grid_setting flag is on, and
            // this happens before fillgridprc binds the data.
            if (globalvarable.grid_setting == true)
            {
                dg_prc_negnumb.LoadComponentSettings();
              
            }
         
            fillgridprc();
        }

        private void bt_print_Click(object sender, EventArgs e)
        {
            try
            {
               
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                RptClass _rptclass = new RptClass();
                DataTable _dt_title = _rptclass.Get_title();

                string title1 = "";
                string title2 = "";
                // With no title row, both header texts stay empty instead of failing.
                if (_dt_title.Rows.Count > 0)
                {

                    title1 = _dt_title.Rows[0]["title1"].ToString();
                    title2 = _dt_title.Rows[0]["title2"].ToString();

                 
                }
                // The template's presence is checked before the path is built and loaded, and the
                // print stops with a message if it is absent.
                if (objstimal.isReportExists("report_negnumbprc.mrt") == false)
                {
                    MessageBox.Show("در مسیر موجود نیست report_negnumbprc.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string path = main.getStimulReportsPath() + "report_negnumbprc.mrt";
                report.Load(path);
                // Only components named txt_title1 and txt_title2 get the header texts, and both
                // are cast to StiText.
                foreach (StiComponent c in report.GetComponents())
                {
                    if (c.Name == "txt_title1") ((StiText)c).Text = title1;
                    if (c.Name == "txt_title2") ((StiText)c).Text = title2;


                }
                DataTable _dt = new DataTable();
                _dt = main.get_data_with_sort(dg_prc_negnumb);
                // The grid data is registered with the report only when it is not null.
                if (_dt != null) report.RegData(_dt);


                printer_Option.Set_Stimuls_printer_Option1(report);
                frm_PrintDialog pr;
                // For example, pressing a key with Shift held on the print button and then
                // clicking gives shiftstate 1, which opens frm_PrintDialog with the report.
                // Otherwise the report prints with no dialog, and only when printer_Option.IPC()
                // is above 0. If it is not, nothing is printed and no message is shown.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    pr = new frm_PrintDialog(report);
                    myclass.s.showf(pr);
                }
                else
                {
                    if (printer_Option.IPC() > 0)
                    {
                        report.PrinterSettings.ShowDialog = false;
                        report.Print();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Every failure in the print path, including template loading, lands here. It is
                // shown as a printer problem and logged under the label "Btn_ListPrint_Click()".
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(Ex.Message), "");
            }
        }

        private void bt_print_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift) this.shiftstate = 1;
        }

        private void frmReport_numbprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close(); ;
            }
        }

        private void frmReport_numbprc_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void dg_check_prc_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fg = new frmgridxsetting(dg_prc_negnumb);
                fg.Show();
            }
        }

        private void dg_check_prc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_prc_negnumb);
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_prc_negnumb);
        }

        private void frmReport_negetivenumb_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmReport_negetivenumb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Answering No leaves before any dialog or database work.
            if (MessageBox.Show("کاربر گرامی اطلاعات کالاهای منفی با آخرین قیمت خرید به صفحه فاکتور خرید منتقل خواهد شد و شما میتوانید قبل از ثبت فاکتور خرید قیمتها را اصلاح کنید\r\nآیا ادامه میدهید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.No)
            {
                return;
            }
            // The search form is shown modally, and its Tag carries the result. The value
            // "enything" stops the operation; any other value becomes the integer passed as
            // @idcast.
            search fa = new search(2, 1);
           fa.StartPosition = FormStartPosition.CenterParent;
            myclass.s.showf_showdialog (fa);
            if (fa.Tag == "enything")
            {
                MessageBox.Show("توقف عملیات");
                fa.Dispose();
                return;


            }
           

          
          
            int idanbar = Convert.ToInt32(fa.Tag);
            fa.Dispose();
            //nagative_trans_to_bay_sp
            using (SqlConnection _conn = new SqlConnection(mainclass.ConString()))
            {
                SqlCommand _cmd = new SqlCommand();
                _cmd.Connection = _conn;

                try
                {
                    _conn.Open();
                    _cmd.CommandType = CommandType.StoredProcedure;
                    // The timeout is counted in seconds, so 15000 allows a long-running procedure.
                    _cmd.CommandTimeout = 15000;
                    _cmd.CommandText = "nagative_trans_to_bay_sp";
                    //idcast
                    _cmd.Parameters.AddWithValue("@idcast",idanbar );


                    // The procedure is run once with the single @idcast parameter, and the success
                    // message appears only if it raises no error.
                    _cmd.ExecuteNonQuery();
                    MessageBox.Show("اطلاعات به فاکتور خرید منتقل شد شما میتوانید با باز کردن فرم خرید بقیه عملیات ثبت را انجام دهید", "صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);



                }
                catch (SqlException Ex)
                {
                    // A SQL error is both shown and logged, with "0" as the last log argument.
                    MessageBox.Show(extention.setlenformsg(Ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "nagative_trans_to_bay_sp", extention.setlenformsg(Ex.Message), "0");


                }
                catch (Exception Ex)
                {

                    // Other exceptions are logged only, so the user sees no message.
                    run_sp.set_exception_log(this.Name, "no_sp,send_to_factor_bay", extention.setlenformsg(Ex.Message), "");

                }
                finally
                {
                    _conn.Close();
                }
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Permission 51 is checked before any grid access.
            if (!mainclass.cup(51))
                {
                    MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); 
                    return;
                }
                // A Row below 0 means the grid has no current row.
                if (this.dg_prc_negnumb.Row < 0)
                {
                    MessageBox.Show("لطفا کالای مورد نظر را انتخاب کنید");
                    return;
                }


                string id_anbar = dg_prc_negnumb.GetRow().Cells["idanbar"].Value.ToString();


                totcardex asanad = new totcardex();
                // Running the value through Convert.ToInt32 turns it into plain integer text, for
                // example "007" becomes "7".
                asanad.tb_idanbar_kardex.Text = Convert.ToInt32(id_anbar).ToString();
                asanad.tb_idkala_kardex.Text = dg_prc_negnumb.GetRow().Cells["id"].Value.ToString();
                // Both text boxes of the kardex form are filled before the form is shown.
                CYVELIN.myclass.s.showf(asanad);
            
        }

      
        
    }
}
