/*
 * Reads the stored end-of-invoice text and two more text parts with the endfactor_sp stored
 * procedure and shows them in three edit boxes; the save button passes all three back through
 * run_sp.endfactor. Load applies the shared form setup and then fetches the text. Shown then
 * checks permission 31 and closes the form if it is missing, so the fetch has already run by then.
 * The focus handlers hand each box or button to myclass.s for styling.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data.Linq;

namespace CYVELIN
{
    public partial class endfactor : orginal1
    {
        public endfactor()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One connection is kept for the form; select_endfactor opens it and always closes it in
        /// finally, so it can be opened again on a later call.
        /// </summary>
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        #region sub
        private void endfactor_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(31) == false)
            {
                MessageBox.Show(string.Format("شما مجوز ورود به اين قسمت را نداريد"), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }
        /// <summary>
        /// Only the first row of the first returned table is read, using its matn, matn1 and matn2
        /// columns.
        /// </summary>
        private void select_endfactor()
        {
            DataSet dt = new DataSet();
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "endfactor_sp";
                // CommandTimeout is in seconds, so this allows 15000 seconds.
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
            }
            catch (SqlException sl)
            {
                // SQL errors are shown to the user and logged, while any other exception is only
                // logged.
                MessageBox.Show(extention.setlenformsg(sl.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "endfactor_sp", extention.setlenformsg(sl.Message), "0");
            }
            catch (Exception e)
            {
                run_sp.set_exception_log(Name, "no_sp,select_endfactor()", extention.setlenformsg(e.Message), "");
            }
            finally
            {
                conn.Close();
            }
            // dt is created before the try and is never null; if the procedure fails or returns no
            // rows, it has no table or no row, and all three boxes are cleared.
            if (dt != null)
                if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                {
                    tb_matn.Text = Convert.ToString(dt.Tables[0].Rows[0]["matn"]).Trim();
                    // Convert.ToString turns a DBNull column into an empty string, so a null matn1
                    // leaves the box empty.
                    tb_matn1.Text = mainclass.Nz(Convert.ToString(dt.Tables[0].Rows[0]["matn1"]).Trim(), "");
                    tb_matn2.Text = mainclass.Nz(Convert.ToString(dt.Tables[0].Rows[0]["matn2"]).Trim(), "");
                }
                else
                {
                    tb_matn.Clear();
                    tb_matn1.Text = "";
                    tb_matn2.Text = "";
                }
        }

        #endregion
        #region event
        private void endfactor_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Only matn1 and matn2 go through Nz; matn is passed as typed.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            string txt = tb_matn.Text;
            string txt1 = mainclass.Nz(tb_matn1.Text, "");
            string txt2 = mainclass.Nz(tb_matn2.Text, "");
            bool yes = run_sp.endfactor(txt, txt1, txt2);
            // When run_sp.endfactor returns false, this handler shows no message.
            if (yes)
                MessageBox.Show(string.Format("متن جديد ثبت شد"), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void tb_matn_Enter(object sender, EventArgs e)
        {
            // Only the first box also gets tb_e and tb_l; the other two boxes only get enter and
            // leave.
            myclass.s.enter(sender);
            myclass.s.tb_e(tb_matn);
        }
        private void tb_matn_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
            myclass.s.tb_l(tb_matn);
        }
        private void bt_sabt_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_sabt);
        }
        private void bt_sabt_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_sabt);
        }
        private void bt_exit_Enter(object sender, EventArgs e)
        {
            myclass.s.btn_e(bt_exit);
        }
        private void bt_exit_Leave(object sender, EventArgs e)
        {
            myclass.s.btn_l(bt_exit);
        }
        private void endfactor_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            select_endfactor();
        }
        private void endfactor_Leave(object sender, EventArgs e)
        {
        }
        private void endfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        private void endfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing saves the form settings before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);
        }
        private void tb_matn1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_matn2_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
        private void tb_matn1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void tb_matn2_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }
        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }
        private void endfactor_Resize(object sender, EventArgs e)
        {
            // ResumeLayout() with no argument also runs pending layout, so each resize lays out
            // the anchored group boxes and buttons again.
            ResumeLayout();
        }
        #endregion
    }
}
