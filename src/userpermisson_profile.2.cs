/*
 * A form for editing what each access profile may reach. It lists profiles in a grid and the
 * permission nodes in a checkbox tree. On load it fills the grid from the getprofiles procedure
 * and builds the tree level by level from repeated getnodes calls. Selecting a profile runs
 * filltree, which ticks each node that has no matching row in dbo.profilepermis for that profile.
 * Ticking or unticking a node sends the change through setperm_profile and then re-reads that
 * node's subtree. The flag_edit field is cleared around every programmatic check change, so
 * AfterCheck saves only the user's own clicks.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CYVELIN.Classes;

#endregion

namespace CYVELIN
{
    /// <summary>
    /// Derives from orginal1 rather than Form directly, so any shared behaviour for forms in this
    /// program comes from that base class.
    /// </summary>
    public class userpermisson_profile : orginal1
    {
        /// <summary>
        /// Gate for treeView1_AfterCheck_1: while false, check changes are not saved. It starts
        /// false so that nothing is saved while the form loads, and it becomes true only at the end
        /// of userpermisson_Load.
        /// </summary>
        bool flag_edit = false;
        private Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private TreeView treeView1;
        private DataGridView dataGridView1;
        private Label label2;
        /// <summary>
        /// Hidden column bound to the "id" field of the profile rows; the code reads this cell by
        /// name to get the selected profile's id.
        /// </summary>
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn nam;
        private Janus.Windows.EditControls.UIButton btnExit;
        private System.ComponentModel.IContainer components = null;
        Janus.Windows.EditControls.UIButton btn_help;

        public userpermisson_profile()
        {
            InitializeComponent();
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void read_user_perm(int a)
        {
        }

        /// <summary>
        /// Shown fires after Load, so the profile and node queries have already run by the time
        /// this access check can close the form.
        /// </summary>
        private void userpermisson_Shown(object sender, EventArgs e)
        {
            
            // The result is a bool; on false the user gets an error box and the form closes.
            if (!mainclass.cup(74))
            {

                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد",
                    "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }

        /// <summary>
        /// Escape closes the form, and Enter is turned into a Tab press so that it moves focus to
        /// the next control.
        /// </summary>
        private void userpermisson_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {

                case Keys.Escape:
                    Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;

            }

        }

        /// <summary>
        /// Runs two independent try blocks, so a failure while loading profiles still lets the tree
        /// build. Afterwards it syncs the check marks and enables saving, and this must come last.
        /// </summary>
        private void userpermisson_Load(object sender, EventArgs e)
        {
            try
            {
                // Here a new SqlConnection is built from a connection string. SqlDataAdapter.Fill
                // opens a closed connection itself and closes it again when it finishes.
                SqlCommand cmd = new SqlCommand("getprofiles", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);

                // When no profiles come back the grid is left unbound, so CurrentRow stays null
                // and filltree returns without touching the tree.
                if (dt.Rows.Count > 0)
                {

                    // AutoGenerateColumns is turned off before binding, so only the designer
                    // columns id and nam appear; they match the result columns by
                    // DataPropertyName.
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;

                }

            }
            catch (SqlException ex)
            {

                MessageBox.Show(ex.Message.setlenformsg(),
                                "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                // A SqlException is both shown and logged, while any other exception below is only
                // logged, with the "no_sp," prefix in place of a procedure name.
                run_sp.set_exception_log(this.Name, "getprofiles", ex.Message.setlenformsg(), "0");

            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_profile_Load()", ex.Message.setlenformsg(), "");

            }

            // Builds the tree seven levels deep. Each level is a getnodes call with @st 3 and the
            // parent's mainidprnt as @idparent. The same block is written out once per level down
            // to tn6, and no query is made for children below that level.
            try
            {
                // Unlike the profile query, mainclass.ConnectionString() is passed straight as the
                // connection argument of SqlCommand.
                SqlCommand cmd = new SqlCommand("getnodes", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                // @st 2 selects the top-level rows; every deeper level in this method uses @st 3
                // together with @idparent.
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idvers", globalvarable.vers);
                DataTable dt = new DataTable();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);


                // Index i must match the top-level node's position in treeView1.Nodes, because the
                // deeper levels reach their parent as Nodes[i]. This holds only while the tree is
                // empty before the loop starts.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode tn = new TreeNode();

                    int id = Convert.ToInt32(dt.Rows[i]["id"]);
                    tn.Text = dt.Rows[i]["name"].ToString();
                    // An empty "colored" value leaves the default back colour. Color.FromName
                    // gives a colour with ARGB value 0 for a name it does not know.
                    if (dt.Rows[i]["colored"].ToString() != "")
                    {
                        tn.BackColor = Color.FromName(dt.Rows[i]["colored"].ToString());
                    }

                    // The top-level node's Tag is not its getnodes id. It is the id of the
                    // dbo.children row whose idparent is -1 and whose MainIdPrnt is that id. If no
                    // such row exists, Rows[0] throws, the general catch logs it, and building
                    // stops after the nodes already added.
                    DataSet ds = mainclass.selsql("SELECT  id FROM  dbo.children WHERE idparent = - 1 and MainIdPrnt = " + id);
                    tn.Tag = Convert.ToInt32(ds.Tables[0].Rows[0]["id"]);
                    treeView1.Nodes.Add(tn);

                    TreeNode tn1;
                    // The children of top-level row id are fetched with @st 3, using the getnodes
                    // id rather than the Tag value.
                    SqlCommand cmd1 = new SqlCommand("getnodes", mainclass.ConnectionString());
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.AddWithValue("@st", 3);
                    cmd1.Parameters.AddWithValue("@idparent", id);
                    cmd1.Parameters.AddWithValue("@idvers", globalvarable.vers);
                    DataTable dt1 = new DataTable();
                    SqlDataAdapter adapter1 = new SqlDataAdapter(cmd1);
                    adapter1.Fill(dt1);
                    if (dt1.Rows.Count != 0)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            tn1 = new TreeNode();

                            tn1.Text = dt1.Rows[j]["name"].ToString();
                            if (dt1.Rows[j]["colored"].ToString() != "")
                            {
                                tn1.BackColor = Color.FromName(dt1.Rows[j]["colored"].ToString());
                            }
                            tn1.Tag = Convert.ToInt32(dt1.Rows[j]["id"]);

                            // Child nodes take their Tag straight from the row id, and that id is
                            // what filltree and setperm_profile receive as idchild.
                            treeView1.Nodes[i].Nodes.Add(tn1);

                            // id is overwritten with the child's mainidprnt, and that value
                            // becomes @idparent for the next level down. Each j iteration sets it
                            // again from dt1, so values left over from deeper loops do not leak
                            // across siblings.
                            id = Convert.ToInt32(dt1.Rows[j]["mainidprnt"]);
                            SqlCommand cmd2 = new SqlCommand("getnodes", mainclass.ConnectionString());
                            cmd2.CommandType = CommandType.StoredProcedure;
                            cmd2.Parameters.AddWithValue("@st", 3);
                            cmd2.Parameters.AddWithValue("@idparent", id);
                            cmd1.Parameters.AddWithValue("@idparent", id);
                            cmd1.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            cmd2.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            DataTable dt2 = new DataTable();
                            SqlDataAdapter adapter2 = new SqlDataAdapter(cmd2);
                            adapter2.Fill(dt2);
                            // A mainidprnt of -1 marks a node with no deeper level. The dt2 query
                            // has already run by this point, but its rows are ignored. For
                            // example, a row with mainidprnt 12 goes one level deeper with
                            // @idparent 12, while a row with -1 stays a leaf.
                            if (id != -1)
                            {
                                if (dt2.Rows.Count > 0)
                                {
                                    for (int k = 0; k < dt2.Rows.Count; k++)
                                    {
                                        TreeNode tn2 = new TreeNode();

                                        tn2.Text = dt2.Rows[k]["name"].ToString();
                                        if (dt2.Rows[k]["colored"].ToString() != "")
                                        {
                                            tn2.BackColor = Color.FromName(dt2.Rows[k]["colored"].ToString());
                                        }
                                        tn2.Tag = Convert.ToInt32(dt2.Rows[k]["id"]);

                                        // The node is added through the loop indices i, j, k, so
                                        // each k node is attached under the j node that was just
                                        // added.
                                        treeView1.Nodes[i].Nodes[j].Nodes.Add(tn2);

                                        id = Convert.ToInt32(dt2.Rows[k]["mainidprnt"]);
                                        SqlCommand cmd3 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                        cmd3.CommandType = CommandType.StoredProcedure;
                                        cmd3.Parameters.AddWithValue("@st", 3);
                                        cmd3.Parameters.AddWithValue("@idparent", id);
                                        cmd3.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                        DataTable dt3 = new DataTable();
                                        SqlDataAdapter adapter3 = new SqlDataAdapter(cmd3);
                                        adapter3.Fill(dt3);
                                        if (id != -1)
                                        {
                                            if (dt3.Rows.Count > 0)
                                            {
                                                for (int l = 0; l < dt3.Rows.Count; l++)
                                                {
                                                    TreeNode tn3 = new TreeNode();

                                                    tn3.Text = dt3.Rows[l]["name"].ToString();
                                                    if (dt3.Rows[l]["colored"].ToString() != "")
                                                    {
                                                        tn3.BackColor = Color.FromName(dt3.Rows[l]["colored"].ToString());
                                                    }
                                                    tn3.Tag = Convert.ToInt32(dt3.Rows[l]["id"]);

                                                    treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes.Add(tn3);

                                                    id = Convert.ToInt32(dt3.Rows[l]["mainidprnt"]);
                                                    SqlCommand cmd4 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                    cmd4.CommandType = CommandType.StoredProcedure;
                                                    cmd4.Parameters.AddWithValue("@st", 3);
                                                    cmd4.Parameters.AddWithValue("@idparent", id);
                                                    cmd4.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                    DataTable dt4 = new DataTable();
                                                    SqlDataAdapter adapter4 = new SqlDataAdapter(cmd4);
                                                    adapter4.Fill(dt4);
                                                    if (id != -1)
                                                    {
                                                        if (dt4.Rows.Count > 0)
                                                        {
                                                            for (int m = 0; m < dt4.Rows.Count; m++)
                                                            {
                                                                TreeNode tn4 = new TreeNode();

                                                                tn4.Text = dt4.Rows[m]["name"].ToString();
                                                                if (dt4.Rows[m]["colored"].ToString() != "")
                                                                {
                                                                    tn4.BackColor = Color.FromName(dt4.Rows[m]["colored"].ToString());
                                                                }
                                                                tn4.Tag = Convert.ToInt32(dt4.Rows[m]["id"]);

                                                                // The same pattern as the levels above, one level
                                                                // deeper: path i, j, k, l, then m. A -1 mainidprnt
                                                                // again stops the descent.
                                                                treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes.Add(tn4);

                                                                id = Convert.ToInt32(dt4.Rows[m]["mainidprnt"]);
                                                                SqlCommand cmd5 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                cmd5.CommandType = CommandType.StoredProcedure;
                                                                cmd5.Parameters.AddWithValue("@st", 3);
                                                                cmd5.Parameters.AddWithValue("@idparent", id);
                                                                cmd5.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                                DataTable dt5 = new DataTable();
                                                                SqlDataAdapter adapter5 = new SqlDataAdapter(cmd5);
                                                                adapter5.Fill(dt5);
                                                                if (id != -1)
                                                                {
                                                                    if (dt5.Rows.Count > 0)
                                                                    {
                                                                        for (int n = 0; n < dt5.Rows.Count; n++)
                                                                        {
                                                                            TreeNode tn5 = new TreeNode();

                                                                            tn5.Text = dt5.Rows[n]["name"].ToString();
                                                                            tn5.Tag = Convert.ToInt32(dt5.Rows[n]["id"]);
                                                                            if (dt5.Rows[n]["colored"].ToString() != "")
                                                                            {
                                                                                tn5.BackColor = Color.FromName(dt5.Rows[n]["colored"].ToString());
                                                                            }
                                                                            treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes.Add(tn5);

                                                                            id = Convert.ToInt32(dt5.Rows[n]["mainidprnt"]);
                                                                            SqlCommand cmd6 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                            cmd6.CommandType = CommandType.StoredProcedure;
                                                                            cmd6.Parameters.AddWithValue("@st", 3);
                                                                            cmd6.Parameters.AddWithValue("@idparent", id);
                                                                            cmd6.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                                            DataTable dt6 = new DataTable();
                                                                            SqlDataAdapter adapter6 = new SqlDataAdapter(cmd6);
                                                                            adapter6.Fill(dt6);
                                                                            if (id != -1)
                                                                            {
                                                                                if (dt6.Rows.Count > 0)
                                                                                {
                                                                                    for (int o = 0; o < dt6.Rows.Count; o++)
                                                                                    {
                                                                                        TreeNode tn6 = new TreeNode();

                                                                                        tn6.Text = dt6.Rows[o]["name"].ToString();
                                                                                        if (dt6.Rows[o]["colored"].ToString() != "")
                                                                                        {
                                                                                            tn6.BackColor = Color.FromName(dt6.Rows[o]["colored"].ToString());
                                                                                        }
                                                                                        tn6.Tag = Convert.ToInt32(dt6.Rows[o]["id"]);

                                                                                        // This is the deepest level built; rows from dt6
                                                                                        // become leaves and are never queried for their own
                                                                                        // children.
                                                                                        treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Nodes.Add(tn6);

                                                                                    }
                                                                                }
                                                                            }

                                                                        }
                                                                    }
                                                                }



                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }



                                    }
                                }
                            }



                        }
                    }


                }
            }
            catch (SqlException ex)
            {
                // The tree is loaded in the same try as the profiles, so an error leaves a partial
                // tree holding whatever nodes were added before the failure.
                MessageBox.Show(ex.Message.setlenformsg(),
                          "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                          MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userpermisson_Load", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", ex.Message.setlenformsg(), "");

            }
            // Called by hand because binding the grid can raise SelectionChanged while the tree is
            // still empty, and filltree would then have done nothing. Calling it again now ticks
            // the nodes for the current profile.
            dataGridView1_SelectionChanged(sender, e);
            // Saving is enabled only now, after every programmatic check change made during
            // loading is done.
            flag_edit = true;
            myclass.s.frm_load(this);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves one node's new check state for the profile selected in the grid. It then reloads
        /// that node's descendants from the database, because the save may change their rows.
        /// </summary>
        private void treeView1_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if (flag_edit)
            {

                string name = e.Node.Text;
                bool cheked = e.Node.Checked;
                // Tag holds the permission id set while the tree was built; it is sent as
                // @idchild.
                int child = Convert.ToInt32(e.Node.Tag);
                // Uses the profile id from the grid's current row, and that id is sent as @userid.
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);

                // Unticking any of these five fixed node ids first goes through
                // run_sp.chk_permis_delete_user for the profile; ticking them needs no such check.
                if ((child == 1 || child == 74 || child == 145 ||
                             child == 144 || child == 119) && cheked == false)
                {

                    if (run_sp.chk_permis_delete_user(id) == false)
                    {

                        MessageBox.Show("شما نمي توانيد دسترسی به این بخش را برای این کاربر محدود کنید",
                           "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                           MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // Setting Checked here raises AfterCheck again while flag_edit is still
                        // true. That nested call sees checked true, skips this block, saves the
                        // node as allowed and refreshes its children. Only then does this return
                        // run.
                        e.Node.Checked = true;
                        return;

                    }

                }


                // @stut carries the new check state. On failure the node stays in its new visual
                // state with nothing saved, because no rollback of the checkbox is done.
                try
                {
                    SqlCommand cmd = new SqlCommand("setperm_profile", mainclass.ConnectionString());
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@stut", cheked);
                    cmd.Parameters.AddWithValue("@userid", id);
                    cmd.Parameters.AddWithValue("@idchild", child);
                    // ConnectionString() returns a closed connection here, so it is opened before
                    // ExecuteNonQuery and closed after it.
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {

                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + ex.Message.setlenformsg(),
                        "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);


                    run_sp.set_exception_log(this.Name, "setperm_profile", ex.Message.setlenformsg(), "0");

                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView1_AfterCheck_1()", ex.Message.setlenformsg(), "");

                }
                // flag_edit is cleared so that filltree's Checked assignments on the child nodes
                // do not each trigger another save.
                flag_edit = false;
                if (e.Node.Nodes.Count > 0) filltree(e.Node.Nodes);

                flag_edit = true;

            }
        }

        /// <summary>
        /// Tab in the grid moves focus to the tree, and Handled stops the grid from moving between
        /// its own cells.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                treeView1.Focus();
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
        /// Tab goes from the tree to the exit button. IsInputKey makes Tab reach the control as a
        /// key press, so the focus set here is not overridden by the form's tab order.
        /// </summary>
        private void treeView1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {

                btnExit.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Tab on the exit button returns focus to the grid, which closes the cycle grid → tree →
        /// exit button → grid.
        /// </summary>
        private void btnExit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {

                dataGridView1.Focus();
                e.IsInputKey = true;
            }
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_ew(dataGridView1);
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_lw(dataGridView1);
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
        /// Runs on every row change and once at the end of load. flag_edit is cleared so that
        /// refreshing the check marks is not saved back to the database.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            flag_edit = false;
            // With no nodes there is nothing to refresh; this happens when SelectionChanged fires
            // during binding, before the tree is built.
            if (treeView1.Nodes.Count > 0) filltree(treeView1.Nodes);

            flag_edit = true;

        }
        /// <summary>
        /// Walks the given nodes recursively and sets each checkbox from dbo.profilepermis for the
        /// selected profile. Every node costs one query, so the whole tree means one query per
        /// node.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes)
        {
            int c = 0;

            DataSet s = new DataSet();
            // With no profile selected, every node keeps its current check state.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // Despite its name, childid holds the selected profile's id; it is matched against
            // idprofile.
            int childid =Convert.ToInt32( dataGridView1.CurrentRow.Cells["id"].Value);

            foreach (TreeNode t1 in tree_nodes)
            {
                s.Clear();
                c = Convert.ToInt32(t1.Tag);
                s.Clear();
                 // Counts the rows for this profile and node, using the node's Tag as idchild.
                 s = mainclass.selsql("select count(id) as c from dbo.profilepermis where idprofile="
                     + childid + " and idchild="
                    + c);
                if (s.Tables[0].Rows.Count > 0)
                {
                    // A node is ticked when the profile has no row for it, and unticked when any
                    // row exists. For example, a count of 0 means ticked, and a count of 2 means
                    // unticked.
                    if (Convert.ToInt32(s.Tables[0].Rows[0]["c"]) == 0)
                    {
                        t1.Checked = true;
                    }
                    else
                    {
                        t1.Checked = false;
                    }

                }
                else
                {
                    t1.Checked = false;
                }
                // Children are handled after their parent, each with its own query, all the way
                // down the tree.
                if (t1.Nodes.Count > 0) filltree(t1.Nodes);
            }
        }
        private void userpermisson_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so save_form_setting is called before frm_close.
        /// </summary>
        private void userpermisson_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void userpermisson_profile_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }


        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates the controls and wires their events. The tree has CheckBoxes turned on, which
        /// makes AfterCheck fire. The grid is read-only and single-select, with a hidden id column
        /// and a visible nam column. btnExit is the form's CancelButton. Load is hooked before
        /// Shown and runs first.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(159, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "ليست سطوح دسترسي ";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.treeView1);
            this.panel1.Location = new System.Drawing.Point(12, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 481);
            this.panel1.TabIndex = 49;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.CheckBoxes = true;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(524, 481);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck_1);
            this.treeView1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeView1_PreviewKeyDown);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.SeaShell;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nam});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.Location = new System.Drawing.Point(553, 36);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(225, 359);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.Enter += new System.EventHandler(this.dataGridView1_Enter);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.HeaderText = "شماره";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // nam
            // 
            this.nam.DataPropertyName = "nam";
            this.nam.HeaderText = "نام پروفایل";
            this.nam.Name = "nam";
            this.nam.ReadOnly = true;
            this.nam.Width = 150;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(665, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 51;
            this.label2.Text = "ليست پروفایلها";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btnExit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btnExit.Location = new System.Drawing.Point(718, 457);
            this.btnExit.Name = "btnExit";
            this.btnExit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btnExit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btnExit.Size = new System.Drawing.Size(60, 60);
            this.btnExit.TabIndex = 2;
            this.btnExit.Tag = "ex";
            this.btnExit.Text = "خروج";
            this.btnExit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.btnExit_PreviewKeyDown);
            this.btnExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnExit_KeyDown);
            this.btnExit.Enter += new System.EventHandler(this.btnExit_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnExit_Leave);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Left;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
            this.btn_help.Location = new System.Drawing.Point(652, 457);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 52;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // userpermisson_profile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(790, 557);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "userpermisson_profile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعریف و تغییر پروفایلها";
            this.Load += new System.EventHandler(this.userpermisson_Load);
            this.Shown += new System.EventHandler(this.userpermisson_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.userpermisson_FormClosed);
            this.Leave += new System.EventHandler(this.userpermisson_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.userpermisson_FormClosing);
            this.Resize += new System.EventHandler(this.userpermisson_profile_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userpermisson_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
