/*
 * A form that takes a date and runs the stored procedure add_chprc_tovisit_sp with that date and
 * the integer given to the constructor. On load it applies the shared form setup and puts
 * mainclass.ShamsiDateNow() in the date box. Clicking bt_sabt checks the text with main.isdatep,
 * converts it with mainclass.ToSmalMiladiDate, and sends it with the stored id. Focus, closing and
 * closed events hand off to the CYVELIN.myclass.s helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN;
using CyvelinRecipe;
namespace CYVELIN
{
    public partial class add_chprice_visit : Form
    {
        int id;
        public add_chprice_visit(int ID)
        {
            id = ID;
            InitializeComponent();
        }

        private void copyfactor_Load(object sender, EventArgs e)
        {
            // Pairs with frm_close in FormClosed and save_form_setting in FormClosing, which run
            // when the form goes away.
            CYVELIN.myclass.s.frm_load(this);
            // With KeyPreview on, the form's KeyDown handler receives keystrokes before the
            // focused control does.
            this.KeyPreview = true;
            rpti.userset();
            // Fills the box with today's date so the user only edits it when a different date is
            // wanted.
            this.tb_dat.Text = mainclass.ShamsiDateNow();
        }
        //************form_close******************
        private void copyfactor_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void copyfactor_KeyDown(object sender, KeyEventArgs e)
        {
          

        }

        private void bt_enseraf_Click(object sender, EventArgs e)
        {
            
            this.Close();
        }

        private void dg_castcopy_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dg_castcopy_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            string dat = this.tb_dat.Text;
            // When the date fails the check, a message is shown and the method returns before any
            // connection is made.
            if (!main.isdatep(dat))
            {
                MessageBox.Show("لطغا تاریخ را اصلاح کنید");
                return;
            }
          // The converted value, not the typed text, is what goes into @dat.
          string dat1=   mainclass.ToSmalMiladiDate(dat);
          
            SqlConnection con1 = new SqlConnection(mainclass.ConString());
            SqlCommand cmd2 = new SqlCommand();
            cmd2.Connection = con1;
           
            cmd2.CommandType = CommandType.StoredProcedure;
            cmd2.CommandText = "add_chprc_tovisit_sp";
            // CommandTimeout is in seconds, so 15000 allows the procedure to run for more than
            // four hours.
            cmd2.CommandTimeout = 15000;
            cmd2.Parameters.AddWithValue("@dat", dat1);
            cmd2.Parameters.AddWithValue("@idlist", id);
            try
            {
                // Opening inside the try means connection failures are also shown in a message
                // box, and finally closes the connection in every case.
                con1.Open();

                cmd2.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                con1.Close();
            }
           MessageBox.Show("اضافه شد");
           // Clearing the date and moving focus back lets the user enter another date straight
           // away.
           tb_dat.Text = "";
           tb_dat.Focus();
        }

        private void copyfactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void cchar_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void tb_shfactor_copyf_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void cchar_Leave(object sender, EventArgs e)
        {
             CYVELIN.myclass.s.leave(sender);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void copyfactor_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
	  
}
