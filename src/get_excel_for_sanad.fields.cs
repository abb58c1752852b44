using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CYVELIN
{
    public partial class get_excel_for_sanad : orginal1
    {
        private System.ComponentModel.IContainer components = null;

        // Number of the next code column uiButton4_Click_1 adds to the sheet (cod_tafseal1, 2 ...).
        int codno = 1;

        public get_excel_for_sanad()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the rows already moved to excel_to_sanad, so rows left from earlier work can be
        /// checked and posted.
        /// </summary>
        private void get_excel_for_sanad_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);
            refresh_dg_import_ex2();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            ofd1.ShowDialog();
        }

        private void ofd1_FileOk(object sender, CancelEventArgs e)
        {
            fillGrid(ofd1.FileName);
            getColumnsHeader();
        }

        /// <summary>
        /// Moves the sheet rows into excel_to_sanad by the chosen column mapping, then shows them
        /// on the second tab for checking and posting.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (dg_execl_sanad.RowCount == 0)
            {
                MessageBox.Show("هیچ آیتمی جهت ثبت وجود ندارد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            save_data_to_table();
            refresh_data_table();
            refresh_dg_import_ex2();
            tabControl1.SelectedIndex = 1;
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            refresh_dg_import_ex2();
        }

        /// <summary>
        /// Fills every column combo with the sheet's column captions, in the grid's column order:
        /// save_data_to_table reads a combo's SelectedIndex as the cell index. A choice already
        /// made stays while its column is still there under the same caption (columns added by
        /// uiButton4_Click_1 go at the end); a new sheet starts with none chosen.
        /// </summary>
        private void getColumnsHeader()
        {
            Janus.Windows.EditControls.UIComboBox[] cmbs = { cmb_sharh, cmb_sharh2, cmb_bed, cmb_bas, cmb_bed2, cmb_bas2,
                cmb_namBank, cmb_namBank2, cmb_NumberCheque, cmb_NumberCheque2, cmb_idtaf, cmb_idtaf2,
                cmb_SarResid, cmb_SarResid2, cmb_ShomareHesab, cmb_ShomareHesab2, cmb_dat, cmb_idtot,
                cmb_idcast, cmb_idcast2, cmb_visitor, cmb_visitor_2, cmb_lvl5, cmb_lvl5_2, cmb_lvl6, cmb_lvl6_2, cmb_add_idtaf };
            try
            {
                foreach (Janus.Windows.EditControls.UIComboBox cmb in cmbs)
                {
                    int sel = cmb.SelectedIndex;
                    string selText = cmb.Text;
                    cmb.Items.Clear();
                    if (dg_execl_sanad.RootTable != null)
                    {
                        for (int i = 0; i < dg_execl_sanad.RootTable.Columns.Count; i++)
                        {
                            cmb.Items.Add(dg_execl_sanad.RootTable.Columns[i].Caption);
                        }
                    }
                    cmb.SelectedIndex = sel > -1 && sel < cmb.Items.Count && cmb.Items[sel].Text == selText ? sel : -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NoSP, getColumnsHeader()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Loads the first sheet of the chosen workbook into dg_execl_sanad, every column as text.
        /// </summary>
        private void fillGrid(string filePath)
        {
            try
            {
                OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder();
                builder.Provider = "Microsoft.ACE.OLEDB.12.0";
                builder.DataSource = filePath;
                builder["Extended Properties"] = "Excel 12.0;HDR=YES;";

                OleDbConnection cn = new OleDbConnection(builder.ConnectionString);
                cn.Open();

                DataTable dt = cn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                string table = dt.Rows[0]["TABLE_NAME"].ToString();
                OleDbDataAdapter ad = new OleDbDataAdapter("select * from [" + table + "]", cn);

                DataSet ds = new DataSet();
                ad.Fill(ds);
                DataTable ds1 = ds.Tables[0].Clone();
                for (int i = 0; i < ds1.Columns.Count; i++)
                {
                    ds1.Columns[i].DataType = typeof(string);
                }
                foreach (DataRow _row in ds.Tables[0].Rows)
                {
                    ds1.ImportRow(_row);
                }

                dg_execl_sanad.DataSource = null;
                dg_execl_sanad.DataSource = ds1;
                dg_execl_sanad.RetrieveStructure();
                cn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                run_sp.set_exception_log(Name, "NoSP, fillGrid()", ex.Message.setlenformsg(), "");
            }
        }

        /// <summary>
        /// Credit check of a cash customer's account (newsanad_sp, st 19): false, after the
        /// message, when the amount would take the debt over the customer's credit.
        /// </summary>
        private bool naghdcr(int id, decimal mab)
        {
            int r = 0;
            SqlConnection conn = new SqlConnection(mainclass.ConString());
            try
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "newsanad_sp";
                cmd.CommandTimeout = 15000;
                cmd.Parameters.AddWithValue("@st", 19);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@mab_naghd", mab);
                SqlParameter R = cmd.Parameters.Add("@res", SqlDbType.Int);
                R.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                r = Convert.ToInt32(cmd.Parameters["@res"].Value);
            }
            catch (SqlException es)
            {
                MessageBox.Show(CYVELIN.extention.setlenformsg(es.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "newsanad_sp", CYVELIN.extention.setlenformsg(es.Message), "19");
            }
            catch (Exception es)
            {
                run_sp.set_exception_log(this.Name, "no_sp,naghdcr()", CYVELIN.extention.setlenformsg(es.Message), "");
            }
            finally
            {
                conn.Close();
            }
            if (r == 1)
            {
                MessageBox.Show("بدهي بيش از اعتبار", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return false;
            }
            return true;
        }
    }
}
