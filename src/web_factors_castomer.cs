/*
 * Shows web orders in two grids, all backed by the stored procedure "web_cast_store", whose @st
 * argument picks the operation: 4 lists the headers, 5 the lines of one idtot, 6 registers a
 * header, 7 deletes one and 8 stores a chosen account. Selecting a row in the upper grid
 * dg_web_cast reloads the lower grid dg_factor_web_castomer through refresh_dg_kala. A header can
 * only be registered once its idcast cell is non-zero, which the account-picker button sets both
 * in the database and in the grid. Each database method opens its own connection, reports any
 * exception in a message box and closes the connection in finally.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public partial class web_factors_castomer : CYVELIN.orginal1
    {
        
        public web_factors_castomer()
        {
            // The designer code also hooks Load, SelectionChanged and the button clicks, so
            // nothing loads until the form is shown.
            InitializeComponent();
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Returns silently when no header row is current.
            if (dg_web_cast.Row < 0) return;
            // MessageBoxDefaultButton.Button2 makes "No" the default answer, so pressing Enter
            // cancels the delete.
            if (DialogResult.No ==MessageBox.Show("آیا از حذف ردیف انتخاب شده مطمئن هستید", "صبا", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.RightAlign))
                return;
            int idtot =Convert.ToInt32( dg_web_cast.GetRow().Cells["idtot"].Value.ToString());
            
           SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            DataSet DTaaa = new DataSet();
            
            cmdaaa.Connection = cncaaa;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandText = "web_cast_store";

            try
            {
                // @st 7 deletes the header identified by idtot.
                cmdaaa.Parameters.AddWithValue("@st", 7);
                cmdaaa.Parameters.AddWithValue("@idtot", idtot);
                cncaaa.Open();
                cmdaaa.ExecuteNonQuery();
                // Reached only when ExecuteNonQuery did not throw, so a failed delete leaves the
                // row in the grid.
                dg_web_cast.CurrentRow.Delete();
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
                cncaaa.Close();
            }

        }

        private void refresh_dg_list()
        {
            SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            DataSet DTaaa = new DataSet();
            
            cmdaaa.Connection = cncaaa;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandText = "web_cast_store";

            try
            {
                cmdaaa.Parameters.AddWithValue("@st", 4);
                cncaaa.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmdaaa);
                da.Fill(DTaaa);
                // Only the first result set is bound; any further tables the procedure returns are
                // ignored.
                dg_web_cast.DataSource = DTaaa.Tables[0];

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
                cncaaa.Close();
            }
        }
        /// <summary>
        /// Returns false only when no header is selected or its idcast is 0; every other path shows
        /// the "registered" message and returns true.
        /// </summary>
        private bool sabt_factor()
        {
            if (dg_web_cast.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا فاکتور را انتخاب کنید");
                return false;
            }
            Int32 idcast = Convert.ToInt32(dg_web_cast.GetRow().Cells["idcast"].Value.ToString());
            // An idcast of 0 means no account has been picked yet through uiButton1_Click_1, which
            // writes this cell.
            if (idcast == 0)
            {
                MessageBox.Show("لطفا ابتدا با استفاده از کلید انتخاب حساب ,حساب مقصد را انتخاب کنید");
                return false;
            }
            int idtot = Convert.ToInt32(dg_web_cast.GetRow().Cells["idtot"].Value.ToString());
            SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            DataSet DTaaa = new DataSet();
            
            cmdaaa.Connection = cncaaa;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandText = "web_cast_store";

            try
            {
                // @st 6 registers the header given by idtot.
                cmdaaa.Parameters.AddWithValue("@st", 6);
                cmdaaa.Parameters.AddWithValue("@idtot", idtot);
                cncaaa.Open();
                cmdaaa.ExecuteNonQuery();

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
                cncaaa.Close();
            }
            MessageBox.Show("ثبت شد ");
            return true;
        }

        private void refresh_dg_kala()
        {
            if (dg_web_cast.Row < 0)
            {
                dg_factor_web_castomer.DataSource = null;
                return;
            }
            int idtot =Convert.ToInt32( dg_web_cast.GetRow().Cells["idtot"].Value.ToString());
            SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            DataSet DTaaa = new DataSet();
            cmdaaa.Connection = cncaaa;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandText = "web_cast_store";

            try
            {
                cmdaaa.Parameters.AddWithValue("@st", 5);
                cmdaaa.Parameters.AddWithValue("@idtot", idtot);
                cncaaa.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmdaaa);
                da.Fill(DTaaa);
                dg_factor_web_castomer.DataSource = DTaaa.Tables[0];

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
                cncaaa.Close();
            }
        }



        private void web_factors_castomer_Load(object sender, EventArgs e)
        {
            // Shared form setup runs before the grids restore saved layouts and before any data is
            // bound.
            myclass.s.frm_load(this);
            
            // Saved column settings are loaded only when the global grid_setting flag is on.
            if (globalvarable.grid_setting == true)
            {
                dg_factor_web_castomer.LoadComponentSettings();
                dg_web_cast.LoadComponentSettings();
            }
            refresh_dg_list();
        }

        private void dg_web_cast_SelectionChanged(object sender, EventArgs e)
        {
            // Every selection change issues a fresh @st 5 query; nothing is cached per header.
            refresh_dg_kala();
        }

        /// <summary>
        /// Registers the current header and then removes it from the upper grid locally without
        /// re-querying the list.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!sabt_factor()) return;

            // The lower grid is cleared before the delete so that it never shows lines of a header
            // that is gone.
            dg_factor_web_castomer.DataSource = null;
            dg_web_cast.CurrentRow.Delete();
            // Reloads the lower grid for whichever header row became current after the delete, or
            // clears it if none remains.
            refresh_dg_kala();

        }

        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            if (dg_web_cast.Row < 0)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است");
                return;
            }

            // The Tag "web_cast" is set before the dialog opens; after it closes the chosen
            // account is read from idcast_str and nam_str.
            CYVELIN.cast f1 = new CYVELIN.cast();
            f1.Tag = "web_cast";
            myclass.s.showf_showdialog(f1);
            if (f1.DialogResult == DialogResult.Cancel)
                 return;
            int idcast=Convert.ToInt32(f1.idcast_str);
            string nam = f1.nam_str;
            // The account is stored against the row's "id" column, while delete and register use
            // "idtot".
            int id = Convert.ToInt32(dg_web_cast.GetRow().Cells["id"].Value.ToString());
            sabt_idcast(idcast,id);
            // The cells are updated locally so sabt_factor's idcast check passes without reloading
            // the list.
            dg_web_cast.GetRow().Cells["namtafseal"].Text = nam;
            dg_web_cast.GetRow().Cells["idcast"].Text = idcast.ToString();
            // Both Text and Value are set so that reading Cells["idcast"].Value afterwards returns
            // the new account.
            dg_web_cast.GetRow().Cells["idcast"].Value = idcast.ToString();
        }

        private void sabt_idcast(int idcast, int id)
        {
            SqlConnection cncaaa = new SqlConnection(mainclass.ConString());
            SqlCommand cmdaaa = new SqlCommand();
            cmdaaa.CommandType = CommandType.StoredProcedure;
            cmdaaa.CommandTimeout = 15000;
            cmdaaa.CommandText = "web_cast_store";

            try
            {
                cmdaaa.Connection = cncaaa;
                cncaaa.Open();
                cmdaaa.Parameters.AddWithValue("@st", 8);
                cmdaaa.Parameters.AddWithValue("@idcast", idcast);
                cmdaaa.Parameters.AddWithValue("@id", id);
                cmdaaa.ExecuteNonQuery();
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
                cncaaa.Close();
            }

        }

        private void dg_web_cast_FormattingRow(object sender, RowLoadEventArgs e)
        {

        }

        private void uiButton2_Click_1(object sender, EventArgs e)
        {
            // The guard checks the lower grid's row, while the fields below are read from the
            // upper grid's current row.
            if (dg_factor_web_castomer.Row < 0)
            {
                MessageBox.Show("هیچ فاکتوری انتخاب نشده است");
                return;
            }
            // Opening the new-account form needs permission 42; without it a message is shown and
            // nothing else happens.
            if (!mainclass.cup(42))
            {
                MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            // s records which field was being read, so the catch first shows the step number (1 to
            // 5) and then the error; fields read before the failure keep their values.
            string s = "";
            string nam = "";
            string tell = "";
            string codeghtesadi = "";
            string adres = "";
            try
            {
                s = "1";
                nam = dg_web_cast.GetRow().Cells["nam"].Value.ToString();
                s = "2";
                tell = dg_web_cast.GetRow().Cells["tel"].Value.ToString();
                s = "3";
                codeghtesadi = dg_web_cast.GetRow().Cells["codmali"].Value.ToString();
                s = "4";
                adres = dg_web_cast.GetRow().Cells["adr"].Value.ToString();
                s = "5";
                codeghtesadi = mainclass.Nz(codeghtesadi, "");
                // newcast1 receives only the name, phone and address, so a non-empty "codmali"
                // value is put on the clipboard instead, where the user can paste it.
                if (codeghtesadi != "") Clipboard.SetText(codeghtesadi);
            }
            catch (Exception ex)
            {
                MessageBox.Show(s);
                MessageBox.Show(ex.Message);
            }

            newcast1 f1 = new newcast1();
            f1.tb_nam.Text = nam;
            f1.tb_tel_newcast1.Text = tell;
            f1.tb_adress_newcast1.Text = adres;

            // Setting Owner and CenterParent centres the new-account form over this one.
            f1.Owner = this;
            f1.StartPosition = FormStartPosition.CenterParent;
            myclass.s.showf(f1);

        }

    }
}
