/*
 * Records a loan between a creditor and a debtor chosen from two grids, after validating the form
 * and running two server-side checks. Every database call in the form goes to the SP_Vam stored
 * procedure, which picks its action from the @st code: 1 and 2 list grid rows, 10 lists deduction
 * items, 6 and 4 run checks, and 3 inserts. Typing into a grid appends to a hidden search box and
 * re-queries that grid, so each box holds its grid's filter between calls. Saving runs its checks
 * in a fixed order and stops at the first one that reports a problem. Focus, leave, load and close
 * events hand off to shared helpers in myclass.s.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public partial class frm_Vam : Form
    {
        /// <summary>
        /// Only builds the controls and wires their events; data is loaded later, in the Load
        /// handler.
        /// </summary>
        public frm_Vam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the debtor grid is filled before FillGridBestankar, so both grids already
        /// have data when that method restores saved settings for them.
        /// </summary>
        private void frm_Vam_Load(object sender, EventArgs e)
        {
            FillGridBedehkaran();
            FillGridBestankar();
            FillComboItemHaiKosoorat();
            // The document date starts as today's Shamsi date from mainclass, replacing the
            // designer's initial text.
            txt_dat.Text = mainclass.ShamsiDateNow();
            // The shared form setup runs last, after the grids and combo hold their data.
            myclass.s.frm_load(this);
        }

        private void FillGridBestankar()
        {
            System.Data.SqlClient.SqlConnection _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 150000 allows about 41.7 hours (150000 / 3600)
                // before the call times out.
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 1);
                _myCommand.Parameters.AddWithValue("@SearchString", txt_Search_Bestankar.Text.Trim());
                SqlDataAdapter _myDA = new SqlDataAdapter(_myCommand);
                DataSet _myDS = new DataSet();
                _myDA.Fill(_myDS);
                dg_Vam_Bestankaran.DataSource = _myDS.Tables[0];
                // When grid settings are enabled globally, saved layouts for both grids are
                // reloaded. This runs on every search refresh of this grid, not just at load.
                if (globalvarable.grid_setting)
                {
                    dg_Vam_Bestankaran.LoadComponentSettings();
                    dg_Vam_Bedehkaran.LoadComponentSettings();
                }


            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "FillGridBestankar", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }
        }
        private void FillGridBedehkaran()
        {
            System.Data.SqlClient.SqlConnection _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 2);
                _myCommand.Parameters.AddWithValue("@SearchString", txt_Search_Bedehkar.Text.Trim());
                SqlDataAdapter _myDA = new SqlDataAdapter(_myCommand);
                DataSet _myDS = new DataSet();
                _myDA.Fill(_myDS);
                dg_Vam_Bedehkaran.DataSource = _myDS.Tables[0];

            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "FillGridBestankar", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }
        }
        private void FillComboItemHaiKosoorat()
        {
            System.Data.SqlClient.SqlConnection _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 10);
                SqlDataAdapter _myDA = new SqlDataAdapter(_myCommand);
                DataSet _myDS = new DataSet();
                _myDA.Fill(_myDS);
                cb_ItemHaiKossorat.DataSource = _myDS.Tables[0];
                cb_ItemHaiKossorat.DisplayMember = "ItemName";
                cb_ItemHaiKossorat.ValueMember = "Id";
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "10");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "FillComboItemHaiKosoorat", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }
        }

        /// <summary>
        /// Builds an incremental search. Only characters with codes 128–254 or 1515–1740 are
        /// captured, so ASCII letters, digits and control keys such as Enter fall through to the
        /// grid. Each captured character is appended to the hidden box and the grid is re-queried
        /// at once; two keystrokes give two SP_Vam calls, the second with a two-character filter.
        /// </summary>
        private void dg_Vam_Bestankaran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741))
            {
                txt_Search_Bestankar.Text += e.KeyChar;
                FillGridBestankar();
            }
        }

        private void dg_Vam_Bestankaran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                txt_Search_Bestankar.Text = "";
                FillGridBestankar();
            }
        }

        /// <summary>
        /// Mirrors the creditor handler for the debtor grid and keeps its own filter in
        /// txt_Search_Bedehkar.
        /// </summary>
        private void dg_Vam_Bedehkaran_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 1514 && e.KeyChar < 1741))
            {
                txt_Search_Bedehkar.Text += e.KeyChar;
                FillGridBedehkaran();
            }
        }

        /// <summary>
        /// Left arrow empties the debtor filter and re-queries the debtor grid.
        /// </summary>
        private void dg_Vam_Bedehkaran_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Left)
            {
                txt_Search_Bedehkar.Text = "";
                FillGridBedehkaran();
            }
        }

        private void btn_Sabt_Click(object sender, EventArgs e)
        {
            //چک مجوز ثبت سند
            if (!run_sp.chk_permis_sanad())
            {
                MessageBox.Show("امکان ثبت موقت جدید در این دوره وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // Row < 0 catches a grid that has rows but no current row. Both conditions must hold
            // because the selected row's id cell is read below.
            if (dg_Vam_Bestankaran.RowCount == 0 || dg_Vam_Bestankaran.Row < 0)
            {
                MessageBox.Show("بایدطرف بستانکار را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_Vam_Bestankaran.Focus();
                return;
            }
            if (dg_Vam_Bedehkaran.RowCount == 0 || dg_Vam_Bedehkaran.Row < 0)
            {
                MessageBox.Show("باید طرف بدهکار را مشخص کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                dg_Vam_Bedehkaran.Focus();
                return;
            }
            decimal _decimalTemp;
            int _intTemp;
            // Zero is accepted as an amount; only blank, non-numeric or negative text is rejected.
            // The TryParse result is thrown away here and the text is parsed again when the values
            // are collected.
            if (txt_MablaghVam.Text.Trim() == "" || !decimal.TryParse(txt_MablaghVam.Text.Trim(), out _decimalTemp) || _decimalTemp < 0)
            {
                MessageBox.Show("مبلغ وام معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_MablaghVam.Focus();
                return;
            }
            if (txt_MablaghKarmozd.Text.Trim() == "" || !decimal.TryParse(txt_MablaghKarmozd.Text.Trim(), out _decimalTemp) || _decimalTemp < 0)
            {
                MessageBox.Show("مبلغ کارمزد معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_MablaghKarmozd.Focus();
                return;
            }
            // The rounding value must be a non-negative whole number: "1000" passes, while "-5"
            // and "10.5" fail.
            if (txt_RoundShavadBe.Text.Trim() == "" || !int.TryParse(txt_RoundShavadBe.Text.Trim(), out _intTemp) || _intTemp < 0)
            {
                MessageBox.Show("مقدار 'روند شود به' معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_RoundShavadBe.Focus();
                return;
            }
            // This is checked because the combo's SelectedValue is parsed later. An empty item
            // list also fails here.
            if (cb_ItemHaiKossorat.SelectedIndex < 0 || cb_ItemHaiKossorat.Items.Count == 0)
            {
                MessageBox.Show("باید حتما آیتمی به عنوان کسری انتخاب شود", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_ItemHaiKossorat.Focus();
                return;
            }
            // The year must be a four-digit value: 1403 passes, while 999 or "0999" (which parses
            // to 999) fail. The box's MaxLength of 4 already blocks a fifth typed digit.
            if (txt_SalAvalinGhest.Text.Trim() == "" || !int.TryParse(txt_SalAvalinGhest.Text.Trim(), out _intTemp) || _intTemp < 1000 || _intTemp > 9999)
            {
                MessageBox.Show("مقدار 'سال اولین قسط' باید یک عدد چهار رقمی معتبر باشد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_SalAvalinGhest.Focus();
                return;
            }
            if (cb_MahAvalinGhest.SelectedIndex < 0)
            {
                MessageBox.Show("ماه اولین قسط را انتخاب کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                cb_MahAvalinGhest.Focus();
                return;
            }
            // main.machdate normalizes the date text before validation, and the later limit checks
            // read that normalized text.
            txt_dat.Text = main.machdate(txt_dat.Text);
            if (!main.isdatep(txt_dat.Text))
            {
                MessageBox.Show("تاریخ ثبت  سند معتبر نیست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_dat.Focus();
                return;
            }

            // The locals get defaults so they are definitely assigned after the try. All values
            // are read from the controls in one block, so the database calls below share one
            // snapshot of the form.
            int _Id_Bestankar = 0;
            int _Id_Bedehkar = 0;
            decimal _MablaghVam = 0;
            decimal _MablaghKarmozd = 0;
            int _TedadAghsat = 0;
            int _RoundShavadBe = 0;
            int _SalAvalinGhest = 0;
            int _MahAvalinGhest = 0;
            int _IdCurrentUser = 0;
            int _IdItemKosoorat = 0;
            string _CurrentUserName = "";
            string _Yaddasht = "";
            DateTime _dat;
            try
            {
                // The grid layout must expose an "id" column. A missing column or a null cell
                // throws, and the catch below reports it.
                _Id_Bestankar = int.Parse(dg_Vam_Bestankaran.GetRow(dg_Vam_Bestankaran.Row).Cells["id"].Value.ToString());
                _Id_Bedehkar = int.Parse(dg_Vam_Bedehkaran.GetRow(dg_Vam_Bedehkaran.Row).Cells["id"].Value.ToString());
                _MablaghVam = decimal.Parse(txt_MablaghVam.Text.Trim());
                _MablaghKarmozd = decimal.Parse(txt_MablaghKarmozd.Text.Trim());
                // The designer bounds this spinner to 1–1000 with its default whole-number
                // display, so its value's text parses as an int.
                _TedadAghsat = int.Parse(num_TedadAghsat.Value.ToString());
                _RoundShavadBe = int.Parse(txt_RoundShavadBe.Text.Trim());
                _SalAvalinGhest = int.Parse(txt_SalAvalinGhest.Text.Trim());
                // The month items carry the values 1–12, set in the designer in month order.
                _MahAvalinGhest = int.Parse(cb_MahAvalinGhest.SelectedValue.ToString());
                _IdItemKosoorat = int.Parse(cb_ItemHaiKossorat.SelectedValue.ToString());
                // The current user's id and name come from rpti and are sent with the loan record.
                _IdCurrentUser = rpti.curuserid();
                _CurrentUserName = rpti.curusernam();
                _Yaddasht = txt_Yaddasht.Text.Trim();
                _dat = DateTime.Parse(mainclass.ToMiladiDate(txt_dat.Text));
            }
            catch (Exception ex)
            {
                // Any failure while reading the values aborts the save with the raw exception
                // message, before anything is sent to the database.
                MessageBox.Show(ex.Message, "خطا در ثبت اطلاعات", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //چک محدوده مجاز ثبت
            if (!main.Is_DateLimitOK(txt_dat.Text))
            {
                MessageBox.Show("تاریخ خارج از محدوده مجاز ثبت اسناد است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_dat.Focus();
                return;
            }
            //چک ممنوع بودن ثبت به تاریخ آینده
            if (!main.Is_DateOkForFuture(txt_dat.Text))
            {
                MessageBox.Show("امکان ثبت سند به تاریخ آینده وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                txt_dat.Focus();
                return;
            }

            // First server check, @st 6. The first cell of the first returned row is read as the
            // amount still owed by this creditor on the chosen deduction item, and any value above
            // zero blocks a new loan on that item. For example, "0" passes, while "2500000" stops
            // the save and shows that figure in the message.
            SqlConnection _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 6);
                _myCommand.Parameters.AddWithValue("@ID_Bestankar", _Id_Bestankar);
                _myCommand.Parameters.AddWithValue("@IdItemKosoorat", _IdItemKosoorat);
                SqlDataAdapter myDA = new SqlDataAdapter(_myCommand);
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDA.Fill(myDS);

                if (decimal.Parse(myDS.Tables[0].Rows[0][0].ToString()) > 0)
                {
                    MessageBox.Show("بستانکار انتخاب شده روی آیتم کسورات انتخابی وام دریافت کرده است و تاکنون مبلغ " + myDS.Tables[0].Rows[0][0].ToString() + " از اقساط آن باقی مانده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // A return inside the try still runs the finally block, so the connection is
                    // closed before leaving.
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "btn_Sabt_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }

            // Second server check, @st 4, with the creditor and the first-instalment year and
            // month. Any returned row blocks the save with the message that salary was already
            // paid in that month.
            _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 4);
                _myCommand.Parameters.AddWithValue("@ID_Bestankar", _Id_Bestankar);
                _myCommand.Parameters.AddWithValue("@SalAvalinGhest", _SalAvalinGhest);
                _myCommand.Parameters.AddWithValue("@MahAvalinGhest", _MahAvalinGhest);
                SqlDataAdapter myDA = new SqlDataAdapter(_myCommand);
                System.Data.DataSet myDS = new System.Data.DataSet();
                myDA.Fill(myDS);
                
                if (myDS.Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("بستانکار انتخاب شده در ماه و سال اولین قسط حقوق دریافت کرده است. امکان ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "btn_Sabt_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }

            // The insert, @st 3, sends the two party ids, both amounts, the instalment count, the
            // rounding value, the first-instalment year and month, the deduction item, the current
            // user's id and name, and the note.
            _myConn = mainclass.ConnectionString();
            try
            {
                _myConn.Open();
                SqlCommand _myCommand = _myConn.CreateCommand();
                _myCommand.CommandType = CommandType.StoredProcedure;
                _myCommand.CommandTimeout = 150000;
                _myCommand.CommandText = "SP_Vam";
                _myCommand.Parameters.AddWithValue("@st", 3);
                _myCommand.Parameters.AddWithValue("@ID_Bestankar", _Id_Bestankar);
                _myCommand.Parameters.AddWithValue("@ID_Bedehkar", _Id_Bedehkar);
                _myCommand.Parameters.AddWithValue("@MablaghVam", _MablaghVam);
                _myCommand.Parameters.AddWithValue("@MablaghKarmozd", _MablaghKarmozd);
                _myCommand.Parameters.AddWithValue("@TedadAghsat", _TedadAghsat);
                _myCommand.Parameters.AddWithValue("@RoundShavadBe", _RoundShavadBe);
                _myCommand.Parameters.AddWithValue("@SalAvalinGhest", _SalAvalinGhest);
                _myCommand.Parameters.AddWithValue("@MahAvalinGhest", _MahAvalinGhest);
                _myCommand.Parameters.AddWithValue("@IdItemKosoorat", _IdItemKosoorat);
                _myCommand.Parameters.AddWithValue("@IdCurrentUser", _IdCurrentUser);
                _myCommand.Parameters.AddWithValue("@CurrentUsername", _CurrentUserName);
                _myCommand.Parameters.AddWithValue("@Yaddasht", _Yaddasht);
                // ExecuteNonQuery is used because no result set is read back. The success message
                // appears only when the call returns without throwing.
                _myCommand.ExecuteNonQuery();
                MessageBox.Show("اطلاعات با موفقیت ثبت شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "SP_Vam", ex.Message.setlenformsg(), "3");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "btn_Sabt_Click", ex.Message.setlenformsg(), "");
            }
            finally
            {
                _myConn.Close();
            }

            // The entry fields are reset after the insert attempt, while the grid selections,
            // document date and note keep their values for the next entry. Setting both combos to
            // -1 forces a fresh choice, which the checks above enforce, and 1 matches the
            // spinner's minimum.
            txt_MablaghVam.Clear();
            txt_MablaghKarmozd.Clear();
            txt_RoundShavadBe.Clear();
            txt_SalAvalinGhest.Clear();
            cb_MahAvalinGhest.SelectedIndex = -1;
            cb_ItemHaiKossorat.SelectedIndex = -1;
            num_TedadAghsat.Value = 1;
        }

        /// <summary>
        /// Close raises FormClosing and then FormClosed, which save the form settings and run the
        /// shared close helper.
        /// </summary>
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A right-click opens the grid settings window for this grid with Show, so the window is
        /// non-modal and the form stays usable. Errors go to main.global_exception with the same
        /// code the debtor grid uses.
        /// </summary>
        private void dg_Vam_Bestankaran_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting _frmgridxsetting = new frmgridxsetting(dg_Vam_Bestankaran);
                    _frmgridxsetting.Show();
                }
            }
            catch (Exception g)
            {
                main.global_exception(g, 8437);
            }
        }

        private void dg_Vam_Bedehkaran_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    frmgridxsetting _frmgridxsetting = new frmgridxsetting(dg_Vam_Bedehkaran);
                    _frmgridxsetting.Show();
                }
            }
            catch (Exception g)
            {
                main.global_exception(g, 8437);
            }
        }

        /// <summary>
        /// The shared leave helper runs first. The typed date is then normalized with
        /// main.machdate, the same function btn_Sabt_Click applies before validating.
        /// </summary>
        private void txt_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            this.txt_dat.Text = main.machdate(this.txt_dat.Text);
        }

        /// <summary>
        /// This and the following Enter handlers pass the focused control to myclass.s.enter. In
        /// the designer, each of these controls has a Tag holding its label's name and a short
        /// suffix.
        /// </summary>
        private void txt_Search_Bestankar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_Search_Bedehkar_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_RoundShavadBe_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_dat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void num_TedadAghsat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_MablaghKarmozd_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_MablaghVam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_Yaddasht_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_MahAvalinGhest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_SalAvalinGhest_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cb_ItemHaiKossorat_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        /// <summary>
        /// This and the following Leave handlers mirror the Enter ones and pass the control to
        /// myclass.s.leave.
        /// </summary>
        private void txt_Search_Bestankar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_Search_Bedehkar_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_MablaghVam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_MablaghKarmozd_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void num_TedadAghsat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_RoundShavadBe_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_ItemHaiKossorat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_SalAvalinGhest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cb_MahAvalinGhest_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_Yaddasht_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
		
		/// <summary>
		/// The form settings are saved while the form is closing, before FormClosed runs the shared
		/// close helper.
		/// </summary>
		private void frm_Vam_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Shared teardown for the form runs once it has fully closed.
        /// </summary>
        private void frm_Vam_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Each resize calls ResumeLayout, which resumes the form's layout logic and applies any
        /// pending layout.
        /// </summary>
        private void frm_Vam_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
