/*
 * Windows Forms screen that records a money transfer from the account chosen in mcb_sandogh to the
 * bank chosen in mcb_bank, either as a new entry or as an edit of an existing one. On Shown it
 * checks access, fills both lists from stored procedures, and, when the public hidden box
 * tb_shsanad_stb holds a nonzero number, loads that entry and keeps a snapshot of its values. The
 * save button checks the inputs in a fixed order, reads a balance figure for the bank, then passes
 * every value to run_sp.tfstbins for a new entry or to run_sp.tfstb_edit for an edit. In edit mode
 * it also writes one change note for each field that differs from the snapshot, and after either
 * save it can print a receipt through a Stimulsoft report. All queries share one SqlConnection
 * field and the st mode field, so they run one at a time, and both lists must be bound before an
 * entry is loaded.
 */
using System;
using System.Windows.Forms; using System.Collections;
using System.Data.SqlClient;
using System.Data;
using System.Drawing; using System.Runtime.InteropServices;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Stimulsoft.Controls.Win;
using Stimulsoft.Report;
using Microsoft.Win32;
using System.Xml.Serialization;
using PosInterface;
using System.Drawing.Printing;


namespace CYVELIN
{
	/// <summary>
	/// The form has two modes, chosen by the public hidden text box tb_shsanad_stb: empty or 0
	/// means a new entry, and any other number is the entry to edit. A caller must set that box
	/// before the form is shown, because tfstb_Shown reads it only once.
	/// </summary>
	public class tfstb : orginal1
	{

		int st = 0;
		/// <summary>
		/// One connection serves every query in the form. Each method opens it and closes it in
		/// finally, so queries must not overlap, because an open that overlaps another fails.
		/// </summary>
		SqlConnection conn = new SqlConnection(mainclass.ConString());

        /// <summary>
        /// These snapshot fields are filled by select_for_edit and read only in the edit branch of
        /// button1_Click, which compares the current controls against them to decide which change
        /// notes to write. In new-entry mode they keep their defaults.
        /// </summary>
        string dat_firt = "";
        string bankg1_txt = "";
        int bankg1_id = 0;
        /// <summary>
        /// The amount is compared as a decimal, so loaded text "1,000" and re-entered text "1000"
        /// count as the same amount and produce no change note.
        /// </summary>
        decimal mab_first = 0;
        string sandogh_txt = "";
        int sandogh_id = 0;
        /// <summary>
        /// Receipt-number snapshot. It is read from tb_sanad after that box has been reformatted by
        /// tb_sanad_TextChanged, so it is in the same format as the text it is later compared with.
        /// </summary>
        string shresid_first = "";

        public tfstb()
        {
            // InitializeComponent only builds the controls and wires their handlers; nothing is
            // read from the database until the Shown event.
            InitializeComponent();
        }

		/// <summary>
		/// Binds mcb_bank to the first result table of tfstb_sp in mode 3. The combo shows column
		/// "nam" and returns column "id" as SelectedValue, which the save path and select_for_edit
		/// both rely on.
		/// </summary>
		private void bank_select()
		{
			DataSet ds = new DataSet();
			st = 3;

			try {
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "tfstb_sp";
				// The timeout is given in seconds: 15000 s is 250 minutes, about 4 hours 10
				// minutes, before the command gives up.
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
			} catch (SqlException ex) {
                // Database errors are shown to the user and logged with the mode code. Any other
                // exception falls to the next catch and is only logged, with no message on screen.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfstb_sp", ex.Message.setlenformsg(), st.ToString());
			} catch (Exception ex) {
                run_sp.set_exception_log(this.Name, "no_sp,bank_select()",ex.Message.setlenformsg(), "");
			} finally {
				// Closing in finally frees the shared connection whether or not Fill succeeded, so
				// the next query can open it again.
				conn.Close();
			}
			// Binding happens after the connection is closed. The DataSet holds its rows in
			// memory, so the combo keeps its items after ds.Dispose.
			mcb_bank.DataSource = ds.Tables[0];
			mcb_bank.DisplayMember = "nam";
			mcb_bank.ValueMember = "id";
			ds.Dispose();
		}
		
		/// <summary>
		/// Same pattern as bank_select, but it calls procedure tfbts_sp in mode 4 and binds
		/// mcb_sandogh, again with "nam" shown and "id" as the value.
		/// </summary>
		private void sadogh_select()
		{
			DataSet ds = new DataSet();
			st = 4;

			try {
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "tfbts_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", st);
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
			} catch (SqlException ex) {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfbts_sp", ex.Message.setlenformsg(), st.ToString());
			} catch (Exception ex) {

                run_sp.set_exception_log(this.Name, "no_sp,sadogh_select()", ex.Message.setlenformsg(), "");
			} finally {
				conn.Close();
			}
			// mcb_sandogh.SelectedValue yields "id". The permission check, the save calls and the
			// change-note comparison all read that value.
			mcb_sandogh.DataSource = ds.Tables[0];
			mcb_sandogh.DisplayMember = "nam";
			mcb_sandogh.ValueMember = "id";
			ds.Dispose();
		}
		
		private void bt_sabt_Click(System.Object sender, System.EventArgs e)
		{
			
		}


        /// <summary>
        /// Rewrites the amount in words only when the comma-stripped text passes
        /// mainclass.IsNumeric. Otherwise it returns at once and leaves tb_behorouf as it was.
        /// </summary>
        private void ntb_mab_TextChanged(System.Object sender, System.EventArgs e)
        {
            if(mainclass.IsNumeric(ntb_mab.Text.Replace(",", ""),"",0,1)==false )
            {
                
                return;
            }
            tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").Trim());
        }
        /// <summary>
        /// When the description holds only whitespace, it is reset to an empty string before tb_e
        /// styles the box, so the user starts from a clean field.
        /// </summary>
        private void tb_tovzihat_Enter(System.Object sender, System.EventArgs e)
        {
            myclass.s.enter(sender);
            if (string.IsNullOrEmpty(tb_tovzihat.Text.Trim()))
                tb_tovzihat.Text = "";
            myclass.s.tb_e(tb_tovzihat);
        }

		/// <summary>
		/// Loads an entry for editing with tfstb_sp mode 5, keyed by the number in tb_shsanad_stb.
		/// The first table is the mcb_sandogh row, which gives the date, amount, account id, row id
		/// and note. The second table is the bank row, which gives the bank id, receipt text and
		/// row id. It must run after bank_select and sadogh_select, because setting SelectedValue
		/// only finds an item in a combo that is already bound.
		/// </summary>
		private void select_for_edit()
		{
			DataSet ds = new DataSet();
			try {
				conn.Open();
				SqlCommand cmd = conn.CreateCommand();
				cmd.CommandText = "tfstb_sp";
				cmd.CommandTimeout = 15000;
				cmd.CommandType = CommandType.StoredProcedure;
				cmd.Parameters.AddWithValue("@st", 5);
                // The entry number comes from the hidden box, with "0" passed as the fallback for
                // mainclass.Nz.
                cmd.Parameters.AddWithValue("@numfact", mainclass.Nz(tb_shsanad_stb.Text,"0"));
				SqlDataAdapter da = new SqlDataAdapter(cmd);
				ds.Clear();
				da.Fill(ds);
			} catch (SqlException ex) {

                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "tfstb_sp", ex.Message.setlenformsg(), "5");
			} catch (Exception ex) {
                run_sp.set_exception_log(this.Name, "no_sp,select_for_edit()", ex.Message.setlenformsg(), "");
			} finally {
				conn.Close();
			}
			// The two tables are checked separately. If either is empty, the controls for that
			// side keep their current values, such as today's date or the preselected account.
			if (ds.Tables[0].Rows.Count > 0) {
				tb_date.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
				// Assigning the amount raises ntb_mab_TextChanged_1, which adds separators and
				// fills the words box.
				ntb_mab.Text = mainclass.Nz(ds.Tables[0].Rows[0]["bas"].ToString(), "0");
				mcb_sandogh.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[0].Rows[0]["idtafseal"].ToString(), "0"));
				// The row id is kept in hidden tb_idng1 and later sent to tfstb_edit as idng1, so
				// the edit updates this row instead of adding a new one.
				tb_idng1.Text = mainclass.Nz(ds.Tables[0].Rows[0]["id"].ToString(), "0");
				tb_tovzihat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["yad"].ToString(), "");
			}
			if (ds.Tables[1].Rows.Count > 0) {
				mcb_bank.SelectedValue = Convert.ToInt32(mainclass.Nz(ds.Tables[1].Rows[0]["idtafseal"].ToString(), "0"));
				// The bank row's yad goes into the receipt-number box tb_sanad, not into the
				// description box.
				tb_sanad.Text = mainclass.Nz(ds.Tables[1].Rows[0]["yad"].ToString(), "");
				// The bank row id is kept in hidden tb_idng2 and later sent to tfstb_edit as
				// idng2.
				tb_idng2.Text = mainclass.Nz(ds.Tables[1].Rows[0]["id"].ToString(), "0");
				
			}
			
			
			// The catch is empty, so a conversion error stops the snapshot partway. Fields
			// assigned before the failing line keep their new values, and fields after it keep
			// their defaults of 0 or "".
			try {
				dat_firt = tb_date.Text;
				// Separators are removed before the conversion, so "1,500,000" becomes 1500000.
				mab_first = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
				bankg1_id = Convert.ToInt32(mcb_bank.SelectedValue);
				bankg1_txt = mcb_bank.Text;
				sandogh_id = Convert.ToInt32(mcb_sandogh.SelectedValue);
				sandogh_txt = mcb_sandogh.Text;
				shresid_first =mainclass.Nz(tb_sanad.Text, "");
			} catch {

			}
		}

        /// <summary>
        /// Startup sequence. It checks permission 56, fills both lists, sets the date to today,
        /// optionally preselects the user's last mcb_sandogh account, and then loads the entry in
        /// edit mode. Because that load comes last, the stored date and accounts override today's
        /// date and the remembered account.
        /// </summary>
        private void tfstb_Shown(System.Object sender, System.EventArgs e)
        {
            if (!mainclass.cup(56))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Closing here and returning means no query runs when permission is denied.
                this.Close();
                return;
            }
            rpti.userset();
            bank_select();
            sadogh_select();
            tb_date.Text = mainclass.ShamsiDateNow();
            if (globalvarable.memory_sandogh)
            {
                // This runs only when globalvarable.memory_sandogh is set, and before
                // select_for_edit, so in edit mode the stored account wins.
                select_lastSandogh();
            }

            // A nonzero number means edit mode. The same test is repeated in button1_Click to
            // choose between insert and edit.
            var iidng1 = Convert.ToInt32(mainclass.Nz( tb_shsanad_stb.Text,"0"));
            if (iidng1 != 0)
            {
                select_for_edit();
            }

            tb_date.Focus();
            tb_date.SelectAll();
            rpti.userset();
            // The date box is locked when globalvarable.change_sdate is false. tfstb_Load also
            // locks it without permission 539, so either condition is enough to prevent date
            // changes.
            if (!globalvarable.change_sdate)
                tb_date.Enabled=false;
        }

        /// <summary>
        /// Preselects the mcb_sandogh account returned for the current user by
        /// run_sp.lastsansogh_memory_sp. Nothing changes when the combo has no items or the result
        /// has no rows.
        /// </summary>
        private void select_lastSandogh()
        {
            DataSet ds = new DataSet();
            ds = run_sp.lastsansogh_memory_sp(rpti.curuserid());
            if (mcb_sandogh.Items.Count > 0 && ds.Tables[0].Rows.Count > 0)
                mcb_sandogh.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["idtafseal"]);
            ds.Dispose();
        }
        /// <summary>
        /// Escape closes the form, and Shift+F11 opens the calculator through myclass.s.
        /// </summary>
        private void tfstb_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            Keys k = e.KeyCode;
            switch (k)
            {
                case Keys.Escape:
                   
                    
                    this.Close();
                    
                    break;
                  
            }			if (((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11)) myclass.s.showcalculator();
        }

        /// <summary>
        /// Keeps the words box in step with the amount, then reformats the amount. Setting Text
        /// inside this handler raises it again with the formatted text. After the text is replaced,
        /// the caret is moved to the end so typing carries on after the last digit. When only
        /// commas or nothing remain, the words box is cleared.
        /// </summary>
        private void ntb_mab_TextChanged_1(object sender, EventArgs e)
        {
            if (ntb_mab.Text.Replace(",", "").Length > 0)
            {
                tb_behorouf.Text = mainclass.AdadBeHoruf(ntb_mab.Text.Replace(",", "").ToString());
            }
            else
            {
                tb_behorouf.Text = "";
            }
            ntb_mab.Text = mainclass.num_format(ntb_mab.Text);

            ntb_mab.Select(ntb_mab.Text.Length, 0);
        }

        /// <summary>
        /// Enter behaves like Tab. SuppressKeyPress stops the key from also reaching the text box.
        /// </summary>
        private void ntb_mab_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }
        }

        private void bt_sabt_KeyDown(object sender, KeyEventArgs e)
        {
            // Left moves focus to button2, the Cancel button.
            if (e.KeyCode == Keys.Left)
                button2.Focus();
        }

        private void bt_exit_KeyDown(object sender, KeyEventArgs e)
        {
            // Right moves focus to button1, the Save button.
            if (e.KeyCode == Keys.Right)
                button1.Focus();
        }

        private void tb_tovzihat_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Prints a receipt from report file tfstb_rep.mrt in the Stimulsoft reports folder. The
        /// header comes from the first row of RptClass.Get_title and the body from the arguments.
        /// It opens a print dialog form when shiftstate is 1 and otherwise prints without a dialog.
        /// Any exception is shown and logged, and no exception reaches the caller.
        /// </summary>
        private void print_sanad(string datsanad, string numfact, string bankpar, string sandogh, string shresid, decimal mab, string sharh)
        {
            try
            {
                RptClass rp = new RptClass();
                var ds = rp.Get_title();
                Stimulsoft.Report.StiReport objrp = new Stimulsoft.Report.StiReport();
                // The file check happens before Load, so a missing template stops printing with a
                // message instead of an exception.
                if (!objstimal.isReportExists("tfstb_rep.mrt"))
                {
                    MessageBox.Show("در مسیر موجود نیست tfstb_rep.mrt فایل\n!!!!توقف عملیات چاپ", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                string RPath = main.getStimulReportsPath() + "tfstb_rep.mrt";
                objrp.Load(RPath);
                printer_Option.Set_Stimuls_printer_Option1(objrp);

                // Variables are assigned through the report indexer after Compile, so they are set
                // on the compiled report that is printed.
                objrp.Compile();
                // Title and address come from columns title1 and title2 of the first title row.
                // They are empty strings when there is no row.
                if (ds.Rows.Count > 0)
                {
                    objrp["title"] = mainclass.Nz(ds.Rows[0]["title1"].ToString(),"");
                    objrp["adress"] = mainclass.Nz(ds.Rows[0]["title2"].ToString(),"");
                }
                else
                {
                    objrp["title"] = "";
                    objrp["adress"] = "";
                }
                objrp["datsanad"] = datsanad.Trim();
                objrp["numfact"] = numfact.Trim();
                objrp["bankpar"] = bankpar.Trim();
                objrp["sandogh"] = sandogh.Trim();
                // The amount is passed as a decimal, not as text, so the template controls how it
                // is formatted.
                objrp["mab"] = mab ;
                objrp["shresid"] = shresid.Trim();
                objrp["sharh"] = sharh.Trim();

                // A value of 1 shows the dialog once and is reset to 0 here. If the user declines
                // to print, the flag stays 1 and applies to the next print from this form.
                if (shiftstate == 1)
                {
                    shiftstate = 0;



                    frm_PrintDialog frm = new frm_PrintDialog(objrp);

                    myclass.s.showf(frm);

                }
                else
                {
                    // Silent printing happens only when printer_Option.IPC returns a positive
                    // number. Otherwise nothing is printed and no message is shown.
                    if (printer_Option.IPC() > 0)
                    {
                        objrp.PrinterSettings.ShowDialog = false;
                        objrp.Print();
                    }
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "no_sp,print_sanad()", ex.Message.setlenformsg(), "");
            }
        }
        /// <summary>
        /// Save handler. The checks run in a fixed order, and the first failure shows a message,
        /// focuses the control at fault and returns before any database write. After the checks it
        /// inserts or edits depending on tb_shsanad_stb, and then, in new-entry mode, resets the
        /// form.
        /// </summary>
        private void button1_Click(System.Object sender, System.EventArgs e)
        {
            // The period check runs first, so a closed period blocks saving whatever the field
            // contents.
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت  جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
               
            }
            if (string.IsNullOrEmpty(mcb_sandogh.Text.Trim()))
            {
                MessageBox.Show("لطفا نام صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
                return;
            }
            else if (mcb_sandogh.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا نام صندوق را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_sandogh.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(mcb_bank.Text.Trim()))
            {
                MessageBox.Show("لطفا نام بانك را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank.Focus();
                return;
            }
            else if (mcb_bank.SelectedIndex < 0)
            {
                MessageBox.Show("لطفا نام بانک را مشخص كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                mcb_bank.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(ntb_mab.Text.Replace(",", "").Trim()))
            {
                MessageBox.Show("مبلغ صفر قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) == 0)
            {
                MessageBox.Show("مبلغ صفر قابل قبول نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();
                return;
            }
            else if (Convert.ToDecimal(ntb_mab.Text.Replace(",", "")) > 999999999999)
            {
                MessageBox.Show("مبلغ نمی تواند بزرگتر از 12 رقم باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                ntb_mab.Focus();
                ntb_mab.SelectAll();

                return;
            }
            else if (string.IsNullOrEmpty(tb_sanad.Text.Trim()))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sanad.Focus();
                return;
            }
            else if (!mainclass.IsNumeric(mainclass.Nz(tb_sanad.Text.Replace(",", ""), "0"), "", 0, 1))
            {
                MessageBox.Show("لطفا شماره ثبت موقت را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_sanad.Focus();
                tb_sanad.SelectAll();

                return;
            }
            else if (string.IsNullOrEmpty(tb_tovzihat.Text.Trim()))
            {
                MessageBox.Show("لطفا شرح را وارد كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_tovzihat.Focus();
                tb_tovzihat.SelectAll();

                return;
            }
            else if (!mainclass.cup2(Convert.ToInt32(mcb_sandogh.SelectedValue),3,1,0))
            {
                MessageBox.Show("شما مجوز ثبت  برای این صندوق را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (!mainclass.cup2(Convert.ToInt32(mcb_bank.SelectedValue),3,1,0))
            {
                MessageBox.Show("شما مجوز ثبت  برای این بانک را ندارید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            else if (!main.isdatep(tb_date.Text))
            {
                MessageBox.Show("لطفا تاریخ را اصلاح کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();

                return;
            }
            else if (!main.Is_DateLimitOK(tb_date.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();

                return;
            }
            else if (!main.Is_DateOkForFuture(tb_date.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();

                return;
            }
        

            // A hidden entry number of 0 means a new entry. Any other number takes the edit branch
            // below.
            if (Convert.ToInt32(mainclass.Nz(tb_shsanad_stb.Text, "0")) == 0)
            {
                DataSet dsp = new DataSet();
                decimal mand = 0;
                // tfstb_sp mode 2 is called with the bank id in both @idbank1 and @idbank. Its
                // first row's "mand" value becomes the balance used for nomorecheck.
                st = 2;

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "tfstb_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idbank1", Convert.ToInt32(mcb_bank.SelectedValue));
                    cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(mcb_bank.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsp.Clear();
                    da.Fill(dsp);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tfstb_sp", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_click()", ex.Message.setlenformsg(), "");
                }
                finally
                {
                    conn.Close();
                }
                // An empty result counts as a balance of 0.
                if (dsp.Tables[0].Rows.Count == 0)
                {
                    mand = 0;
                }
                else
                {
                    mand = Convert.ToDecimal(dsp.Tables[0].Rows[0]["mand"]);
                }
                dsp.Dispose();

            //step1
                string sharh1;


                st = 1;

                // A new entry number is fetched from run_sp.numf. It is used as rvo, shsanad and
                // the number shown to the user, and a value of 0 aborts the save before the
                // insert.
                double numf = run_sp.numf();
                sharh1 = " انتقال وجه از صندوق به بانك " + mcb_bank.Text;
                Int64 rvo = Convert.ToInt64(numf);
                // Bed, bes, mab and km all receive the same comma-stripped amount.
                decimal Bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                decimal bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                // The entry date text goes through mainclass.ToMiladiDate before
                // Convert.ToDateTime, so the stored value is the converted form, not the text
                // typed in.
                DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                int vordis = 33;
                // shr1 copies sharh1 before sharh1 is rebuilt below, so shr1 keeps the short text
                // that has only the bank name.
                string shr1 = sharh1;
                int kartabl = 0;
                int idrec = 0;
                int idnextrec = 0;
                string shsanad = Convert.ToString(numf);
                decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                decimal arz1 = 0;
                decimal arz2 = 0;
                decimal km = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                int cot = 2;
                int loc = 2;
                // sharh1 names the bank and sharh2 names the receipt number and bank, and both
                // append the description. In this branch the receipt number inside sharh2 has its
                // separators removed.
                sharh1= " انتقال وجه از صندوق به بانك " + mcb_bank.Text + ")" + mainclass.Nz(tb_tovzihat.Text, "") + "(";
                string sharh2 = "واريز نقدي طي رسيد شماره " + tb_sanad.Text.Replace(",","")  + " به بانك " + mcb_bank.Text + ")" + mainclass.Nz(tb_tovzihat.Text, "") + "(";
                int detaillevel = 0;
                string yad = mainclass.Nz(tb_tovzihat.Text,"");
                // The receipt number is sent without separators, so "1,234" becomes "1234".
                string numfact = tb_sanad.Text.Replace(",","");
                int ownerid = 0;
                int vorodkon = rpti.curuserid();
                string vorodkonname = rpti.curusernam();
                bool hesabdar=false;
                int noeservices = 0;
                int idtafseal = Convert.ToInt32(mcb_sandogh.SelectedValue);
                int idbank = Convert.ToInt32(mcb_bank.SelectedValue);
                // run_sp.ckc and run_sp.cmc are each called for both the mcb_sandogh id and the
                // bank id, which gives four values sent with the entry.
                int idbaklkol = run_sp.ckc(idtafseal);
                int idbaklmoin =run_sp.ckc(idbank);
                int idkolkol = run_sp.cmc(idtafseal);
                int idkolmoin =run_sp.cmc(idbank);
                int totalnum = 0;
                decimal nomore = 0;
                // nomorecheck is the bank's current balance plus this amount. For example, mand
                // 5,000,000 plus an amount of 2,000,000 gives 7,000,000.
                decimal nomorecheck =(mand + Convert.ToDecimal(ntb_mab.Text.Replace(",", "").Trim()));
                string bggo = "";
                string ghstate="بدهكار";
                Int64   chid = 0;
                int chbid = 0;
                int idsanadkhod = 0;
                int cperiod = 0;
                // The value of the ch_m check box is sent as hasmodir.
                bool hasmodir = this.ch_m.Checked;
                bool ghhasevazi = false;
                int d1;

                // readidpc1 supplies the branch office id through its out parameter. A false
                // return aborts the save before anything is written.
                if (!run_sp.readidpc1(out d1))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int branchofficeid = d1 ;
                //step2
                if (Convert.ToDecimal(rvo) == 0)
                {
                    MessageBox.Show("اشکال در تخصیص شماره سند");
                    return;
                }
                // Every prepared value goes to run_sp.tfstbins in one call. A false result shows a
                // message and returns, so the fields stay filled for another try.
                if (!run_sp.tfstbins(rvo, Bed, bes, dat, vordis, shr1, kartabl, idrec, idnextrec, shsanad, mab, arz1, arz2, km, cot, loc,
                                     sharh1, sharh2, detaillevel, yad, numfact, ownerid, vorodkon, vorodkonname, hesabdar, noeservices,
                                     idbaklkol, idbaklmoin, idkolkol, idkolmoin, idtafseal, idbank, totalnum, nomore, nomorecheck, bggo,
                                     ghstate, chid, chbid, idsanadkhod, cperiod, hasmodir, ghhasevazi, branchofficeid))
                {
                    MessageBox.Show("مشكل در اجراي tfstbins", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }


                // The new entry number is shown, and then a Yes/No print prompt appears with No as
                // the default button.
                MessageBox.Show("شماره ثبت موقت " + numf.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                if (System.Windows.Forms.MessageBox.Show("آیا مایل به چاپ رسید هستید؟", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    // The receipt is printed from the current control values, before the reset
                    // below clears them.
                    print_sanad(tb_date.Text, numf.ToString(), mcb_bank.Text,mcb_sandogh.Text, mainclass.Nz(tb_sanad.Text,""),Convert.ToDecimal(ntb_mab.Text.Replace(",", "")),mainclass.Nz(tb_tovzihat.Text,""));
                }
            }
            else
            {
                // The edit branch repeats the balance query and the value preparation, but keeps
                // the existing entry number instead of asking for a new one.
                DataSet dsp = new DataSet();
                decimal mand = 0;
                st = 2;

                try
                {
                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = "tfstb_sp";
                    cmd.CommandTimeout = 15000;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", st);
                    cmd.Parameters.AddWithValue("@idbank1", Convert.ToInt32(mcb_bank.SelectedValue));
                    cmd.Parameters.AddWithValue("@idbank", Convert.ToInt32(mcb_bank.SelectedValue));
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    dsp.Clear();
                    da.Fill(dsp);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "tfstb_sp", ex.Message.setlenformsg(), st.ToString());
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,button1_click()", ex.Message.setlenformsg(), "");

                }
                finally
                {
                    conn.Close();
                }
                if (dsp.Tables[0].Rows.Count == 0)
                {
                    mand = 0;
                }
                else
                {
                    mand = Convert.ToDecimal(dsp.Tables[0].Rows[0]["mand"]);
                }
                dsp.Dispose();

                //step1
                string sharh1;


                st = 1;

                // The entry number comes from the hidden box, so the edit keeps the entry's
                // original number.
                double numf = Convert.ToDouble(mainclass.Nz(tb_shsanad_stb.Text,"0"));
                sharh1 = " انتقال وجه از صندوق به بانك " + mcb_bank.Text;
                Int64 rvo = Convert.ToInt64(numf);
                decimal Bed = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                decimal bes = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                DateTime dat = Convert.ToDateTime(mainclass.ToMiladiDate(tb_date.Text));
                int vordis = 33;
                string shr1 = sharh1;
                int kartabl = 0;
                int idrec = 0;
                int idnextrec = 0;
                string shsanad = Convert.ToString(numf);
                decimal mab = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                decimal arz1 = 0;
                decimal arz2 = 0;
                decimal km = Convert.ToDecimal(ntb_mab.Text.Replace(",", ""));
                int cot = 2;
                int loc = 2;
                sharh1 = " انتقال وجه از صندوق به بانك " + mcb_bank.Text + "(" + mainclass.Nz(tb_tovzihat.Text, "") + ")";
                string sharh2 = "واريز نقدي طي رسيد شماره " + tb_sanad.Text + " به بانك " + mcb_bank.Text + "(" + mainclass.Nz(tb_tovzihat.Text, "") + ")";
                int detaillevel = 0;
                string yad = mainclass.Nz(tb_tovzihat.Text, "");
                // In this branch the receipt number is sent exactly as the box shows it,
                // separators included.
                string numfact = tb_sanad.Text;
                int ownerid = 0;
                int vorodkon = rpti.curuserid();
                string vorodkonname = rpti.curusernam();
                bool hesabdar = false;
                int noeservices = 0;
                int idtafseal = Convert.ToInt32(mcb_sandogh.SelectedValue);
                int idbank = Convert.ToInt32(mcb_bank.SelectedValue);
                int idbaklkol = run_sp.ckc(idtafseal);
                int idbaklmoin = run_sp.ckc(idbank);
                int idkolkol = run_sp.cmc(idtafseal);
                int idkolmoin = run_sp.cmc(idbank);
                int totalnum = 0;
                decimal nomore = 0;
                decimal nomorecheck = (mand + Convert.ToDecimal(ntb_mab.Text.Replace(",", "").Trim()));
                string bggo = "";
                string ghstate = "بدهكار";
                Int64 chid = 0;
                int chbid = 0;
                int idsanadkhod = 0;
                int cperiod = 0;
                bool hasmodir = this.ch_m.Checked;
                bool ghhasevazi = false;
                int d1;

                if (!run_sp.readidpc1(out d1))
                {
                    MessageBox.Show("اشكال در اجراي تابع readidpc1", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                int branchofficeid = d1;
                // ghisedit is true, and together with the two row ids from select_for_edit it goes
                // to tfstb_edit, which updates the stored rows.
                bool ghisedit = true;
      
                //step2
                int idng1 =  Convert.ToInt32(mainclass.Nz(tb_idng1.Text,"0"));
                int idng2 =  Convert.ToInt32(mainclass.Nz(tb_idng2.Text,"0"));
                // A false result from run_sp.tfstb_edit shows a message and returns before any
                // change note is written.
                if (!run_sp.tfstb_edit(rvo, Bed, bes, dat, vordis, shr1, kartabl, idrec, idnextrec, shsanad, mab, arz1, arz2, km, cot, loc,
                                       sharh1, sharh2, detaillevel, yad, numfact, ownerid, vorodkon, vorodkonname, hesabdar, noeservices,
                                       idbaklkol, idbaklmoin, idkolkol, idkolmoin, idtafseal, idbank, totalnum, nomore, nomorecheck, bggo,
                                       ghstate, chid, chbid, idsanadkhod, cperiod, hasmodir, ghhasevazi, branchofficeid, idng1, idng2, ghisedit))
                {
                    MessageBox.Show("مشكل در اجراي tfstbins", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                MessageBox.Show("ویرایش شماره ثبت موقت " + numf.ToString(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

            #region  تغییرات
                // One note is written through run_sp.insert_yadfactor for each field that differs
                // from the select_for_edit snapshot: date, amount, receipt number, bank and
                // mcb_sandogh account. That is up to five notes, all keyed by the entry number.
                string g="";
                    // Both dates go through mainclass.ToSmalMiladiDate before they are compared,
                    // so the comparison is made on the converted values, not on the raw text.
                    if (mainclass.ToSmalMiladiDate(dat_firt .Trim())!= mainclass.ToSmalMiladiDate( tb_date.Text.Trim()) )
                    {
                        g = "";
                        g = "تغییر تاریخ ثبت موقت از  " +  dat_firt.Trim() + "به تاریخ "  + tb_date.Text.Trim() + " در انتقال از صندوق به بانک به شماره" + numf.ToString().Trim();
                        run_sp.insert_yadfactor(g,numf.ToString(),0);

                    }
 
                    if (Convert.ToDecimal(ntb_mab.Text.Replace(",","")) != mab_first  )
                    {
                        g = "";
                        g = "تغییر مبلغ ثبت موقت  " +  mab_first.ToString().Trim() + " به مبلغ "  + ntb_mab.Text.Replace(",","").ToString().Trim() + " در  انتقال از صندوق به بانک به شماره" + numf.ToString().Trim();
                        run_sp.insert_yadfactor(g,numf.ToString(),0);


                    }

                    if (tb_sanad.Text.Trim() != shresid_first.Trim())
                    {
                        g = "";
                        g = "تغییر شماره رسید از شماره  " +  shresid_first.Trim() + " به شماره "  + tb_sanad.Text.Trim() + " در  انتقال از صندوق به بانک به شماره" + numf.ToString().Trim();
                        run_sp.insert_yadfactor(g,numf.ToString(),0);


                    }
                    // Banks are compared by id. The note text uses the snapshot name bankg1_txt
                    // and the current combo text.
                    if (Convert.ToInt32(mcb_bank.SelectedValue) != bankg1_id  )
                        {
                            g = "";
                            g = "تغییر بانک از  " +  bankg1_txt.Trim() + " به " + mcb_bank.Text.Trim() + " در  انتقال از صندوق به بانک به شماره" + numf.ToString().Trim();
                        run_sp.insert_yadfactor(g,numf.ToString(),0);


                    }
                    if (Convert.ToInt32(mcb_sandogh.SelectedValue) != sandogh_id)
                        {
                            g = "";
                            g = "تغییر صندوق از  " +  sandogh_txt.Trim() + " به " + mcb_sandogh.Text.Trim() + " در  انتقال از صندوق به بانک به شماره" + numf.ToString().Trim();
                        run_sp.insert_yadfactor(g,numf.ToString(),0);


                    }

                #endregion

                if (System.Windows.Forms.MessageBox.Show("آیا مایل به چاپ رسید هستید؟", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.RightAlign) == System.Windows.Forms.DialogResult.Yes)
                {
                    print_sanad(tb_date.Text, numf.ToString(), mcb_bank.Text, mcb_sandogh.Text, mainclass.Nz(tb_sanad.Text,""), Convert.ToDecimal(ntb_mab.Text.Replace(",", "")), mainclass.Nz(tb_tovzihat.Text,""));
                }
              


                // The hidden ids are reset to "0" and the form closes, so an edit ends the form's
                // use after one save.
                tb_idchk.Text = "0";
                tb_idng1.Text = "0";
                tb_idng2.Text = "0";
                tb_shsanad_stb.Text = "0";
                  this.Close();
                
            }
            // Runs after either branch completes. In new-entry mode it prepares the form for the
            // next entry: it blanks both combos, runs mainclass.ClearAllEdit on the form and on
            // group g1, sets the date back to today and focuses it.
            mcb_bank.Text = "";
            mcb_sandogh.Text = "";
            mainclass.ClearAllEdit(this, this.mcb_sandogh);
            mainclass.ClearAllEdit(this.g1, this.mcb_sandogh);
            tb_date.Text = mainclass.ShamsiDateNow();
            tb_date.Focus();
            tb_date.SelectAll();

        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel closes the form without saving.
            this.Close();
        }

        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            // button2 sits to the left of button1 (x 399 against 459), so Left moves from Save to
            // Cancel. Handled stops the default arrow handling.
            if (e.KeyCode == Keys.Left)
            {
                this.button2.Focus();
                e.Handled = true;
            }
        }

        private void button2_KeyDown(object sender, KeyEventArgs e)
        {
            // Right moves from Cancel back to Save.
            if (e.KeyCode == Keys.Right)
            {
                this.button1.Focus();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Print-dialog flag. It is set to 1 when Shift is held during a key press on button1, and
        /// print_sanad reads it and resets it to 0.
        /// </summary>
        private int shiftstate = 0;
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Shift == true)
            {
                shiftstate = 1;
            }
        }
        private void g1_Click(object sender, EventArgs e)
        {

        }

        private void mcb_bank_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs before tfstb_Shown. Without permission 539 the date box is disabled, in addition to
        /// the change_sdate check made on Shown.
        /// </summary>
        private void tfstb_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);

            if (!mainclass.cup(539))
            {
                tb_date.Enabled = false;
            }
        }

        private void tfstb_Leave(object sender, EventArgs e)
        {

        }


        private void mcb_sandogh_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void mcb_sandogh_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void mcb_bank_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        private void mcb_bank_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_mab_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void ntb_mab_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        /// <summary>
        /// On leaving, tb_lw is applied to the receipt box.
        /// </summary>
        private void tb_sanad_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
             myclass.s.tb_lw(tb_sanad);
        }

        private void tb_sanad_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
             myclass.s.tb_ew(tb_sanad);
        }

        private void tb_tovzihat_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
             myclass.s.tb_l(tb_tovzihat);
        }

        private void tb_behorouf_Leave(object sender, EventArgs e)
        {
            myclass.s.tb_lw(tb_behorouf);
        }

        private void tb_behorouf_Enter(object sender, EventArgs e)
        {
             myclass.s.tb_ew(tb_behorouf);
        }

        private void button1_Enter(object sender, EventArgs e)
        {
             myclass.s.btn_e(button1);
        }

        private void button1_Leave(object sender, EventArgs e)
        {
             myclass.s.btn_l(button1);
        }

        private void button2_Enter(object sender, EventArgs e)
        {
             myclass.s.btn_e(button2);
        }

        private void button2_Leave(object sender, EventArgs e)
        {
             myclass.s.btn_l(button2);
        }

        private void label2_Enter(object sender, EventArgs e)
        {
              myclass.s.lb_e(label2);
        }

        private void label2_Leave(object sender, EventArgs e)
        {
             myclass.s.lb_l(label2);
        }

        private void label1_Enter(object sender, EventArgs e)
        {
             myclass.s.lb_e(label1);
        }

        private void label1_Leave(object sender, EventArgs e)
        {
             myclass.s.lb_l(label1);
        }

        private void label3_Enter(object sender, EventArgs e)
        {
             myclass.s.lb_e(label3);
        }

        private void label3_Leave(object sender, EventArgs e)
        {
             myclass.s.lb_l(label3);
        }

        private void label4_Enter(object sender, EventArgs e)
        {
             myclass.s.lb_e(label4);
        }

        private void label4_Leave(object sender, EventArgs e)
        {
             myclass.s.lb_l(label4);
        }

        private void label5_Enter(object sender, EventArgs e)
        {
            myclass.s.lb_e(label5);
        }

        private void label5_Leave(object sender, EventArgs e)
        {
             myclass.s.lb_l(label5);
        }

        private void tb_date_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
            // tb_date applies myclass.s date handling to the box on entry.
            myclass.s.tb_date(tb_date);
        }

        private void tb_date_KeyDown(object sender, KeyEventArgs e)
        {
             if(e.KeyCode==Keys.Return)
             {
                    e.SuppressKeyPress = true;
                 SendKeys.Send("{Tab}");
             }
        }

        /// <summary>
        /// Normalizes the typed date with main.machdate and checks the result with main.isdatep. A
        /// valid date is written back in normalized form. An invalid one shows a message and pulls
        /// focus back to the box.
        /// </summary>
        private void tb_date_Leave(object sender, EventArgs e)
        {

             myclass.s.leave(sender);
            string s = tb_date.Text.Trim();
            s = main.machdate(s);
            if (main.isdatep(s) == true)
            {
                tb_date.Text =main.machdate(tb_date.Text);
                myclass.s.tb_lw(tb_date);
            }
            else
            {
                MessageBox.Show("اين تاريخ معتبر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                tb_date.Focus();
                tb_date.SelectAll();
                return;
            }
        }

        private void tfstb_FormClosed(object sender, FormClosedEventArgs e)
        {
             // myclass.s.frm_close runs after the form has closed.
             myclass.s.frm_close(this);
        }

        private void tfstb_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved before the form closes.
            myclass.s.save_form_setting(this);
            
        }

        private void tb_behorouf_Leave_1(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        private void tb_idchk_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        private void tb_idng2_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        private void tb_idng1_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

        private void tb_shsanad_stb_Leave(object sender, EventArgs e)
        {
             myclass.s.leave(sender);
        }

      
        private void tb_behorouf_Enter_1(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_idchk_Enter(object sender, EventArgs e)
        {
              myclass.s.enter(sender);
        }

        private void tb_idng2_Enter(object sender, EventArgs e)
        {
             myclass.s.enter(sender);
        }

        private void tb_idng1_Enter(object sender, EventArgs e)
        {
              myclass.s.enter(sender);
        }

        private void tb_shsanad_stb_Enter(object sender, EventArgs e)
        {
              myclass.s.enter(sender);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void tb_sanad_TextChanged(object sender, EventArgs e)
        {
            // Receipt numbers are reformatted as they are typed, the same way as amounts, which is
            // why the save path strips commas from them. The caret is then put back at the end.
            tb_sanad.Text = mainclass.num_format(tb_sanad.Text);

            tb_sanad.Select(tb_sanad.Text.Length, 0);
        }

        private void tfstb_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void mcb_sandogh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter behaves like Tab, and SuppressKeyPress stops the key from reaching the
                // combo.
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void mcb_bank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_sanad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                SendKeys.Send("{Tab}");
            }
        }

        private void tb_tovzihat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                SendKeys.Send("{Tab}");
            }
        }

        private void ch_m_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ch_m_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control. Unlike the text boxes, the key press is not
            // suppressed here.
            if (e.KeyCode == Keys.Return)
            {
              
                SendKeys.Send("{Tab}");
            }
        }

        /// <summary>
        /// Designer component container. It is disposed in Dispose if set, and InitializeComponent
        /// never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIComboBox mcb_sandogh;
        private System.Windows.Forms.TextBox ntb_mab;
        private Janus.Windows.EditControls.UIComboBox mcb_bank;
        private System.Windows.Forms.TextBox tb_sanad;
        private Janus.Windows.EditControls.UIGroupBox g1;
        private Janus.Windows.GridEX.EditControls.EditBox tb_tovzihat;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Label lbl_date;
        /// <summary>
        /// tb_idchk is hidden and is only reset to "0" after an edit.
        /// </summary>
        private System.Windows.Forms.TextBox tb_idchk;
        /// <summary>
        /// Hidden row ids of the bank row (tb_idng2) and of the mcb_sandogh row (tb_idng1), filled
        /// by select_for_edit and sent to tfstb_edit.
        /// </summary>
        private System.Windows.Forms.TextBox tb_idng2;
        private System.Windows.Forms.TextBox tb_idng1;
        /// <summary>
        /// Public so that a caller can set the entry number that switches the form into edit mode.
        /// </summary>
        public System.Windows.Forms.TextBox tb_shsanad_stb;
        private Janus.Windows.EditControls.UIButton button2;
        private Janus.Windows.EditControls.UIButton button1;
        private System.Windows.Forms.TextBox tb_behorouf;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private System.Windows.Forms.CheckBox ch_m;

        /// <summary>
        /// Designer layout. Length limits: date 10 characters, receipt 12, amount 15, description
        /// 250. Fifteen characters fits a 12-digit amount with its three separators, such as
        /// 999,999,999,999. The four id boxes are invisible and out of the tab order. Save is
        /// button1 with tab index 29 and Cancel is button2 with tab index 30.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.g1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ch_m = new System.Windows.Forms.CheckBox();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.lbl_date = new System.Windows.Forms.Label();
            this.tb_sanad = new System.Windows.Forms.TextBox();
            this.ntb_mab = new System.Windows.Forms.TextBox();
            this.mcb_bank = new Janus.Windows.EditControls.UIComboBox();
            this.mcb_sandogh = new Janus.Windows.EditControls.UIComboBox();
            this.tb_behorouf = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tovzihat = new Janus.Windows.GridEX.EditControls.EditBox();
            this.tb_idchk = new System.Windows.Forms.TextBox();
            this.tb_idng2 = new System.Windows.Forms.TextBox();
            this.tb_idng1 = new System.Windows.Forms.TextBox();
            this.tb_shsanad_stb = new System.Windows.Forms.TextBox();
            this.button2 = new Janus.Windows.EditControls.UIButton();
            this.button1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.g1)).BeginInit();
            this.g1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(453, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام بانك:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(470, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "مبلغ:";
            this.label3.Enter += new System.EventHandler(this.label3_Enter);
            this.label3.Leave += new System.EventHandler(this.label3_Leave);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(431, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "شماره رسید:";
            this.label4.Enter += new System.EventHandler(this.label4_Enter);
            this.label4.Leave += new System.EventHandler(this.label4_Leave);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(467, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 4;
            this.label5.Text = "شرح:";
            this.label5.Enter += new System.EventHandler(this.label5_Enter);
            this.label5.Leave += new System.EventHandler(this.label5_Leave);
            // 
            // g1
            // 
            this.g1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.g1.BackColor = System.Drawing.Color.Transparent;
            this.g1.Controls.Add(this.ch_m);
            this.g1.Controls.Add(this.tb_date);
            this.g1.Controls.Add(this.lbl_date);
            this.g1.Controls.Add(this.tb_sanad);
            this.g1.Controls.Add(this.ntb_mab);
            this.g1.Controls.Add(this.mcb_bank);
            this.g1.Controls.Add(this.mcb_sandogh);
            this.g1.Controls.Add(this.tb_behorouf);
            this.g1.Controls.Add(this.label2);
            this.g1.Controls.Add(this.tb_tovzihat);
            this.g1.Controls.Add(this.label5);
            this.g1.Controls.Add(this.label4);
            this.g1.Controls.Add(this.label3);
            this.g1.Controls.Add(this.label1);
            this.g1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.g1.ForeColor = System.Drawing.Color.Black;
            this.g1.Location = new System.Drawing.Point(9, 14);
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(512, 333);
            this.g1.TabIndex = 0;
            this.g1.Tag = "null,null,null,1,1,1,3,gb";
            this.g1.Text = "انتقال وجه از صندوق به بانك";
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // ch_m
            // 
            this.ch_m.AutoSize = true;
            this.ch_m.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ch_m.Location = new System.Drawing.Point(21, 264);
            this.ch_m.Name = "ch_m";
            this.ch_m.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ch_m.Size = new System.Drawing.Size(74, 20);
            this.ch_m.TabIndex = 61;
            this.ch_m.Text = "مشاهده";
            this.ch_m.UseVisualStyleBackColor = true;
            this.ch_m.CheckedChanged += new System.EventHandler(this.ch_m_CheckedChanged);
            this.ch_m.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ch_m_KeyDown);
            // 
            // tb_date
            // 
            this.tb_date.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_date.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_date.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_date.Location = new System.Drawing.Point(120, 34);
            this.tb_date.MaxLength = 10;
            this.tb_date.Name = "tb_date";
            this.tb_date.Size = new System.Drawing.Size(290, 22);
            this.tb_date.TabIndex = 0;
            this.tb_date.Tag = "lbl_date,in";
            this.tb_date.Enter += new System.EventHandler(this.tb_date_Enter);
            this.tb_date.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_date_KeyDown);
            this.tb_date.Leave += new System.EventHandler(this.tb_date_Leave);
            // 
            // lbl_date
            // 
            this.lbl_date.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbl_date.AutoSize = true;
            this.lbl_date.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_date.Location = new System.Drawing.Point(443, 38);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(55, 13);
            this.lbl_date.TabIndex = 15;
            this.lbl_date.Text = "تاریخ ثبت :";
            // 
            // tb_sanad
            // 
            this.tb_sanad.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_sanad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_sanad.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_sanad.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.tb_sanad.Location = new System.Drawing.Point(120, 162);
            this.tb_sanad.MaxLength = 12;
            this.tb_sanad.Name = "tb_sanad";
            this.tb_sanad.Size = new System.Drawing.Size(290, 22);
            this.tb_sanad.TabIndex = 4;
            this.tb_sanad.Tag = "label4,in";
            this.tb_sanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_sanad.TextChanged += new System.EventHandler(this.tb_sanad_TextChanged);
            this.tb_sanad.Enter += new System.EventHandler(this.tb_sanad_Enter);
            this.tb_sanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_sanad_KeyDown);
            this.tb_sanad.Leave += new System.EventHandler(this.tb_sanad_Leave);
            // 
            // ntb_mab
            // 
            this.ntb_mab.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ntb_mab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_mab.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ntb_mab.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.ntb_mab.Location = new System.Drawing.Point(120, 132);
            this.ntb_mab.MaxLength = 15;
            this.ntb_mab.Name = "ntb_mab";
            this.ntb_mab.Size = new System.Drawing.Size(290, 22);
            this.ntb_mab.TabIndex = 3;
            this.ntb_mab.Tag = "label3,in";
            this.ntb_mab.Text = "0";
            this.ntb_mab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ntb_mab.TextChanged += new System.EventHandler(this.ntb_mab_TextChanged_1);
            this.ntb_mab.Enter += new System.EventHandler(this.ntb_mab_Enter);
            this.ntb_mab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ntb_mab_KeyDown);
            this.ntb_mab.Leave += new System.EventHandler(this.ntb_mab_Leave);
            // 
            // mcb_bank
            // 
            this.mcb_bank.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mcb_bank.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_bank.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_bank.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.mcb_bank.Location = new System.Drawing.Point(120, 101);
            this.mcb_bank.Name = "mcb_bank";
            this.mcb_bank.Size = new System.Drawing.Size(290, 22);
            this.mcb_bank.TabIndex = 2;
            this.mcb_bank.Tag = "label1,in";
            this.mcb_bank.SelectedIndexChanged += new System.EventHandler(this.mcb_bank_SelectedIndexChanged);
            this.mcb_bank.Enter += new System.EventHandler(this.mcb_bank_Enter);
            this.mcb_bank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_bank_KeyDown);
            this.mcb_bank.Leave += new System.EventHandler(this.mcb_bank_Leave);
            // 
            // mcb_sandogh
            // 
            this.mcb_sandogh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.mcb_sandogh.BorderStyle = Janus.Windows.UI.BorderStyle.Flat;
            this.mcb_sandogh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.mcb_sandogh.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.mcb_sandogh.Location = new System.Drawing.Point(120, 66);
            this.mcb_sandogh.Name = "mcb_sandogh";
            this.mcb_sandogh.Size = new System.Drawing.Size(290, 22);
            this.mcb_sandogh.TabIndex = 1;
            this.mcb_sandogh.Tag = "label2,in";
            this.mcb_sandogh.Enter += new System.EventHandler(this.mcb_sandogh_Enter);
            this.mcb_sandogh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mcb_sandogh_KeyDown);
            this.mcb_sandogh.Leave += new System.EventHandler(this.mcb_sandogh_Leave);
            // 
            // tb_behorouf
            // 
            this.tb_behorouf.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_behorouf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_behorouf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_behorouf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_behorouf.ForeColor = System.Drawing.Color.Black;
            this.tb_behorouf.Location = new System.Drawing.Point(6, 302);
            this.tb_behorouf.Name = "tb_behorouf";
            this.tb_behorouf.ReadOnly = true;
            this.tb_behorouf.Size = new System.Drawing.Size(500, 21);
            this.tb_behorouf.TabIndex = 31;
            this.tb_behorouf.TabStop = false;
            this.tb_behorouf.Tag = "ou";
            this.tb_behorouf.Enter += new System.EventHandler(this.tb_behorouf_Enter_1);
            this.tb_behorouf.Leave += new System.EventHandler(this.tb_behorouf_Leave_1);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(456, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "صندوق:";
            this.label2.Enter += new System.EventHandler(this.label2_Enter);
            this.label2.Leave += new System.EventHandler(this.label2_Leave);
            // 
            // tb_tovzihat
            // 
            this.tb_tovzihat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_tovzihat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_tovzihat.ForeColor = System.Drawing.Color.FromArgb(30, 78, 130);
            this.tb_tovzihat.Location = new System.Drawing.Point(120, 194);
            this.tb_tovzihat.Margin = new System.Windows.Forms.Padding(1);
            this.tb_tovzihat.MaxLength = 250;
            this.tb_tovzihat.Multiline = true;
            this.tb_tovzihat.Name = "tb_tovzihat";
            this.tb_tovzihat.Size = new System.Drawing.Size(290, 94);
            this.tb_tovzihat.TabIndex = 5;
            this.tb_tovzihat.Tag = "label5,in";
            this.tb_tovzihat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tovzihat.Click += new System.EventHandler(this.tb_tovzihat_Click);
            this.tb_tovzihat.Enter += new System.EventHandler(this.tb_tovzihat_Enter);
            this.tb_tovzihat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tovzihat_KeyDown);
            this.tb_tovzihat.Leave += new System.EventHandler(this.tb_tovzihat_Leave);
            // 
            // tb_idchk
            // 
            this.tb_idchk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_idchk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idchk.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idchk.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idchk.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idchk.Location = new System.Drawing.Point(327, 419);
            this.tb_idchk.Name = "tb_idchk";
            this.tb_idchk.Size = new System.Drawing.Size(37, 23);
            this.tb_idchk.TabIndex = 35;
            this.tb_idchk.TabStop = false;
            this.tb_idchk.Visible = false;
            this.tb_idchk.Enter += new System.EventHandler(this.tb_idchk_Enter);
            this.tb_idchk.Leave += new System.EventHandler(this.tb_idchk_Leave);
            // 
            // tb_idng2
            // 
            this.tb_idng2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_idng2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idng2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idng2.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idng2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idng2.Location = new System.Drawing.Point(274, 419);
            this.tb_idng2.Name = "tb_idng2";
            this.tb_idng2.Size = new System.Drawing.Size(50, 23);
            this.tb_idng2.TabIndex = 34;
            this.tb_idng2.TabStop = false;
            this.tb_idng2.Visible = false;
            this.tb_idng2.Enter += new System.EventHandler(this.tb_idng2_Enter);
            this.tb_idng2.Leave += new System.EventHandler(this.tb_idng2_Leave);
            // 
            // tb_idng1
            // 
            this.tb_idng1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_idng1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_idng1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_idng1.ForeColor = System.Drawing.Color.Maroon;
            this.tb_idng1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_idng1.Location = new System.Drawing.Point(222, 419);
            this.tb_idng1.Name = "tb_idng1";
            this.tb_idng1.Size = new System.Drawing.Size(50, 23);
            this.tb_idng1.TabIndex = 33;
            this.tb_idng1.TabStop = false;
            this.tb_idng1.Visible = false;
            this.tb_idng1.Enter += new System.EventHandler(this.tb_idng1_Enter);
            this.tb_idng1.Leave += new System.EventHandler(this.tb_idng1_Leave);
            // 
            // tb_shsanad_stb
            // 
            this.tb_shsanad_stb.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.tb_shsanad_stb.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_shsanad_stb.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tb_shsanad_stb.ForeColor = System.Drawing.Color.Maroon;
            this.tb_shsanad_stb.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_shsanad_stb.Location = new System.Drawing.Point(170, 419);
            this.tb_shsanad_stb.Name = "tb_shsanad_stb";
            this.tb_shsanad_stb.Size = new System.Drawing.Size(50, 23);
            this.tb_shsanad_stb.TabIndex = 32;
            this.tb_shsanad_stb.TabStop = false;
            this.tb_shsanad_stb.Visible = false;
            this.tb_shsanad_stb.Enter += new System.EventHandler(this.tb_shsanad_stb_Enter);
            this.tb_shsanad_stb.Leave += new System.EventHandler(this.tb_shsanad_stb_Leave);
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button2.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.button2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button2.Location = new System.Drawing.Point(399, 353);
            this.button2.Name = "button2";
            this.button2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button2.ShowFocusRectangle = false;
            this.button2.Size = new System.Drawing.Size(60, 60);
            this.button2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.button2.TabIndex = 30;
            this.button2.Tag = "ca";
            this.button2.Text = "انصراف";
            this.button2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.button1.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Button;
            this.button1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.button1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.button1.Location = new System.Drawing.Point(459, 353);
            this.button1.Name = "button1";
            this.button1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.button1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.button1.ShowFocusRectangle = false;
            this.button1.Size = new System.Drawing.Size(60, 60);
            this.button1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.button1.TabIndex = 29;
            this.button1.Tag = "sa";
            this.button1.Text = "ثبت";
            this.button1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.uiButton1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(12, 353);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 60;
            this.uiButton1.Tag = "help";
            this.uiButton1.Text = "راهنما";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tfstb
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(527, 464);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.tb_idchk);
            this.Controls.Add(this.tb_idng2);
            this.Controls.Add(this.tb_idng1);
            this.Controls.Add(this.tb_shsanad_stb);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.g1);
            this.Name = "tfstb";
            this.Text = "انتقال وجه از صندوق به بانک";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.tfstb_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.tfstb_FormClosed);
            this.Load += new System.EventHandler(this.tfstb_Load);
            this.Shown += new System.EventHandler(this.tfstb_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tfstb_KeyDown);
            this.Leave += new System.EventHandler(this.tfstb_Leave);
            this.Resize += new System.EventHandler(this.tfstb_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.g1)).EndInit();
            this.g1.ResumeLayout(false);
            this.g1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
