/*
 * Lets the user pick a user in the grid and set, per heading, three separate permission kinds
 * shown as check-box trees: treeview_sabt, treeView_view and treeView_adr. Load fills the user
 * grid from GetUsers_sarfasl and builds up to three tree levels from repeated GetNodes_sarfasl
 * calls. Each grid selection reloads every tree's tick state from dbo.permis_sarfasl for that
 * user. Each tick by the user calls a SetPerm_sarfasl_* procedure and then reloads the ticked
 * node's subtree from the database. The three flag fields decide whether AfterCheck handlers write
 * to the database, so tick states set by code do not trigger writes.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Microsoft.Win32;

namespace CYVELIN
{
    /// <summary>
    /// Form built on orginal1. Its trees store heading ids in TreeNode.Tag as int and use Level + 1
    /// (1 to 3) as the level number for both reads and writes.
    /// </summary>
    public class userpermisson_sarfasl : orginal1
    {

        #region supporting public variabls
        /// <summary>
        /// When true, ticks in treeview_sabt are saved. The code sets it to false while it changes
        /// Checked, because the AfterCheck handler would otherwise save each change as a user edit.
        /// </summary>
        bool flag_edit = false;
        /// <summary>
        /// Same guard as flag_edit, for treeView_view.
        /// </summary>
        bool flag_edit_view = false;
        /// <summary>
        /// Same guard as flag_edit, for treeView_adr.
        /// </summary>
        bool flag_adr = false;
        #endregion

        private System.Windows.Forms.TreeView treeview_sabt;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btnExit;
        public Janus.Windows.GridEX.GridEX dataGridView1;
        private System.Windows.Forms.GroupBox gbx_sabt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TreeView treeView_view;
        private System.Windows.Forms.GroupBox gbx_adr;
        private System.Windows.Forms.TreeView treeView_adr;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
        
        public userpermisson_sarfasl()
        {
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void read_user_perm(int a)
        {
        }
        /// <summary>
        /// Runs after Load. When mainclass.cup(285) returns false, it shows an error and closes the
        /// form, but Load has already queried the database by then.
        /// </summary>
        private void userpermisson_Shown(object sender, EventArgs e)
        {
            if (mainclass.cup(285) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        /// <summary>
        /// Escape closes the form. Enter is turned into a Tab keystroke, so focus moves to the next
        /// control.
        /// </summary>
        private void userpermisson_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    break;
            }
        }
        /// <summary>
        /// Builds the user grid and the three trees, then sets tick states for the current user.
        /// All three trees get the same nodes, except treeView_adr, which gets only the top heading
        /// whose id is 1 and that heading's subtree.
        /// </summary>
        private void userpermisson_Load(object sender, EventArgs e)
        {
            int cl = 0; int kol = 0;

            try
            {
                // This command gets a new SqlConnection from mainclass.ConString(). The other
                // commands take mainclass.ConnectionString() directly as their connection. Fill
                // opens and closes a closed connection by itself.
                SqlCommand cmd = new System.Data.SqlClient.SqlCommand("GetUsers_sarfasl", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                // When no users come back, the grid is not bound, and the later reads of
                // CurrentRow have no row to use.
                if (dt.Rows.Count > 0)
                {
                    dataGridView1.DataSource = dt;
                }
                //nodes
                SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand("GetNodes_sarfasl", mainclass.ConnectionString());
                cmd1.CommandType = CommandType.StoredProcedure;
                // @st selects the level: 1 returns top headings (columns id, sharh), 2 returns
                // children of @idkol (msharh, id), and 3 returns children of @idkol and @idmoin
                // (nam, id).
                cmd1.Parameters.AddWithValue("@st", 1);
                DataTable dt1 = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter(cmd1);
                da1.Fill(dt1);

               
                // Each top row adds exactly one node to treeview_sabt and treeView_view, in order,
                // so Nodes[i] below is the node for row i. This assumes the trees start empty.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    // Each tree needs its own TreeNode instance, because a node can belong to only
                    // one TreeView, so three copies are built for each row.
                    TreeNode nod = new TreeNode();
                    TreeNode nod1 = new TreeNode();
                    TreeNode nod2 = new TreeNode();

                    int temp = Convert.ToInt32(dt1.Rows[i]["id"]);
                    nod.Text = dt1.Rows[i]["sharh"].ToString();
                    nod1.Text = dt1.Rows[i]["sharh"].ToString();
                    nod2.Text = dt1.Rows[i]["sharh"].ToString();

                    nod.Tag = Convert.ToInt32(dt1.Rows[i]["id"]);
                    nod1.Tag = Convert.ToInt32(dt1.Rows[i]["id"]);
                    nod2.Tag = Convert.ToInt32(dt1.Rows[i]["id"]);
                    treeview_sabt.Nodes.Add(nod);
                    treeView_view.Nodes.Add(nod1);
                    // The Tag is compared as text, so only a heading with id 1 goes into
                    // treeView_adr.
                    if (nod.Tag.ToString() == "1")
                    {
                        treeView_adr.Nodes.Add(nod2);
                    }
                    SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand("GetNodes_sarfasl", mainclass.ConnectionString());
                    cmd2.CommandType = CommandType.StoredProcedure;
                    cmd2.Parameters.AddWithValue("@st", 2);
                    cmd2.Parameters.AddWithValue("@idkol", temp);
                    DataTable dt2 = new DataTable();
                    SqlDataAdapter da2 = new SqlDataAdapter(cmd2);
                    da2.Fill(dt2);

                    if (dt2.Rows.Count != 0)
                    {
                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            TreeNode nod_m = new TreeNode();
                            TreeNode nod_m1 = new TreeNode();
                            TreeNode nod_m2 = new TreeNode();

                            nod_m.Text = dt2.Rows[j]["msharh"].ToString();
                            nod_m1.Text = dt2.Rows[j]["msharh"].ToString();
                            nod_m2.Text = dt2.Rows[j]["msharh"].ToString();

                            nod_m.Tag = Convert.ToInt32(dt2.Rows[j]["id"]);
                            nod_m1.Tag = Convert.ToInt32(dt2.Rows[j]["id"]);
                            nod_m2.Tag = Convert.ToInt32(dt2.Rows[j]["id"]);
                            treeview_sabt.Nodes[i].Nodes.Add(nod_m);
                            treeView_view.Nodes[i].Nodes.Add(nod_m1);
                            // The test still uses the top node nod. Only children of heading 1
                            // reach treeView_adr, and they hang under its single root at index 0,
                            // not at index i.
                            if (nod.Tag.ToString() == "1")
                            {
                                treeView_adr.Nodes[0].Nodes.Add(nod_m2);
                            }
                            // cl is the second-level id and kol is its parent's id. Together they
                            // select the third-level rows.
                            cl = Convert.ToInt32(dt2.Rows[j]["id"]);
                            kol = Convert.ToInt32(dt1.Rows[i]["id"]);
                            // moien level

                            SqlCommand cmd5 = new System.Data.SqlClient.SqlCommand("GetNodes_sarfasl", mainclass.ConnectionString());
                            cmd5.CommandType = CommandType.StoredProcedure;
                            cmd5.Parameters.AddWithValue("@st", 3);
                            cmd5.Parameters.AddWithValue("@idkol", kol);
                            cmd5.Parameters.AddWithValue("@idmoin", cl);
                            DataTable dt5 = new DataTable();
                            SqlDataAdapter da5 = new SqlDataAdapter(cmd5);
                            da5.Fill(dt5);

                            if (dt5.Rows.Count > 0)
                            {
                                for (int m = 0; m < dt5.Rows.Count; m++)
                                {
                                    TreeNode nod1_m = new TreeNode();
                                    TreeNode nod1_m1 = new TreeNode();
                                    TreeNode nod1_m2 = new TreeNode();
                                    nod1_m.Text =dt5.Rows[m]["nam"].ToString();
                                    nod1_m1.Text = dt5.Rows[m]["nam"].ToString();
                                    nod1_m2.Text = dt5.Rows[m]["nam"].ToString();

                                    nod1_m.Tag = Convert.ToInt32(dt5.Rows[m]["id"]);
                                    nod1_m1.Tag = Convert.ToInt32(dt5.Rows[m]["id"]);
                                    nod1_m2.Tag = Convert.ToInt32(dt5.Rows[m]["id"]);
                                    treeview_sabt.Nodes[i].Nodes[j].Nodes.Add(nod1_m);
                                    treeView_view.Nodes[i].Nodes[j].Nodes.Add(nod1_m1);
                                    if (nod.Tag.ToString() == "1")
                                    {
                                        treeView_adr.Nodes[0].Nodes[j].Nodes.Add(nod1_m2);
                                    }
                                    
                                }
                            }
                        }
                    }
                }
                // Applies the current user's stored ticks to the freshly built trees. That call
                // sets the flags to false and then back to true.
                this.dataGridView1_SelectionChanged(sender, e);
                // These repeat the final state of SelectionChanged, so saving is turned on once
                // the trees are built.
                flag_edit = true;
                flag_edit_view = true;
                flag_adr = true;
            }
            catch (SqlException ex)
            {
                // A database error is shown, shortened by extention.setlenformsg, and logged. Any
                // other exception is only logged, with no message.
                MessageBox.Show(extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getusers or getnodes_sarfasl", extention.setlenformsg(ex.Message), "");
            }
            catch (Exception ex1)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", extention.setlenformsg(ex1.Message), "");
            }
            // Runs whether or not the loading above succeeded.
            myclass.s.frm_load(this);
        }
        #region button
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        private void treeView1_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if ((flag_edit))
            {
                string name = e.Node.Text;
                bool st = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag);
                // gereftan id user
                int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

                // Level is zero-based in TreeView, so a top node gives 1 and a third-level node
                // gives 3, which matches the lev column read by filltree.
                int lev = e.Node.Level + 1;
                try
                {
                    SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SetPerm_sarfasl_sabt", mainclass.ConnectionString());
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@stut", st);
                    cmd.Parameters.AddWithValue("@userid", iddg);
                    cmd.Parameters.AddWithValue("@idchild", idchild);
                    cmd.Parameters.AddWithValue("@level", lev);
                    // The connection is opened by hand here, because ExecuteNonQuery, unlike Fill,
                    // needs an open connection.
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SetPerm_sarfasl_sabt", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView1_AfterCheck_1()", extention.setlenformsg(ex1.Message), "");
                }
                // Saving is turned off while the children are reloaded, so whatever the procedure
                // wrote to the child rows is shown without being written back again.
                flag_edit = false;
                if (e.Node.Nodes.Count > 0)
                    filltree(e.Node.Nodes);
                flag_edit = true;
            }
        }
        /// <summary>
        /// Tab in the grid moves focus to treeview_sabt. Marking the key handled stops the grid's
        /// own Tab handling.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                treeview_sabt.Focus();
                e.Handled = true;
            }
        }
        private void btnExit_KeyDown(object sender, KeyEventArgs e)
        {

        }
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Tab in treeview_sabt goes to btnExit, and btnExit goes back to the grid. Together with
        /// the grid handler, this makes a three-stop focus cycle. treeView_view also goes to
        /// btnExit, while treeView_adr has no Tab handler.
        /// </summary>
        private void treeView1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                btnExit.Focus();
                e.IsInputKey = true;
            }
        }
        private void btnExit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                dataGridView1.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Focus entering and leaving the grid are passed to myclass.s.dg_e and myclass.s.dg_l.
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_e(dataGridView1);
        }
        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_l(dataGridView1);
        }
        private void btnExit_Enter(object sender, EventArgs e)
        {
        }
        private void btnExit_Leave(object sender, EventArgs e)
        {
        }
        private void userpermisson_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads all three trees for the user on the new current row. The guard flags are false
        /// for the whole pass, so none of the Checked changes are saved. Trees with no nodes are
        /// skipped.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            flag_edit = false;
            flag_edit_view = false;
            flag_adr = false;
            if (treeview_sabt.Nodes.Count > 0)
                filltree(treeview_sabt.Nodes);
            if (treeView_view.Nodes.Count > 0)
                filltree_view(treeView_view.Nodes);
            if (treeView_adr.Nodes.Count > 0)
                filltree_adr(treeView_adr.Nodes);
            flag_edit = true;
            flag_edit_view = true;
            flag_adr = true;
        }
        /// <summary>
        /// Walks the tree depth first and sets each node's tick from dbo.permis_sarfasl for the
        /// current user. The query matches userid, mainpermid equal to the node's Tag, lev equal to
        /// Level + 1, and sabt=1. Callers must clear flag_edit first.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes)
        {
            //مربوط به ثبت سند
            int idmoin = 0; int lev;
            DataSet dat = new DataSet();
            // Requires a current grid row. The user id is read once for each call, including every
            // recursive call.
            int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

            foreach (TreeNode tn in tree_nodes)
            {
                lev = tn.Level + 1;
                dat.Clear();
                idmoin = Convert.ToInt32(tn.Tag);
                dat.Clear();
                // The ids are concatenated into the SQL text. A new DataSet replaces dat, so the
                // Clear calls before it do not affect this result.
                dat = mainclass.selsql("select count(id) as c from dbo.permis_sarfasl where userid=" + iddg + " and mainpermid=" + idmoin + " and lev=" + lev.ToString() + " and sabt=1");
                if (dat.Tables[0].Rows.Count > 0)
                {
                    // A count of zero means ticked and any matching row means unticked. For
                    // example, c = 0 ticks the node, c = 2 unticks it, and an empty result unticks
                    // it.
                    if (Convert.ToInt32(dat.Tables[0].Rows[0]["c"]) == 0)
                    {
                        tn.Checked = true;
                    }
                    else
                    {
                        tn.Checked = false;
                    }
                }
                else
                {
                    tn.Checked = false;
                }
                // Recurses so grandchildren are set too. The depth is the tree's depth, at most
                // three levels as Load builds it.
                if (tn.Nodes.Count > 0)
                    filltree(tn.Nodes);
            }
        }
        /// <summary>
        /// Same walk and tick rule as filltree, except the query filters on views=1 instead of
        /// sabt=1. Callers must clear flag_edit_view first.
        /// </summary>
        private void filltree_view(TreeNodeCollection tree_nodes)
        {
            int idmoin = 0; int lev;
            DataSet dat = new DataSet();
            int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

            foreach (TreeNode tn in tree_nodes)
            {
                lev = tn.Level + 1;
                dat.Clear();
                idmoin = Convert.ToInt32(tn.Tag);
                dat.Clear();
                dat = mainclass.selsql("select count(id) as c from dbo.permis_sarfasl where userid=" + iddg + " and mainpermid=" + idmoin + " and lev=" + lev.ToString() + " and views=1");
                if (dat.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dat.Tables[0].Rows[0]["c"]) == 0)
                    {
                        tn.Checked = true;
                    }
                    else
                    {
                        tn.Checked = false;
                    }
                }
                else
                {
                    tn.Checked = false;
                }
                if (tn.Nodes.Count > 0)
                    filltree_view(tn.Nodes);
            }
        }
        /// <summary>
        /// Same walk and tick rule as filltree, except the query filters on adr=1. It walks only
        /// the heading-1 subtree that Load puts in treeView_adr. Callers must clear flag_adr first.
        /// </summary>
        private void filltree_adr(TreeNodeCollection tree_nodes)
        {
            int idmoin = 0; int lev;
            DataSet dat = new DataSet();
            int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

            foreach (TreeNode tn in tree_nodes)
            {
                lev = tn.Level + 1;
                dat.Clear();
                idmoin = Convert.ToInt32(tn.Tag);
                dat.Clear();
                dat = mainclass.selsql("select count(id) as c from dbo.permis_sarfasl where userid=" + iddg + " and mainpermid=" + idmoin + " and lev=" + lev.ToString() + " and adr=1");
                if (dat.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(dat.Tables[0].Rows[0]["c"]) == 0)
                    {
                        tn.Checked = true;
                    }
                    else
                    {
                        tn.Checked = false;
                    }
                }
                else
                {
                    tn.Checked = false;
                }
                if (tn.Nodes.Count > 0)
                    filltree_adr(tn.Nodes);
            }
        }

        /// <summary>
        /// Saves ticks in treeView_view through SetPerm_sarfasl_view, with the same parameters and
        /// level numbering as the treeview_sabt handler.
        /// </summary>
        private void treeView_view_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if ((flag_edit_view))
            {
                string name = e.Node.Text;
                bool st = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag);
                // gereftan id user
                int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

                int lev = e.Node.Level + 1;
                try
                {
                    SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SetPerm_sarfasl_view", mainclass.ConnectionString());
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@stut", st);
                    cmd.Parameters.AddWithValue("@userid", iddg);
                    cmd.Parameters.AddWithValue("@idchild", idchild);
                    cmd.Parameters.AddWithValue("@level", lev);
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SetPerm_sarfasl_view", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView_view_AfterCheck()", extention.setlenformsg(ex1.Message), "");
                }
                // Blocks saving while filltree_view resets the children, because their AfterCheck
                // events would otherwise call SetPerm_sarfasl_view once per child.
                flag_edit_view = false;
                if (e.Node.Nodes.Count > 0)
                    filltree_view(e.Node.Nodes);
                flag_edit_view = true;
            }

        }

        private void treeView_view_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Tab)
            {
                btnExit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Passes the form to myclass.s.frm_close after it has closed. FormClosing, below, passes
        /// it to myclass.s.save_form_setting first.
        /// </summary>
        private void userpermisson_sarfasl_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void userpermisson_sarfasl_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);
        }


        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves ticks in treeView_adr through SetPerm_sarfasl_adr, then reloads the ticked node's
        /// children with flag_adr off. This is the same pattern as the other two trees.
        /// </summary>
        private void treeView_adr_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if ((flag_adr))
            {
                string name = e.Node.Text;
                bool st = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag);
                // gereftan id user
                int iddg = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

                int lev = e.Node.Level + 1;
                try
                {
                    SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SetPerm_sarfasl_adr", mainclass.ConnectionString());
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@stut", st);
                    cmd.Parameters.AddWithValue("@userid", iddg);
                    cmd.Parameters.AddWithValue("@idchild", idchild);
                    cmd.Parameters.AddWithValue("@level", lev);
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), mainclass.msgtitle, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SetPerm_sarfasl_adr", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex1)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView_adr_AfterCheck", extention.setlenformsg(ex1.Message), "");
                }
                flag_adr = false;
                if (e.Node.Nodes.Count > 0)
                    filltree_adr(e.Node.Nodes);
                flag_adr = true;
            }
        }

        /// <summary>
        /// Passes this form to helpsaba.show.
        /// </summary>
        private void btn_help_Click(object sender, EventArgs e)
        {
            CYVELIN.helpsaba.show(this);
        }

        private void userpermisson_sarfasl_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Besides layout, this wires every event handler in the form. Each tree's AfterCheck goes
        /// to its save handler, and the grid's SelectionChanged goes to the reload. btnExit is set
        /// as CancelButton with DialogResult Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dataGridView1_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(userpermisson_sarfasl));
            this.treeview_sabt = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            this.dataGridView1 = new Janus.Windows.GridEX.GridEX();
            this.gbx_sabt = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.treeView_view = new System.Windows.Forms.TreeView();
            this.gbx_adr = new System.Windows.Forms.GroupBox();
            this.treeView_adr = new System.Windows.Forms.TreeView();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.gbx_sabt.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbx_adr.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeview_sabt
            // 
            this.treeview_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeview_sabt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeview_sabt.CheckBoxes = true;
            this.treeview_sabt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeview_sabt.Indent = 40;
            this.treeview_sabt.Location = new System.Drawing.Point(3, 23);
            this.treeview_sabt.Name = "treeview_sabt";
            this.treeview_sabt.RightToLeftLayout = true;
            this.treeview_sabt.Size = new System.Drawing.Size(263, 472);
            this.treeview_sabt.TabIndex = 1;
            this.treeview_sabt.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck_1);
            this.treeview_sabt.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeView1_PreviewKeyDown);
            this.treeview_sabt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(655, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "ليست كاربران";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btnExit.Location = new System.Drawing.Point(718, 513);
            this.btnExit.Name = "btnExit";
            this.btnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnExit.Size = new System.Drawing.Size(60, 60);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tag = "ex";
            this.btnExit.Text = "خروج";
            this.btnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnExit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnExit_PreviewKeyDown);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Leave += new System.EventHandler(this.btnExit_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnExit_Enter);
            this.btnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnExit_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dataGridView1.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView1.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridView1.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dataGridView1.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dataGridView1.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            dataGridView1_DesignTimeLayout.LayoutString = resources.GetString("dataGridView1_DesignTimeLayout.LayoutString");
            this.dataGridView1.DesignTimeLayout = dataGridView1_DesignTimeLayout;
            this.dataGridView1.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dataGridView1.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dataGridView1.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dataGridView1.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView1.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dataGridView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView1.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dataGridView1.GroupByBoxVisible = false;
            this.dataGridView1.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dataGridView1.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dataGridView1.Location = new System.Drawing.Point(553, 32);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RecordNavigator = true;
            this.dataGridView1.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dataGridView1.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dataGridView1.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dataGridView1.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dataGridView1.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dataGridView1.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.SelectedInactiveFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dataGridView1.Size = new System.Drawing.Size(231, 189);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dataGridView1.TableViewHorizontalScrollIncrement = -2;
            this.dataGridView1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            // 
            // gbx_sabt
            // 
            this.gbx_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_sabt.Controls.Add(this.treeview_sabt);
            this.gbx_sabt.Location = new System.Drawing.Point(278, 9);
            this.gbx_sabt.Name = "gbx_sabt";
            this.gbx_sabt.Size = new System.Drawing.Size(269, 501);
            this.gbx_sabt.TabIndex = 52;
            this.gbx_sabt.TabStop = false;
            this.gbx_sabt.Text = "ثبت اسناد";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.treeView_view);
            this.groupBox1.Location = new System.Drawing.Point(4, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 497);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشاهده گردش حساب";
            // 
            // treeView_view
            // 
            this.treeView_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_view.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_view.CheckBoxes = true;
            this.treeView_view.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_view.Indent = 40;
            this.treeView_view.Location = new System.Drawing.Point(3, 18);
            this.treeView_view.Name = "treeView_view";
            this.treeView_view.RightToLeftLayout = true;
            this.treeView_view.Size = new System.Drawing.Size(262, 473);
            this.treeView_view.TabIndex = 1;
            this.treeView_view.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_view_AfterCheck);
            this.treeView_view.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeView_view_PreviewKeyDown);
            // 
            // gbx_adr
            // 
            this.gbx_adr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbx_adr.Controls.Add(this.treeView_adr);
            this.gbx_adr.Location = new System.Drawing.Point(553, 227);
            this.gbx_adr.Name = "gbx_adr";
            this.gbx_adr.Size = new System.Drawing.Size(231, 283);
            this.gbx_adr.TabIndex = 53;
            this.gbx_adr.TabStop = false;
            this.gbx_adr.Text = "آدرس وتلفن";
            this.gbx_adr.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // treeView_adr
            // 
            this.treeView_adr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView_adr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView_adr.CheckBoxes = true;
            this.treeView_adr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_adr.Indent = 40;
            this.treeView_adr.Location = new System.Drawing.Point(3, 18);
            this.treeView_adr.Name = "treeView_adr";
            this.treeView_adr.RightToLeftLayout = true;
            this.treeView_adr.Size = new System.Drawing.Size(225, 259);
            this.treeView_adr.TabIndex = 1;
            this.treeView_adr.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView_adr_AfterCheck);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(4, 513);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.False;
            this.btn_help.TabIndex = 54;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // userpermisson_sarfasl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(790, 580);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.gbx_adr);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbx_sabt);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "userpermisson_sarfasl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مجوز دسترسي به سرفصل های حسابداری";
            this.Load += new System.EventHandler(this.userpermisson_Load);
            this.Shown += new System.EventHandler(this.userpermisson_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.userpermisson_sarfasl_FormClosed);
            this.Leave += new System.EventHandler(this.userpermisson_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.userpermisson_sarfasl_FormClosing);
            this.Resize += new System.EventHandler(this.userpermisson_sarfasl_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userpermisson_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.gbx_sabt.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbx_adr.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }


}
