/*
 * Loads the rows for one id, taken from the form's Tag, through a stored procedure into a grid.
 * Pressing Enter on a row toggles its chk cell and mirrors the checked rows into the in-memory
 * table stepDT. After each toggle, fill_tb2 recomputes the bed and bas totals, their difference
 * and a weighted average date from stepDT, and shows them in the bottom panel. Printing sends each
 * checked id to RptClass, closes the batch with a final call and runs a Stimulsoft report with the
 * panel values. If Shift was pressed while the print button had focus, a print dialog opens
 * instead of printing directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;


namespace CYVELIN
{
    public partial class viewtot : orginal1
    {
        /// <summary>
        /// Set from column "nam" of the second result table in sanad_select and passed to the
        /// report; stays empty if that table has no rows.
        /// </summary>
        string fullnam = "";
        /// <summary>
        /// Set to 1 by bt_print_PreviewKeyDown, then read and reset to 0 by
        /// print_Stimul_printtotcastreport_viewtot.
        /// </summary>
        int shiftstate = 0;
        /// <summary>
        /// These four totals are zeroed and rebuilt from stepDT on every fill_tb2 call, so no
        /// earlier toggle leaks into them.
        /// </summary>
        decimal sumbed = 0;
        decimal sumbas = 0;
        decimal mand = 0;
        decimal avg = 0;
        int idcast;
        int p1;
        int p2;
        /// <summary>
        /// One row per checked grid row, keyed by idn so a row can be found and removed by the
        /// grid's id when it is unchecked.
        /// </summary>
        DataTable stepDT;
        public viewtot()
        {
            InitializeComponent();
           

        }
        /// <summary>
        /// The columns are created without a type, so they hold strings and every reader converts
        /// the values back with Convert. The primary key on idn makes adding the same id twice
        /// throw.
        /// </summary>
        private void creatdt()
        {
            stepDT = new DataTable();
            DataColumn c6 = new DataColumn("idn");
            stepDT.Columns.Add(c6);
            DataColumn d1 = new DataColumn("dat");
            stepDT.Columns.Add(d1);
            DataColumn c8 = new DataColumn("bas");
            stepDT.Columns.Add(c8);
            DataColumn c9 = new DataColumn("bed");
            stepDT.Columns.Add(c9);

            DataColumn c10 = new DataColumn("chk");
            stepDT.Columns.Add(c10);
            DataColumn[] key = new DataColumn[1];
            key[0] = c6;
            stepDT.PrimaryKey = key;
        }
        private void viewtot_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;

            // Convert.ToInt32 turns a null Tag into 0 and throws on a non-numeric string.
            idcast = Convert.ToInt32(this.Tag);
         

            p1 = 0;
            p2 = 0;

            sanad_select(idcast);


            this.creatdt();

            rpti.userset();
            if (globalvarable.grid_setting == true)
            {
                dg_sanadviewtot.LoadComponentSettings();
            }
            // Selects the last loaded row so keyboard toggling starts there.
            if (dg_sanadviewtot.RowCount > 0) dg_sanadviewtot.MoveLast();

        }

        private void sanad_select(int idcast)
        {

            SqlConnection con = new SqlConnection(mainclass.ConString());

            string sp = "view_sp";
            try
            {

                con.Open();

                SqlCommand cmd2 = con.CreateCommand();

                cmd2.CommandText = sp;
                // CommandTimeout is in seconds.
                cmd2.CommandTimeout = 15000;
                cmd2.CommandType = CommandType.StoredProcedure;
                cmd2.Parameters.AddWithValue("@st", 1);

                cmd2.Parameters.AddWithValue("@idcast", idcast);

                 SqlDataAdapter sda = new SqlDataAdapter(cmd2);
                DataSet ds = new DataSet();
                sda.Fill(ds);
                
                dg_sanadviewtot.DataSource = ds.Tables[0];

                if (ds.Tables[1].Rows.Count > 0)
                {
                    fullnam = ds.Tables[1].Rows[0]["nam"].ToString();
                }
                ds.Dispose();
            }
            catch (SqlException ee)
            {
                // SQL errors are shown and logged, while any other exception is only logged, so
                // the user sees nothing.
                MessageBox.Show(extention.setlenformsg(ee.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, sp, extention.setlenformsg(ee.Message), "1");
 
            }
            catch (Exception ee)
            {
                run_sp.set_exception_log(this.Name, "no_sp,sanad_select()", extention.setlenformsg(ee.Message), "");
 
            }

        }
        /// <summary>
        /// Computes avg as the sum of (bed - bas) * dat over the rows and divides it by the net
        /// sumbed - sumbas. For example, (bed 100, dat 40000) and (bed 300, dat 40004) give
        /// 16,001,200 / 400 = 40003. A zero net gives 0 instead of dividing by zero.
        /// </summary>
        private void fill_tb2()
        {

            sumbas = 0;
            sumbed = 0;
            mand = 0;
            avg = 0;

            decimal roundavg = 0;

            for (int i = 0; i < stepDT.Rows.Count; i++)
            {
                // Rows are only added to stepDT while checked and are removed when unchecked, so
                // this filter is the same one the print loop uses.
                if (Convert.ToInt64(stepDT.Rows[i]["chk"].ToString()) == 1)
                {
                    sumbas = sumbas + Convert.ToDecimal(stepDT.Rows[i]["bas"]);
                    sumbed = sumbed + Convert.ToDecimal(stepDT.Rows[i]["bed"]);
                    avg = avg + ((Convert.ToDecimal(stepDT.Rows[i]["bed"])-Convert.ToDecimal(stepDT.Rows[i]["bas"])) * Convert.ToInt64(stepDT.Rows[i]["dat"]));
                }
            }
            mand = sumbed - sumbas;

            if ((sumbed - sumbas) == 0)
            {
                roundavg = 0;
            }
            else
            {
                roundavg = avg / (sumbed - sumbas);
            }
            // Math.Round uses banker's rounding here, so 40002.5 becomes 40002.
            roundavg = Math.Round(roundavg,0);


            // Convert.ToInt64 on a decimal rounds to the nearest whole number, with ties going to
            // even.
            ntb_bedeh.Value = Convert.ToInt64(sumbed);
            ntb_bes.Value = Convert.ToInt64(sumbas);
            tb_mande.Value = Convert.ToInt64(mand);

            // SQL Server reads the number as days from 1900-01-01 when converting it to
            // smalldatetime, so a zero net shows that base date. The result is then rendered as a
            // Shamsi date string.
            DataSet ds = mainclass.selsql("select convert(smalldatetime," + roundavg.ToString() + ") as d");
            tb_date.Text = mainclass.ToShamsiDate(Convert.ToDateTime(ds.Tables[0].Rows[0]["d"]));



        }

        private void dg_sanad_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// A right click opens the grid settings form bound to this grid.
        /// </summary>
        private void dg_sanadviewtot_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_sanadviewtot);
                f.Show();
            }
        }

        private void viewtot_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);


        }

        /// <summary>
        /// KeyPreview, set on load, lets the form see these keys before the focused control: Escape
        /// closes the form and Shift+F11 opens the calculator.
        /// </summary>
        private void viewtot_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
            if (((e.Modifiers & Keys.Shift) == Keys.Shift) && e.KeyCode == Keys.F11) myclass.s.showcalculator();

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dg_sanadviewtot_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pause clears the grid sorts even when the grid is empty. Enter toggles chk on the
        /// current row, adds or removes the matching stepDT row, and recomputes the totals.
        /// </summary>
        private void dg_sanadviewtot_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanadviewtot);
            if (dg_sanadviewtot.RowCount == 0) return;
            if (e.KeyCode == Keys.Return)
            {
                // Suppressing the key stops the grid's NextCell Enter behavior, so CurrentRow is
                // still the toggled row when the following lines read it.
                e.SuppressKeyPress = true;
                if (Convert.ToBoolean(dg_sanadviewtot.GetRow().Cells["chk"].Value))
                {
                    dg_sanadviewtot.CurrentRow.BeginEdit();
                    dg_sanadviewtot.CurrentRow.Cells["chk"].Value = false;
                    dg_sanadviewtot.CurrentRow.EndEdit();
                    // Looks up the row by the grid's id through stepDT's idn key.
                    DataRow dr = stepDT.Rows.Find(dg_sanadviewtot.CurrentRow.Cells["id"].Value);
                    stepDT.Rows.Remove(dr);
                }
                else
                {

                    dg_sanadviewtot.CurrentRow.BeginEdit();
                    dg_sanadviewtot.CurrentRow.Cells["chk"].Value = true;
                    dg_sanadviewtot.CurrentRow.EndEdit();
                    // Runs after chk is set to true, so the copied chk value is the checked state.
                    new_row();
                }

                fill_tb2();


            }
        }
        /// <summary>
        /// Copies the current row's id, dat1, be, ba and chk cells into a new stepDT row. A second
        /// add for the same id throws on the key.
        /// </summary>
        private void new_row()
        {
            if (dg_sanadviewtot.RowCount == 0) return;

            DataRow d = stepDT.NewRow();
            d["idn"] = Convert.ToInt64(dg_sanadviewtot.CurrentRow.Cells["id"].Value);
            d["dat"] = Convert.ToInt64(dg_sanadviewtot.CurrentRow.Cells["dat1"].Value);
            d["bed"] = Convert.ToDecimal(dg_sanadviewtot.CurrentRow.Cells["be"].Value);
            d["bas"] = Convert.ToDecimal(dg_sanadviewtot.CurrentRow.Cells["ba"].Value);
            d["chk"] = Convert.ToInt64(dg_sanadviewtot.CurrentRow.Cells["chk"].Value);
            stepDT.Rows.Add(d);


        }
        /// <summary>
        /// Returns early when nothing is loaded or checked. It sends each checked id to RptClass
        /// with mode 1, then calls printtotcast_viewtot(0, 2) once after the loop.
        /// </summary>
        private void bt_print_Click(object sender, EventArgs e)
        {
            if (dg_sanadviewtot.RowCount == 0) return;
           
            if (stepDT.Rows.Count == 0) return;


            RptClass rptclass = new RptClass();

            for (int i = 0; i < stepDT.Rows.Count; i++)
            {
                if (Convert.ToInt64(stepDT.Rows[i]["chk"].ToString()) == 1)
                {

                    int idcast = Convert.ToInt32(stepDT.Rows[i]["idn"]);
                    rptclass.printtotcast_viewtot(idcast,1);
                }
            }
            rptclass.printtotcast_viewtot(0,2);


            try
            {
                string folderst;
                folderst = rpti.Getpath();
                DataTable dt_title = new DataTable();
                dt_title = rptclass.Get_title();
                // The caption text that is passed to the report as parnam.
                string parnam = ":چاپ لیست انتخابی آقاي/خانم";



                string title1 = "";
                string title2 = "";

                if (dt_title.Rows.Count > 0)
                {

                    title1 = dt_title.Rows[0]["title1"].ToString();
                    title2 = dt_title.Rows[0]["title2"].ToString();
                }



                // The totals and date sent here are the panel values from the last fill_tb2 run.
                rptclass.printtot_parameter_viewtot(parnam, fullnam, globalvarable.cyvelin_txt, mainclass.ShamsiDateNow(), title1, title2, Convert.ToDecimal(ntb_bedeh.Value), Convert.ToDecimal(ntb_bes.Value), Convert.ToDecimal(tb_mande.Value), tb_date.Text.Trim());
                DataSet ds = rptclass.fill_report_totcast_viewtot();
                // The report layout file is read from the stiReports folder under the path from
                // rpti.Getpath.
                print_Stimul_printtotcastreport_viewtot(ds, folderst + @"\stiReports\printtotcastreport_portrait_viewtot.mrt");
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,bt_print_Click()", extention.setlenformsg(ex.Message), "");

            }


        }
        /// <summary>
        /// Loads the layout, registers the data and applies the printer options. When shiftstate is
        /// 1 it shows a print dialog; otherwise it prints without a dialog only if IPC() is
        /// positive, and does nothing if not.
        /// </summary>
        private void print_Stimul_printtotcastreport_viewtot(DataSet pds, string reportName)
        {
            try
            {
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                report.Load(reportName);
                report.RegData(pds);
                printer_Option.Set_Stimuls_printer_Option1(report);
                if (shiftstate == 1)
                {
                    shiftstate = 0;
                    frm_PrintDialog frm = new frm_PrintDialog(report);
                    myclass.s.showf(frm);

                }
                else if (printer_Option.IPC() > 0)
                {
                    report.PrinterSettings.ShowDialog = false;
                    report.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport_viewtot()", extention.setlenformsg(ex.Message), "");

            }
        }

        /// <summary>
        /// This fires only for key presses while the print button has focus. The flag stays set
        /// until the next print resets it.
        /// </summary>
        private void bt_print_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
                shiftstate = 1;
        }

        /// <summary>
        /// Form settings are saved while closing, and viewtot_FormClosed then passes the form to
        /// frm_close.
        /// </summary>
        private void viewtot_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
        /// <summary>
        /// The Enter and Leave handlers of the four panel boxes all pass their sender to the shared
        /// enter and leave helpers.
        /// </summary>
        private void ntb_bedeh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedeh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_date_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void viewtot_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();

        }
    }
}
