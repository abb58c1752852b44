/*
 * Presents a list of items for pricing one row at a time, and returns OK to the caller only after
 * every row has been priced. Selecting a grid row copies its box count and name into the side
 * boxes. Typing a total price fills the unit price box with the total divided by the box count.
 * The register button sends the row id and unit price to a stored procedure, then removes that row
 * from the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CYVELIN.myclass;

namespace CYVELIN
{
    public partial class show_list_kala : CYVELIN.orginal1
    {
        /// <summary>
        /// Bound to the first table of the caller's DataSet. Priced rows are deleted from it, so
        /// its row count is the number of items still waiting for a price.
        /// </summary>
        private Janus.Windows.GridEX.GridEX dg_show_kala;
        private Janus.Windows.GridEX.EditControls.EditBox tb_matn;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_pric;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.Windows.Forms.TextBox tb_pric_kol;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_box;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_nam;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Expects ds to hold at least one table whose rows carry the id, box and nam columns that
        /// the handlers below read.
        /// </summary>
        public show_list_kala(string matn, DataSet ds)
        {
            InitializeComponent();

            this.tb_matn.Text = matn;
            dg_show_kala.DataSource = ds.Tables[0];
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        /// <summary>
        /// Shows a message and keeps the form open while any row remains, so OK is only returned
        /// once the grid is empty.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dg_show_kala.RowCount > 0)
            {
                MessageBox.Show("لطفا ابتدا قیمت تمامی کالاها را وارد کنید");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.sendToExcell(dg_show_kala);
        }

        private void show_list_kala_Load(object sender, EventArgs e)
        {
        }

 

        private void uiButton4_Click(object sender, EventArgs e)
        {
            if (tb_pric.Text == "")
            {
                MessageBox.Show("لطفا قیمت را وارد کنید");
                tb_pric.Focus();
                return;
            }
            else if (!mainclass.IsNumeric(tb_pric.Text, "", 0, 1))
            {
                MessageBox.Show("لطفا قیمت را اصلاح کنید");
                tb_pric.Focus();
                tb_pric.SelectAll();
                return;
            }

            if (dg_show_kala.GetRow() == null)
            {
                return;
            }

            // The id cell is converted through its string form, so a missing or non-integer value
            // throws here before any database work starts.
            int i = System.Convert.ToInt32(dg_show_kala.GetRow().Cells["id"].Value.ToString());
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand cm = new SqlCommand();
            cm.Connection = cn;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandTimeout = 15000;
            cm.CommandText = "get_from_pda_list_sp";
            try
            {
                cn.Open();
                cm.Parameters.AddWithValue("@st", 7);
                cm.Parameters.AddWithValue("@id", i);
                cm.Parameters.AddWithValue("@pric", tb_pric.Text);
                cm.ExecuteNonQuery();
            }
            catch (SqlException x)
            {
                MessageBox.Show(x.Message);
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
            finally
            {
                cn.Close();
            }
            tb_nam.Text = "";
            tb_pric_kol.Text = "";
            tb_pric.Text = "";
            tb_box.Text = "";
            // Removing the priced row shrinks the grid toward zero rows, which is the condition
            // the continue button waits for.
            dg_show_kala.CurrentRow.Delete();
        }

        private void dg_show_kala_SelectionChanged(object sender, EventArgs e)
        {
            // Row is -1 when no grid row is current, and this guard skips the cell reads in that
            // case.
            if (dg_show_kala.Row > -1)
            {
                int bx = System.Convert.ToInt32(dg_show_kala.GetRow().Cells["box"].Value.ToString());
                tb_box.Text = bx.ToString();
                tb_nam.Text = dg_show_kala.GetRow().Cells["nam"].Value.ToString().Trim();
                
            }
        }

        private void tb_pric_kol_TextChanged(object sender, EventArgs e)
        {
            // Example: a total of 1200 with a box count of 12 gives a unit price of 100. The unit
            // box is left as it is when the total is not numeric, the box count does not parse, or
            // the count is zero, which also prevents a division by zero.
            int box;
            if (mainclass.IsNumeric(tb_pric_kol.Text, "", 0, 1) && int.TryParse(tb_box.Text, out box) && box != 0)
            {
                decimal pr;
                pr = System.Convert.ToDecimal(tb_pric_kol.Text) / box;
                tb_pric.Text = pr.ToString();
            }
        }

        private void dg_show_kala_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid moves focus to the total price box, and Enter there moves it to
            // the unit price box, so a row can be priced from the keyboard.
            if (e.KeyCode == Keys.Enter)
            {
                tb_pric_kol.Focus();
            }
        }

        private void tb_pric_kol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_pric.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
