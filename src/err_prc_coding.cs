/*
 * Calls the stored procedure err_coding_sp in four modes and shows its results in tr_view as a
 * two-level tree. Mode 1 lists the top-level items. Mode 2, called once per item, returns tables
 * whose first rows become child nodes, and its table 13 gives the parent node its colour and a
 * text suffix. Modes 3 and 4 are sent for the selected item's top-level id. The filter field
 * decides whether show_tree adds every item, and show_tree only appends, so callers clear the tree
 * first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;

namespace CYVELIN
{
    public partial class err_prc_coding : CYVELIN.orginal1
    {
        /// <summary>
        /// 0 adds every item and 1 adds only items whose colour is not Black; uiButton2 sets it to
        /// 0 and uiButton4 sets it to 1 before rebuilding.
        /// </summary>
        int filter = 0;

        public err_prc_coding()
        {
            InitializeComponent();
        }

        private void btn_exit2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void err_prc_coding_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            // frm_load runs before the tree is filled.
            show_tree();
        }

        private void show_tree()
        {
            //بررسی کدینگ کالا
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = con;
            DataSet dset = new DataSet();
            // Sets how many mode-2 tables (0 to count-1) become child nodes. With 12, tables 0 to
            // 11 are used, while table 13 is read separately for the parent.
            int count = 8;
            if (globalvarable.show_tolid == 1392)
                count = 12;

            try
            {
                con.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "err_coding_sp";
                comm.Parameters.AddWithValue("st", 1);

                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(dset);

            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                con.Close();
            }

            for (int i = 0; i < dset.Tables[0].Rows.Count; i++)
            {
                TreeNode tr = new TreeNode();
                tr.Text = dset.Tables[0].Rows[i]["nam"].ToString();
                tr.Tag = dset.Tables[0].Rows[i]["id"].ToString();
                DataSet dset2 = new DataSet();
                // One extra database round trip per top-level item, keyed by the id stored in the
                // node's Tag.
                dset2 = get_data_prc(Convert.ToInt32(tr.Tag));
                tr.ForeColor = System.Drawing.Color.FromName(dset2.Tables[13].Rows[0]["color"].ToString());
                string extra = dset2.Tables[13].Rows[0]["extra_nam"].ToString();
                tr.Text = tr.Text + extra;
               
                // With filter 1, a parent whose table-13 colour name is "Black" is skipped along
                // with its children, so only colour-flagged items remain.
                if(filter==0 || tr.ForeColor!= Color.Black)
                
                {

                    // Each child takes name, id and colour from row 0 of table j.
                    for (int j = 0; j < count; j++)
                    {
                        TreeNode tr2 = new TreeNode();
                        tr2.Text = dset2.Tables[j].Rows[0]["nam"].ToString();
                        tr2.Tag = dset2.Tables[j].Rows[0]["id"].ToString();
                        tr2.ForeColor = System.Drawing.Color.FromName(dset2.Tables[j].Rows[0]["color"].ToString());
                        tr.Nodes.Add(tr2);
                    }

                    this.tr_view.Nodes.Add(tr);
                }
            }
            

        }

        /// <summary>
        /// Opens its own connection and runs mode 2 for one id. If opening or filling throws, the
        /// exception is caught and the DataSet is returned without tables.
        /// </summary>
        private DataSet get_data_prc(int id)
        {
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand comm = new SqlCommand();
            comm.Connection = con;
            DataSet dset = new DataSet();
            DataSet dnew = new DataSet();
            try
            {
                con.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.CommandTimeout = 150000;
                comm.CommandText = "err_coding_sp";
                comm.Parameters.AddWithValue("st", 2);
                comm.Parameters.AddWithValue("id", id);

                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(dset);

            }
            catch (SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                con.Close();
            }
            return dset;

        }

        /// <summary>
        /// A top-level node uses its own Tag, and a child uses its parent's Tag, so either
        /// selection acts on the same item id. The tree is not rebuilt afterwards, so results
        /// appear only after a refresh.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (tr_view.SelectedNode != null)
            {
                int get_id = 0;
                if (tr_view.SelectedNode.Level == 0)
                    get_id = Convert.ToInt32(tr_view.SelectedNode.Tag);
                else
                    get_id = Convert.ToInt32(tr_view.SelectedNode.Parent.Tag);

                // For id 57 this builds "Exec dbo.err_coding_sp @st=3,@id=57".
                String sqll = @"Exec dbo.err_coding_sp @st=3,@id=" + get_id;
                bool b = mainclass.runsql(sqll);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {

            TreeNode nd = tr_view.SelectedNode;
            tr_view.Nodes.Clear();
            // Refresh resets filter, so all items come back.
            filter = 0;
            show_tree();
            tr_view.SelectedNode = nd;
        }

        /// <summary>
        /// Same id selection as uiButton1, but sends mode 4.
        /// </summary>
        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (tr_view.SelectedNode != null)
            {
                int get_id = 0;
                if (tr_view.SelectedNode.Level == 0)
                    get_id = Convert.ToInt32(tr_view.SelectedNode.Tag);
                else
                    get_id = Convert.ToInt32(tr_view.SelectedNode.Parent.Tag);

                String sqll = @"Exec dbo.err_coding_sp @st=4,@id=" + get_id;
                bool b = mainclass.runsql(sqll);
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // Clearing is needed because show_tree only adds nodes.
            tr_view.Nodes.Clear();
            filter = 1;
            show_tree();
        }

        private void err_prc_coding_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_prc_coding_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs while the form is closing, before FormClosed calls frm_close.
            myclass.s.save_form_setting(this);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void err_prc_coding_Resize(object sender, EventArgs e)
        {

            this.ResumeLayout();
        }

        private void btn_with_err_Click(object sender, EventArgs e)
        {

        }


    }
}
