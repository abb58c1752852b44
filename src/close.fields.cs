using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class close : Form
    {
        int st = 0;
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(mainclass.ConString());
        string numfact_edit = "0";
        DataSet ds_naghd = new DataSet();
        a1 a1;
        int idca = 0;
        decimal summab1 = 0;
        bool edit = false;
        int chk_sabt = 0;
        //مقادیر اولیه برای ثبت تغییرات ویرایش
        string dat_first = "";
        decimal takhfif_first = 0;
        decimal pnaghd_first = 0;
        decimal mab_bank_first = 0;
        decimal jkf_first = 0;
        decimal j_ezaf_first = 0;
        decimal haghv_first = 0;
        int day_first = 0;
        string sandogh_first = "";
        int sandogh_value_first = 0;
        string banktxt_kart_first = "";
        int bankvalue_kart_first = 0;

        private System.ComponentModel.IContainer components = null;

        public close(a1 a)
        {
            // a1 is the open sales screen: its account (tb_17) and name are read on load and save.
            this.a1 = a;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the account of the open sales screen (a1) as the buyer of this invoice.
        /// </summary>
        private void close_refresh()
        {
            tb_shomarehesab.Text = a1.tb_17.Text;
            tb_namekharidar.Text = a1.tb_show_nam_cast.Text;
        }

        /// <summary>
        /// Loads the cheques entered so far for this account (close_sp, st 6) into dg_chkclose.
        /// </summary>
        private void refresh_dg_chk()
        {
            DataSet t = new DataSet();
            st = 6;
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = "close_sp";
                cmd.CommandTimeout = 15000;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", st);
                cmd.Parameters.AddWithValue("@idcast", idca);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                t.Clear();
                da.Fill(t);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "close_sp", extention.setlenformsg(ex.Message), "6");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,refresh_dg_chk()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (t.Tables.Count > 0) dg_chkclose.DataSource = t.Tables[0];
        }

        /// <summary>
        /// Adds up the "mab" column of the cheque grid into summab1 and tb_summabchk.
        /// </summary>
        private void summab_cal()
        {
            summab1 = 0;
            for (int i = 0; i < dg_chkclose.RowCount; i++)
            {
                summab1 = summab1 + Convert.ToDecimal(mainclass.Nz(Convert.ToString(dg_chkclose.GetRow(i).Cells["mab"].Value), "0"));
            }
            tb_summabchk.Text = summab1.ToString();
        }

        /// <summary>
        /// Recomputes the invoice remainder after the cheques have changed.
        /// </summary>
        private void rec_ntb_mandefactor()
        {
            refresh_mand();
        }

        /// <summary>
        /// First remainder of the invoice on load, before any payment is entered.
        /// </summary>
        private void mandefactor()
        {
            refresh_mand();
        }

        /// <summary>
        /// اگر تخفیف با نقطه شروع شود، آن را درصدی از جمع فاکتور حساب می کند
        /// </summary>
        private void mab_chang()
        {
            string tab = ntb_takhfif.Text.Replace(",", "").Trim();
            decimal da;
            if (tab.Length > 1 && tab[0] == '.')
            {
                da = Convert.ToDecimal(tab.Substring(1)) * (Convert.ToDecimal(ntb_gamefactor.Text.Replace(",", "").Trim())) / (100);
                da = Math.Round(da);
                ntb_takhfif.Text = Convert.ToString(da);
            }
            refresh_mand();
        }

        /// <summary>
        /// True when the name shown on the sales screen is the name of the account being saved.
        /// </summary>
        private bool chk_namtafseal_cmba1(string nam)
        {
            DataSet d = new DataSet();
            using (SqlConnection c = new SqlConnection(mainclass.ConString()))
            {
                SqlDataAdapter da = new SqlDataAdapter("select nam from dbo.tafseal where id=@id", c);
                da.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(tb_shomarehesab.Text.Replace(",", "")));
                da.Fill(d);
            }
            if (d.Tables[0].Rows.Count == 0) return false;
            return d.Tables[0].Rows[0]["nam"].ToString().Trim() == nam.Trim();
        }
    }
}
