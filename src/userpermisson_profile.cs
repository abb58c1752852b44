/*
 * Manages access profiles: the form lists the profiles in a grid, builds a checkbox tree of
 * program sections, and saves each user check or uncheck against the selected profile. On load the
 * grid is filled first, then the tree is built level by level with one getnodes call per node.
 * Once the tree exists, filltree sets every checkbox from the profilepermis table. The flag_edit
 * field separates the user's own clicks, which write to the database, from the check changes that
 * filltree makes, which must not. Selecting another grid row refreshes the whole tree. Clicking a
 * node stores that one node and then reloads its descendants.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace CYVELIN
{
    public partial class userpermisson_profile : CYVELIN.orginal1
    {
        /// <summary>
        /// Gate for treeView1_AfterCheck_1. It is false while the tree is being built and while
        /// filltree sets Checked values, so those changes never reach setperm_profile. It is true
        /// once Load finishes, so only real clicks are saved. It starts false, so nothing raised
        /// before Load ends is written.
        /// </summary>
        private bool flag_edit = false;
        public userpermisson_profile()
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

        private void userpermisson_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the permission check and any message come after
            // the form is visible. If mainclass.cup(74) returns false, the form closes right after
            // Load has already queried the database.
            if (mainclass.cup(74) == false)
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد",
"نرم افزار حسابداري آرین", MessageBoxButtons.OK, MessageBoxIcon.Error,
MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void userpermisson_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Enter is turned into a Tab keystroke, so pressing Enter
            // moves focus to the next control instead of being handled by the focused control.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
            }
        }

        /// <summary>
        /// Fills the profile grid, builds the section tree, then applies the first profile's
        /// checks. The two database blocks have their own try/catch, so a failure loading profiles
        /// still lets the tree be built.
        /// </summary>
        private void userpermisson_Load(object sender, EventArgs e)
        {
            try
            {
                // The adapter's Fill opens and closes the connection itself, so there is no
                // explicit Open here.
                SqlCommand cmd = new SqlCommand("getprofiles", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
                // If there are no profiles, DataSource stays unset and the grid has no CurrentRow.
                // filltree then returns at once and every checkbox stays at its default unchecked
                // state.
                if (dt.Rows.Count > 0)
                {
                    dataGridView1.AutoGenerateColumns = false;
                    dataGridView1.DataSource = dt;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرین", MessageBoxButtons.OK, MessageBoxIcon.Error,
MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getprofiles", ex.Message.setlenformsg(),"0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_profile_Load()", ex.Message.setlenformsg(), "");
            }
            try
            {
                // Level one of the tree comes from getnodes with @st = 2. Each deeper level comes
                // from getnodes with @st = 3 and an @idparent value, filtered by
                // globalvarable.vers.
                SqlCommand cmd = new SqlCommand("getnodes", mainclass.ConnectionString());
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 2);
                cmd.Parameters.AddWithValue("@idvers", globalvarable.vers);
                DataTable dt = new DataTable();
                SqlDataAdapter sda = new SqlDataAdapter(cmd);
                sda.Fill(dt);
                // The tree starts empty, so root i is added at index i. That lets the later
                // lookups treeView1.Nodes[i].Nodes[j]... find the node that was just added at each
                // level.
                for (int i = 0; i < dt.Rows.Count; i++)   
                {
                    TreeNode root = new TreeNode();
                    int id = Convert.ToInt32(dt.Rows[i]["id"]);
                    root.Text = dt.Rows[i]["name"].ToString();
                    // An empty colored value leaves the default back color. Any other value is
                    // treated as a color name.
                    if (dt.Rows[i]["colored"].ToString() != "")
                    {
                        root.BackColor = Color.FromName(dt.Rows[i]["colored"].ToString());
                    }
                    // A root's Tag is not its getnodes id. It is the id of the children row with
                    // idparent = -1 and MainIdPrnt equal to that id. If no such row exists,
                    // Rows[0] throws, the general catch logs the error, and building stops with
                    // only the nodes added so far.
                    DataSet df = mainclass.selsql("SELECT  id FROM  dbo.children WHERE idparent = - 1 and MainIdPrnt = " + id.ToString());
                    root.Tag = Convert.ToInt32(df.Tables[0].Rows[0]["id"]);
                    treeView1.Nodes.Add(root);
                  
                    cmd = new SqlCommand("getnodes", mainclass.ConnectionString());
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@st", 3);
                    cmd.Parameters.AddWithValue("@idparent", id);
                    cmd.Parameters.AddWithValue("@idvers", globalvarable.vers);
                    DataTable dt1 = new DataTable();
                    sda = new SqlDataAdapter(cmd);
                    sda.Fill(dt1);
                    // Level two: the root's getnodes id is the parent. Each child's Tag is its own
                    // id, which filltree and AfterCheck use as idchild.
                    if (dt1.Rows.Count != 0)
                    {
                        for (int j = 0; j < dt1.Rows.Count; j++)
                        {
                            TreeNode root1 = new TreeNode();
                            root1.Text = dt1.Rows[j]["name"].ToString();
                            if (dt1.Rows[j]["colored"].ToString() != "")
                            {
                                root1.BackColor = Color.FromName(dt1.Rows[j]["colored"].ToString());
                            }
                            root1.Tag = Convert.ToInt32(dt1.Rows[j]["id"]);
                            treeView1.Nodes[i].Nodes.Add(root1);

                            // Below level two, the next query's parent is the child row's
                            // mainidprnt, not its id. If mainidprnt is -1, the query still runs
                            // but its rows are ignored, so the node gets no children. For example,
                            // a row with mainidprnt 12 lists the getnodes rows whose parent is 12
                            // under that node.
                            id = Convert.ToInt32(dt1.Rows[j]["mainidprnt"]);
                            SqlCommand cmd1 = new SqlCommand("getnodes", mainclass.ConnectionString());
                            cmd1.CommandType = CommandType.StoredProcedure;
                            cmd1.Parameters.AddWithValue("@st", 3);
                            cmd.Parameters.AddWithValue("@idparent", id);
                            cmd1.Parameters.AddWithValue("@idparent", id);
                            cmd.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            cmd1.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            DataTable dt2 = new DataTable();
                            sda = new SqlDataAdapter(cmd1);
                            sda.Fill(dt2);
                            // Same pattern at level three: the node is added under
                            // Nodes[i].Nodes[j], and its mainidprnt decides whether a level-four
                            // query is used.
                            if (id != -1)
                                if (dt2.Rows.Count > 0)
                                {
                                    for (int k = 0; k < dt2.Rows.Count; k++)
                                    {
                                        TreeNode root2 = new TreeNode();
                                        root2.Text = dt2.Rows[k]["name"].ToString();
                                        if (dt2.Rows[k]["colored"].ToString() != "")
                                        {
                                            root2.BackColor = Color.FromName(dt2.Rows[k]["colored"].ToString());
                                        }
                                        root2.Tag = Convert.ToInt32(dt2.Rows[k]["id"]);
                                        treeView1.Nodes[i].Nodes[j].Nodes.Add(root2);
                                        id = Convert.ToInt32(dt2.Rows[k]["mainidprnt"]);
                                        SqlCommand cmd2 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                        cmd2.CommandType = CommandType.StoredProcedure;
                                        cmd2.Parameters.AddWithValue("@st", 3);
                                        cmd2.Parameters.AddWithValue("@idparent", id);
                                        cmd2.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                        DataTable dt3 = new DataTable();
                                        sda = new SqlDataAdapter(cmd2);
                                        sda.Fill(dt3);
                                        // Level four follows the same rule: children are added
                                        // only when mainidprnt is not -1 and the query returns
                                        // rows.
                                        if (id != -1)
                                            if (dt3.Rows.Count > 0)
                                            {
                                                for (int l = 0; l < dt3.Rows.Count; l++)
                                                {
                                                    TreeNode root3 = new TreeNode();
                                                    root3.Text = dt3.Rows[l]["name"].ToString();
                                                    if (dt3.Rows[l]["colored"].ToString() != "")
                                                    {
                                                        root3.BackColor = Color.FromName(dt3.Rows[l]["colored"].ToString());
                                                    }
                                                    root3.Tag = Convert.ToInt32(dt3.Rows[l]["id"]);
                                                    treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes.Add(root3);
                                                    id = Convert.ToInt32(dt3.Rows[l]["mainidprnt"]);
                                                    SqlCommand cmd3 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                    cmd3.CommandType = CommandType.StoredProcedure;
                                                    cmd3.Parameters.AddWithValue("@st", 3);
                                                    cmd3.Parameters.AddWithValue("@idparent", id);
                                                    cmd3.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                    DataTable dt4 = new DataTable();
                                                    sda = new SqlDataAdapter(cmd3);
                                                    sda.Fill(dt4);
                                                    // Level five.
                                                    if (id != -1)
                                                        if (dt4.Rows.Count > 0)
                                                        {
                                                            for (int m = 0; m < dt4.Rows.Count; m++)
                                                            {
                                                                TreeNode root4 = new TreeNode();
                                                                root4.Text = dt4.Rows[m]["name"].ToString();
                                                                if (dt4.Rows[m]["colored"].ToString() != "")
                                                                {
                                                                    root4.BackColor = Color.FromName(dt4.Rows[m]["colored"].ToString());
                                                                }
                                                                root4.Tag = Convert.ToInt32(dt4.Rows[m]["id"]);
                                                                treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes.Add(root4);
                                                                id = Convert.ToInt32(dt4.Rows[m]["mainidprnt"]);
                                                                SqlCommand cmd4 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                cmd4.CommandType = CommandType.StoredProcedure;
                                                                cmd4.Parameters.AddWithValue("@st", 3);
                                                                cmd4.Parameters.AddWithValue("@idparent", id);
                                                                cmd4.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                                DataTable dt5 = new DataTable();
                                                                sda = new SqlDataAdapter(cmd4);
                                                                sda.Fill(dt5);
                                                                // Level six.
                                                                if (id != -1)
                                                                    if (dt5.Rows.Count > 0)
                                                                    {
                                                                        for (int n = 0; n < dt5.Rows.Count; n++)
                                                                        {
                                                                            TreeNode root5 = new TreeNode();
                                                                            root5.Text = dt5.Rows[n]["name"].ToString();
                                                                            if (dt5.Rows[n]["colored"].ToString() != "")
                                                                            {
                                                                                root5.BackColor = Color.FromName(dt5.Rows[n]["colored"].ToString());
                                                                            }
                                                                            root5.Tag = Convert.ToInt32(dt5.Rows[n]["id"]);
                                                                            treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes.Add(root5);
                                                                            id = Convert.ToInt32(dt5.Rows[n]["mainidprnt"]);
                                                                            SqlCommand cmd5 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                            cmd5.CommandType = CommandType.StoredProcedure;
                                                                            cmd5.Parameters.AddWithValue("@st", 3);
                                                                            cmd5.Parameters.AddWithValue("@idparent", id);
                                                                            cmd5.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                                                            DataTable dt6 = new DataTable();
                                                                            sda = new SqlDataAdapter(cmd5);
                                                                            sda.Fill(dt6);
                                                                            // Level seven is the deepest the tree is built.
                                                                            // These nodes are added without running another
                                                                            // getnodes query, so anything below this depth never
                                                                            // shows.
                                                                            if (id != -1)
                                                                                if (dt6.Rows.Count > 0)
                                                                                {
                                                                                    for (int o = 0; o < dt6.Rows.Count; o++)
                                                                                    {
                                                                                        TreeNode root6 = new TreeNode();
                                                                                        root6.Text = dt6.Rows[o]["name"].ToString();
                                                                                        if (dt6.Rows[o]["colored"].ToString() != "")
                                                                                        {
                                                                                            root6.BackColor = Color.FromName(dt6.Rows[o]["colored"].ToString());
                                                                                        }
                                                                                        root6.Tag = Convert.ToInt32(dt6.Rows[o]["id"]);
                                                                                        treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Nodes.Add(root6);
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
                MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري آرین", MessageBoxButtons.OK, MessageBoxIcon.Error,
MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userpermisson_Load", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", ex.Message.setlenformsg(), "");
            }
            // The grid's DataSource was set before any tree node existed. Any SelectionChanged
            // raised then found treeView1.Nodes empty and skipped filltree. Calling the handler
            // here applies the current profile's checks to the finished tree.
            dataGridView1_SelectionChanged(sender, e);
            // From here on, user check changes are saved.
            flag_edit = true;
            // Hands the form to myclass.s.frm_load once loading is done. FormClosing and
            // FormClosed make the matching save_form_setting and frm_close calls.
            myclass.s.frm_load(this);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if (flag_edit == true)
            {
                string str = e.Node.Text; ;
                bool stat = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag); int userid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);
                // For tags 1, 74, 145, 144 and 119, unchecking is refused when
                // run_sp.chk_permis_delete_user returns false for this profile id. The node is
                // checked again and the handler returns.
                if (idchild == 1 || idchild == 74 || idchild == 145 || idchild == 144 || idchild == 119)
                {

                    if (stat == false && run_sp.chk_permis_delete_user(userid) == false)
                    {
                        MessageBox.Show("شما نمي توانيد دسترسی به این بخش را برای این کاربر محدود کنید",
"نرم افزار حسابداري آرین", MessageBoxButtons.OK, MessageBoxIcon.Error,
MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // flag_edit is still true here, so setting Checked raises AfterCheck again
                        // with stat true. That nested call passes the guard and sends the checked
                        // state to setperm_profile before this call returns.
                        e.Node.Checked = true;
                        return;
                    }
                }
                try
                {
                    SqlCommand cmd = new SqlCommand("setperm_profile", mainclass.ConnectionString());
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", str);
                    cmd.Parameters.AddWithValue("@stut", stat);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@idchild", idchild);
                    cmd.Connection.Open(); cmd.ExecuteNonQuery(); cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + ex.Message.setlenformsg(), "نرم افزار حسابداري آرین", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);                    
                    run_sp.set_exception_log(this.Name, "setperm_profile", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView1_AfterCheck_1()", ex.Message.setlenformsg(), "");
                }

                // Only the clicked node is sent to the database. Its descendants are then re-read
                // from profilepermis, with flag_edit off, so those Checked changes do not post
                // further setperm_profile calls.
                flag_edit = false;
                if (e.Node.Nodes.Count > 0) filltree(e.Node.Nodes);
                flag_edit = true;
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // By default the grid uses Tab to move between cells. Here it moves focus to the tree
            // and marks the key handled, so the grid ignores it.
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
        /// Part of a fixed Tab cycle: grid, then tree, then exit button, then back to grid. Setting
        /// IsInputKey routes Tab to the control as input rather than to the form's normal Tab
        /// navigation, so focus stays where Focus() put it.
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
        /// Closes the Tab cycle by sending focus from the exit button back to the grid.
        /// </summary>
        private void btnExit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dataGridView1.Focus();
                e.IsInputKey = true;
            }
        }

        /// <summary>
        /// Enter and Leave pass the grid to myclass.s.dg_ew and dg_lw, in that order, as focus
        /// arrives and goes.
        /// </summary>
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
        /// Any row change reloads the whole tree's check states for the newly selected profile.
        /// flag_edit is cleared around filltree so that no AfterCheck write happens.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {            
            flag_edit = false;
            if (treeView1.Nodes.Count > 0) filltree(treeView1.Nodes);
            flag_edit = true;
        }
        /// <summary>
        /// Walks the given nodes depth first and sets each checkbox from profilepermis, running one
        /// count query per node. A node is checked when no row exists for the current profile and
        /// the node's Tag. A node is unchecked when one or more rows exist, or when the query
        /// returns no rows. For example, profile 3 and Tag 40 with count 0 means checked, and count
        /// 2 means unchecked.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes)
        {
            int idchild = 0;
            DataSet ds = new DataSet();
            // With no profile selected (an empty grid), nothing is changed and the tree keeps its
            // current checks.
            if (dataGridView1.CurrentRow == null)
                return;
            int userid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["id"].Value);
            foreach (TreeNode tn in tree_nodes)
            {
                ds.Clear();
                // Tag holds the idchild set when the tree was built, so profilepermis rows are
                // matched by that id and not by the node text.
                idchild = Convert.ToInt32(tn.Tag);
                ds.Clear();
                ds = mainclass.selsql("select count(id) as c from dbo.profilepermis where idprofile=" + userid.ToString() + " and idchild=" + idchild.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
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

                // Recursion reaches every descendant, so one call on treeView1.Nodes refreshes the
                // whole tree, and one call on a node's Nodes refreshes just that subtree.
                if (tn.Nodes.Count > 0) filltree(tn.Nodes);
            }
        }


        private void userpermisson_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Runs before FormClosed, so form settings are saved while the form is still open, and
        /// myclass.s.frm_close is called afterwards.
        /// </summary>
        private void userpermisson_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        /// <summary>
        /// Calls ResumeLayout on every resize of the form.
        /// </summary>
        private void userpermisson_profile_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
    }
}
