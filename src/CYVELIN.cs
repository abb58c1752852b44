/*
 * A Windows Forms screen for managing user permissions. It lists users in a grid and builds a
 * checkbox tree of permission entries from the `getnodes` stored procedure. The tree's check marks
 * are refreshed from `dbo.permis` whenever the selected user changes. Checking or unchecking a
 * node saves that change through the `setperm` procedure. The `flag_edit` field keeps check marks
 * set by code from being written back to the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;

namespace CYVELIN
{
    /// <summary>
    /// Holds one static connection, created from `mainclass.ConString()` the first time the class
    /// is used; `userpermisson` below builds its own connections instead.
    /// </summary>
    class ucas
    {
        public ucas()
        {
        }
        public static void ltc(int idcast)
        {

        }
        public static SqlConnection conn = new SqlConnection(mainclass.ConString());

    }

    /// <summary>
    /// The permission form: the grid's current row picks the user, and the tree's check state shows
    /// and edits that user's entries.
    /// </summary>
    public class userpermisson : orginal1
    {
        /// <summary>
        /// `InitializeComponent` must run first, because every handler below reads controls it
        /// creates.
        /// </summary>
        public userpermisson()
        {
           InitializeComponent();
        }


        #region م

        /// <summary>
        /// While false, `treeView1_AfterCheck_1` ignores check changes. It is cleared around every
        /// call to `filltree`, since setting `Checked` from code raises `AfterCheck` just as a
        /// click does.
        /// </summary>
        bool flag_edit = false;
        #endregion

        private void bt_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

   

        /// <summary>
        /// `Shown` fires after `Load`, so the users and tree are already queried before permission
        /// 74 is checked through `mainclass.cup`. Without it the form shows an error and closes.
        /// </summary>
        private void userpermisson_Shown(object sender, EventArgs e)
        {
            if (!mainclass.cup(74))
            {
                System.Windows.Forms.MessageBox.Show("شما مجوز ورود به اين قسمت را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                Close();
            }
        }

        /// <summary>
        /// Escape closes the form at once. Enter is turned into a Tab keystroke so it moves focus
        /// to the next control.
        /// </summary>
        private void userpermisson_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    return;
                case Keys.Enter:
                    SendKeys.Send("{tab}");
                    break;
                default:
                    break;
            }
        }


        /// <summary>
        /// Fills the grid, then builds the tree. Each part has its own try block, so a failure in
        /// one still lets the other run. It ends by syncing the check marks to the selected user.
        /// </summary>
        private void userpermisson_Load(object sender, EventArgs e)
        {
            //در اين تابع ليست همه کاربران نشان داده مي شود
            try
            {
                // The connection starts closed, so `SqlDataAdapter.Fill` opens it and closes it
                // again by itself.
                SqlCommand cm = new SqlCommand("getusers", new SqlConnection(mainclass.ConString()));
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                System.Data.DataTable dt = new System.Data.DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cm);
                da.Fill(dt);
                // With no rows, the grid stays unbound. `AutoGenerateColumns` is switched off so
                // only the three designer columns, bound by `DataPropertyName`, appear.
                if (dt.Rows.Count > 0)
                {
                    dg_user_permis.AutoGenerateColumns = false;
                    dg_user_permis.DataSource = dt;
                }

            }
            catch (SqlException ex)
            {
                // Database errors are shown to the user and logged with the procedure name. Any
                // other exception is only logged.
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "getusers", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", ex.Message.setlenformsg(), "");
            }
            //در تابع بعدي درختواره سطو حدسترسي ایجاد مي شود
            try
            {
                // The value returned by `mainclass.ConnectionString()` serves as the command's
                // connection. `@st` = 2 fetches the root rows; the nested levels below call the
                // same procedure with `@st` = 3 and an `@idparent`.
                System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                cm.CommandType = System.Data.CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@st", 2);
                cm.Parameters.AddWithValue("@idvers", globalvarable.vers);
                System.Data.DataTable dt = new System.Data.DataTable();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                da.Fill(dt);
                // Builds up to seven levels by hand, with one `getnodes` call per node that may
                // have children. Exactly one root is added per pass, so `treeView1.Nodes[i]` is
                // the root just added. The same holds for j, k, l, m and n at each deeper level.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TreeNode Node1 = new TreeNode();
                    int idprnttemp = Convert.ToInt32(dt.Rows[i]["id"]);
                    Node1.Text = dt.Rows[i]["name"].ToString();
                    // An empty `colored` value keeps the default background. Any other text is
                    // handed to `Color.FromName`.
                    if (dt.Rows[i]["colored"].ToString() != "")
                    {
                        Node1.BackColor = Color.FromName(dt.Rows[i]["colored"].ToString());
                    }
                    // The root's `Tag` is not its own id. It is the id of the `dbo.children` row
                    // with `idparent` -1 whose `MainIdPrnt` equals that id. If no such row exists,
                    // `Rows[0]` throws, and the general catch logs it and ends the whole tree
                    // build at that root.
                    DataSet dtp = mainclass.selsql("SELECT  id FROM  dbo.children WHERE idparent = - 1 and MainIdPrnt = " + idprnttemp.ToString());
                    Node1.Tag = Convert.ToInt32(dtp.Tables[0].Rows[0]["id"]);
                    treeView1.Nodes.Add(Node1);

                    System.Data.SqlClient.SqlCommand cm1 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                    cm1.CommandType = System.Data.CommandType.StoredProcedure;
                    cm1.Parameters.AddWithValue("@st", 3);
                    cm1.Parameters.AddWithValue("@idparent", idprnttemp);
                    cm1.Parameters.AddWithValue("@idvers", globalvarable.vers);
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    System.Data.SqlClient.SqlDataAdapter da1 = new System.Data.SqlClient.SqlDataAdapter(cm1);
                    da1.Fill(dt1);
                    // A root with no children stays a leaf, and the loop moves to the next root.
                    if (dt1.Rows.Count == 0)
                    {
                        continue;
                    }
                    for (int j = 0; j < dt1.Rows.Count; j++)
                    {
                        TreeNode Node2 = new TreeNode();
                        Node2.Text = dt1.Rows[j]["name"].ToString();
                        if (dt1.Rows[j]["colored"].ToString() != "")
                        {
                            Node2.BackColor = Color.FromName(dt1.Rows[j]["colored"].ToString());
                        }
                        // Below the root, `Tag` holds the row's `id`, while the next lookup uses
                        // the row's `mainidprnt` as `@idparent`. Example: a row with id 20 and
                        // mainidprnt 7 gets `Tag` 20, and its children come from `@idparent` = 7.
                        Node2.Tag = Convert.ToInt32(dt1.Rows[j]["id"]);
                        treeView1.Nodes[i].Nodes.Add(Node2);
                        idprnttemp = Convert.ToInt32(dt1.Rows[j]["mainidprnt"]);

                        System.Data.SqlClient.SqlCommand cm2 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                        cm2.CommandType = System.Data.CommandType.StoredProcedure;
                        cm2.Parameters.AddWithValue("@st", 3);
                        cm2.Parameters.AddWithValue("@idparent", idprnttemp);
                        cm2.Parameters.AddWithValue("@idvers", globalvarable.vers);
                        System.Data.DataTable dt2 = new System.Data.DataTable();
                        System.Data.SqlClient.SqlDataAdapter da2 = new System.Data.SqlClient.SqlDataAdapter(cm2);
                        da2.Fill(dt2);
                        // A `mainidprnt` of -1 leaves this node without children, even though its
                        // query has already run. The same check repeats at each deeper level.
                        if (idprnttemp == -1)
                        {
                            continue;
                        }

                        if (dt2.Rows.Count <= 0)
                        {
                            continue;
                        }
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            TreeNode Node3 = new TreeNode();
                            Node3.Text = dt2.Rows[k]["name"].ToString();
                            if (dt2.Rows[k]["colored"].ToString() != "")
                            {
                                Node3.BackColor = Color.FromName(dt2.Rows[k]["colored"].ToString());
                            }
                            Node3.Tag = Convert.ToInt32(dt2.Rows[k]["id"]);
                            treeView1.Nodes[i].Nodes[j].Nodes.Add(Node3);
                            idprnttemp = Convert.ToInt32(dt2.Rows[k]["mainidprnt"]);

                            System.Data.SqlClient.SqlCommand cm3 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                            cm3.CommandType = System.Data.CommandType.StoredProcedure;
                            cm3.Parameters.AddWithValue("@st", 3);
                            cm3.Parameters.AddWithValue("@idparent", idprnttemp);
                            cm3.Parameters.AddWithValue("@idvers", globalvarable.vers);
                            System.Data.DataTable dt3 = new System.Data.DataTable();
                            System.Data.SqlClient.SqlDataAdapter da3 = new System.Data.SqlClient.SqlDataAdapter(cm3);
                            da3.Fill(dt3);

                            if (idprnttemp == -1)
                            {
                                continue;
                            }
                            if (dt3.Rows.Count <= 0)
                            {
                                continue;
                            }
                            for (int l = 0; l < dt3.Rows.Count; l++)
                            {
                                TreeNode Node4 = new TreeNode();
                                Node4.Text = dt3.Rows[l]["name"].ToString();
                                if (dt3.Rows[l]["colored"].ToString() != "")
                                {
                                    Node4.BackColor = Color.FromName(dt3.Rows[l]["colored"].ToString());
                                }
                                Node4.Tag = Convert.ToInt32(dt3.Rows[l]["id"]);
                                treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes.Add(Node4);
                                idprnttemp = Convert.ToInt32(dt3.Rows[l]["mainidprnt"]);

                                System.Data.SqlClient.SqlCommand cm4 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                                cm4.CommandType = System.Data.CommandType.StoredProcedure;
                                cm4.Parameters.AddWithValue("@st", 3);
                                cm4.Parameters.AddWithValue("@idparent", idprnttemp);
                                cm4.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                System.Data.DataTable dt4 = new System.Data.DataTable();
                                System.Data.SqlClient.SqlDataAdapter da4 = new System.Data.SqlClient.SqlDataAdapter(cm4);
                                da4.Fill(dt4);
                                if (idprnttemp == -1)
                                {
                                    continue;
                                }

                                if (dt4.Rows.Count <= 0)
                                {
                                    continue;
                                }
                                for (int m = 0; m < dt4.Rows.Count; m++)
                                {
                                    TreeNode Node5 = new TreeNode();
                                    Node5.Text = dt4.Rows[m]["name"].ToString();
                                    // At this level `Tag` is set before the colour. Order does not
                                    // matter here, since neither step reads the other.
                                    Node5.Tag = Convert.ToInt32(dt4.Rows[m]["id"]);
                                    if (dt4.Rows[m]["colored"].ToString() != "")
                                    {
                                        Node5.BackColor = Color.FromName(dt4.Rows[m]["colored"].ToString());
                                    }
                                    treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes.Add(Node5);
                                    idprnttemp = Convert.ToInt32(dt4.Rows[m]["mainidprnt"]);

                                    System.Data.SqlClient.SqlCommand cm5 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                                    cm5.CommandType = System.Data.CommandType.StoredProcedure;
                                    cm5.Parameters.AddWithValue("@st", 3);
                                    cm5.Parameters.AddWithValue("@idparent", idprnttemp);
                                    cm5.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                    System.Data.DataTable dt5 = new System.Data.DataTable();
                                    System.Data.SqlClient.SqlDataAdapter da5 = new System.Data.SqlClient.SqlDataAdapter(cm5);
                                    da5.Fill(dt5);
                                    if (idprnttemp == -1)
                                    {
                                        continue;
                                    }

                                    if (dt5.Rows.Count <= 0)
                                    {
                                        continue;
                                    }
                                    for (int n = 0; n < dt5.Rows.Count; n++)
                                    {
                                        TreeNode Node6 = new TreeNode();
                                        Node6.Text = dt5.Rows[n]["name"].ToString();
                                        if (dt5.Rows[n]["colored"].ToString() != "")
                                        {
                                            Node6.BackColor = Color.FromName(dt5.Rows[n]["colored"].ToString());
                                        }
                                        Node6.Tag = Convert.ToInt32(dt5.Rows[n]["id"]);
                                        treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes.Add(Node6);
                                        idprnttemp = Convert.ToInt32(dt5.Rows[n]["mainidprnt"]);

                                        System.Data.SqlClient.SqlCommand cm6 = new System.Data.SqlClient.SqlCommand("getnodes", mainclass.ConnectionString());
                                        cm6.CommandType = System.Data.CommandType.StoredProcedure;
                                        cm6.Parameters.AddWithValue("@st", 3);
                                        cm6.Parameters.AddWithValue("@idparent", idprnttemp);
                                        cm6.Parameters.AddWithValue("@idvers", globalvarable.vers);
                                        System.Data.DataTable dt6 = new System.Data.DataTable();
                                        System.Data.SqlClient.SqlDataAdapter da6 = new System.Data.SqlClient.SqlDataAdapter(cm6);
                                        da6.Fill(dt6);
                                        if (idprnttemp == -1)
                                        {
                                            continue;
                                        }

                                        if (dt6.Rows.Count <= 0)
                                        {
                                            continue;
                                        }
                                        // The seventh level is the last. Its rows get no further
                                        // `getnodes` call, so nothing deeper is ever shown.
                                        for (int o = 0; o < dt6.Rows.Count; o++)
                                        {
                                            TreeNode Node7 = new TreeNode();
                                            Node7.Text = dt6.Rows[o]["name"].ToString();
                                            if (dt6.Rows[o]["colored"].ToString() != "")
                                            {
                                                Node7.BackColor = Color.FromName(dt6.Rows[o]["colored"].ToString());
                                            }
                                            Node7.Tag = Convert.ToInt32(dt6.Rows[o]["id"]);
                                            treeView1.Nodes[i].Nodes[j].Nodes[k].Nodes[l].Nodes[m].Nodes[n].Nodes.Add(Node7);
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
                System.Windows.Forms.MessageBox.Show(ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "userpermisson_Load", ex.Message.setlenformsg(), "0");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(this.Name, "no_sp,userpermisson_Load()", ex.Message.setlenformsg(), "");
            }
            // The grid may raise `SelectionChanged` while its `DataSource` is set, before any tree
            // nodes exist. So the check marks are synced again here, once the tree is built.
            dataGridView1_SelectionChanged(sender, e);
            // Edits are enabled only after the initial fill, so building and syncing the tree
            // writes nothing.
            flag_edit = true;
            myclass.s.frm_load(this);

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves one node's new check state for the user in the grid's current row, then reloads
        /// that node's descendants from the database.
        /// </summary>
        private void treeView1_AfterCheck_1(object sender, TreeViewEventArgs e)
        {
            if (flag_edit)
            {
                //در اين تابع سطوح دسترسي هر کاربر در جدول مجوزها اعمال مي گردد
                string name = e.Node.Text;
                bool stut = e.Node.Checked;
                int idchild = Convert.ToInt32(e.Node.Tag);
                // The user id comes from the hidden `id` column of the current row.
                int userid = Convert.ToInt32(dg_user_permis.CurrentRow.Cells["id"].Value);
                // Unchecking any of the five listed ids needs `run_sp.chk_permis_delete_user` to
                // pass for this user. Checking them, and every other id, needs no such test.
                if ((idchild == 1 || idchild == 74 || idchild == 145 || idchild == 144 || idchild == 119) && (!stut))
                {
                    if (!run_sp.chk_permis_delete_user(userid))
                    {
                        System.Windows.Forms.MessageBox.Show("شما نمي توانيد دسترسی به این بخش را برای این کاربر محدود کنید", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        // `flag_edit` is still true here, so this reset raises `AfterCheck` again
                        // with `Checked` true. That call runs `setperm` with the node checked
                        // before this one returns.
                        e.Node.Checked = true;
                        return;
                    }
                }

                try
                {
                    System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand("setperm ", mainclass.ConnectionString());
                    cm.CommandType = System.Data.CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@name", name);
                    cm.Parameters.AddWithValue("@stut", stut);
                    cm.Parameters.AddWithValue("@userid", userid);
                    cm.Parameters.AddWithValue("@idchild", idchild);
                    // `ExecuteNonQuery` needs an open connection, unlike `Fill` above, so it is
                    // opened and closed by hand around the call.
                    cm.Connection.Open();
                    cm.ExecuteNonQuery();
                    cm.Connection.Close();
                }
                catch (SqlException ex)
                {
                    MessageBox.Show("در اعمال سطح دسترسي خطا ايجاد شد" + ex.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "setperm", ex.Message.setlenformsg(), "0");
                }
                catch (Exception ex)
                {
                    run_sp.set_exception_log(this.Name, "no_sp,treeView1_AfterCheck_1()", ex.Message.setlenformsg(), "");
                }
                // Descendants are re-read from `dbo.permis` with edits switched off. They then
                // show whatever `setperm` stored for them, without their own `AfterCheck` writing
                // again.
                flag_edit = false;
                if (e.Node.Nodes.Count > 0)
                {
                    filltree(e.Node.Nodes);
                }
                flag_edit = true;
            }
        }



        /// <summary>
        /// Tab in the grid sends focus to the tree. `Handled` stops the grid from moving to its
        /// next cell.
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
        /// Together with the handlers around it, Tab cycles grid, tree, exit button, then grid.
        /// Setting `IsInputKey` lets the control receive Tab as a key, and focus is moved here by
        /// hand.
        /// </summary>
        private void treeView1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                btnExit.Focus();
                e.IsInputKey = true;
            }
        }

        private void btnExit_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                dg_user_permis.Focus();
                e.IsInputKey = true;
            }
        }


        /// <summary>
        /// Focus entering and leaving the grid is passed to `myclass.s` through `dg_ew` and
        /// `dg_lw`.
        /// </summary>
        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            myclass.s.dg_ew(dg_user_permis);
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
        /// Re-syncs every check mark to the newly selected user. Edits stay off during the sync so
        /// no `setperm` calls are made.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            flag_edit = false;

            // Skipped while the tree is empty, as happens when this fires before `Load` has built
            // it.
            if (treeView1.Nodes.Count > 0)
                filltree(treeView1.Nodes);
            flag_edit = true;

        }
        /// <summary>
        /// Walks the given nodes depth-first and sets each node's check mark from `dbo.permis`.
        /// </summary>
        private void filltree(TreeNodeCollection tree_nodes)
        {
            int id_cast = 0;
            DataSet ds = new DataSet();
            // Reads the current grid row on each call, recursive ones included. It assumes a row
            // is selected.
            int userid = Convert.ToInt32(dg_user_permis.CurrentRow.Cells["id"].Value);
            foreach (TreeNode i in tree_nodes)
            {
                ds.Clear();
                id_cast = Convert.ToInt32(i.Tag);
                ds.Clear();
                // Counts the `permis` rows that link this user to the node's `Tag`. The ids are
                // integers turned into text, so only digits and a sign can enter the SQL.
                ds = mainclass.selsql("select count(id) as c from dbo.permis where userid=" + userid.ToString() + " and mainpermid=" + id_cast.ToString());
                if(ds.Tables[0].Rows.Count > 0)
                { 
                // A node is checked only when no such row exists. Example: a count of 0 checks the
                // node; a count of 2 unchecks it. An empty result also unchecks it.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["c"]) == 0)
                { 
                  i.Checked = true;
                }
            else {
                i.Checked = false;
          }
                }  else
                    i.Checked = false;
                 // Recurses into the children, so the whole subtree below the starting collection
                 // is refreshed.
                 if (i.Nodes.Count > 0) filltree(i.Nodes);
    }
}

        /// <summary>
        /// `FormClosing` runs before `FormClosed`, so `save_form_setting` is called ahead of
        /// `frm_close`.
        /// </summary>
        private void userpermisson_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        /// <summary>
        /// Called before the form closes, while its controls still exist.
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
        /// Calls `ResumeLayout` on every resize, without a matching `SuspendLayout` here.
        /// </summary>
        private void userpermisson_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox panel1;
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// The user list. Its current row decides whose permissions the tree shows and edits.
        /// </summary>
        private System.Windows.Forms.DataGridView dg_user_permis;
        private System.Windows.Forms.Label label2;
        private Janus.Windows.EditControls.UIButton btnExit;
        /// <summary>
        /// Hidden in the designer, yet read by name as `Cells["id"]` to get the user id, so its
        /// `Name` must stay "id".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nam;
        private System.Windows.Forms.DataGridViewTextBoxColumn profile;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, then the base form.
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
        /// Creates the controls and sets their layout. It also wires every event handler above, so
        /// a handler not attached here never runs. `CheckBoxes` on the tree is what makes
        /// `AfterCheck` fire. `CancelButton` is the exit button, and the grid allows only one
        /// selected row, read-only.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dg_user_permis = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_user_permis)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(480, 481);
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
            this.treeView1.Size = new System.Drawing.Size(480, 481);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck_1);
            this.treeView1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.treeView1_PreviewKeyDown);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // dg_user_permis
            // 
            this.dg_user_permis.AllowUserToAddRows = false;
            this.dg_user_permis.AllowUserToDeleteRows = false;
            this.dg_user_permis.AllowUserToResizeColumns = false;
            this.dg_user_permis.AllowUserToResizeRows = false;
            this.dg_user_permis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_user_permis.BackgroundColor = System.Drawing.Color.SeaShell;
            this.dg_user_permis.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_user_permis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nam,
            this.profile});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.CornflowerBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_user_permis.DefaultCellStyle = dataGridViewCellStyle1;
            this.dg_user_permis.Location = new System.Drawing.Point(498, 36);
            this.dg_user_permis.MultiSelect = false;
            this.dg_user_permis.Name = "dg_user_permis";
            this.dg_user_permis.ReadOnly = true;
            this.dg_user_permis.Size = new System.Drawing.Size(280, 415);
            this.dg_user_permis.TabIndex = 0;
            this.dg_user_permis.Enter += new System.EventHandler(this.dataGridView1_Enter);
            this.dg_user_permis.Leave += new System.EventHandler(this.dataGridView1_Leave);
            this.dg_user_permis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dg_user_permis.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // id
            // 
            this.id.DataPropertyName = "id";
            this.id.FillWeight = 150F;
            this.id.HeaderText = "شماره";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // nam
            // 
            this.nam.DataPropertyName = "nam";
            this.nam.HeaderText = "نام كاربر";
            this.nam.Name = "nam";
            this.nam.ReadOnly = true;
            // 
            // profile
            // 
            this.profile.DataPropertyName = "profile";
            this.profile.HeaderText = "پروفایل";
            this.profile.MinimumWidth = 7;
            this.profile.Name = "profile";
            this.profile.ReadOnly = true;
            this.profile.Width = 150;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(665, 9);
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
            this.btnExit.Location = new System.Drawing.Point(718, 457);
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
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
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
            // userpermisson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(790, 557);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dg_user_permis);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "userpermisson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مجوز دسترسي";
            this.Load += new System.EventHandler(this.userpermisson_Load);
            this.Shown += new System.EventHandler(this.userpermisson_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.userpermisson_FormClosed);
            this.Leave += new System.EventHandler(this.userpermisson_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.userpermisson_FormClosing);
            this.Resize += new System.EventHandler(this.userpermisson_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userpermisson_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg_user_permis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
