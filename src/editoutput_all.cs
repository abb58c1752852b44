/*
 * Loads one output record into the form and saves edits back, using the "frmoutput_sp" stored
 * procedure and run_sp.edit_outputlist. The record id comes from tb_outputnum_all; that box is
 * public and disabled in the designer, so it must be filled before the form loads. On Load,
 * select_anbaroutput fills the name, description and date boxes. The edit button then checks the
 * name is not empty, calls repeatyname to check for a duplicate, checks the date is not empty, and
 * saves. Every close path goes through Close, so FormClosing saves the form settings each time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;


namespace CYVELIN
{
	public partial class editoutput_all : Form
	{
        /// <summary>
        /// Title shown on every message box this form raises.
        /// </summary>
        private const string MessageTitle = "نرم افزار حسابداري نمونه";

		public editoutput_all()
		{
			InitializeComponent();
		}
		private void uiButton2_Click(object sender, EventArgs e)
		{
            this.Close();
		}

        /// <summary>
        /// Reads one output row into the edit boxes, using procedure mode 10 and the id from
        /// tb_outputnum_all.
        /// </summary>
        private void select_anbaroutput()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                // The @st value picks the procedure's action; 10 is the read used here, and it is
                // also the code written to the error log.
                int id_anbarinput = 10;
                DataSet ds = new DataSet();
                ds.Clear();
                con.Open();
                SqlCommand com_sel = con.CreateCommand();
                com_sel.CommandType = CommandType.StoredProcedure;
                com_sel.CommandText = "frmoutput_sp";
                com_sel.Parameters.AddWithValue("@st", id_anbarinput);
                com_sel.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(mainclass.Nz(this.tb_outputnum_all.Text, "0")));
                SqlDataAdapter da = new SqlDataAdapter(com_sel);
                da.Fill(ds);

                // With no matching row the boxes keep their designer-empty text, and no error is
                // shown.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.tb_outputnam.Text = mainclass.Nz(ds.Tables[0].Rows[0]["nam"].ToString(),"");
                    this.tb_description.Text = mainclass.Nz(ds.Tables[0].Rows[0]["des"].ToString(),"");
                    this.tb_dat.Text = mainclass.Nz(ds.Tables[0].Rows[0]["dat"].ToString(), "");
                }
                
                
            }
            catch (SqlException ex_sql)
            {
                // SQL errors are shown to the user and then logged with the same code 10 that was
                // passed as @st.
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex_sql.Message), MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); CYVELIN.run_sp.set_exception_log(this.Name, "frmoutput_sp", extention.setlenformsg(ex_sql.Message), "10");
            }
            catch (Exception ex)
            {
                // Other exceptions are logged only, so the form opens with empty boxes and no
                // message.
                run_sp.set_exception_log(this.Name,"no_sp,select_anbaroutput()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                 // Runs on success and on failure, so the connection is released on every path.
                 con.Close();  
            }
            
            
        }
        private void editoutput_Load(object sender, EventArgs e)
        {
            // KeyPreview lets editoutput_KeyDown see arrow, Enter and Escape keys before the
            // focused box does.
            this.KeyPreview = true;
            // The load runs before focus moves, so the name box already holds the stored title
            // when it gets focus.
            select_anbaroutput();
            this.tb_outputnam.Focus();
        }

        private bool repeatyname(string b)
        {
            int result = 0;
            SqlConnection con = new SqlConnection(mainclass.ConString());
            try
            {
                int id_anbarinput = 11;
                con.Open();
                SqlCommand com_sel = con.CreateCommand();
                com_sel.CommandType = CommandType.StoredProcedure;
                com_sel.CommandText = "frmoutput_sp";
                com_sel.Parameters.AddWithValue("@st", id_anbarinput);
                com_sel.Parameters.AddWithValue("@outputnam", b);
                com_sel.Parameters.AddWithValue("@id_anbaroutput", Convert.ToInt32(mainclass.Nz(this.tb_outputnum_all.Text, "0")));
                // The answer comes back in this output parameter, not as a result set, so the
                // ExecuteScalar return value is ignored.
                SqlParameter param = com_sel.Parameters.Add("@outvar", SqlDbType.Int);
                param.Direction = ParameterDirection.Output;
                com_sel.ExecuteScalar();
                result = (int)com_sel.Parameters["@outvar"].Value;

            }
            catch (SqlException ex_sql)
            {
                System.Windows.Forms.MessageBox.Show(extention.setlenformsg(ex_sql.Message), MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); CYVELIN.run_sp.set_exception_log(this.Name, "frmoutput_sp", extention.setlenformsg(ex_sql.Message), "11");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name,"no_sp,repeatyname()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                con.Close();
            }
            // result stays 0 if any exception was caught, so a failed check reports "not a
            // duplicate". For example, @outvar = 2 gives true, and @outvar = 0 gives false.
            if (result > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks run in a fixed order: empty name, duplicate name, empty date. Only when all three
        /// pass is the record saved and the form closed.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {

            string des = "";
            string name = "";
            if (string.IsNullOrEmpty(this.tb_outputnam.Text.Trim())) { System.Windows.Forms.MessageBox.Show("لطفا عنوان خروجي را وارد كنيد", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.tb_outputnam.Focus(); }
            else
            {
                string nam = "";
                nam = this.tb_outputnam.Text.Trim();
                // The duplicate check uses the trimmed name.
                if (repeatyname(nam))
                {
                    System.Windows.Forms.MessageBox.Show(" اين نام تكراري است  ", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    // A duplicate name clears the box, so the user has to type the title again.
                    this.tb_outputnam.Clear();
                    this.tb_outputnam.Focus();
                }
                else if (string.IsNullOrEmpty(this.tb_dat.Text.Trim())) { System.Windows.Forms.MessageBox.Show("لطفا تاریخ خروجي را وارد كنيد", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.tb_dat.Focus(); }
                else 
                {
                     
                    // The saved name is the untrimmed text, unlike the trimmed value used in the
                    // checks above.
                    name = this.tb_outputnam.Text.ToString();
                    des = mainclass.Nz(this.tb_description.Text.ToString(),"");
                    // The text in tb_dat goes through mainclass.ToMiladiDate before it is parsed
                    // into a DateTime.
                    DateTime date = Convert.ToDateTime(mainclass.ToMiladiDate(this.tb_dat.Text));
                    int id = Convert.ToInt32(this.tb_outputnum_all.Text);
                    // The form closes only when edit_outputlist returns true. On false it stays
                    // open with the user's edits intact.
                    if (run_sp.edit_outputlist(des,name, date, id))
                    {
                        System.Windows.Forms.MessageBox.Show("خروجي با موفقیت ویرایش شد", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        this.Close();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("ویرایش انجام نشد");
                    }
                }
            }
        }


       
        /// <summary>
        /// Form-wide key handling. Escape closes the form, Up moves to the previous control with
        /// Shift+Tab, and Down or Enter move to the next control.
        /// </summary>
        private void editoutput_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Close();
                    break;
                case (Keys.Up):
                    SendKeys.Send("+{tab}");
                    break;
                case (Keys.Down):
                    SendKeys.Send("{tab}");
                    break;
                // Enter acts as Tab, so pressing Enter in a multiline box moves focus instead of
                // starting a new line.
                case (Keys.Return):
                    SendKeys.Send("{tab}");
                    break;
                case (Keys.Right):
                    break;

                default:
                    break;
            }
            // Shift+F11 is checked after the switch, so it works whatever the switch did.
            if ((e.Modifiers & Keys.Shift) == Keys.Shift && e.KeyCode == Keys.F11) myclass.s.showcalculator();
       
        }



        private void tb_outputnumber_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs the shared leave handling, then blocks leaving an empty date by showing a message
        /// and pulling focus back to the box.
        /// </summary>
        private void tb_dat_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            if (string.IsNullOrEmpty(this.tb_dat.Text.Trim())) { System.Windows.Forms.MessageBox.Show("لطفا تاریخ را وارد کنید", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign); this.tb_dat.Focus(); }
            else
            {
                if (mainclass.chk_date_janus(this.tb_dat)) { } 
                    // tb_l runs whatever chk_date_janus returns, because the if body before it is
                    // empty.
                    myclass.s.tb_l(this.tb_dat);
                
            }
        }

        /// <summary>
        /// Closing by Escape, by the cancel button or after a save all reach this handler, so
        /// settings are saved on each close.
        /// </summary>
        private void editoutput_all_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        /// <summary>
        /// Each Enter and Leave handler passes its box to the shared myclass.s handlers. The
        /// designer gives each box a Tag such as "label5,in" that pairs it with its label.
        /// </summary>
        private void tb_outputnum_all_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_dat_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_outputnam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_description_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_outputnum_all_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_outputnam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_description_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void editoutput_all_Resize(object sender, EventArgs e)
        {
          
             this.ResumeLayout();
        }

		
	}
}
