/*
 * Shows the account of one entry chosen in mcb_tankhah, whose list is loaded from tafseal at form
 * load. fill_dgs runs karpardaz_sp with @st=1 to fill the document grid, the bank grid and the
 * debit, credit, balance and check totals. Each change of the current document row runs
 * karpardaz_sp with @st=2 to reload dg_chksanadkar for that row. Printing the whole account takes
 * several steps: the print button shows the "from" box, the first Enter in the document grid fills
 * it, and a second Enter fills the "to" box and prints. Holding Shift on the print button sends
 * the next print through a dialog instead.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Stimulsoft.Report;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class frmkarpardazview : System.Windows.Forms.Form
    {

        /// <summary>
        /// Reset to zero by fill_dgs each time the grids reload.
        /// </summary>
        decimal mand_r = 0;
        /// <summary>
        /// Reset to -1 by fill_dgs together with mand_r.
        /// </summary>
        int rowindex = 0;
        /// <summary>
        /// Set to 1 when a key is pressed with Shift held while bt_printkoli has focus.
        /// print_Stimul_printtotcastreport reads it and sets it back to 0, so it covers only the
        /// next print.
        /// </summary>
        int shiftState;//for printer



        public frmkarpardazview()
        {

            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the combo with id/nam pairs from tafseal, limited to rows with stut=0 whose idmoin
        /// is returned by cod_obdato_rel(3), sorted by name. SelectedValue is the id and the
        /// visible text is nam.
        /// </summary>
        void tankhah_select()
        {
            DataSet dsp = mainclass.selsql("select id,nam from dbo.tafseal where (idmoin in (select * from dbo.cod_obdato_rel(3))) and stut=0 ORDER BY nam");
            mcb_tankhah.DataSource = dsp.Tables[0];
            mcb_tankhah.DisplayMember = "nam";
            mcb_tankhah.ValueMember = "id";
            dsp.Dispose();

        }

        /// <summary>
        /// When cup(129) is false the form shows an error box and closes at once, so none of the
        /// loading below runs.
        /// </summary>
        private void frmkarpardazview_Load(object sender, EventArgs e)
        {
            if (mainclass.cup(129) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close(); return;
            }
            tankhah_select();
            // Clears the selection the binding has just made, so no account is loaded until the
            // user picks one.
            mcb_tankhah.SelectedIndex = -1;

            rpti.userset();
            // Saved grid layouts are loaded only when globalvarable.grid_setting is on; otherwise
            // the design-time layouts stay.
            if (globalvarable.grid_setting == true)
            {
                this.dg_sanadkarpardazdetail.LoadComponentSettings();
                this.dg_bankkarpardazdetail.LoadComponentSettings();
                this.dg_chksanadkar.LoadComponentSettings();
            }
            myclass.s.frm_load(this);

        }

        private void frmkarpardazview_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);

        }




        private void frmkarpardazview_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        private void mcb_tankhah_SelectedValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Text that does not match any list item leaves SelectedValue null, and
        /// Convert.ToInt32(null) gives 0. That case is treated as a bad choice: the handler warns
        /// and returns focus to the combo without loading.
        /// </summary>
        private void mcb_tankhah_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(mcb_tankhah.Text.Trim())==false)
            {
                if (Convert.ToInt32(mcb_tankhah.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام کارپرداز را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_tankhah.Focus(); return;
                }
            }
            this.fill_dgs();
        }

        /// <summary>
        /// Loads all data for the selected entry. The cup2 permission check runs first, on the
        /// selected id, which is 0 when nothing is selected. If it fails, the grids and totals are
        /// reset, a message is shown and the method returns before any stored procedure is called.
        /// </summary>
        void fill_dgs()
        {
            decimal mand = 0;
            if (mainclass.cup2(Convert.ToInt32(mcb_tankhah.SelectedValue), 3, 0, 1) == false)
            {
                // Binds both grids to the result of fn_naghd filtered on id=-1, zeroes the three
                // totals and blanks the debit/credit label box.
                DataSet dsnn = mainclass.selsql("select id from dbo.fn_naghd() where id=-1");
                dg_sanadkarpardazdetail.DataSource = dsnn.Tables[0];
                dg_bankkarpardazdetail.DataSource = dsnn.Tables[0];
                tb_sumchk.Text = "0";
                ntb_bedeh.Text = "0";
                ntb_bes.Text = "0";
                mand = 0; ntb_mande.Text = "0";
                tb_tsh.Text = "";
                MessageBox.Show("شما مجوز مشاهده حساب این کارپرداز را ندارید", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                mcb_tankhah.Focus();  return;
            }

            
            mand_r = 0;
            rowindex = -1;
            // Clears the grid tables before rebinding. When the combo has no selection, the grids
            // stay empty.
            dg_sanadkarpardazdetail.Tables.Clear();
            dg_bankkarpardazdetail.Tables.Clear();
            if (mcb_tankhah.SelectedIndex == -1) return;
            int id = Convert.ToInt32(mcb_tankhah.SelectedValue);
            int st = 1;
            DataSet ds = new DataSet();
            SqlConnection connection = new SqlConnection(mainclass.ConString());
            try
            {

                connection.Open();
                System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "karpardaz_sp";
                // The timeout is in seconds, so this call may run for a long time before it fails.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idkarpardaz", id);
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                dap.Fill(ds);


            }
            catch (SqlException se)
            {
                // SQL errors are shown to the user and logged. Any other exception is only logged.
                // In both cases st is recorded as the parameter text.
                MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "karpardaz_sp", se.Message.setlenformsg(), st.ToString());
            }
            catch (Exception er)
            {
                run_sp.set_exception_log(this.Name, "karpardaz_sp", er.Message.setlenformsg(), st.ToString());
            }
            finally
            {
                connection.Close();
            }


            dg_bankkarpardazdetail.AutomaticSort = false;
            dg_sanadkarpardazdetail.AutomaticSort = false;
            // The result set holds the document list in table 0 and the bank rows in table 1.
            // Table 2 carries the sbed and sbas totals and table 3 the smab check total, each read
            // from its first row when present and as "0" otherwise.
            dg_sanadkarpardazdetail.DataSource = ds.Tables[0];
            dg_bankkarpardazdetail.DataSource = ds.Tables[1];
            if(ds.Tables[3].Rows.Count>0) tb_sumchk.Text = mainclass.Nz(ds.Tables[3].Rows[0]["smab"].ToString(),"0"); else tb_sumchk.Text="0";
            if (ds.Tables[2].Rows.Count > 0)
            {
                ntb_bedeh.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sbed"].ToString(),"0");
                ntb_bes.Text = mainclass.Nz(ds.Tables[2].Rows[0]["sbas"].ToString(), "0");
            }
            else
            {
                ntb_bedeh.Text = "0";
                ntb_bes.Text = "0";
            }

            // The balance is debit minus credit, with Nz turning empty text into "0". For example,
            // debit 1500 and credit 2000 give -500, so the box shows the creditor label and the
            // amount 500. Only a positive balance gets the debtor label; a zero balance shows the
            // creditor label and 0.
            mand = Convert.ToDecimal(mainclass.Nz(ntb_bedeh.Text, "0")) - Convert.ToDecimal(mainclass.Nz(ntb_bes.Text, "0"));
            if (mand > 0) tb_tsh.Text = "بدهکار";
            else tb_tsh.Text = "بستانکار";
            ntb_mande.Text = Math.Abs(mand).ToString();
            // Puts the current row on the last document, so the check grid can follow that row
            // through the SelectionChanged handler.
            if (dg_sanadkarpardazdetail.RowCount != 0) dg_sanadkarpardazdetail.MoveLast();
            ds.Dispose();
            
        }

        private void dg_sanadkarpardazdetail_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_sanadkarpardazdetail.RowCount == 0) return;
            SqlConnection connection = new SqlConnection(mainclass.ConString());



            try
            {

                connection.Open();
                DataSet d;
                System.Data.SqlClient.SqlCommand cmd = connection.CreateCommand();
                cmd.CommandText = "karpardaz_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@numfact", Convert.ToInt32(dg_sanadkarpardazdetail.GetValue(1)));
                SqlDataAdapter dap = new SqlDataAdapter(cmd);
                d = new DataSet();
                dap.Fill(d);
                this.dg_chksanadkar.DataSource = d.Tables[0];
                d.Dispose();

            }
            catch (SqlException se)
            {
                MessageBox.Show(se.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "karpardaz_sp", se.Message.setlenformsg(), "2");
            }
            catch (Exception er)
            {
                run_sp.set_exception_log(this.Name, "karpardaz_sp", er.Message.setlenformsg(), "2");
            }

            finally
            {
                connection.Close();
            }

        }

        /// <summary>
        /// Prints the whole account between the radifid values held in ntb_az and ntb_ta. Each
        /// value is parsed as a decimal, then converted to int. rp.printtotcast2 is called with
        /// that range and 0, and the report data comes from fill_report_totcast. When
        /// ptype_gardesh_hesab is 1 the portrait template is used, when it is 2 the other template;
        /// any other value prints nothing.
        /// </summary>
        private void print_totcast()
        {
            string stpath, uf;
            try
            {
                stpath = ""; stpath = rpti.Getpath();
                RptClass rp = new RptClass();
                DataTable dt = rp.Get_title();
                DataSet dss = rp.printtotcast2_sumnumb(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)));
                string title1 = "", title2 = "";
                decimal sumf = 0, sumkharid = 0;
                // Both title values stay empty when Get_title returns no rows.
                if (dt.Rows.Count > 0)
                {
                    title1 = dt.Rows[0]["title1"].ToString();
                    title2 = dt.Rows[0]["title2"].ToString();
                }
                if (dss.Tables[0].Rows.Count > 0) sumf = Convert.ToDecimal(dss.Tables[0].Rows[0]["sumf"]);
                if (dss.Tables[1].Rows.Count > 0) sumkharid = Convert.ToDecimal(dss.Tables[1].Rows[0]["sumkharid"]);

                rp.printtotcast2(Convert.ToInt32(Convert.ToDecimal(ntb_az.Text)), Convert.ToInt32(Convert.ToDecimal(ntb_ta.Text)), 0);
                DataSet ds = rp.fill_report_totcast();
                rpti.userset();
                if (globalvarable.ptype_gardesh_hesab == 1)
                    print_Stimul_printtotcastreport(ds, stpath + @"\stiReports\printtotcastreport_portrait.mrt");
                else if (globalvarable.ptype_gardesh_hesab == 2)
                    print_Stimul_printtotcastreport(ds, stpath + @"\stiReports\printtotcastreport.mrt");

                dss.Dispose();
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_totcast", ee.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Loads the Stimulsoft template from reportName, registers pds as its data and applies the
        /// shared printer options. With shiftState at 1 the report opens in frm_PrintDialog.
        /// Otherwise it prints straight away, without a dialog, only when IPC() is above zero.
        /// </summary>
        private void print_Stimul_printtotcastreport(DataSet pds, string reportName)
        {
            try
            {
                StiReport rp = new StiReport();
                rp.Load(reportName);
                rp.RegData(pds);

                printer_Option.Set_Stimuls_printer_Option(rp);
                if (shiftState == 1)
                {
                    shiftState = 0;
                    frm_PrintDialog fpr = new frm_PrintDialog(rp); myclass.s.showf(fpr);
                }
                else if (printer_Option.IPC() > 0)
                {
                    rp.PrinterSettings.ShowDialog = false;
                    rp.Print();
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_Stimul_printtotcastreport", ee.Message.setlenformsg(), "");
            }

        }


        /// <summary>
        /// Pause removes any sorting from the grid. Enter drives the print-range steps started by
        /// bt_printkoli.
        /// </summary>
        private void dg_sanadkarpardazdetail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_sanadkarpardazdetail);
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Second step: the "to" box is visible, so it takes the current row's radifid.
                // With the form Tag at "1", the print runs and both range boxes and their labels
                // are hidden again.
                if (ntb_ta.Visible)
                {
                    if (dg_sanadkarpardazdetail.RowCount != 0) ntb_ta.Text = Convert.ToString(dg_sanadkarpardazdetail.GetValue("radifid"));
                    if ((string)this.Tag == "1")
                    {
                        print_totcast();
                        ntb_az.Text = "";
                        ntb_az.Visible = false;
                        ntb_ta.Text = "";
                        ntb_ta.Visible = false;
                        label6.Visible = false;
                        label7.Visible = false;

                        return;
                    }
                }
                // First step: only the "from" box is visible, so it takes the current row's
                // radifid and the "to" box and both labels are shown. The next Enter then reaches
                // the branch above.
                if (ntb_az.Visible)
                {
                    if (dg_sanadkarpardazdetail.RowCount != 0) ntb_az.Text = dg_sanadkarpardazdetail.GetValue("radifid").ToString();
                    ntb_ta.Visible = true;
                    ntb_ta.Enabled = true;
                    label6.Visible = true;
                    label7.Visible = true;

                }
            }
        }

        private void dg_sanadkarpardazdetail_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }

        /// <summary>
        /// A right click opens the layout settings form for this grid without blocking the caller;
        /// the two handlers below do the same for their own grids.
        /// </summary>
        private void dg_sanadkarpardazdetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr_gridxsetting = new frmgridxsetting(dg_sanadkarpardazdetail);
                fr_gridxsetting.Show();
            }
        }

        private void dg_chksanadkar_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr_gridxsetting = new frmgridxsetting(dg_chksanadkar);
                fr_gridxsetting.Show();
            }
        }

        private void dg_bankkarpardazdetail_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fr_gridxsetting = new frmgridxsetting(dg_bankkarpardazdetail);
                fr_gridxsetting.Show();
            }
        }

        /// <summary>
        /// Starts the range selection: shows the "from" box, marks the form Tag as "1" and moves
        /// focus to the document grid, so Enter there picks the rows.
        /// </summary>
        private void bt_printkoli_Click(object sender, EventArgs e)
        {
            ntb_az.Visible = true;
            ntb_az.Enabled = true;
            this.Tag = "1";
            dg_sanadkarpardazdetail.Focus();
        }

        /// <summary>
        /// Enter is swallowed and focus moves to the document grid. Leaving the combo this way
        /// raises its Leave handler, which loads the data.
        /// </summary>
        private void mcb_tankhah_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_sanadkarpardazdetail.Focus(); return;
            }

        }

        /// <summary>
        /// Runs the same text check as SelectionChangeCommitted. It loads the data only when an
        /// item is actually selected.
        /// </summary>
        private void mcb_tankhah_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(mcb_tankhah.Text.Trim())==false)
            {
                if (Convert.ToInt32(mcb_tankhah.SelectedValue) == 0)
                {
                    MessageBox.Show("لطفا نام کارپرداز را با دقت انتخاب کنید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    mcb_tankhah.Focus(); return;
                }
            }
            if (mcb_tankhah.SelectedIndex == -1) return;
            fill_dgs();
        }

        private void dg_chksanadkar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_chksanadkar);
        }

        /// <summary>
        /// This tests e.Shift, not the key code, so any key pressed with Shift held sets the flag.
        /// </summary>
        private void bt_printkoli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Shift == true) shiftState = 1;//for printer
        }

        /// <summary>
        /// Passes the document grid to sendToExcell.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_sanadkarpardazdetail);
        }

        /// <summary>
        /// Form settings are saved while the form is closing. frm_close runs later, after the form
        /// has closed.
        /// </summary>
        private void frmkarpardazview_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// This and the other Leave and Enter handlers below only pass the control to
        /// myclass.s.leave or myclass.s.enter.
        /// </summary>
        private void ntb_bedeh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_bes_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_mande_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_tsh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_az_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void ntb_ta_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_sumchk_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_tankhah_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bedeh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_bes_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_mande_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void tb_tsh_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_ta_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void ntb_az_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void frmkarpardazview_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }



    }
}
