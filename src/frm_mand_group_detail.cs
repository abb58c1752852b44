/*
 * Loads one group's rows into a grid and its name into a read-only text box. The constructor
 * stores the id, and Load runs frm_load before refresh_grid. refresh_grid calls the group_mand_sp
 * stored procedure and binds its results. The buttons then work on the filled grid: print preview,
 * Excel export, and opening view_all for the selected row. Right-clicking the grid opens a grid
 * settings form, and closing the form calls save_form_setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Data;
using System.Data.SqlClient;


namespace CYVELIN
{
    public partial class frm_mand_group_detail : CYVELIN.orginal1
    {

        /// <summary>
        /// Holds the id given to the constructor; Load passes it to refresh_grid, so the grid
        /// always shows the group chosen at construction.
        /// </summary>
        int idg;

        public frm_mand_group_detail(int id)
        {
            InitializeComponent();
            idg = id;
        }

        private void frm_mand_group_Load(object sender, EventArgs e)
        {
            
            myclass.s.frm_load(this);
            refresh_grid(idg);
        }
                
        /// <summary>
        /// The procedure must return at least two result sets. Table 0 is bound to the grid, and
        /// row 0, column 0 of table 1 fills tb_nam. If table 1 is missing or empty, the indexer
        /// throws after the grid is already bound, and the catch shows the message.
        /// </summary>
        void refresh_grid(int id)
        {
            SqlConnection sc = new SqlConnection(mainclass.ConString());

            SqlCommand comm = new SqlCommand();
            comm.Connection = sc;
            try
            {
                sc.Open();

                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandText = "group_mand_sp";
                // The fixed value 3 goes in @st next to the group @id.
                comm.Parameters.AddWithValue("@st", 3);
                comm.Parameters.AddWithValue("@id", id);

                DataSet ds = new DataSet();
                SqlDataAdapter sd = new SqlDataAdapter(comm);
                sd.Fill(ds);
                dg_mand_groups_detail.DataSource = ds.Tables[0];                
               tb_nam.Text = ds.Tables[1].Rows[0][0].ToString();                               
            }
            catch (Exception ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message));
            }
            finally
            {
                // Runs whether Fill succeeded or threw, so the connection opened above is closed
                // on both paths.
                sc.Close();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
      
              

        private void dg_mand_groups_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button opens the settings form. It gets this grid and is shown
            // without blocking this form.
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting f = new frmgridxsetting(dg_mand_groups_detail);
                f.Show();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // When papersize returns 5, the user must confirm before printing; Cancel returns
            // before any print settings change.
            if (run_sp.papersize() == 5)
                {
                    if (MessageBox.Show(
                        "!. نیاز دارد  a4  این گزارش جهت چاپ به کاغذ \n" +
                        ". را فشار دهید ok لطفا پس از جایگذاری، کلید", "نرم افزار حسابداری",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign)
                    == DialogResult.Cancel)
                        return;
                }
            RptClass clsStQrs = new RptClass();
            System.Data.DataTable mtbl = clsStQrs.Get_title();//گرفتن عناوین صفحه مانند عناوین و غیره
            string strheader = "";
            string strheader2 = "";
            // If Get_title returns no rows, both strings stay empty and the page header is only a
            // line break.
            if (mtbl.Rows.Count > 0)
            {
                strheader = mtbl.Rows[0]["title1"].ToString();
                strheader2 = mtbl.Rows[0]["title2"].ToString();
            }

            //ایجاد مارجین برای سند
            Font f = new Font("Tahoma", 12);
            // Printing margins are in hundredths of an inch, so each side gets 0.15 inch.
            System.Drawing.Printing.Margins m = new System.Drawing.Printing.Margins(15, 15, 15, 15);
                gridEXPrintDocument1.DefaultPageSettings.Margins = m;
                gridEXPrintDocument1.DefaultPageSettings.Landscape = false;
                gridEXPrintDocument1.HeaderDistance = 50;
                gridEXPrintDocument1.PageHeaderCenter =
                strheader + Environment.NewLine + strheader2;
                gridEXPrintDocument1.PageHeaderFormatStyle.Font = f;
                // The preview shows gridEXPrintDocument1, which the designer binds to the grid, so
                // the settings above take effect here.
                printPreviewDialog1.ShowDialog();
            }

        private void button4_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty or has no current row (Row below 0).
            if (dg_mand_groups_detail.RowCount == 0)
            { }
            else
            {
                if (dg_mand_groups_detail.Row < 0)
                    return;
                // The current row's id cell is put into view_all's tb_idcast_viewall before showf
                // displays that form.
                int cast_id = Convert.ToInt32(dg_mand_groups_detail.GetRow().Cells["id"].Value);
                view_all v = new view_all();
                v.tb_idcast_viewall.Text = cast_id.ToString();
                myclass.s.showf(v);
            }

        }

        private void tb_nam_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_nam_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }
         
        private void frm_mand_group_detail_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void frm_mand_group_detail_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_mand_groups_detail);
        }

        
    }
}
