/*
 * Edits five extra text values of one record, identified by the id passed to the constructor. On
 * Load the form calls refresh_kala, which runs stored procedure kala_sayer_sp with @st = 1 and
 * copies the first returned row into the disabled name box and the five item boxes. The save
 * button calls save_kala, which runs the same procedure with @st = 2 and the trimmed box texts.
 * Both methods catch every exception and show it in a message box, so a failed load leaves the
 * boxes empty and a failed save keeps the form open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class sayer_kaka : CYVELIN.orginal1
    {
        private int id;
        public sayer_kaka(int idkala)
        {
            InitializeComponent();
            id = idkala;
        }
        private void refresh_kala()
        {
            // The connection is not opened here because SqlDataAdapter.Fill opens it and closes it
            // again by itself.
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            DataSet myDs = new DataSet();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 allows a little over four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kala_sayer_sp";
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idkala", id);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(myDs);
                // Only row 0 of table 0 is read. If the procedure returns no rows, Rows[0] throws
                // and the general catch shows the message, leaving the boxes unchanged.
                tb_kala_nam.Text = myDs.Tables[0].Rows[0]["nam"].ToString();
                tb_item1.Text = myDs.Tables[0].Rows[0]["item1"].ToString();
                tb_item2.Text = myDs.Tables[0].Rows[0]["item2"].ToString();
                tb_item3.Text = myDs.Tables[0].Rows[0]["item3"].ToString();
                tb_item4.Text = myDs.Tables[0].Rows[0]["item4"].ToString();
                tb_item5.Text = myDs.Tables[0].Rows[0]["item5"].ToString();
                
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message));
                
            }
            catch (Exception msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message));
            }
            finally
            {
                con.Close();
            }
            
        }
        private void save_kala()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = con;
            DataSet myDs = new DataSet();
            try
            {
                // Opened explicitly because ExecuteNonQuery, unlike Fill, needs an open
                // connection.
                con.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "kala_sayer_sp";
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idkala", id);

                // Texts are trimmed, so "  abc " is stored as "abc". The name box is not sent, so
                // only the five items can change.
                cmd.Parameters.AddWithValue("@item1", tb_item1.Text.Trim());
                cmd.Parameters.AddWithValue("@item2", tb_item2.Text.Trim());
                cmd.Parameters.AddWithValue("@item3", tb_item3.Text.Trim());
                cmd.Parameters.AddWithValue("@item4", tb_item4.Text.Trim());
                cmd.Parameters.AddWithValue("@item5", tb_item5.Text.Trim());
                
                cmd.ExecuteNonQuery();
                // Reached only if the procedure returned without an exception; on failure the
                // edits stay in the boxes for another try.
                this.Close();
            }
            catch (SqlException msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message));
            }
            catch (Exception msg)
            {
                MessageBox.Show(extention.setlenformsg(msg.Message));
            }
            finally
            {
                con.Close();
            }
        }

        private void sayer_kaka_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            refresh_kala();
        }

        private void bt_enseraf_prc_Click(object sender, EventArgs e)
        {
            save_kala();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Closes without saving, so edits in the boxes are not written.
            this.Close();
        }

        private void sayer_kaka_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void sayer_kaka_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing runs before FormClosed, so save_form_setting is called before frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }




    }
}
