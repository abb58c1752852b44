/*
 * Shows a borderless pick-list form over the first table of a caller-supplied DataSet and narrows
 * it as the user types into the grid. Each accepted keystroke is appended to a search string,
 * echoed in the read-only box and used to rebuild the grid's rows from those whose nam contains
 * it. Enter or Escape closes the form, leaving the result in Tag, sharh and rowindex for the
 * caller to read. Left arrow clears the filter and shows every row again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Janus.Windows.GridEX;


namespace CYVELIN
{
    public class searchcombo : orginal1
    {
        #region Variables decleration
        
        #region general variables
        /// <summary>
        /// rowindex stays -1 after Escape or an empty Enter; sstr is the text typed so far and must
        /// be non-null before fill_dg runs, which search_Load ensures.
        /// </summary>
        public string nam; public int rowindex=0; string sstr;string cchar;
        int st = 0; int search_stut = 0;
        DataSet ds = new DataSet();
        #endregion

        #endregion

        #region windows decleration
        public Janus.Windows.GridEX.GridEX dg_searchp;
        private TextBox tb_search;
        public TextBox sharh;
        private System.ComponentModel.IContainer components = null;
        #endregion



        #region constractor
        public searchcombo(DataSet dsf)
        {
            InitializeComponent();
            // The filter always reads ds.Tables[0], so the DataSet passed in needs at least one
            // table with nam and id columns.
            ds = dsf;
        }
        #endregion

        #region Functions

        #region functions for insert,searching and showing recods
        private void dg_agnasbay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key is taken only if it is a space or its code falls in 40–57, 127–255 or
            // 1514–1741; any other key, Latin letters included, leaves the filter unchanged.
            if (!(e.KeyChar != ' ' && (e.KeyChar < 127 || e.KeyChar > 255) && (e.KeyChar < 1514 || e.KeyChar > 1741) && (e.KeyChar <= 39 || e.KeyChar >= 58)))
            {
                sstr = sstr + e.KeyChar;                
                tb_search.Text = sstr;  
                cchar = "%"+mainclass.uch(sstr) + "%";
                this.fill_dg();
            }
        }

        void fill_dg()
        {
            System.Data.DataTable x1 = new DataTable();
            try
            {
                // An empty search binds the source table itself; otherwise a new two-column copy
                // holds only the matches.
                if (sstr == "")
                { x1 = ds.Tables[0]; }
                else
                {
                    DataRow[] filteredRows;
                    // The typed text goes through mainclass.uch before matching, so typing "ab"
                    // filters with nam like ('%' + uch("ab") + '%').
                    string expr = " nam like ('%" + mainclass.uch(sstr) + "%')";
                    filteredRows = ds.Tables[0].Select(expr);
                    x1.Columns.Add("id");
                    x1.Columns.Add("nam");
                    foreach (DataRow drw in filteredRows)
                    {
                        x1.ImportRow(drw);
                    }
                }
                this.dg_searchp.DataSource = x1;
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the grid keeps its previous rows.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

        #region windows events
        private void dg_searchp_KeyDown(object sender, KeyEventArgs e)
        {
             if(e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                // Enter with no current row reports nothing chosen, the same result as Escape.
                if (dg_searchp.Row < 0)
                { this.Tag = "-1"; sharh.Text = ""; rowindex = -1; }
                else
                {
                    // Tag carries the chosen id as a string and sharh the chosen nam, read by the
                    // caller after Close.
                    this.Tag = dg_searchp.GetValue("id").ToString();
                    sharh.Text = dg_searchp.GetValue("nam").ToString();
                    rowindex = dg_searchp.Row;
                }
                Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Tag = "-1"; sharh.Text = ""; rowindex = -1;
                Close();
            }           
            else if (e.KeyCode == Keys.Left)
            {
                // Resets the filter so the full table is bound again.
                sstr = ""; tb_search.Text = ""; cchar = "%%";
                this.fill_dg();
            }
        }
        private void search_Load(object sender, EventArgs e)
        {
            // Saved grid settings are applied before the first fill, when the global flag allows
            // it.
            if (globalvarable.grid_setting)
            {
                dg_searchp.LoadComponentSettings();
            }
            sstr = "";cchar = "%%";this.fill_dg();
        }
        private void search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Tag is still null only if the form closes without Enter or Escape, so this marks
            // that case as distinct from "-1".
            if (this.Tag == null)
            {
                this.Tag = "enything";
            }
           
        }
        private void search_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }
        private void search_FormClosed(object sender, FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }




        #endregion

        private void dg_searchp_SelectionChanged(object sender, EventArgs e)
        {
            // A negative Row means no current record, so nam keeps its last value.
            if (dg_searchp.Row >= 0)
            {
                 nam = dg_searchp.GetRow().Cells["nam"].Value.ToString();
                 

             }        
        }

        #region windows form designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_searchp_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(searchcombo));
            this.tb_search = new System.Windows.Forms.TextBox();
            this.dg_searchp = new Janus.Windows.GridEX.GridEX();
            this.sharh = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_searchp)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.ForeColor = System.Drawing.Color.Black;
            this.tb_search.Location = new System.Drawing.Point(0, 223);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(543, 26);
            this.tb_search.TabIndex = 1;
            // 
            // dg_searchp
            // 
            this.dg_searchp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_searchp.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.dg_searchp.ColumnAutoResize = true;
            dg_searchp_DesignTimeLayout.LayoutString = resources.GetString("dg_searchp_DesignTimeLayout.LayoutString");
            this.dg_searchp.DesignTimeLayout = dg_searchp_DesignTimeLayout;
            this.dg_searchp.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.None;
            this.dg_searchp.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_searchp.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_searchp.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_searchp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_searchp.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_searchp.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_searchp.GroupByBoxVisible = false;
            this.dg_searchp.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.dg_searchp.HeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_searchp.HeaderFormatStyle.ForeColor = System.Drawing.Color.DimGray;
            this.dg_searchp.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_searchp.Location = new System.Drawing.Point(0, 0);
            this.dg_searchp.Name = "dg_searchp";
            this.dg_searchp.RecordNavigator = true;
            this.dg_searchp.SelectedFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_searchp.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_searchp.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_searchp.Size = new System.Drawing.Size(543, 212);
            this.dg_searchp.TabIndex = 0;
            this.dg_searchp.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ColumnNavigation;
            this.dg_searchp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_searchp.SelectionChanged += new System.EventHandler(this.dg_searchp_SelectionChanged);
            this.dg_searchp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_searchp_KeyDown);
            this.dg_searchp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasbay_KeyPress);
            // 
            // sharh
            // 
            this.sharh.Enabled = false;
            this.sharh.Location = new System.Drawing.Point(198, 125);
            this.sharh.Name = "sharh";
            this.sharh.ReadOnly = true;
            this.sharh.Size = new System.Drawing.Size(75, 22);
            this.sharh.TabIndex = 2;
            // 
            // searchcombo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 249);
            this.ControlBox = false;
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.dg_searchp);
            this.Controls.Add(this.sharh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "searchcombo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "search";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.search_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.search_FormClosed);
            this.Load += new System.EventHandler(this.search_Load);
            this.Resize += new System.EventHandler(this.search_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_searchp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

      
   }
}
