/*
 * Builds a two-level tree from the stored procedure err_coding_sp and runs actions on the selected
 * item. The procedure with st=1 lists the top-level rows. For each of those, st=2 returns a set of
 * result tables: table 13 gives the parent's color and a text suffix, and each of the first recnum
 * tables gives one child row. The filter field, toggled by uiButton4, hides parents whose color is
 * Black. uiButton1 and uiButton3 call the procedure with st=3 and st=4 for the selected item's
 * top-level id, and uiButton2 rebuilds the tree.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace CYVELIN
{
    public class err_prc_coding : orginal1
    {
        private Janus.Windows.EditControls.UIButton btn_exit2;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private System.Windows.Forms.TreeView tr_view;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public err_prc_coding()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A value of 0 shows every top-level node; any other value shows only nodes whose color
        /// from table 13 is not Black. uiButton4_Click toggles it and show_tree reads it.
        /// </summary>
        private int filter = 0;

        private void btn_exit2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void err_prc_coding_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            show_tree();
        }

        /// <summary>
        /// Nodes are appended to tr_view without clearing, so callers that rebuild the tree clear
        /// it first.
        /// </summary>
        private void show_tree()
        {
            System.Data.SqlClient.SqlConnection cn= new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            System.Data.DataSet ds = new System.Data.DataSet();
            // Sets how many child result tables are read per parent: 8 normally, 12 when
            // globalvarable.show_tolid is 1392. Both counts stay below 13, so the child tables
            // never include table 13, which describes the parent.
            int recnum = 8;
            if (globalvarable.show_tolid == 1392)
            {
                recnum = 12;
            }
            try
            {

                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "err_coding_sp";
                cm.Parameters.AddWithValue("st", 1); 
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                da.Fill(ds); 
            }
            catch (System.Data.SqlClient.SqlException)
            {
            }
            catch (Exception) {
            }
            finally
            {
                cn.Close();
            }
             
            // Each row of the first result table becomes one top-level node, with the row's id
            // stored as a string in Tag.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                TreeNode tn = new TreeNode();
                tn.Text= ds.Tables[0].Rows[i]["nam"].ToString();
                tn.Tag= ds.Tables[0].Rows[i]["id"].ToString(); 

                DataSet ds2 = new DataSet();
                // Makes one extra database round trip per top-level row, using the id just stored
                // in Tag.
                ds2 = get_data_prc(Convert.ToInt32(tn.Tag)); 
                tn.ForeColor = Color.FromName(ds2.Tables[13].Rows[0]["color"].ToString());
                string extra_nam= ds2.Tables[13].Rows[0]["extra_nam"].ToString();
                tn.Text = tn.Text+ extra_nam;
                // Example: with filter 1, a parent whose color is "Black" is skipped together with
                // all its children, while a parent colored "Red" is added with recnum children.
                if (filter == 0 || tn.ForeColor!=Color.Black) { 
                    for (int j = 0; j < recnum; j++)
                    {
                        TreeNode tn2 = new TreeNode();
                        // Only row 0 of each child table is read; each child table yields exactly
                        // one child node.
                        tn2.Text= ds2.Tables[j].Rows[0]["nam"].ToString();
                        tn2.Tag= ds2.Tables[j].Rows[0]["id"].ToString();
                        tn2.ForeColor= Color.FromName(ds2.Tables[j].Rows[0]["color"].ToString());
                        tn.Nodes.Add(tn2);
                    }
                    tr_view.Nodes.Add(tn); 
                }
            }

        

        }

        /// <summary>
        /// Runs the procedure with st=2 for one id and returns every result set in order. show_tree
        /// indexes tables 0 to recnum-1 and table 13.
        /// </summary>
        private DataSet get_data_prc(int id) {


            System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
            System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
            cm.Connection = cn;
            System.Data.DataSet ds = new System.Data.DataSet();
            System.Data.DataSet master_data = new System.Data.DataSet();
            try
            {

                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandTimeout = 150000;
                cm.CommandText = "err_coding_sp";
                cm.Parameters.AddWithValue("st", 2);
                cm.Parameters.AddWithValue("id", id);
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
                da.Fill(ds);


            }
            catch (System.Data.SqlClient.SqlException)
            {
            }
            catch (Exception)
            {
            }
            finally
            {
                cn.Close();
            }

            return ds;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (tr_view.SelectedNode != null) {
                int id = 0;
                // A level-0 node's Tag is its own id, while a child's Tag is the child row's id.
                // Taking the parent's Tag means st=3 always receives a top-level id.
                if (tr_view.SelectedNode.Level == 0)
                {
                    id = Convert.ToInt32( tr_view.SelectedNode.Tag);
                    
                }
                else
                {
                    id = Convert.ToInt32(tr_view.SelectedNode.Parent.Tag);
                }
                string sql = "Exec dbo.err_coding_sp @st=3,@id=" + id ;
                // The tree is not reloaded here; uiButton2 has to be used to show the changes.
                bool b = mainclass.runsql(sql);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
           // The selection is captured before Clear removes the nodes. show_tree then builds new
           // TreeNode objects.
           TreeNode tmp = tr_view .SelectedNode;
            tr_view.Nodes.Clear();
            show_tree();
            tr_view.SelectedNode = tmp;

        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            if (tr_view.SelectedNode != null)
            {
                int id = 0;
                // Resolves the top-level id the same way as uiButton1_Click, then sends it with
                // st=4.
                if (tr_view.SelectedNode.Level == 0)
                {
                    id = Convert.ToInt32(tr_view.SelectedNode.Tag);
                }
                else
                {
                    id = Convert.ToInt32(tr_view.SelectedNode.Parent.Tag); 
                }
                string sql = "Exec dbo.err_coding_sp @st=4,@id=" + id ;
                bool b = mainclass.runsql(sql);
            }
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // The tree is cleared first because show_tree only appends. The filter then flips
            // between 0 and 1, and the tree is rebuilt with the new value.
            tr_view.Nodes.Clear();
            if (filter == 0) {
                filter = 1;
            }
                else{
                filter = 0;
            }
            show_tree();
        }

        private void err_prc_coding_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void err_prc_coding_FormClosing(object sender, FormClosingEventArgs e)
        {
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tree is anchored to all four edges, so it grows with the form. The action buttons
        /// are anchored bottom-right and the help button bottom-left, and every click, load, close
        /// and resize handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_exit2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.uiButton3 = new Janus.Windows.EditControls.UIButton();
            this.uiButton4 = new Janus.Windows.EditControls.UIButton();
            this.tr_view = new System.Windows.Forms.TreeView();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            this.SuspendLayout();
            // 
            // btn_exit2
            // 
            this.btn_exit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_exit2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_exit2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_exit2.Location = new System.Drawing.Point(712, 490);
            this.btn_exit2.Name = "btn_exit2";
            this.btn_exit2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_exit2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_exit2.Size = new System.Drawing.Size(60, 60);
            this.btn_exit2.TabIndex = 6;
            this.btn_exit2.Tag = "ex";
            this.btn_exit2.Text = "خروج";
            this.btn_exit2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_exit2.Click += new System.EventHandler(this.btn_exit2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(403, 490);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.Size = new System.Drawing.Size(81, 60);
            this.uiButton1.TabIndex = 7;
            this.uiButton1.Tag = "se.di";
            this.uiButton1.Text = "اصلاح معین";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(649, 490);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.TabIndex = 8;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "رفرش";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton3.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton3.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton3.Location = new System.Drawing.Point(487, 490);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton3.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton3.Size = new System.Drawing.Size(96, 60);
            this.uiButton3.TabIndex = 9;
            this.uiButton3.Tag = "de.di";
            this.uiButton3.Text = "حذف کد اضافه";
            this.uiButton3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton4.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton4.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton4.Location = new System.Drawing.Point(586, 490);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton4.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton4.Size = new System.Drawing.Size(60, 60);
            this.uiButton4.TabIndex = 10;
            this.uiButton4.Tag = "fi";
            this.uiButton4.Text = "فیلتر";
            this.uiButton4.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // tr_view
            // 
            this.tr_view.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tr_view.Location = new System.Drawing.Point(12, 12);
            this.tr_view.Name = "tr_view";
            this.tr_view.RightToLeftLayout = true;
            this.tr_view.Size = new System.Drawing.Size(760, 472);
            this.tr_view.TabIndex = 0;
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(12, 490);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 11;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // err_prc_coding
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton4);
            this.Controls.Add(this.uiButton3);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.btn_exit2);
            this.Controls.Add(this.tr_view);
            this.Name = "err_prc_coding";
            this.Text = "بررسی کدینگ کالا";
            this.Load += new System.EventHandler(this.err_prc_coding_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.err_prc_coding_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.err_prc_coding_FormClosing);
            this.Resize += new System.EventHandler(this.err_prc_coding_Resize);
            this.ResumeLayout(false);
        }

    }
}
