/*
 * Prints a barcode label with a Stimulsoft report: rows from run_sp.auto_barcod are registered as
 * report data, the barcod_report.mrt template is loaded from the reports path, four label texts go
 * into report variables, and the report is rendered and printed. Set_Stimuls_Option adjusts the
 * margins of the report's Page1.
 */
using System;
using Stimulsoft.Report;
using System.Data;
using System.Windows.Forms;
namespace CYVELIN
{
    class barcod
    {
        public barcod()
        {
        }

        public static void print_barcod(int shiftstate,string txt_numb, string txt_barcode_value, string txt_title, string txt_kala_name, string price)
        {
            System.Data.DataSet stipropdata = new DataSet();
           

            // Runs before the try, so a non-numeric txt_numb throws to the caller instead of
            // reaching the message box below.
            stipropdata = run_sp.auto_barcod(Convert.ToInt32(txt_numb));

            try
            {

                StiReport stireport = new StiReport();
                if (!objstimal.isReportExists("barcod_report.mrt"))
                {
            System.Windows.Forms.MessageBox.Show("در مسیر موجود نیست barcod_report.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);

                    return;
                }
                string reportPath = main.getStimulReportsPath() + "barcod_report.mrt";
                stireport.Load(reportPath);

                // A blank or whitespace-only printer_barcod leaves the printer stored in the
                // template.
                if (globalvarable.printer_barcod.Trim() != "")
                {
                    stireport.PrinterSettings.PrinterName = globalvarable.printer_barcod;
                }
                stireport.RegData(stipropdata);
              
                // With shiftstate 1 a preview is shown first and execution then falls through to
                // the compile, render and print steps below; any other value only turns off the
                // print dialog.
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    stireport.Compile();
                    stireport["snam"] = txt_title;
                    stireport["knam"] = txt_kala_name;
                    stireport["barcod"] = txt_barcode_value;
                    stireport["price"] = price;
                    stireport.Render();
                    stireport.Show();
                }
                else
                    stireport.PrinterSettings.ShowDialog = false;

                // Compile comes before the indexer assignments that set the report variables snam,
                // knam, barcod and price, and Render after them, so the printed label carries the
                // values.
                stireport.Compile();
                
               
                stireport["snam"] = txt_title;
                stireport["knam"] = txt_kala_name;
                stireport["barcod"] = txt_barcode_value;
                stireport["price"] = price;
                stireport.Render();
                stireport.Print();
            }


            catch (Exception ex)
            {
               System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex.Message),  "نرم افزار حسابداري آرتا",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop,System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
               

            }
        }


        /// <summary>
        /// Reads only stireport, txt_page_left_mar and txt_page_top_mar.
        /// </summary>
        private static void Set_Stimuls_Option(StiReport stireport, int shiftstate, string txt_page_left_mar,
                   string txt_hor_sp, string txt_ver_sp, string txt_barcode_left_mar,
                   string txt_barcode_top_mar, string txt_barcode_width,
                   string txt_barcode_height, string txt_numb,
                  string cmb_title_fontName, string txt_title_fontSize,
                   string txt_barcode_value, string cmb_kala_fontName,
                   string txt_kala_fontSize, string txt_title,
                   string txt_kala_name, string txt_page_top_mar)
        {
            // Text values are divided by 10, so "25" gives 2.5; a non-numeric string throws
            // FormatException.
            double _page_left_mar = (Convert.ToDouble(txt_page_left_mar)) / 10;

            double _page_top_mar = (Convert.ToDouble(txt_page_top_mar)) / 10;



            // A zero margin becomes 0.1, so "0" gives 0.1.
            if (_page_left_mar == 0)
                _page_left_mar = 0.1;

            if (_page_top_mar == 0)
                _page_top_mar = 0.1;


            Stimulsoft.Report.Components.StiMargins ms = new Stimulsoft.Report.Components.StiMargins();
            ms = stireport.Pages["Page1"].Margins;
            ms.Left = _page_left_mar;
            ms.Top =  _page_top_mar;
            // Right mirrors left and bottom mirrors top, so the margins are symmetric.
            ms.Right = _page_left_mar;
            ms.Bottom =  _page_top_mar;

            stireport.Pages["Page1"].Margins = ms;


        }

    }
}
