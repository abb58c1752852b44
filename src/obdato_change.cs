/*
 * Shows the rows returned by viewmoin_sp in a grid, narrows them as the user types, and acts on
 * the row the user picks. Which constructor built the form sets the mode: idtaf or st_taf makes a
 * pick call change_obdato_sp after a confirmation, and st_obdato makes a pick record a relation
 * through obdato_relation_sp. Shown checks permission and then loads the list. KeyPress adds to
 * the filter string sstr and reloads, SelectionChanged fills the two lookup labels, and a
 * double-click or Enter applies the choice and closes the form with OK. The list queries share the
 * form-level conn, opening it and closing it in finally around each call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class obdato_change : orginal1
    {

        public obdato_change(int idtaft)
        {
            InitializeComponent();
            idtaf = idtaft;
            st_taf = 0;
        }
        public obdato_change(int st_taft,int st )
        {
            InitializeComponent();
            st_taf = st_taft;
            idtaf = 0;
        }

        /// <summary>
        /// Only st_moint is kept. Both other arguments are ignored, and with idtaf and st_taf at 0
        /// a pick records a relation and never calls change_obdato_sp.
        /// </summary>
        public obdato_change(int st_taft,int st, int st_moint)
        {
            InitializeComponent();
            st_taf = 0;
            idtaf = 0;
            st_obdato = st_moint;
        }

        private void cod_select()
        {
            dsr = new DataSet();
            int idkol = -1;

            try
            {
                conn.Open();
                SqlCommand objSqlCommand = conn.CreateCommand();
                objSqlCommand.CommandText = "viewmoin_sp";
                //Define the timeout to limit the query. 
                objSqlCommand.CommandTimeout = 15000;
                objSqlCommand.CommandType = CommandType.StoredProcedure;

                objSqlCommand.Parameters.AddWithValue("@st", 8);
                objSqlCommand.Parameters.AddWithValue("@idkol", idkol);
                SqlDataAdapter da = new SqlDataAdapter(objSqlCommand);
                dsr.Clear();


                da.Fill(dsr);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(ex.Message), "8");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
        }

        private void list_select()
        {
            dsr = new DataSet();
            int idkol = -1;
            // With sstr still null, as before any key is typed, s1 is "%%". After typing 'a' then
            // '1' it is "%a1%".
            string s1 = "%" + sstr + "%";

            try
            {
                conn.Open();
                SqlCommand objSqlCommand = conn.CreateCommand();
                objSqlCommand.CommandText = "viewmoin_sp";
                //Define the timeout to limit the query. 
                objSqlCommand.CommandTimeout = 15000;
                objSqlCommand.CommandType = CommandType.StoredProcedure;

                objSqlCommand.Parameters.AddWithValue("@st", 10);
                objSqlCommand.Parameters.AddWithValue("@sstr", s1);
                objSqlCommand.Parameters.AddWithValue("@st_obdato", st_obdato);
                SqlDataAdapter da = new SqlDataAdapter(objSqlCommand);
                dsr.Clear();


                da.Fill(dsr);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(ex.Message), "");

            }
            finally
            {
                conn.Close();
            }

            // The old binding is cleared and the grid refreshed before Tables[0] of the new
            // DataSet is bound.
            dg_obdato_change.DataSource = null;
            dg_obdato_change.Refresh();
            dg_obdato_change.DataSource = dsr.Tables[0];


        }

        private void viewmoin_Shown(object sender, EventArgs e)
        {

            // Permission 1230 is checked before any data is loaded. Without it the form closes and
            // the list is never queried.
            if (mainclass.cup(1230) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
            else
            {

                rpti.userset();
                list_select();

                // In the two modes that leave idtaf at 0, this lookup runs with "id=0".
                lbl_tafseal.Text = mainclass.DLookup("nam", "tafseal", "id=" + idtaf);

            }


        }

        private void viewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Escape:// Las tecla ESC ha sido presionada
                    this.Close();
                    break;
                // Clears the whole filter and reloads the full list. This is the only way to
                // shorten the filter, since KeyPress never accepts Backspace.
                case Keys.Left:
                    sstr = "";
                    list_select();
                    break;

            }
        }

        private void dg_list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                e.SuppressKeyPress = true;
                string newc = InputBox.Show("كد جديد را وارد كنيد", "تغيير كد كل", "");
                if (mainclass.IsNumeric(newc, "", 0, 1) == false)
                    return;

                // Text that is not numeric returns silently, and 0 or a negative number is
                // rejected with a message. For example, "12" passes and becomes 12.
                if (Convert.ToDecimal(newc) <= 0)
                {
                    MessageBox.Show("اين كد قابل قبول نيست", "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }

                int i = Convert.ToInt32(newc);

                // The check query runs only when the grid has rows. It fills the shared ds field,
                // which is cleared first so earlier rows do not linger.
                if (dg_obdato_change.RowCount > 0)
                {

                    try
                    {
                        conn.Open();
                        SqlCommand objSqlCommand = conn.CreateCommand();
                        objSqlCommand.CommandText = "viewmoin_sp";
                        //Define the timeout to limit the query. 
                        objSqlCommand.CommandTimeout = 15000;
                        objSqlCommand.CommandType = CommandType.StoredProcedure;
                        objSqlCommand.Parameters.AddWithValue("@st", 4);
                        objSqlCommand.Parameters.AddWithValue("@id", i);
                        objSqlCommand.Parameters.AddWithValue("@idkol", Convert.ToInt32(dg_obdato_change.GetRow().Cells["idkol"].Value));
                        SqlDataAdapter da = new SqlDataAdapter(objSqlCommand);
                        ds.Clear();


                        da.Fill(ds);
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "viewmoin_sp", extention.setlenformsg(ex.Message), "4");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp,dg_list_KeyDown()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();
                    }
                }

                // Column c of the first row is read as a count. Above 0 means the code already
                // exists, so a message is shown and the method stops.
                if (ds.Tables[0].Rows.Count > 0)
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) > 0)
                    {
                        MessageBox.Show("اين كد تكراري است", "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }



                list_select();


            }
        }
        private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {

        }

        private void dg_list_Enter(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dg_obdato_change);
        }

        private void dg_list_Leave(object sender, System.EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dg_obdato_change);

        }

        /// <summary>
        /// When grid_setting is on, the grid's saved layout is restored here. FormClosing saves
        /// form settings through save_form_setting.
        /// </summary>
        private void viewmoin_Load(object sender, EventArgs e)
        {
            rpti.userset();
            if (globalvarable.grid_setting)
            {
                dg_obdato_change.LoadComponentSettings();
            }

            CYVELIN.myclass.s.frm_load(this);
        }

        /// <summary>
        /// A right-click opens frmgridxsetting for this grid without blocking the form.
        /// </summary>
        private void dg_list_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting fm1 = new frmgridxsetting(dg_obdato_change);
                fm1.Show();
            }
        }

        private void viewmoin_FormClosed(object sender, FormClosedEventArgs e)
        {

            CYVELIN.myclass.s.frm_close(this);

        }

        /// <summary>
        /// Enter is passed to the double-click handler, so keyboard and mouse picks take the same
        /// path. SuppressKeyPress stops the grid from also acting on the key.
        /// </summary>
        private void dg_listviewmoin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
            {
                myclass.s.remove_gridex_sorts(dg_obdato_change);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                dg_listviewmoin_DoubleClick(sender, e);
            }



        }

        /// <summary>
        /// Applies the chosen row's id: it records a relation when st_obdato is set, changes the
        /// heading when idtaf or st_taf is set, and then closes the form.
        /// </summary>
        private void dg_listviewmoin_DoubleClick(object sender, EventArgs e)
        {
            // Returns when the grid is empty or has no current row (Row below 0), so GetRow is
            // only read for a real record.
            if (dg_obdato_change.RowCount == 0 ||  dg_obdato_change.Row<0)
                return;
            int i1;
            int st = 0;
            i1 = Convert.ToInt32(dg_obdato_change.GetRow().Cells["id"].Value);
            // A nonzero st_obdato comes only from the three-argument constructor, which zeroes idtaf
            // and st_taf. In that mode the choice is recorded as a relation, and the
            // heading-change block below is skipped.
            if (st_obdato != 0)
            {
                // A local connection hides the form's conn field inside this block, so that field
                // is not used here.
                SqlConnection conn = new SqlConnection(mainclass.ConString());
                try
                {
                    conn.Open();
                    SqlCommand comand = conn.CreateCommand();
                    comand.CommandType = CommandType.StoredProcedure;
                    comand.CommandText = "obdato_relation_sp";
                    comand.Parameters.AddWithValue("@st", 3);
                    comand.Parameters.AddWithValue("@idmoin", i1);
                    comand.Parameters.AddWithValue("@st_obdato", st_obdato);
                    comand.ExecuteNonQuery();


                }
                catch (SqlException ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", extention.setlenformsg(ex.Message), "3");

                }
                catch (Exception ex)
                {
                    MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log("obdato_relation", "obdato_relation_sp", extention.setlenformsg(ex.Message), "");

                }
                finally
                {
                    conn.Close();
                }

            }

            if (idtaf != 0 || st_taf != 0)
            {
                #region تعیین ورود به فرآیند تغییر معین از برگه سر فصلها
                if (idtaf != 0)
                {
                    st = 1;

                }
                // Because this check follows the idtaf check, st ends at 2 whenever st_taf is set.
                // That holds even on a second pick after a No answer, when idtaf already holds the
                // copied value.
                if (st_taf != 0)
                {
                    st = 2;
                    // The sheet id passed to the second constructor is copied into idtaf here, so
                    // change_obdato_sp always receives the heading id as @idtaf, and st tells it
                    // which kind of id it is.
                    idtaf = st_taf;
                }
                #endregion
                // Button2 is the default, so pressing Enter on the dialog answers No. No returns
                // with the form still open and nothing sent.
                if (MessageBox.Show("آیا از تغییر معین سرفصل انتخاب شده مطمئن هستید", "حسابداری آوین", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign) == DialogResult.No)
                {
                    return;
                }
                else
                {

                    SqlConnection conn = new SqlConnection(mainclass.ConString());
                    try
                    {
                        SqlCommand comand = new SqlCommand();
                        comand.Connection = conn;
                        conn.Open();
                        comand.CommandType = CommandType.StoredProcedure;
                        comand.CommandText = "change_obdato_sp";
                        comand.Parameters.AddWithValue("@idtaf", idtaf);
                        comand.Parameters.AddWithValue("@st", st);
                        comand.Parameters.AddWithValue("@newidmoin", i1);
                        comand.ExecuteNonQuery();

                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري آوین", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(ex.Message), "3");
                    }
                    catch (Exception ex)
                    {
                        run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", extention.setlenformsg(ex.Message), "");
                    }
                    finally
                    {
                        conn.Close();

                    }
                    MessageBox.Show("تغییر انجام شد", "حسابداری آوین", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
            }
            // Reached in every mode except after a No answer. The form closes with OK even when
            // neither block above ran, as with idtaf passed as 0.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void lbl22_Click(object sender, EventArgs e)
        {

        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_obdato_change);
        }

        #region variable
        /// <summary>
        /// conn is shared by the list queries and the duplicate check. ds holds that check's
        /// result, and dsr holds the list that is bound to the grid.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        DataSet ds = new DataSet();
        AccessToDB db = new AccessToDB();
        DataSet dsr = new DataSet();
        /// <summary>
        /// These mode fields are set only by the constructors; only the double-click handler later
        /// copies st_taf into idtaf.
        /// </summary>
        int idtaf, st_taf, st_obdato;
        #endregion

        private void viewmoin_FormClosing(object sender, FormClosingEventArgs e)
        {

            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Looks up the current row's id with coding_search(3, id), then shows sharh_type in
        /// lbl_kol and sharh_kol in lbl_obdato. The local dsr hides the field of the same name.
        /// </summary>
        private void dg_listviewmoin_SelectionChanged(object sender, EventArgs e)
        {
            Int64 idc = 0;
            DataSet dsr = new DataSet();

            if (dg_obdato_change.GetRow() == null) return;

            idc = Convert.ToInt64(dg_obdato_change.GetRow().Cells["id"].Value);

            dsr = db.coding_search(3, idc);
            // Both labels are cleared before the checks, so old values do not stay when the search
            // returns no table or no rows.
            lbl_kol.Text = "";
            lbl_obdato.Text = "";
            if (dsr.Tables.Count == 0) return;
            if (dsr.Tables[0].Rows.Count == 0) return;

            lbl_kol.Text = dsr.Tables[0].Rows[0]["sharh_type"].ToString();
            lbl_obdato.Text = dsr.Tables[0].Rows[0]["sharh_kol"].ToString();

            dsr.Dispose();
        }

        /// <summary>
        /// The filter text built up by KeyPress. It starts null and is reset to "" by the Left key.
        /// </summary>
        string sstr;

        private void obdato_change_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII letters, codes 128 to 254, 0x5EB to 0x6CC (which includes
            // Arabic-script letters), and '(' through '9' except '/'. That last group is ( ) * + ,
            // - . and the digits; any other key leaves the filter as it is.
            if ((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar > 127 && e.KeyChar < 255) || (e.KeyChar > 0x5ea && e.KeyChar < 0x6cd) || (e.KeyChar > '\'' && e.KeyChar < ':' && e.KeyChar != '/'))
            {
                string s1 = "%" + sstr + "%";
                // The character is added before list_select runs, so the query already includes
                // it.
                sstr += e.KeyChar;
                list_select();
            }
        }

        private void obdato_change_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
