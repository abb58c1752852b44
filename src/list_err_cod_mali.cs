/*
 * Dialog that shows a read-only grid of records returned by a stored procedure for a year and
 * period, and asks whether to go on. The constructor stores year, period and check type. On load,
 * the check type chooses the label text and the procedure's @st argument, and then refresh_data
 * fills the grid. Yes closes with DialogResult.Ignore and No with Cancel, which the caller reads
 * back; a third button exports the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CYVELIN
{
    public partial class list_err_cod_mali : CYVELIN.orginal1
    {
        int yeart, periodt, ct;
        public list_err_cod_mali(int year, int period, int chk_type)
        {
            InitializeComponent();
            yeart = year;
            periodt = period;
            ct = chk_type;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // ControlBox is off in the designer, so this button and the No button are the only
            // ways to close the form.
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_err_cod_mali);
        }

        private void list_err_cod_mali_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            if (ct == 1)
            {
                label1.Text = "لیست مشتریهای زیر درای فاکتور در دوره مورد نظر شما هستند اما اطلاعات کد اقتصادی آنها وارد نشده است در این صورت نرم افزار صبا فروشهای این اشخاص را به صورت تجمیع و هر فاکتور در یک ردیف وارد می کند و اگر جمع هر یک از این فاکتورها از 5 درصد حداقل فروش بیشتر باشد فایل اطلاعاتی شما  مردود خواهد شد";
            }
            refresh_data();
        }

        private void refresh_data()
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();
            cmd.Connection = con;
            // For example, chk_type 0 runs the procedure with @st 2, and chk_type 1 runs it with
            // @st 4.
            int ty = 2;
            if (ct == 1)
                ty = 4;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // CommandTimeout is in seconds, so 15000 gives the procedure more than four hours.
                cmd.CommandTimeout = 15000;
                cmd.CommandText = "err_codmali_sp";
                cmd.Parameters.AddWithValue("@st", ty);
                cmd.Parameters.AddWithValue("@year", yeart);
                cmd.Parameters.AddWithValue("@period", periodt);
                SqlDataAdapter a = new SqlDataAdapter(cmd);
                a.Fill(ds);
                // Only the first result set is bound to the grid. If the procedure returns none,
                // indexing Tables[0] throws, and the general catch shows the error as a message.
                dg_err_cod_mali.DataSource = ds.Tables[0];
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
                con.Close();
            }
        }

        private void list_err_cod_mali_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void list_err_cod_mali_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }
    }
}
