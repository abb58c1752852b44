/*
 * Three static helpers on main. print_dg prints a GridEX's rows through a Stimulsoft report
 * template. open_hesab asks for an account id, checks it against tafseal, and resets its stut from
 * 3 to -1. run_lasttot runs caller-supplied SQL with four bound parameters. The methods share no
 * state beyond the mainclass database helpers and the report and printer helpers.
 */
using System;
using System.Linq;
using System.Windows.Forms;


using System.Data;
using CYVELIN.myclass;
using TosanProtocol;

using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;

using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.Win32;


using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.DirectoryServices;
using System.Management;



namespace CYVELIN
{
    partial class main
    {
        /// <summary>
        /// Does nothing when the grid has no rows. shift_stut equal to 1 opens the print dialog;
        /// any other value prints directly.
        /// </summary>
        public static void print_dg(Janus.Windows.GridEX.GridEX dg, string file_name, int shift_stut)
        {
            if (dg.RowCount > 0)
            {
                RptClass r_c = new RptClass();
                // Only the first title row is used. With no rows, both report titles stay empty.
                DataTable dt_title = r_c.Get_title();
                string title1 = "";
                string title2 = "";
                if (dt_title.Rows.Count > 0)
                {
                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }

                StiReport stireport;
                try
                {
                    string strMsg;
                    // Checks that the template exists before loading it, so a missing file gives a
                    // message instead of an exception.
                    if (!objstimal.isReportExists(file_name))
                    {
                        strMsg = " فایل\n!!!!توقف عملیات چاپ";
                        strMsg += file_name;
                        strMsg += "در مسیر موجود نیست ";
                        MessageBox.Show(strMsg, "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                            MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }

                    // The template path is the reports folder text joined directly with file_name,
                    // with no separator added.
                    string path = main.getStimulReportsPath() + file_name;
                    stireport = new StiReport();
                    stireport.Load(path);

                    // Only components named txt_title1 or txt_title2 get titles. The cast to
                    // StiText throws if such a component is another type, and the catch below
                    // handles it.
                    foreach (StiComponent st in stireport.GetComponents())
                    {
                        if (st.Name == "txt_title1")
                        {
                            ((StiText)st).Text = title1;
                        }
                        if (st.Name == "txt_title2")
                        {
                            ((StiText)st).Text = title2;
                        }
                    }

                    DataTable dt = new DataTable();
                    // The report gets the grid's data in its current sort order, so the printout
                    // matches what the user sees.
                    dt = get_data_with_sort(dg);
                    stireport.RegData(dt);
                    printer_Option.Set_Stimuls_printer_Option1(stireport);

                    if (shift_stut == 1)
                    {
                        frm_PrintDialog frm_p = new frm_PrintDialog(stireport);
                        CYVELIN.myclass.s.showf(frm_p);
                    }
                    else
                    {
                        // Direct printing happens only when IPC returns a positive value.
                        // Otherwise nothing is printed and no message is shown.
                        if (printer_Option.IPC() > 0 )
                        {
                            stireport.PrinterSettings.ShowDialog = false;
                            stireport.Print();
                        }

                    }
                }
                catch (Exception e)
                {
                    // Every failure inside the try is shown to the user and also logged with the
                    // grid's parent form name.
                    MessageBox.Show(extention.setlenformsg(e.Message).ToString(), "صبا", MessageBoxButtons.OK,
                        MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log((dg.ParentForm).Name, "no_sp,Btn_ListPrint_Click()", extention.setlenformsg(e.Message),"");


                }
            }
        }









        public static void open_hesab()
        {
         
            var result = InputBox.Show("لطفا شماره حساب را وارد كنيد", "باز كردن حساب قفل");

            // Empty or whitespace-only input cancels without a message.
            if (string.IsNullOrEmpty(result.Trim())) return;

            if (!mainclass.IsNumeric(mainclass.Nz(result.Trim(),"0"),"",0,0))
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            long id;
            // Input that passes IsNumeric but is not a whole number in long range, such as "12.5",
            // stops here.
            if (!long.TryParse(result.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }

            // The parsed long, written in invariant format, is the only part added to the SQL
            // text.
            if (string.IsNullOrEmpty(mainclass.Nz(mainclass.DLookup("id","tafseal","id= " + id.ToString(CultureInfo.InvariantCulture)), "") ) )
            {
                MessageBox.Show("چنين حسابي يافت نشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
                
            }

            // A missing or null stut counts as 0. Only stut equal to 3 lets the update run, so a
            // stut of 1 is refused.
            if ( Convert.ToDouble(mainclass.Nz(mainclass.DLookup("stut", "tafseal", "id= " + id.ToString(CultureInfo.InvariantCulture)),"0")) != 3)
            {
                MessageBox.Show("اين حساب قفل نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
                
            }

            // After this update, a second call with the same id is refused by the check above.
            mainclass.runsql("update tafseal set stut=-1 where id=" + id.ToString(CultureInfo.InvariantCulture));
            MessageBox.Show("اين حساب باز شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }












        private static void run_lasttot(string sql, long idcast, double man, string tsh, string dat)
        {
            using (SqlConnection connection = new SqlConnection(mainclass.ConString()))
            using (SqlCommand cmd = new SqlCommand(sql, connection))
            {
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@mand", man);
                // A null tsh is stored as an empty string, while a null dat becomes a database
                // NULL.
                cmd.Parameters.AddWithValue("@tsh", (object)tsh ?? "");
                cmd.Parameters.AddWithValue("@dat", (object)dat ?? DBNull.Value);
                // The connection opens only after the parameters are set. The using blocks close
                // it even when the command throws.
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }
























    }
}
