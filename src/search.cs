/*
 * Drives a borderless pick-list popup in which keystrokes typed on the grid build a search string,
 * which fill_dg sends to allsearch_sp together with the st and search_stut modes given to the
 * constructor. The string is wrapped as "%"+uch(text)+"%" and the first result table is bound to
 * dg_searchp. Enter stores the chosen row's id in Tag and its nam in sharh, then closes. Escape,
 * or any close without a choice, leaves the marker "enything" in Tag. SelectionChanged also keeps
 * the public field nam in step with the highlighted row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Janus.Windows.GridEX;

namespace CYVELIN
{
    public class search : orginal1
    {
        public string nam;
		
        /// <summary>
        /// Raw typed text, and cchar is the pattern built from it; both are set to an empty or
        /// match-all state in Load.
        /// </summary>
        private string sstr;
        private string cchar;
        private int st;
        private int search_stut;
        public search(int stt,int search_stutt)
        {
            InitializeComponent();

            st = stt;
            search_stut = search_stutt;
        }

        /// <summary>
        /// Accepts backspace only while sstr is non-empty, which keeps Substring from getting a
        /// negative length. It also accepts ASCII letters, codes 128-254 and 1515-1740, and codes
        /// 40-57 except 47 (digits and ( ) * + , - . but not /). Typing "c" after "ab" gives "abc",
        /// and backspace then gives "ab" again; each change re-runs the query.
        /// </summary>
        private void dg_agnasbay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar == 8) && (sstr.Length > 0)) || 
            ((e.KeyChar >= 'A') && (e.KeyChar <= 'Z')) || 
            ((e.KeyChar >= 'a') && (e.KeyChar <= 'z')) || 
            ((e.KeyChar > 127) && (e.KeyChar < 255)) || 
            ((e.KeyChar > 1514) && (e.KeyChar < 1741)) ||
            ((e.KeyChar > 39) && (e.KeyChar < 58) && (e.KeyChar != 47)))
            {
                if (e.KeyChar == 8)
                {
                    sstr = sstr.Substring(0, sstr.Length - 1);
                }
                else
                {
                    sstr += e.KeyChar;
                }

                tb_search.Text = sstr;

                cchar = "%" + CYVELIN.mainclass.uch(sstr) + "%";

                fill_dg();
            }
        }
        /// <summary>
        /// Each call opens a new connection. A SqlException is shown to the user and logged with
        /// st, while any other exception is only logged.
        /// </summary>
        private void fill_dg()
        {
            SqlConnection connection = new SqlConnection(CYVELIN.mainclass.ConString());
            SqlCommand cmd = new SqlCommand();
            DataSet ds = new DataSet();

	try
		{
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandTimeout = 150000;
			cmd.CommandText = "allsearch_sp";
			cmd.Connection = connection;

			cmd.Parameters.AddWithValue("@st",st);
            cmd.Parameters.AddWithValue("@stut",search_stut);
			cmd.Parameters.AddWithValue("@sstr",cchar);
			
			connection.Open();
			SqlDataAdapter da = new SqlDataAdapter(cmd);
			da.Fill(ds);
			dg_searchp.DataSource = ds.Tables[0];
		}
	        catch (SqlException sq)
	        {
	           MessageBox.Show(CYVELIN.extention.setlenformsg(sq.Message),"نرم افزار حسابداري صبا",MessageBoxButtons.OK, MessageBoxIcon.Error,
	  MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
		   run_sp.set_exception_log(this.Name,"search",CYVELIN.extention.setlenformsg(sq.Message),st.ToString());
	        }
	        catch (Exception e)
	        {
	                run_sp.set_exception_log(this.Name,"no_sp,fill_dg",CYVELIN.extention.setlenformsg(e.Message),"");

	        }
	        finally
	        {
	            connection.Close();
	        }
        }

        public TextBox sharh;
        private void dg_searchp_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                // Suppressed so the grid's EnterKeyBehavior.NextRow doesn't move the row before
                // the selection is read.
                e.SuppressKeyPress = true;

                if (dg_searchp.Row < 0) return;

                this.Tag = dg_searchp.GetValue("id").ToString();
                sharh.Text = dg_searchp.GetValue("nam").ToString();

                this.Close();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Tag = "enything";
                this.Close();
            }
            else if (e.KeyCode == Keys.Left)
            {
                // Left arrow clears the typed text and reloads with the same "%%" pattern Load
                // starts with.
                sstr = "";
                tb_search.Text = "";
                cchar = "%%";
                fill_dg();
            }
        }

        private void search_Load(object sender, EventArgs e)
        {
            if (st == 2)
            {
                // Borderless form, so Width equals the 543 client width: 543*1.5 = 814.5, which
                // Convert.ToInt32 rounds to even, giving 814.
                this.Width = Convert.ToInt32(this.Width*1.5);
            }
            else
            {
                dg_searchp.RootTable.Columns["adr"].Visible = false;

            }
			if (globalvarable.grid_setting)
			{
				dg_searchp.LoadComponentSettings();
			}

            sstr = "";
            cchar = "%%";
            fill_dg();
        }

        private void search_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Makes a close without Enter look the same as Escape to whatever reads Tag.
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
            CYVELIN.myclass.s.frm_close(this);
        }

        private void dg_searchp_SelectionChanged(object sender, EventArgs e)
        {
            if (dg_searchp.Row < 0) return;

            nam = dg_searchp.GetRow().Cells["nam"].Value.ToString();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_searchp_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search));
            this.dg_searchp = new Janus.Windows.GridEX.GridEX();
            this.tb_search = new System.Windows.Forms.TextBox();
            this.sharh = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dg_searchp)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_searchp
            // 
            this.dg_searchp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_searchp.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            dg_searchp_DesignTimeLayout.LayoutString = resources.GetString("dg_searchp_DesignTimeLayout.LayoutString");
            this.dg_searchp.DesignTimeLayout = dg_searchp_DesignTimeLayout;
            this.dg_searchp.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextRow;
            this.dg_searchp.FocusCellDisplayMode = Janus.Windows.GridEX.FocusCellDisplayMode.UseFocusCellFormatStyle;
            this.dg_searchp.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_searchp.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_searchp.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_searchp.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_searchp.GridLineColor = System.Drawing.Color.RosyBrown;
            this.dg_searchp.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_searchp.GroupByBoxVisible = false;
            this.dg_searchp.HeaderFormatStyle.Appearance = Janus.Windows.GridEX.Appearance.Flat;
            this.dg_searchp.HeaderFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dg_searchp.HeaderFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Solid;
            this.dg_searchp.HeaderFormatStyle.ForeColor = System.Drawing.Color.DimGray;
            this.dg_searchp.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_searchp.Location = new System.Drawing.Point(0, 0);
            this.dg_searchp.Name = "dg_searchp";
            this.dg_searchp.RecordNavigator = true;
            this.dg_searchp.SelectedFormatStyle.BackColor = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.PaleGreen;
            this.dg_searchp.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_searchp.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.dg_searchp.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_searchp.Size = new System.Drawing.Size(543, 212);
            this.dg_searchp.TabIndex = 0;
            this.dg_searchp.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_searchp.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_searchp.SelectionChanged += new System.EventHandler(this.dg_searchp_SelectionChanged);
            this.dg_searchp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_searchp_KeyDown);
            this.dg_searchp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_agnasbay_KeyPress);
            // 
            // tb_search
            // 
            this.tb_search.BackColor = System.Drawing.Color.Lavender;
            this.tb_search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_search.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_search.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_search.ForeColor = System.Drawing.Color.SpringGreen;
            this.tb_search.Location = new System.Drawing.Point(0, 223);
            this.tb_search.Name = "tb_search";
            this.tb_search.ReadOnly = true;
            this.tb_search.Size = new System.Drawing.Size(543, 26);
            this.tb_search.TabIndex = 1;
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
            // search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 249);
            this.ControlBox = false;
            this.Controls.Add(this.tb_search);
            this.Controls.Add(this.dg_searchp);
            this.Controls.Add(this.sharh);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "search";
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

        public Janus.Windows.GridEX.GridEX dg_searchp;
        private System.Windows.Forms.TextBox tb_search;
    }
}
