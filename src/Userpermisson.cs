/*
 * Lets an operator pick a user from the grid and grant or withdraw access for each node of a
 * checkbox tree, saving each change to the database at once. On Load the grid is bound from the
 * getusers procedure and the tree is built level by level from getnodes; then the checks are
 * painted for the selected user. Whenever the grid selection moves, filltree walks the whole tree
 * and checks a node only when the permis table holds no row for that user and the node's Tag. A
 * user's click on a checkbox calls setperm and then repaints that node's subtree from the
 * database. The flag_edit field keeps check changes made by code from being written back.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public partial class userpermisson : orginal1
    {
        /// <summary>
        /// Gate for treeView1_AfterCheck_1: only while it is true does a check change reach the
        /// database. It starts false, so building the tree and the first fill in Load write
        /// nothing. Callers of filltree clear it around their work and set it again afterwards.
        /// </summary>
        bool flag_edit = false;
        public userpermisson()
        {
            // Builds the controls and wires the event handlers declared in the designer partial.
            InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void userpermisson_Shown(object sender, EventArgs e)
        {

            // Shown runs after Load, so the grid and the tree are already filled when this check
            // on mainclass.cup fails. The form then shows an error and closes itself.
            if (!mainclass.cup(74))
            {
                MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.Close();
            }
        }

        private void userpermisson_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Enter is turned into a Tab keystroke, so it moves focus to
            // the next control.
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
        /// The two try blocks are independent: a failure while loading users does not stop the tree
        /// from being built, and the reverse also holds. A SqlException is shown to the user and
        /// logged; any other exception is only logged.
        /// </summary>
        private void userpermisson_Load(object sender, EventArgs e)
        {            
            try
            {
                SqlCommand cmd = new SqlCommand("getusers", new SqlConnection(mainclass.ConString()));
                cmd.CommandType = CommandType.StoredProcedure;
                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
                // With no users the grid stays unbound. AutoGenerateColumns is off, so only the
                // designer's id, nam and profile columns appear, matched to the table by
                // DataPropertyName.
                if (dt.Rows.Count > 0)
                {
                    dg_user_permis.AutoGenerateColumns = false;
                    dg_user_permis.DataSource = dt;
                }
            }

            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getusers", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", extention.setlenformsg(ex.Message), "");
            }
            try
            {
                // @st = 2 returns the top-level rows. Each later query uses @st = 3 with @idparent
                // to fetch the children of one node, always for the version held in
                // globalvarable.vers.
                SqlCommand cmdd = new SqlCommand("getnodes", mainclass.ConnectionString());
                cmdd.CommandType = CommandType.StoredProcedure;
                cmdd.Parameters.AddWithValue("@st", 2);
                cmdd.Parameters.AddWithValue("@idvers", globalvarable.vers);

                DataTable dt = new DataTable();
                SqlDataAdapter adp = new SqlDataAdapter(cmdd);
                adp.Fill(dt);


                // Nodes are added in row order, so treeView1.Nodes[i] and the nested Nodes[j],
                // Nodes[k] and so on address exactly the node just created at each level. This
                // depends on the tree being empty when Load runs.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode trmain = new TreeNode();

                    // The row id serves as the parent key for the second-level query, not as the
                    // node's Tag.
                    int id_parrent = Convert.ToInt32(dt.Rows[i]["id"]);
                    trmain.Text = dt.Rows[i]["name"].ToString();
                    // An empty colored value leaves the default background. Otherwise the text is
                    // used as a color name.
                    if (dt.Rows[i]["colored"].ToString() != "")
                    {
                        trmain.BackColor = Color.FromName(dt.Rows[i]["colored"].ToString());
                    }
                    // A top-level node's Tag is the id of the children row whose idparent is -1
                    // and whose MainIdPrnt equals this row's id, which puts it in the same id
                    // space as the deeper nodes. The query must return at least one row, because
                    // Rows[0] is read directly.
                    DataSet dtch = mainclass.selsql("SELECT  id FROM  dbo.children WHERE idparent = - 1 and MainIdPrnt = " + id_parrent.ToString());
                    trmain.Tag = Convert.ToInt32(dtch.Tables[0].Rows[0]["id"]);
                    treeView1.Nodes.Add(trmain);

                    SqlCommand cmdl2 = new SqlCommand("getnodes", mainclass.ConnectionString());
                    cmdl2.CommandType = CommandType.StoredProcedure;
                    cmdl2.Parameters.AddWithValue("@st", 3);
                    cmdl2.Parameters.AddWithValue("@idparent", id_parrent);
                    cmdl2.Parameters.AddWithValue("@idvers", globalvarable.vers);

                    DataTable dt2 = new DataTable();
                    SqlDataAdapter adp2 = new SqlDataAdapter(cmdl2);
                    adp2.Fill(dt2);
                    if (dt2.Rows.Count != 0)
                    {

                        for (int j = 0; j < dt2.Rows.Count; j++)
                        {
                            TreeNode tr2 = new TreeNode();

                            tr2.Text = dt2.Rows[j]["name"].ToString();
                            if (dt2.Rows[j]["colored"].ToString() != "")
                            {
                                tr2.BackColor = Color.FromName(dt2.Rows[j]["colored"].ToString());
                            }
                            tr2.Tag = Convert.ToInt32(dt2.Rows[j]["id"]);
                            treeView1.Nodes[i].Nodes.Add(tr2);
                            // id_parrent is reused as the cursor for the descent. Each level
                            // overwrites it with the current row's mainidprnt, and that value
                            // becomes @idparent for the next query. For example, a row with
                            // mainidprnt 12 gets as children the rows fetched with @idparent 12.
                            // When mainidprnt is -1 the query still runs, but its result is
                            // ignored.
                            id_parrent = Convert.ToInt32(dt2.Rows[j]["mainidprnt"]);

                            SqlCommand cmdl3 = new SqlCommand("getnodes", mainclass.ConnectionString());
                            cmdl3.CommandType = CommandType.StoredProcedure;
                            cmdl3.Parameters.AddWithValue("@st", 3);

                            cmdl2.Parameters.AddWithValue("@idparent", id_parrent);
                            cmdl3.Parameters.AddWithValue("@idparent", id_parrent);
                            cmdl2.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            cmdl3.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            DataTable dt3 = new DataTable();
                            SqlDataAdapter adp3 = new SqlDataAdapter(cmdl3);
                            adp3.Fill(dt3);
                            if (id_parrent != -1)
                                if (dt3.Rows.Count > 0)
                                {
                                    // Third level. The same pattern repeats below, each level
                                    // nested inside the loop of the one above, so the tree never
                                    // grows deeper than seven levels.
                                    for (int k = 0; k < dt3.Rows.Count; k++)
                                    {
                                        TreeNode tr3 = new TreeNode();
                                        tr3.Text = dt3.Rows[k]["name"].ToString();
                                        if (dt3.Rows[k]["colored"].ToString() != "")
                                        {
                                            tr3.BackColor = Color.FromName(dt3.Rows[k]["colored"].ToString());
                                        }
                                        tr3.Tag = Convert.ToInt32(dt3.Rows[k]["id"]);
                                        treeView1.Nodes[i].Nodes[j].Nodes.Add(tr3);

                                        id_parrent = Convert.ToInt32(dt3.Rows[k]["mainidprnt"]);
                                        SqlCommand cmd2 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                        cmd2.CommandType = CommandType.StoredProcedure;
                                        cmd2.Parameters.AddWithValue("@st", 3);
                                        cmd2.Parameters.AddWithValue("@idparent", id_parrent);
                                        cmd2.Parameters.AddWithValue("@idvers", globalvarable.vers);

                                        DataTable dt4 = new DataTable();
                                        SqlDataAdapter adp4 = new SqlDataAdapter(cmd2);
                                        adp4.Fill(dt4);

                                        if (id_parrent != -1)
                                            if (dt4.Rows.Count > 0)
                                            {
                                                for (int l = 0; l < dt4.Rows.Count; l++)
                                                {

                                                    TreeNode tr4 = new TreeNode();
                                                    tr4.Text = dt4.Rows[l]["name"].ToString();
                                                    if (dt4.Rows[l]["colored"].ToString() != "")
                                                    {
                                                        tr4.BackColor = Color.FromName(dt4.Rows[l]["colored"].ToString());
                                                    }
                                                    tr4.Tag = Convert.ToInt32(dt4.Rows[l]["id"]);
                                                    treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes.Add(tr4);

                                                    id_parrent = Convert.ToInt32(dt4.Rows[l]["mainidprnt"]);

                                                    SqlCommand cmd3 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                    cmd3.CommandType = CommandType.StoredProcedure;
                                                    cmd3.Parameters.AddWithValue("@st", 3);
                                                    cmd3.Parameters.AddWithValue("@idparent", id_parrent);
                                                    cmd3.Parameters.AddWithValue("@idvers", globalvarable.vers);

                                                    DataTable dt5 = new DataTable();
                                                    SqlDataAdapter adp5 = new SqlDataAdapter(cmd3);
                                                    adp5.Fill(dt5);

                                                    if (id_parrent != -1)
                                                        if (dt5.Rows.Count > 0)
                                                        {
                                                            for (int m = 0; m < dt5.Rows.Count; m++)
                                                            {
                                                                TreeNode tr5 = new TreeNode();
                                                                tr5.Text = dt5.Rows[m]["name"].ToString();
                                                                if (dt5.Rows[m]["colored"].ToString() != "")
                                                                {
                                                                    tr5.BackColor = Color.FromName(dt5.Rows[m]["colored"].ToString());
                                                                }
                                                                tr5.Tag = Convert.ToInt32(dt5.Rows[m]["id"]);
                                                                treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes.Add(tr5);

                                                                id_parrent = Convert.ToInt32(dt5.Rows[m]["mainidprnt"]);

                                                                SqlCommand cmd4 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                cmd4.CommandType = CommandType.StoredProcedure;
                                                                cmd4.Parameters.AddWithValue("@st", 3);
                                                                cmd4.Parameters.AddWithValue("@idparent", id_parrent);
                                                                cmd4.Parameters.AddWithValue("@idvers", globalvarable.vers);

                                                                DataTable dt6 = new DataTable();
                                                                SqlDataAdapter adp6 = new SqlDataAdapter(cmd4);
                                                                adp6.Fill(dt6);
                                                                if (id_parrent != -1)
                                                                    if (dt6.Rows.Count > 0)
                                                                    {
                                                                        for (int n = 0; n < dt6.Rows.Count; n++)
                                                                        {
                                                                            TreeNode tr6 = new TreeNode();
                                                                            tr6.Text = dt6.Rows[n]["name"].ToString();
                                                                            if (dt6.Rows[n]["colored"].ToString() != "")
                                                                            {
                                                                                tr6.BackColor = Color.FromName(dt6.Rows[n]["colored"].ToString());
                                                                            }
                                                                            tr6.Tag = Convert.ToInt32(dt6.Rows[n]["id"]);
                                                                            treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes.Add(tr6);

                                                                            id_parrent = Convert.ToInt32(dt6.Rows[n]["mainidprnt"]);

                                                                            SqlCommand cmd5 = new SqlCommand("getnodes", mainclass.ConnectionString());
                                                                            cmd5.CommandType = CommandType.StoredProcedure;
                                                                            cmd5.Parameters.AddWithValue("@st", 3);
                                                                            cmd5.Parameters.AddWithValue("@idparent", id_parrent);
                                                                            cmd5.Parameters.AddWithValue("@idvers", globalvarable.vers);

                                                                            DataTable dt7 = new DataTable();
                                                                            SqlDataAdapter adp7 = new SqlDataAdapter(cmd5);
                                                                            adp7.Fill(dt7);
                                                                            if (id_parrent != -1)
                                                                                if (dt7.Rows.Count > 0)
                                                                                {
                                                                                    for (int o = 0; o < dt7.Rows.Count; o++)
                                                                                    {
                                                                                        TreeNode tr7 = new TreeNode();
                                                                                        tr7.Text = dt7.Rows[o]["name"].ToString();
                                                                                        if (dt7.Rows[o]["colored"].ToString() != "")
                                                                                        {
                                                                                            tr7.BackColor = Color.FromName(dt7.Rows[o]["colored"].ToString());
                                                                                        }
                                                                                        tr7.Tag = Convert.ToInt32(dt7.Rows[o]["id"]);
                                                                                        // This is the seventh and deepest level. No further
                                                                                        // query is issued here, so any children these rows
                                                                                        // have are not shown.
                                                                                        treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Nodes.Add(tr7);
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
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userpermisson_Load", extention.setlenformsg(ex.Message), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", extention.setlenformsg(ex.Message), "");
            }
            // Paints the checks for the grid's current user now that the tree exists. The handler
            // leaves flag_edit true, so later user clicks are saved.
            dataGridView1_SelectionChanged(sender,e);
            flag_edit = true;
            // Hands the finished form to myclass.s.frm_load. FormClosing later passes it to
            // save_form_setting and FormClosed to frm_close.
            myclass.s.frm_load(this);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves one check change for the selected user, then repaints that node's descendants from
        /// the database.
        /// </summary>
        private void treeView1_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if (flag_edit)
            {
                string name = e.Node.Text;
                bool stut = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag);
                // userid comes from the hidden id column of the selected grid row, so a row must
                // be current whenever the tree is clicked.
                int userid = Convert.ToInt32(dg_user_permis.CurrentRow.Cells["id"].Value);
                // For this fixed set of node ids, unchecking is allowed only when
                // run_sp.chk_permis_delete_user returns true for the user. Otherwise the node is
                // checked again and the handler returns. Checking it again raises AfterCheck once
                // more while flag_edit is still true, so that nested call saves the checked state
                // through setperm.
                if (idchild == 1 || idchild == 74 || idchild == 144 || idchild == 145 || idchild == 119)
                {
                    if (stut == false)
                    {
                        if (run_sp.chk_permis_delete_user(userid) == false)
                        {
                            MessageBox.Show("شما نمي توانيد دسترسی به این بخش را برای این کاربر محدود کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                            e.Node.Checked = true;
                            return;
                        }
                    }
                }
                try
                {
                    // setperm receives the node text, the new check state, the user id and the
                    // node's Tag.
                    SqlCommand cmd = new SqlCommand("setperm ", mainclass.ConnectionString());
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@name", name);
                    cmd.Parameters.AddWithValue("@stut", stut);
                    cmd.Parameters.AddWithValue("@userid", userid);
                    cmd.Parameters.AddWithValue("@idchild", idchild);



                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                    cmd.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "setperm", extention.setlenformsg(ex.Message), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView1_AfterCheck_1()", extention.setlenformsg(ex.Message), "");
                }
                // With writes turned off, the descendants are repainted from the permis table
                // instead of being changed in the tree, so they show whatever the database now
                // holds for this user. flag_edit is set to true again afterwards.
                flag_edit = false;
                if (e.Node.Nodes.Count > 0)
                    filltree(e.Node.Nodes);
                flag_edit = true;
            }
        }

        /// <summary>
        /// Tab moves focus in a cycle from grid to tree to exit button and back to grid, through
        /// this handler and the two PreviewKeyDown handlers below. Setting e.Handled keeps the grid
        /// from moving between its own cells.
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
        /// Marking Tab as an input key keeps the form's own Tab navigation from running, so only
        /// the Focus call decides where focus goes.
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
        /// Closes the Tab cycle by sending focus back to the user grid.
        /// </summary>
        private void btnExit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dg_user_permis.Focus();
                e.IsInputKey = true;
            }
        }
        /// <summary>
        /// Enter and Leave pass the grid to myclass.s.dg_ew and dg_lw.
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.dg_ew(dg_user_permis);
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            myclass.s.dg_lw(dg_user_permis);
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
        /// Repaints every check for the newly selected user. flag_edit is cleared first so the
        /// AfterCheck events this raises are not written back. An empty tree is skipped.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            flag_edit = false;
            if (treeView1.Nodes.Count>0)
                filltree(treeView1.Nodes);
            flag_edit = true;
        }
        /// <summary>
        /// Sets the check on each node of the given collection from the permis table and recurses
        /// into every child collection. Because of the recursion it reaches any depth the tree
        /// holds, not just the seven levels of Load's nested loops.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes)
        {
            int idparent = 0;
            DataSet ds = new DataSet();            
            // The user is read once per call from the grid's current row, so every node at this
            // level, and by recursion below it, is painted for the same user.
            int userid = Convert.ToInt32(dg_user_permis.CurrentRow.Cells["id"].Value);            
            foreach (TreeNode trm in tree_nodes)
            {
                ds.Clear();
                idparent = Convert.ToInt32(trm.Tag);
                ds.Clear();
                // Counts the permis rows for this user and the node's Tag. A count of 0 means
                // there is no restriction row, so the node is checked. Any positive count, for
                // example 1 or 3, unchecks it.
                ds = mainclass.selsql("select count(id) as c from dbo.permis where userid=" + userid.ToString() + " and mainpermid=" + idparent.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                    {
                        trm.Checked = true;
                    }
                    else
                    {
                        trm.Checked = false;
                    }
                }
                else
                {
                    // An empty result set also leaves the node unchecked.
                    trm.Checked = false;
                }
                if (trm.Nodes.Count > 0)
                    filltree(trm.Nodes);
            }
        }

        private void userpermisson_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void userpermisson_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while the form still exists, before FormClosed hands it to
            // frm_close.
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Passes this form to helpsaba.show.
            helpsaba.show(this);
        }

        private void userpermisson_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

    }
}
