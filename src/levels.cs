/*
 * Shows a three-tier tree of rows read through the stored procedure levels_sp, and lets the user
 * add a row at the top tier or under a selected node. FillTreeView rebuilds the tree from nothing
 * on each call. It runs one query for the top tier (@lvl 1), then one per top row for its children
 * (@lvl 2), then one per child for its own children (@lvl 3), and stores each row id in the node's
 * Tag. Selecting a node writes the level the next insert will get into the hidden text box t1.
 * btn_new sends @st 2 with that level, the selected node's id as parent and the typed name, then
 * rebuilds the tree and reselects the node kept in the field tn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public class levels : CYVELIN.orginal1
    {
        public levels()
        {
            InitializeComponent();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Node to reselect after the next rebuild, matched by Tag and Level rather than by
        /// reference because FillTreeView creates new nodes each time; null means nothing is
        /// reselected.
        /// </summary>
        System.Windows.Forms.TreeNode tn = new System.Windows.Forms.TreeNode();
        private void levels_Load(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.frm_load(this);

            // Starts in top-tier mode: level "1" makes btn_new send parent id 0, and tn is set to
            // null so the first fill selects nothing.
            t1.Text = "1";
            lbl4.Text = "نام سطح یک جدید";
            tn = null;
            FillTreeView();

        }
        public void FillTreeView()
        {
            // Clearing first is what lets tv.Nodes[i] and Nodes[j] below line up with the loop
            // indices of the rows being added.
            tv.Nodes.Clear();
            DataTable kol = AllKol().Tables[0];
            TreeNode tn1;
            for (int i = 0; i < kol.Rows.Count; i++)
            {
                tn1 = new TreeNode();
                tn1.Text = kol.Rows[i]["nam"].ToString();
                // The row id kept here is read back by btn_new_Click as the parent id and compared
                // by the reselect search below.
                tn1.Tag = Convert.ToInt32(kol.Rows[i]["id"]);
                tn1.ForeColor = Color.Black;
                tv.Nodes.Add(tn1);
                // One query per top row. DataTable column lookup falls back to a case-insensitive
                // match, so "Id" finds the same column as "id".
                DataTable obdato = AllObdato(Convert.ToInt32(kol.Rows[i]["Id"])).Tables[0];
                for (int j = 0; j < obdato.Rows.Count; j++)
                {
                    tn1 = new TreeNode();
                    tn1.Text = obdato.Rows[j]["nam"].ToString();
                    tn1.Tag = Convert.ToInt32(obdato.Rows[j]["Id"]);
                    tn1.ForeColor = Color.Blue;
                    // tv.Nodes[i] lines up with kol row i only because the tree was cleared and
                    // nodes are added in row order. The same holds for Nodes[j] and obdato row j.
                    tv.Nodes[i].Nodes.Add(tn1);
                    // One more query per child row, so 5 top rows with 4 children each cost 1 + 5
                    // + 20 = 26 calls to levels_sp on every rebuild.
                    DataTable tafsili = AllTafseal(Convert.ToInt32(obdato.Rows[j]["id"])).Tables[0];

                    for (int k = 0; k < tafsili.Rows.Count; k++)
                    {
                        tn1 = new TreeNode();
                        tn1.Text = tafsili.Rows[k]["nam"].ToString();
                        tn1.Tag = Convert.ToInt32(tafsili.Rows[k]["id"]);
                        // Colour marks the tier: black for the top, blue for the second, green for
                        // the third.
                        tn1.ForeColor = Color.Green;
                        tv.Nodes[i].Nodes[j].Nodes.Add(tn1);
                    }
                }
            }
            // Searches all three tiers for a node with the same Tag and Level as tn, since ids may
            // repeat across tiers. The first match is selected and expanded so a newly added child
            // shows, and the method returns at once.
            if (tn != null)
            {

                foreach (TreeNode tn1_1 in tv.Nodes)
                {
                    if (tn1_1.Tag.ToString() == tn.Tag.ToString() && tn1_1.Level.ToString() == tn.Level.ToString())
                    {
                        tv.SelectedNode = tn1_1;
                        tv.SelectedNode.Expand();
                        return;
                    }
                    foreach (TreeNode tn2 in tn1_1.Nodes)
                    {
                        if (tn2.Tag.ToString() == tn.Tag.ToString() && tn2.Level.ToString() == tn.Level.ToString())
                        {
                            tv.SelectedNode = tn2;
                            tv.SelectedNode.Expand();
                            return;
                        }
                        foreach (TreeNode tn3 in tn2.Nodes)
                        {
                            if (tn3.Tag.ToString() == tn.Tag.ToString() && tn3.Level.ToString() == tn.Level.ToString())
                            {
                                tv.SelectedNode = tn3;
                                tv.SelectedNode.Expand();
                                return;
                            }
                        }
                    }
                }
            }
        }

        private DataSet AllKol()
        {
            try
            {

                SqlConnection con = new SqlConnection(mainclass.ConString());
                DataSet dsKol = new DataSet();
                try
                {
                    dsKol.Clear();
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "levels_sp";
                    com.Parameters.AddWithValue("@st", 1);
                    com.Parameters.AddWithValue("@lvl", 1);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dsKol);
                }
                catch (SqlException SQLexc)
                {
                    MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "levels_sp", extention.setlenformsg(SQLexc.Message), "1");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKol()", extention.setlenformsg(exc.Message), "");
                }
                finally
                {
                    con.Close();
                }
                return dsKol;
            }
            catch (Exception exc)
            {
                // Only failures outside the inner try land here; these go to the global handler
                // and the method returns null.
                main.global_exception(exc, 6861);
                return null;
            }
        }
        private DataSet AllTafseal(int obdatoId)
        {
            try
            {

                SqlConnection con = new SqlConnection(mainclass.ConString());
                DataSet dsTafseli = new DataSet();
                try
                {
                    dsTafseli.Clear();
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "levels_sp";
                    com.Parameters.AddWithValue("@st", 1);
                    com.Parameters.AddWithValue("@lvl", 3);
                    com.Parameters.AddWithValue("@id_p", obdatoId);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dsTafseli);
                }
                catch (SqlException SQLexc)
                {
                    MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "levels_sp", extention.setlenformsg(SQLexc.Message), "1");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllTafseal()", extention.setlenformsg(exc.Message), "");
                }
                finally
                {
                    con.Close();
                }
                return dsTafseli;
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 6861);
                return null;
            }
        }
        private DataSet AllObdato(int kolId)
        {
            try
            {

                SqlConnection con = new SqlConnection(mainclass.ConString());
                DataSet dsObdato = new DataSet();
                try
                {
                    dsObdato.Clear();
                    con.Open();
                    SqlCommand com = con.CreateCommand();
                    com.CommandType = CommandType.StoredProcedure;
                    com.CommandText = "levels_sp";
                    com.Parameters.AddWithValue("@st", 1);
                    com.Parameters.AddWithValue("@lvl", 2);
                    com.Parameters.AddWithValue("@id_p", kolId);
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dsObdato);
                }
                catch (SqlException SQLexc)
                {
                    MessageBox.Show(extention.setlenformsg(SQLexc.Message), "نرم افزار حسابداري نمونه", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", extention.setlenformsg(SQLexc.Message), "1");
                }
                catch (Exception exc)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", extention.setlenformsg(exc.Message), "");
                }
                finally
                {
                    con.Close();
                }
                return dsObdato;
            }
            catch (Exception exc)
            {
                main.global_exception(exc, 6861);
                return null;
            }
        }
        /// <summary>
        /// Adds one row under the tier chosen in t1, then rebuilds the tree so the new row appears.
        /// </summary>
        private void btn_new_Click(object sender, EventArgs e)
        {
            // A blank or all-space name is refused before any database work.
            if (tb_new.Text.Trim() == "")
            {
                System.Windows.Forms.MessageBox.Show("لطفا نام سر فصل را مشخص کنید", "نمونه");
                return;
            }
            // Top-tier rows are sent with parent id 0. For deeper tiers, t1 differs from "1" only
            // after tv_AfterSelect has run, so a node is selected and its Tag holds the parent id.
            int parentId = 0;
            if (t1.Text != "1")
            {

                parentId = Convert.ToInt32(tv.SelectedNode.Tag);
            }
            SqlConnection con = new SqlConnection(mainclass.ConString());
            SqlCommand com = new SqlCommand();
            com.Connection = con;
            com.CommandType = CommandType.StoredProcedure;
            com.CommandText = "levels_sp";
            con.Open();
            // CommandTimeout is in seconds.
            com.CommandTimeout = 15000;
            com.Parameters.AddWithValue("@st", 2);
            // The level goes as the text of t1, "1", "2" or "3", not as an int.
            com.Parameters.AddWithValue("@lvl", t1.Text);
            com.Parameters.AddWithValue("@id_p", parentId);
            com.Parameters.AddWithValue("@nam", tb_new.Text.Trim());
            com.ExecuteNonQuery();
            con.Close();
            tb_new.Text = "";
            // The parent is remembered so the rebuild reselects and expands it. On a top-tier
            // insert tn keeps whatever it held before.
            if (t1.Text != "1")
            {
                tn = tv.SelectedNode;
            }
            FillTreeView();
        }

        /// <summary>
        /// Sets the insert mode from the selected node: its Level is 0 for a top node and 1 for a
        /// child, so t1 becomes Level + 2, giving "2" or "3".
        /// </summary>
        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level 2 is the deepest tier the tree holds, so nothing can be added beneath it.
            if (tv.SelectedNode.Level == 2)
            {
                btn_new.Enabled = false;
            }
            else
            {
                btn_new.Enabled = true;
                t1.Text = (tv.SelectedNode.Level + 2).ToString();
                if (t1.Text == "1")
                {
                    lbl4.Text = "نام سطح یک جدید";
                }
                if (t1.Text == "2")
                {
                    lbl4.Text = "نام سطح دو جدید";
                }
                if (t1.Text == "3")
                {

                    lbl4.Text = "نام سطح سه جدید";
                }
                // Redraws the label at once so the new prompt shows without waiting for the next
                // paint.
                lbl4.Refresh();
                lbl4.Update();
            }
        }

        /// <summary>
        /// The focus enter and leave handlers of both text boxes all pass the sender to the same
        /// shared helpers.
        /// </summary>
        private void tb_new_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);
        }

        private void tb_new_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);
        }

        /// <summary>
        /// Settings are saved while the form is still closing; frm_close runs only after it has
        /// closed.
        /// </summary>
        private void levels_FormClosing(object sender, FormClosingEventArgs e)
        {

            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void levels_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void levels_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Designer container; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. t1 is hidden and skipped by Tab
        /// because it only carries the insert level.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl4 = new System.Windows.Forms.Label();
            this.tb_new = new System.Windows.Forms.TextBox();
            this.btn_new = new Janus.Windows.EditControls.UIButton();
            this.btn_exit = new Janus.Windows.EditControls.UIButton();
            this.t1 = new System.Windows.Forms.TextBox();
            this.tv = new System.Windows.Forms.TreeView();
            this.btn_ch = new Janus.Windows.EditControls.UIButton();
            this.btn_del = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lbl4.Location = new System.Drawing.Point(70, 398);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(101, 14);
            this.lbl4.TabIndex = 6;
            this.lbl4.Text = "نام سطح یک جدید";
            // 
            // tb_new
            // 
            this.tb_new.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_new.Location = new System.Drawing.Point(13, 425);
            this.tb_new.Name = "tb_new";
            this.tb_new.Size = new System.Drawing.Size(158, 22);
            this.tb_new.TabIndex = 3;
            this.tb_new.Tag = "lbl4,in";
            this.tb_new.Leave += new System.EventHandler(this.tb_new_Leave);
            this.tb_new.Enter += new System.EventHandler(this.tb_new_Enter);
            // 
            // btn_new
            // 
            this.btn_new.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_new.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_new.Location = new System.Drawing.Point(57, 453);
            this.btn_new.Name = "btn_new";
            this.btn_new.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_new.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_new.Size = new System.Drawing.Size(60, 60);
            this.btn_new.TabIndex = 4;
            this.btn_new.Tag = "sa";
            this.btn_new.Text = "ثبت";
            this.btn_new.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_new.Click += new System.EventHandler(this.btn_new_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_exit.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_exit.Location = new System.Drawing.Point(718, 495);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit.Size = new System.Drawing.Size(60, 60);
            this.btn_exit.TabIndex = 5;
            this.btn_exit.Tag = "ex";
            this.btn_exit.Text = "خروج";
            this.btn_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // t1
            // 
            this.t1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.t1.Location = new System.Drawing.Point(60, 519);
            this.t1.Name = "t1";
            this.t1.Size = new System.Drawing.Size(55, 22);
            this.t1.TabIndex = 10;
            this.t1.TabStop = false;
            this.t1.Visible = false;
            this.t1.Leave += new System.EventHandler(this.t1_Leave);
            this.t1.Enter += new System.EventHandler(this.t1_Enter);
            // 
            // tv
            // 
            this.tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tv.HideSelection = false;
            this.tv.Location = new System.Drawing.Point(177, 12);
            this.tv.Name = "tv";
            this.tv.RightToLeftLayout = true;
            this.tv.Size = new System.Drawing.Size(601, 466);
            this.tv.TabIndex = 0;
            this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
            // 
            // btn_ch
            // 
            this.btn_ch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ch.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_ch.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_ch.Location = new System.Drawing.Point(658, 495);
            this.btn_ch.Name = "btn_ch";
            this.btn_ch.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_ch.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_ch.Size = new System.Drawing.Size(60, 60);
            this.btn_ch.TabIndex = 6;
            this.btn_ch.Tag = "ed";
            this.btn_ch.Text = "تغییر";
            this.btn_ch.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // btn_del
            // 
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_del.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_del.Location = new System.Drawing.Point(598, 495);
            this.btn_del.Name = "btn_del";
            this.btn_del.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_del.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_del.Size = new System.Drawing.Size(60, 60);
            this.btn_del.TabIndex = 7;
            this.btn_del.Tag = "de";
            this.btn_del.Text = "حذف";
            this.btn_del.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = (Janus.Windows.EditControls.ImageHorizontalAlignment)1;
            this.btn_help.ImageVerticalAlignment = (Janus.Windows.EditControls.ImageVerticalAlignment)4;
            this.btn_help.Location = new System.Drawing.Point(177, 496);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 63;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // levels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_del);
            this.Controls.Add(this.btn_ch);
            this.Controls.Add(this.tv);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.tb_new);
            this.Controls.Add(this.lbl4);
            this.Name = "levels";
            this.Text = "کدینگ سطوح";
            this.Load += new System.EventHandler(this.levels_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.levels_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.levels_FormClosing);
            this.Resize += new System.EventHandler(this.levels_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.TextBox tb_new;
        private Janus.Windows.EditControls.UIButton btn_new;
        private Janus.Windows.EditControls.UIButton btn_exit;
        /// <summary>
        /// Holds the tier number, as text, for the next insert; written by levels_Load and
        /// tv_AfterSelect, read by btn_new_Click.
        /// </summary>
        private System.Windows.Forms.TextBox t1;
        /// <summary>
        /// Three-tier tree whose node Tags hold the row ids.
        /// </summary>
        private System.Windows.Forms.TreeView tv;
        private Janus.Windows.EditControls.UIButton btn_ch;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton btn_help;
    }
}
