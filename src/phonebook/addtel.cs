/*
 * Adds or edits one phone-book entry through the stored procedure addtel_sp, with the mode fixed
 * at construction. In mode 0, Load labels the save button from the hidden combo's first item, and
 * each save inserts a row and clears the form for the next entry. In mode 1, Load labels the
 * button from the second item and fetches the record with st 2 to fill the boxes; save then
 * updates that record and closes the form. Saving sends both the raw box texts and space-stripped
 * copies of the name, address and joined phones. Return moves focus down the fields, Escape closes
 * the form, and each phone box checks on leave that its text is numeric.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace CYVELIN.phonebook
{
    public partial class addtel : Form
    {
        /// <summary>
        /// condition selects the mode: 0 adds a new entry and 1 edits the entry keyed by id. Any
        /// other value leaves the button with its designer caption and makes save do nothing. id is
        /// sent to the procedure only in edit mode and for the fetch.
        /// </summary>
        int condition = 0,id=0;
        /// <summary>
        /// Both values are stored after InitializeComponent and first read in Load, so they are in
        /// place before the form is shown. The constructor does no database work.
        /// </summary>
        public addtel(int cnd,int ph_id)
        {
            InitializeComponent();
            condition = cnd;
            id = ph_id;
        }

        /// <summary>
        /// Both branches reject an empty name before anything reaches the database, then build the
        /// search keys. Every space is removed and the result trimmed, and the five phone keys are
        /// joined with no separator. For example, "Ali Reza" becomes "AliReza", and phones "021
        /// 555" and "0912" plus three empty boxes give utel "0215550912". Mode 0 passes st 0 and id
        /// 0 and keeps the form open; mode 1 passes st 1 and the stored id.
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            int st;
            string utel,unam,uaddress;
            string[] a;
            if (condition == 0)
            {
                st=0;
                if (txt_nam.Text == "")
                {
                    MessageBox.Show("لطفا نام را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_nam.Focus();
                    return;
                }
                else
                {
                    unam = txt_nam.Text.Replace(" ", "").Trim();
                    uaddress = txt_adrress.Text.Replace(" ", "").Trim();
                    a=new string[]{txt_tel1.Text.Replace(" ","").Trim(),txt_tel2.Text.Replace(" ","").Trim()
                    ,txt_tel3.Text.Replace(" ","").Trim(),txt_tel4.Text.Replace(" ","").Trim(),txt_tel5.Text.Replace(" ","").Trim()};
                    utel = string.Concat(a);
                    addtel_sp(utel, unam, uaddress, st, 0);
                }
            }
            else
                if(condition==1)
                {
                    st = 1;
                    if (txt_nam.Text == "")
                    {
                        MessageBox.Show("لطفا نام را وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        txt_nam.Focus();
                        return;
                    }
                    else
                    {
                        unam = txt_nam.Text.Replace(" ", "").Trim();
                        uaddress = txt_adrress.Text.Replace(" ", "").Trim();
                        a = new string[] { txt_tel1.Text.Replace(" ", "").Trim(), txt_tel2.Text.Replace(" ", "").Trim()
                    , txt_tel3.Text.Replace(" ", "").Trim(), txt_tel4.Text.Replace(" ", "").Trim(), txt_tel5.Text.Replace(" ", "").Trim() };
                        utel = string.Concat(a);
                        addtel_sp(utel, unam, uaddress, st, id);
                        // By this point addtel_sp has already cleared the boxes, and FormClosing
                        // then saves the form settings.
                        this.Close();
                    }
                }
        }
        /// <summary>
        /// Uses the same stored procedure that fill_txt_for_edit uses for loading, with st choosing
        /// the operation; st is also written to the log on a SQL error. The raw name, address,
        /// phone and notes values are read straight from the boxes, while only the three derived
        /// keys come from the arguments. Only the name has been checked before this call, so every
        /// other field may be empty.
        /// </summary>
        void addtel_sp(string utel, string unam, string uaddress ,int st,int id)
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cn.Open();
                cmd.CommandText = "addtel_sp";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@nam", txt_nam.Text);
                cmd.Parameters.AddWithValue("@address", txt_adrress.Text);
                cmd.Parameters.AddWithValue("@tel1", txt_tel1.Text);
                cmd.Parameters.AddWithValue("@tel2", txt_tel2.Text);
                cmd.Parameters.AddWithValue("@tel3", txt_tel3.Text);
                cmd.Parameters.AddWithValue("@tel4", txt_tel4.Text);
                cmd.Parameters.AddWithValue("@tel5", txt_tel5.Text);

                cmd.Parameters.AddWithValue("@unam", unam);
                cmd.Parameters.AddWithValue("@uaddress", uaddress);
                cmd.Parameters.AddWithValue("@utel", utel);
                cmd.Parameters.AddWithValue("@yad", txt_yad.Text);
                // ExecuteNonQuery returns the number of affected rows. A count of zero shows no
                // message, but the boxes are still cleared below.
                int oki = cmd.ExecuteNonQuery();
                if (oki != 0)
                {
                 if(condition==0)
                    MessageBox.Show("ذخيره شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                 else
                     if(condition==1)
                         MessageBox.Show("ويرايش انجام شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                }
                // Clear is reached only when nothing above threw, so a failed save keeps the typed
                // values for another try.
                Clear();

            }
            catch (SqlException ex)
            {
                // SQL errors are both shown to the user, shortened by extention.setlenformsg, and
                // written to the exception log.
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                run_sp.set_exception_log(this.Name, "addtel_sp", extention.setlenformsg(ex.Message), st.ToString());
            }
            catch (Exception ex)
            {
                // Any other exception is logged without a message box, so the user sees no sign of
                // it.
                run_sp.set_exception_log(this.Name, "no_sp,addtel_sp()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // The finally block closes the connection on every path, including after a failed
                // Open.
                cn.Close();
            }
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Name, address and notes are emptied, but each phone box is set to a single space rather
        /// than emptied.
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
            this.Clear();
        }

        /// <summary>
        /// Return walks the fields in order: name, phones 1 to 5, address, notes, then the save
        /// button. SuppressKeyPress stops the key from also reaching the box as input.
        /// </summary>
        private void txt_nam_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_tel1.Focus();
            }
        }

        private void txt_adrress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_yad.Focus();
            }
        }

        private void txt_tel1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_tel2.Focus();
            }
            
        }

        private void txt_tel2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_tel3.Focus();
            }
        }

        private void txt_tel3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_tel4.Focus();
            }
        }

        private void txt_tel4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_tel5.Focus();
            }
        }

        private void txt_tel5_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                txt_adrress.Focus();
            }
        }

        /// <summary>
        /// Because Load turns on KeyPreview, Escape closes the form no matter which control has
        /// focus.
        /// </summary>
        private void addtel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// In the multiline notes box, Return moves focus to save instead of starting a new line.
        /// </summary>
        private void txt_yad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                btn_save.Focus();
            }
        }

        /// <summary>
        /// The caption comes from the hidden combo's items: index 0 for adding and index 1 for
        /// editing. In edit mode the boxes are filled here, before the form first appears.
        /// </summary>
        private void addtel_Load(object sender, EventArgs e)
        {
            if (condition == 0)
            {
                btn_save.Text = cmb_bttext.Items[0].Text.ToString();
            }
            else
                if (condition == 1)
                {
                    btn_save.Text = cmb_bttext.Items[1].Text.ToString();
                    fill_txt_for_edit();
                }
            this.KeyPreview = true;
        }

        /// <summary>
        /// Runs the procedure with st 2 and the stored id, then copies the first row of the first
        /// result table into the boxes, trimmed. If that table has no rows, Rows[0] throws; the
        /// general catch only logs this and leaves the boxes unfilled.
        /// </summary>
        void fill_txt_for_edit()
        {
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            try
            {
                SqlCommand cmd = cn.CreateCommand();
                cn.Open();
                cmd.CommandText = "addtel_sp";
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@id",id);
                
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                if (ds.Tables.Count > 0)
                {
                    txt_nam.Text = ds.Tables[0].Rows[0]["nam"].ToString().Trim();
                    txt_adrress.Text = ds.Tables[0].Rows[0]["address"].ToString().Trim();
                    txt_tel1.Text = ds.Tables[0].Rows[0]["tel1"].ToString().Trim();
                    txt_tel2.Text = ds.Tables[0].Rows[0]["tel2"].ToString().Trim();
                    txt_tel3.Text = ds.Tables[0].Rows[0]["tel3"].ToString().Trim();
                    txt_tel4.Text = ds.Tables[0].Rows[0]["tel4"].ToString().Trim();
                    txt_tel5.Text = ds.Tables[0].Rows[0]["tel5"].ToString().Trim();
                    txt_yad.Text = ds.Tables[0].Rows[0]["yad"].ToString().Trim();
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // The log records "2" as the operation, matching the st value sent above.
                run_sp.set_exception_log(this.Name, "addtel_sp", extention.setlenformsg(ex.Message), "2");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,fill_txt_for_edit()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Empty text is accepted. Any other text that mainclass.IsNumeric rejects brings up a
        /// message, empties the box and returns focus to it. Phone boxes 2 to 5 repeat this check
        /// with their own box.
        /// </summary>
        private void txt_tel1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (txt_tel1.Text != "")
            {
                if (!mainclass.IsNumeric(txt_tel1.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                if (!mainclass.IsNumeric(txt_tel2.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                if (!mainclass.IsNumeric(txt_tel3.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                if (!mainclass.IsNumeric(txt_tel4.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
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
                if (!mainclass.IsNumeric(txt_tel5.Text, "", 0, 0))
                {
                    MessageBox.Show("لطفا شماره تلفن را به صورا صحيح وارد نماييد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    txt_tel5.Text = "";
                    txt_tel5.Focus();
                }
            }
        }

        /// <summary>
        /// Runs on every close path: the exit button, Escape, and the close after an edit.
        /// </summary>
        private void addtel_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each Enter handler passes its control to myclass.s.enter, and each Leave handler passes
        /// it to myclass.s.leave.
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

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void addtel_Resize(object sender, EventArgs e)
        {

            // ResumeLayout with no argument also performs any pending layout, and here it runs on
            // each resize.
            this.ResumeLayout();
        }

    }
}
