/*
 * Dialog for adding or editing one phone book entry, driven by the mode passed to the constructor:
 * 0 saves a new record, and 1 loads an existing record by id and then updates it. On Load the save
 * button caption is taken from the hidden combo box. In edit mode, fill_txt_for_edit then reads
 * the record through the addtel_sp stored procedure with @st 2. Saving checks the name, builds
 * space-free copies of the name, the address and the joined phone numbers, and hands everything to
 * addtel_sp, which runs the same procedure and then clears the fields. Enter-key handlers walk
 * focus through the fields in tab order, and Leave handlers reject phone numbers that fail the
 * numeric check.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN.phonebook
{
    public partial class addtel : Form
    {
        /// <summary>
        /// Form mode read by Load, the save handler and addtel_sp: 0 adds a record, 1 edits the
        /// record in id, and any other value makes the save button do nothing.
        /// </summary>
        private int condition;
        private int id;

        /// <summary>
        /// Both values must be set before the form is shown, because addtel_Load reads them to pick
        /// the caption and load the record.
        /// </summary>
        public addtel(int cnd, int ph_id)
        {
            InitializeComponent();
            condition = cnd;
            id = ph_id;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            int condition1 = 0;
            string utel = "";
            string unam = "";
            string uaddress = "";
            string[] vutel;

            if (condition == 0)
            {
                condition1 = 0;
                // An empty name stops the save before any database call; a name made only of
                // spaces passes this check.
                if (txt_nam.Text == "")
                {
                    MessageBox.Show("لطفا نام را وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_nam.Focus();
                    return;
                }
                else
                {
                    // The u-prefixed values remove every space and then trim, so " ab cd " becomes
                    // "abcd". They are sent next to the raw text as separate parameters.
                    unam = txt_nam.Text.Replace(" ", "").Trim();
                    uaddress = txt_adrress.Text.Replace(" ", "").Trim();
                    vutel = new string[5];
                    vutel[0] = txt_tel1.Text.Replace(" ", "").Trim();
                    vutel[1] = txt_tel2.Text.Replace(" ", "").Trim();
                    vutel[2] = txt_tel3.Text.Replace(" ", "").Trim();
                    vutel[3] = txt_tel4.Text.Replace(" ", "").Trim();
                    vutel[4] = txt_tel5.Text.Replace(" ", "").Trim();

                    // Joins the five cleaned numbers with no separator, e.g. "021 55", "", "0912",
                    // "", "" gives "02155" + "0912" = "021550912".
                    utel = string.Concat(vutel);

                    // New records send id 0 rather than the id field.
                    addtel_sp(utel, unam, uaddress, condition1, 0);
                }
            }

            else if (condition == 1)
            {
                condition1 = 1;
                if (txt_nam.Text == "")
                {
                    MessageBox.Show("لطفا نام را وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_nam.Focus();
                    return;
                }
                else
                {
                    unam = txt_nam.Text.Replace(" ", "").Trim();
                    uaddress = txt_adrress.Text.Replace(" ", "").Trim();
                    vutel = new string[5];
                    vutel[0] = txt_tel1.Text.Replace(" ", "").Trim();
                    vutel[1] = txt_tel2.Text.Replace(" ", "").Trim();
                    vutel[2] = txt_tel3.Text.Replace(" ", "").Trim();
                    vutel[3] = txt_tel4.Text.Replace(" ", "").Trim();
                    vutel[4] = txt_tel5.Text.Replace(" ", "").Trim();

                    utel = string.Concat(vutel);

                    // Close runs even if addtel_sp caught an exception, since that method reports
                    // its errors itself and does not rethrow.
                    addtel_sp(utel, unam, uaddress, condition1, id);
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs the addtel_sp procedure with the raw box text plus the derived u-values. The st
        /// argument selects the procedure's action, while the confirmation message follows the
        /// form's condition field.
        /// </summary>
        private void addtel_sp(string utel, string unam, string uaddress, int st, int id)
        { 
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand SqlCom = sqlConnection.CreateCommand();
                sqlConnection.Open();

                SqlCom.CommandText = "addtel_sp";
                SqlCom.CommandType = CommandType.StoredProcedure;
                // 0-new record,1-edit,2-fill text box for edit
                SqlCom.Parameters.AddWithValue("@st", st);
                SqlCom.Parameters.AddWithValue("@id", id);

                SqlCom.Parameters.AddWithValue("@nam", txt_nam.Text);
                SqlCom.Parameters.AddWithValue("@address", txt_adrress.Text);
                SqlCom.Parameters.AddWithValue("@tel1", txt_tel1.Text);
                SqlCom.Parameters.AddWithValue("@tel2", txt_tel2.Text);
                SqlCom.Parameters.AddWithValue("@tel3", txt_tel3.Text);
                SqlCom.Parameters.AddWithValue("@tel4", txt_tel4.Text);
                SqlCom.Parameters.AddWithValue("@tel5", txt_tel5.Text);
                SqlCom.Parameters.AddWithValue("@unam", unam);
                SqlCom.Parameters.AddWithValue("@uaddress", uaddress);
                SqlCom.Parameters.AddWithValue("@utel", utel);
                SqlCom.Parameters.AddWithValue("@yad", txt_yad.Text);

                // A non-zero affected-row count shows the add or edit confirmation; a count of
                // zero shows nothing, but the fields are still cleared below.
                int qs = SqlCom.ExecuteNonQuery();
                if (qs != 0)
                {
                    if (condition == 0)
                        MessageBox.Show("ذخيره شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    else if (condition == 1)
                        MessageBox.Show("ويرايش انجام شد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // Reached only when ExecuteNonQuery did not throw, so after a database error the
                // entered values stay in the boxes for another try.
                Clear();
            }

            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the st value; other
                // exceptions, caught below, are only logged, with no message box.
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "addtel_sp", ex.Message.setlenformsg(),st.ToString());
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,addtel_sp()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                // The connection is closed here whether the command succeeded or Open or the
                // command threw.
                sqlConnection.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Resets every input; the phone boxes get a single space rather than empty text, while
        /// name, address and note become empty.
        /// </summary>
        private void Clear()
        {
            txt_adrress.Clear();
            txt_nam.Clear();
            txt_tel1.Text = " ";
            txt_tel2.Text = " ";
            txt_tel3.Text = " ";
            txt_tel4.Text = " ";
            txt_tel5.Text = " ";
            txt_yad.Text = "";
        }

        private void bt_clear_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// The Enter-key handlers move focus in the order name, phone 1 to 5, address, note, then
        /// the save button, matching the tab order.
        /// </summary>
        private void txt_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tel1.Focus();
        }

        private void txt_adrress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_yad.Focus();
        }

        private void txt_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tel2.Focus();
        }

        private void txt_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tel3.Focus();
        }

        private void txt_tel3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tel4.Focus();
        }

        private void txt_tel4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_tel5.Focus();
        }

        private void txt_tel5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txt_adrress.Focus();
        }

        /// <summary>
        /// Closes the form on Escape.
        /// </summary>
        private void addtel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void txt_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btn_save.Focus();
        }

        /// <summary>
        /// The caption comes from the hidden combo box items: item 0 for add mode, item 1 for edit
        /// mode.
        /// </summary>
        private void addtel_Load(object sender, EventArgs e)
        {
            if (condition == 0)
            {
                btn_save.Text = cmb_bttext.Items[0].Text.ToString();
            }

            else if (condition == 1)
            {
                btn_save.Text = cmb_bttext.Items[1].Text.ToString();
                // Edit mode fills the boxes before the user works with them, so saving without
                // changes sends the stored values back.
                fill_txt_for_edit();
            }

            // Without KeyPreview, addtel_KeyDown would not receive Escape while a text box has
            // focus, so Escape would not close the form.
            this.KeyPreview = true;
        }

        private void fill_txt_for_edit()
        {
            SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());

            try
            {
                SqlCommand SqlCom = sqlConnection.CreateCommand();
                sqlConnection.Open();

                SqlCom.CommandText = "addtel_sp";
                SqlCom.CommandType = CommandType.StoredProcedure;
                // 0-new record,1-edit,2-fill text box for edit
                SqlCom.Parameters.AddWithValue("@st", 2);
                SqlCom.Parameters.AddWithValue("@id", id);

                SqlDataAdapter Adabter = new SqlDataAdapter(SqlCom);
                DataSet objdataset1 = new DataSet();
                Adabter.Fill(objdataset1);

                // Only the table count is checked; if the procedure returns a table with no rows,
                // Rows[0] throws, and the general catch logs it without telling the user.
                if (objdataset1.Tables.Count > 0)
                {
                    // Column names must match what the procedure returns for st 2; a missing
                    // column throws and ends the fill at that point, leaving the later boxes as
                    // they were.
                    txt_nam.Text = objdataset1.Tables[0].Rows[0]["nam"].ToString().Trim();
                    txt_adrress.Text = objdataset1.Tables[0].Rows[0]["address"].ToString().Trim();
                    txt_tel1.Text = objdataset1.Tables[0].Rows[0]["tel1"].ToString().Trim();
                    txt_tel2.Text = objdataset1.Tables[0].Rows[0]["tel2"].ToString().Trim();
                    txt_tel3.Text = objdataset1.Tables[0].Rows[0]["tel3"].ToString().Trim();
                    txt_tel4.Text = objdataset1.Tables[0].Rows[0]["tel4"].ToString().Trim();
                    txt_tel5.Text = objdataset1.Tables[0].Rows[0]["tel5"].ToString().Trim();
                    txt_yad.Text = objdataset1.Tables[0].Rows[0]["yad"].ToString().Trim();
                }
            }

            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // Logged under the procedure name with "2" as the st value, matching the call
                // above.
                run_sp.set_exception_log(this.Name, "addtel_sp", ex.Message.setlenformsg(), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_txt_for_edit()", ex.Message.setlenformsg(), "");
            }
            finally
            {
                sqlConnection.Close();
            }
        }

        /// <summary>
        /// Each phone Leave handler passes the sender to myclass.s.leave and then checks non-empty
        /// text with mainclass.IsNumeric. On failure it shows an error, empties the box and returns
        /// focus to it, so the user cannot move on with an invalid number still in place.
        /// </summary>
        private void txt_tel1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel1.Text != "")
            {
                if (mainclass.IsNumeric(txt_tel1.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel1.Text = "";
                    txt_tel1.Focus();
                }
            }
        }

        private void txt_tel2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel2.Text != "")
            {
                if (mainclass.IsNumeric(txt_tel2.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel2.Text = "";
                    txt_tel2.Focus();
                }
            }
        }

        private void txt_tel3_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel3.Text != "")
            {
                if (mainclass.IsNumeric(txt_tel3.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel3.Text = "";
                    txt_tel3.Focus();
                }
            }
        }

        private void txt_tel4_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel4.Text != "")
            {
                if (mainclass.IsNumeric(txt_tel4.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel4.Text = "";
                    txt_tel4.Focus();
                }
            }
        }

        private void txt_tel5_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel5.Text != "")
            {
                if (mainclass.IsNumeric(txt_tel5.Text, "", 0, 0) == false)
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel5.Text = "";
                    txt_tel5.Focus();
                }
            }
        }

        /// <summary>
        /// Passes the form to myclass.s.save_form_setting each time it closes, whether by the exit
        /// button, Escape or after an edit save.
        /// </summary>
        private void addtel_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// This handler and the remaining Enter and Leave handlers for the name, address and note
        /// boxes and the hidden combo box pass the sender to myclass.s.enter or leave, with no
        /// checks of their own.
        /// </summary>
        private void txt_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel3_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel4_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_tel5_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_adrress_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_yad_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void cmb_bttext_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void txt_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_adrress_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void txt_yad_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void cmb_bttext_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        /// <summary>
        /// Passes the form itself to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on each resize of the form.
        /// </summary>
        private void addtel_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
       
    }
}
