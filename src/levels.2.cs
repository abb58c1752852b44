/*
 * Shows a three-tier hierarchy of coding levels in a tree and lets the user add a new entry under
 * the chosen node. On load and after each insert, FillTreeView clears the tree and rebuilds it. It
 * calls the levels_sp stored procedure once for the top tier and once per parent row for each
 * lower tier, colors the tiers black, blue and green, and stores each row's id in the node Tag.
 * Selecting a node sets the hidden t1 box to the level the next entry will get. btn_new_Click then
 * sends that level, the selected node's id and the typed name to the same procedure.
 * lastParentNode carries the selection across the rebuild so the parent is reselected and
 * expanded.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace CYVELIN
{
    public class levels : orginal1
    {
        #region fildes

        private Label         lbl4;
        private TextBox       tb_new;
        private Janus.Windows.EditControls.UIButton btn_new;
        private Janus.Windows.EditControls.UIButton btn_exit;
        /// <summary>
        /// Node to reselect after the tree is rebuilt; Load sets it to null, which means no
        /// reselection is attempted.
        /// </summary>
        private TreeNode      lastParentNode = new TreeNode();
        private System.ComponentModel.IContainer components;
        private TextBox       t1;
        private TreeView      tv;
        private Janus.Windows.EditControls.UIButton btn_ch;
        private Janus.Windows.EditControls.UIButton btn_del;
        private Janus.Windows.EditControls.UIButton btn_help;
        #endregion

        #region constructor

        public levels()
        {
            InitializeComponent();
        }

        #endregion

        #region event

        #region fundumental event
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region form event

        private void levels_Load(object sender, EventArgs e)
        {
            // Hands the form to the shared load routine before the level defaults are set, then
            // starts at level one with no parent and no selection to restore.
            myclass.s.frm_load(this);
            t1.Text       = "1";
            lbl4.Text     = "نام سطح یک جدید";
            lastParentNode = null;
            FillTreeView();
        }

        #region show levels tree
        public void FillTreeView()
        {
            // The whole tree is discarded on every call, so any selection is lost; lastParentNode
            // is what restores it afterwards.
            tv.Nodes.Clear();
            #region Kol
            DataTable Current = AllKol().Tables[0];

            for (int Index = 0; Index < Current.Rows.Count; Index++)
            {
                TreeNode NodeCurrentRow = new TreeNode();
                NodeCurrentRow.Text = Current.Rows[Index]["nam"].ToString();
                NodeCurrentRow.Tag = Convert.ToInt32(Current.Rows[Index]["id"]);
                NodeCurrentRow.ForeColor = Color.Black;
                tv.Nodes.Add(NodeCurrentRow);

                #region Moein

                // Child rows are attached through tv.Nodes[Index], which works because each
                // top-tier node was just appended in the same order as its row index.
                DataTable Current1 = AllObdato(Convert.ToInt32(Current.Rows[Index]["Id"])).Tables[0];

                for (int Index1 = 0; Index1 < Current1.Rows.Count; Index1++)
                {
                    NodeCurrentRow = new TreeNode();
                    NodeCurrentRow.Text = Current1.Rows[Index1]["nam"].ToString();
                    NodeCurrentRow.Tag = Convert.ToInt32(Current1.Rows[Index1]["Id"]);
                    NodeCurrentRow.ForeColor = Color.Blue;
                    tv.Nodes[Index].Nodes.Add(NodeCurrentRow);

                    #region Tafsili
                    // Issues one query per second-tier row, so the number of database round trips
                    // grows with the number of first- and second-tier rows.
                    DataTable Current2 = AllTafseal(Convert.ToInt32(Current1.Rows[Index1]["id"])).Tables[0];

                    for (int Index2 = 0; Index2 < Current2.Rows.Count; Index2++)
                    {
                        NodeCurrentRow = new TreeNode();
                        NodeCurrentRow.Text = Current2.Rows[Index2]["nam"].ToString();
                        NodeCurrentRow.Tag = Convert.ToInt32(Current2.Rows[Index2]["id"]);
                        NodeCurrentRow.ForeColor = Color.Green;
                        tv.Nodes[Index].Nodes[Index1].Nodes.Add(NodeCurrentRow);
                    }
                    #endregion
                }

                #endregion
            }

            #endregion

            // The old node object no longer belongs to the rebuilt tree, so the match is made by
            // Tag and Level. For example, a root with Tag 5 at Level 0 matches only a root with
            // Tag 5, not a child whose id is also 5. The search stops at the first match.
            if (lastParentNode != null)
            {
                foreach (TreeNode rootNode in tv.Nodes)
                {
                    if (rootNode.Tag.ToString() == lastParentNode.Tag.ToString() && rootNode.Level.ToString() == lastParentNode.Level.ToString())
                    {
                        // Setting SelectedNode raises AfterSelect, which recomputes t1 and the
                        // label for the reselected node.
                        tv.SelectedNode = rootNode;
                        tv.SelectedNode.Expand();
                        return;
                    }
                    foreach (TreeNode childNode in rootNode.Nodes)
                    {
                        if (childNode.Tag.ToString() == lastParentNode.Tag.ToString() && childNode.Level.ToString() == lastParentNode.Level.ToString())
                        {
                            tv.SelectedNode = childNode;
                            tv.SelectedNode.Expand();
                            return;
                        }
                        foreach (TreeNode leafNode in childNode.Nodes)
                        {
                            if (leafNode.Tag.ToString() == lastParentNode.Tag.ToString() && leafNode.Level.ToString() == lastParentNode.Level.ToString())
                            {
                                tv.SelectedNode = leafNode;
                                tv.SelectedNode.Expand();
                                return;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region all kol
        private DataSet AllKol()
        {

            #region Code

            try
            {
                SqlConnection cmd = new SqlConnection(mainclass.ConString());
                DataSet t2 = new DataSet();

                try
                {
                    t2.Clear();
                    cmd.Open();
                    SqlCommand Cmd1 = cmd.CreateCommand();
                    Cmd1.CommandType = CommandType.StoredProcedure;
                    Cmd1.CommandText = "levels_sp";
                    Cmd1.Parameters.AddWithValue("@st", 1);
                    Cmd1.Parameters.AddWithValue("@lvl", 1);

                    SqlDataAdapter sq = new SqlDataAdapter(Cmd1);
                    sq.Fill(t2);
                }
                catch (SqlException x)
                {
                    MessageBox.Show(x.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "levels_sp", x.Message.setlenformsg(), "1");
                }
                catch (Exception exa)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllKol()", exa.Message.setlenformsg(),"");
                }
                finally
                {
                    cmd.Close();
                }
                return t2;
            }

            catch (Exception exp)
            {
                main.global_exception(exp, 6861);
                return null;
            }
            #endregion
        }
        #endregion

        #region all tafseal
        private DataSet AllTafseal(int obdatoId)
        {

            #region Code

            try
            {
                SqlConnection cmd = new SqlConnection(mainclass.ConString());
                DataSet t2 = new DataSet();

                try
                {
                    t2.Clear();
                    cmd.Open();
                    SqlCommand Cmd1 = cmd.CreateCommand();
                    Cmd1.CommandType = CommandType.StoredProcedure;
                    Cmd1.CommandText = "levels_sp";
                    Cmd1.Parameters.AddWithValue("@st", 1);
                    Cmd1.Parameters.AddWithValue("@lvl", 3);
                    Cmd1.Parameters.AddWithValue("@id_p", obdatoId);

                    SqlDataAdapter sq = new SqlDataAdapter(Cmd1);
                    sq.Fill(t2);
                }
                catch (SqlException x)
                {
                    MessageBox.Show(x.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "levels_sp", x.Message.setlenformsg(), "1");
                }
                catch (Exception exa)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllTafseal()", exa.Message.setlenformsg(),"");
                }
                finally
                {
                    cmd.Close();
                }
                return t2;
            }

            catch (Exception exp)
            {
                main.global_exception(exp, 6861);
                return null;
            }
            #endregion
        }
        #endregion

        #region all obdato
        private DataSet AllObdato(int kolId)
        {

            #region Code

            try
            {
                SqlConnection cmd = new SqlConnection(mainclass.ConString());
                DataSet t2 = new DataSet();

                try
                {
                    t2.Clear();
                    cmd.Open();
                    SqlCommand Cmd1 = cmd.CreateCommand();
                    Cmd1.CommandType = CommandType.StoredProcedure;
                    Cmd1.CommandText = "levels_sp";
                    Cmd1.Parameters.AddWithValue("@st", 1);
                    Cmd1.Parameters.AddWithValue("@lvl", 2);
                    Cmd1.Parameters.AddWithValue("@id_p", kolId);

                    SqlDataAdapter sq = new SqlDataAdapter(Cmd1);
                    sq.Fill(t2);
                }
                catch (SqlException x)
                {
                    MessageBox.Show(x.Message.setlenformsg(), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    run_sp.set_exception_log(this.Name, "SP_AccountingCoding", x.Message.setlenformsg(), "1");
                }
                catch (Exception exa)
                {
                    run_sp.set_exception_log(this.Name, "no_sp, AllObdato()", exa.Message.setlenformsg(),"");
                }
                finally
                {
                    cmd.Close();
                }
                return t2;
            }

            catch (Exception exp)
            {
                main.global_exception(exp, 6861);
                return null;
            }
            #endregion
        }
        #endregion
        #endregion

        #region fondumental event

        private void btn_new_Click(object sender, EventArgs e)
        {
            // Rejects a blank or whitespace-only name before any database work.
            if (tb_new.Text.Trim() == "")
            {
                MessageBox.Show("لطفا نام سر فصل را مشخص کنید", "صبا");
                return;
            }
            // Parent id 0 is sent for a level-one entry; any other level takes the parent id from
            // the selected node's Tag.
            int s = 0;
            if (t1.Text != "1")
            {
                s = Convert.ToInt32(tv.SelectedNode.Tag);
            }
            SqlConnection cn = new SqlConnection(mainclass.ConString());
            SqlCommand sc = new SqlCommand();
            sc.Connection = cn;
            sc.CommandType = CommandType.StoredProcedure;
            sc.CommandText = "levels_sp";
            cn.Open();
            // CommandTimeout is in seconds, so this allows a very long wait for the insert.
            sc.CommandTimeout = 15000;
            // @st 2 selects the insert path of levels_sp, where the read methods pass 1; @lvl is
            // passed as the text of t1.
            sc.Parameters.AddWithValue("@st", 2);
            sc.Parameters.AddWithValue("@lvl", t1.Text);
            sc.Parameters.AddWithValue("@id_p", s);
            sc.Parameters.AddWithValue("@nam", tb_new.Text.Trim());
            sc.ExecuteNonQuery();
            cn.Close();
            tb_new.Text = "";
            if (t1.Text != "1")
            {
                // Remembered only for child entries, so FillTreeView reopens the parent and the
                // new entry is visible. Example: with root Tag 5 selected, t1 is "2", the row is
                // saved with @id_p 5, and after the rebuild root 5 is selected and expanded.
                lastParentNode = tv.SelectedNode;
            }
            FillTreeView();
        }

        #endregion
        
        #region treeview

        private void tv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Level 2 is the third and deepest tier, so nothing can be added beneath it and the
            // save button is disabled.
            if (tv.SelectedNode.Level == 2)
            {
                btn_new.Enabled = false;
            }
            else
            {
                btn_new.Enabled = true;
                // The new entry sits one tier below the selected node, and Level is zero-based,
                // hence the +2: a root (Level 0) gives "2" and a second-tier node (Level 1) gives
                // "3".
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
                // Repaints the label at once so the new level caption shows without waiting for
                // the next paint cycle.
                lbl4.Refresh();
                lbl4.Update();
            }
        }

        #endregion

        #region control event
        /// <summary>
        /// The enter and leave handlers pass the focused text box to shared helpers on myclass.s.
        /// </summary>
        private void tb_new_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void t1_Leave(object sender, EventArgs e)
        {
            myclass.s.leave(sender);
        }

        private void tb_new_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        private void t1_Enter(object sender, EventArgs e)
        {
            myclass.s.enter(sender);
        }

        #endregion

        #region form pa event

        private void levels_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Form settings are saved while closing, before FormClosed runs the shared close
            // routine.
            myclass.s.save_form_setting(this);
        }

        private void levels_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }
        #endregion

        private void btn_help_Click(object sender, EventArgs e)
        {
            // Opens the shared help display for this form.
            helpsaba.show(this);
        }

        private void levels_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposes the designer component container, if one was created, before the base form
        /// disposes itself.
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
        /// Builds and places the controls and wires the event handlers. t1 is created hidden and
        /// out of tab order, so it is changed only by code, and tb_new is tagged with the name of
        /// its caption label. The tree keeps its selection highlighted when it loses focus, so the
        /// chosen parent stays visible while the name is typed.
        /// </summary>
        private void InitializeComponent()
        {
            lbl4 = new System.Windows.Forms.Label();
            tb_new = new System.Windows.Forms.TextBox();
            btn_new = new Janus.Windows.EditControls.UIButton();
            btn_exit = new Janus.Windows.EditControls.UIButton();
            t1 = new System.Windows.Forms.TextBox();
            tv = new System.Windows.Forms.TreeView();
            btn_ch = new Janus.Windows.EditControls.UIButton();
            btn_del = new Janus.Windows.EditControls.UIButton();
            btn_help = new Janus.Windows.EditControls.UIButton();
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
            this.btn_new.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_new.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_ch.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_ch.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_del.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_del.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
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
        #endregion
    }
}
