/*
 * Loads rows from the frmpardakht_bay_sp stored procedure for a date typed into tb_date, shows
 * them in a read-only grid and totals their mand_tasvie column in tb_sum. Nothing is loaded at
 * startup: leaving tb_date with a valid date writes a converted date into the hidden t1 box, and
 * fill_dgnaghd reads t1, so t1 must be filled first. CalculateSum runs after each load from the
 * date box and after each grid filter, replacing the total the procedure returned. Printing copies
 * the grid into a DataTable for a report file, with shiftstate choosing a dialog over direct
 * printing. btn_allfactors_Click writes each checked row's pay flag back with @st = 2 and then
 * reloads with @st = 1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class frmpardakht_bay : Form
    {
        /// <summary>
        /// Set when Shift is down during a KeyDown on the print button. The next print click reads
        /// it, resets it to false and shows the print dialog form instead of printing directly, so
        /// it applies to one print only.
        /// </summary>
        private bool shiftstate = false;

        public frmpardakht_bay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved grid layout only when globalvarable.grid_setting is true, then puts
        /// the current date text into tb_date. The grid stays empty until tb_date loses focus with
        /// a valid date.
        /// </summary>
        private void frmpardakht_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                //برای اجرای گرید در حالت ذخیره
                dg_naghd_parfrmpardakht.LoadComponentSettings();
            }
            tb_date.Text = mainclass.ShamsiDateNow();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void fill_dgnaghd(int st)
        {
            SqlConnection objcon = new SqlConnection(mainclass.ConString());
            DataSet ds = new DataSet();
            try
            {
                objcon.Open();
                SqlCommand objcmd = objcon.CreateCommand();
                objcmd.CommandText = "frmpardakht_bay_sp";
                objcmd.CommandTimeout = 150000000;
                objcmd.CommandType = CommandType.StoredProcedure;
                objcmd.Parameters.AddWithValue("@st", st);
                objcmd.Parameters.AddWithValue("@fdate", Convert.ToDateTime(t1.Text));
                SqlDataAdapter objada = new SqlDataAdapter(objcmd);
                objada.Fill(ds);
                dg_naghd_parfrmpardakht.DataSource = ds.Tables[0];
                // The second result table's first row, column s, becomes tb_sum, or "0" when that
                // table has no rows. CalculateSum overwrites this value after a load from
                // tb_date_Leave, but the value stays after the reload in btn_allfactors_Click.
                if (ds.Tables[1].Rows.Count > 0)
                    tb_sum.Text = mainclass.Nz(ds.Tables[1].Rows[0]["s"].ToString(), "0");
                else
                    tb_sum.Text = "0";


            }
            catch (System.Data.SqlClient.SqlException r)
            {
                MessageBox.Show(extention.setlenformsg(r.Message), "نرم افزار حسابداري تابان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "frmpardakht_bay_sp", extention.setlenformsg(r.Message), st.ToString());

            }
            catch (Exception f)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_dgnaghd()", extention.setlenformsg(f.Message), "");

            }
            finally
            {
                objcon.Close();
            }

        }



        /// <summary>
        /// Blank text leaves the grid and t1 untouched. Otherwise the text is normalized by
        /// main.machdate and checked with main.isdatep. An invalid date keeps focus in tb_date and
        /// empties t1.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (String.IsNullOrEmpty(tb_date.Text.Trim())) return;
            string dat = main.machdate(tb_date.Text);

            if (!main.isdatep(dat))
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري تابان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                t1.Text = "";
            }

            else
            {
                // t1 gets the converted date before fill_dgnaghd(1), because the load reads @fdate
                // from t1, not from tb_date.
                t1.Text = mainclass.ToSmalMiladiDate(dat);
                tb_date.Text = dat;
                fill_dgnaghd(1);
                myclass.s.tb_lw(tb_date);

                // Each column has auto-size mode switched off and is sized once to its current
                // content, so widths fit the newly loaded rows without resizing again later.
                for (int i = 0; i < dg_naghd_parfrmpardakht.RootTable.Columns.Count; i++)
                {
                    dg_naghd_parfrmpardakht.RootTable.Columns[i].AutoSizeMode = ColumnAutoSizeMode.None;
                    dg_naghd_parfrmpardakht.RootTable.Columns[i].AutoSize();
                }

                dg_naghd_parfrmpardakht.Refresh();

                // Replaces the total the procedure returned with the sum of the rows now in the
                // grid.
                CalculateSum();

            }




        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter is suppressed and focus moves to the grid, which fires tb_date_Leave and so loads
        /// the data.
        /// </summary>
        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_naghd_parfrmpardakht.Focus();
            }
        }

        private void dg_naghd_par_CellValueChanged(object sender, ColumnActionEventArgs e)
        {

        }

        /// <summary>
        /// Adds mand_tasvie as doubles over rows 0 to RowCount - 1. For values 1500 and 2500,
        /// tb_sum shows 4000, and an empty grid gives 0. Any null or non-numeric cell makes
        /// Double.Parse throw, and tb_sum then shows an error text instead of a number.
        /// </summary>
        private void CalculateSum()
        {
            try
            {
                double sum = 0;


                for (int i = 0; i < dg_naghd_parfrmpardakht.RowCount; i++)
                {
                    GridEXRow rw = dg_naghd_parfrmpardakht.GetRow(i);

                      sum += Double.Parse(rw.Cells["mand_tasvie"].Value.ToString());

                }
                tb_sum.Text = sum.ToString();

            }
            catch (Exception)
            {
                tb_sum.Text = "خطا در محاسبه";
            }

        }

        /// <summary>
        /// Report titles come from the first row of Get_title, or stay empty when it returns no
        /// rows. The report file is checked before loading, so a missing file stops printing with a
        /// message. Variables are set after Compile, on the compiled report, and the data is
        /// registered before Render.
        /// </summary>
        private void bt_printmojadad_Click(object sender, EventArgs e)
        {
            try
            {

                RptClass rpts = new RptClass();
                DataTable dtp = rpts.Get_title();
                string titr1 = "";
                string titr2 = "";
                if (dtp.Rows.Count > 0)
                {
                    titr1 = dtp.Rows[0]["title1"].ToString();
                    titr2 = dtp.Rows[0]["title2"].ToString();

                }

                if (!objstimal.isReportExists("bazpardakht_bay.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست bazpardakht_bay.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري تابان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                string path = main.getStimulReportsPath() + "bazpardakht_bay.mrt";

                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(path);
                printer_Option.Set_Stimuls_printer_Option1(report);


                report.Compile();

                report["p_title1_var"] = titr1;
                report["p_title2_var"] = titr2;
                report["dat1"] = mainclass.ToShamsiDate(DateTime.Now);

                DataTable dt = new DataTable();


                // One column per grid column key, named by that key. Each row's cell values are
                // then added by position, so they line up with these columns in the same order.
                for (int k = 0; k < dg_naghd_parfrmpardakht.RootTable.Columns.Count; k++)
                {
                    dt.Columns.Add(dg_naghd_parfrmpardakht.RootTable.Columns[k].Key);
                }

                for (int k = 0; k < dg_naghd_parfrmpardakht.RowCount; k++)
                {
                    GridEXRow rs = dg_naghd_parfrmpardakht.GetRow(k);
                    List<object> list = new List<object>();
                    for (int j = 0; j < rs.Table.Columns.Count; j++)
                    {
                        list.Add(rs.Cells[j].Value);
                    }
                    dt.Rows.Add(list.ToArray());
                }



                report.RegData(dt);

                report.Render(false);

                // When shiftstate is set, the rendered report is handed to frm_PrintDialog and the
                // flag is cleared. Otherwise it prints without a dialog only when
                // printer_Option.IPC() returns more than 0, and nothing is printed when it does
                // not.
                if (shiftstate)
                {
                    shiftstate = false;
                    frm_PrintDialog frm = new frm_PrintDialog(report);

                    myclass.s.showf(frm);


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
            catch (Exception r)
            {
                // Any failure from the title lookup through printing shows the same message and is
                // logged under the name bt_chap_Click.
                MessageBox.Show(" پرينتر و يا تنظيمات مربوط به آن را بررسي نماييد", "تابان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_chap_Click()", extention.setlenformsg(r.Message), "");

            }
        }

        private void bt_printmojadad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift)
            {
                shiftstate = true;
            }
        }

        private void btn_allfactors_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dg_naghd_parfrmpardakht.RowCount; i++)
            {
                if (Convert.ToBoolean(dg_naghd_parfrmpardakht.GetRow(i).Cells["pay"].Value) == true)
                {

                    SqlConnection objcon = new SqlConnection(mainclass.ConString());
                    try
                    {

                        SqlCommand objcmd = objcon.CreateCommand();
                        objcmd.CommandType = CommandType.StoredProcedure;
                        objcmd.CommandText = "frmpardakht_bay_sp";
                        objcmd.CommandTimeout = 15000;
                        objcmd.Parameters.AddWithValue("@st", 2);
                        objcmd.Parameters.AddWithValue("@id", Convert.ToInt32(dg_naghd_parfrmpardakht.GetRow(i).Cells["id"].Value));
                        objcmd.Parameters.AddWithValue("@pay", Convert.ToBoolean(dg_naghd_parfrmpardakht.GetRow(i).Cells["pay"].Value));

                        objcon.Open();
                        objcmd.ExecuteNonQuery();
                        objcmd.Dispose();
                        objcon.Close();
                        objcon.Dispose();

                    }
                    catch (System.Data.SqlClient.SqlException r)
                    {
                        MessageBox.Show(extention.setlenformsg(r.Message), "نرم افزار حسابداري تابان", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "frmpardakht_bay_sp", extention.setlenformsg(r.Message), "2");

                    }
                    catch (Exception f)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,btn_allfactors_Click()", extention.setlenformsg(f.Message), "");

                    }
                }
            }
            fill_dgnaghd(1);
        }

        /// <summary>
        /// A right click opens a separate grid settings window bound to this grid.
        /// </summary>
        private void dg_naghd_par_MouseClick(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting frm = new frmgridxsetting(dg_naghd_parfrmpardakht);
                frm.Show();
            }

        }

        private void frmpardakht_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            myclass.s.tb_date(tb_date);
        }

        private void frmpardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Pause clears the grid's sorts. Enter is suppressed and replaced by a Tab, moving focus
        /// to the next control.
        /// </summary>
        private void dg_naghd_parfrmpardakht_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                myclass.s.remove_gridex_sorts(dg_naghd_parfrmpardakht);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_naghd_parfrmpardakht);
        }

        /// <summary>
        /// Settings are saved while the form is closing, before FormClosed calls frm_close.
        /// </summary>
        private void frmpardakht_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void tb_date_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes tb_sum each time the grid applies a filter.
        /// </summary>
        private void dg_naghd_parfrmpardakht_FilterApplied(object sender, EventArgs e)
        {
            CalculateSum();
        }

        private void tb_sum_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sum_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frmpardakht_bay_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

        /// <summary>
        /// Enter in the read-only total box is turned into a Tab.
        /// </summary>
        private void tb_sum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }


    }
}
