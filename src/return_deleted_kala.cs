/*
 * A form that lists rows from fn_prc() whose stut is 1 (with idanbar=1 and black_list=0) and lets
 * the user set stut back to 0 for the chosen row. On load, refresh_list binds the query result to
 * the grid. return_kala takes the selected row's id, updates every fn_prc() row whose mainid
 * equals it, then reloads the list. The button handler and the Enter key both call return_kala;
 * only the button puts the cursor back on a valid row afterward.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Data;

namespace CYVELIN
{
    public class return_deleted_kala : orginal1
     {
        private Janus.Windows.GridEX.GridEX dg_listdeleteprc;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;
         
         public return_deleted_kala()
         {
             InitializeComponent();
             

         }

        private void uiButton1_Click(object sender, EventArgs e)
        {
             this.Close();
        }

        /// <summary>
        /// Replaces the grid's whole data source with a fresh query result, so any earlier row
        /// position no longer matches the data.
        /// </summary>
        void refresh_list()
        { 
            string sql = "select id,nam,barcod,dbo.numbtext2(numb,box) as numb from fn_prc() where stut=1 and idanbar=1 and black_list=0 order by nam";
                       
                       DataSet ds = mainclass.selsql(sql);
                       dg_listdeleteprc.DataSource = ds.Tables[0];

        }

        private void return_deleted_kala_Load(object sender, EventArgs e)
        {
            myclass.s.frm_load(this);
            refresh_list();
            
            // Saved grid settings are loaded only after the data is bound, so they apply to the
            // real columns.
            if (globalvarable.grid_setting)
            {
                dg_listdeleteprc.LoadComponentSettings();

            }

        }

        private void return_deleted_kala_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);

        }

        private void return_deleted_kala_FormClosed(object sender, FormClosedEventArgs e)
        {

            myclass.s.frm_close(this);

        }

        void return_kala()
        {

            // Row is negative when nothing is selected, so the id lookup below would have no row
            // to read.
            if (dg_listdeleteprc.Row < 0)
            {
                MessageBox.Show("لطفا ابتدا کالای مورد نظر را از لیست انتخاب کنید", "صبا");
                return;
            }

            int id = Convert.ToInt32(dg_listdeleteprc.GetValue("id").ToString());           
            // Matches on mainid rather than id, so every row sharing that mainid is updated.
            var sql = "update fn_prc() set stut=0 where mainid=" + id;
            mainclass.runsql(sql);

            refresh_list();
            MessageBox.Show("تغییرات اعمال شد", "صبا");

        }




        private void uiButton2_Click(object sender, EventArgs e)
        {
            int ri = 0;
            ri = dg_listdeleteprc.Row;
            return_kala();
            // Keeps the cursor at the same index, stepping back one if the list shrank past it.
            // With 5 rows and ri=4, a refresh to 4 rows gives 5 > 4, so ri becomes 3.
            if ((ri + 1) > dg_listdeleteprc.RowCount)
            {
                ri = ri - 1;
            }

            // With an empty list or no earlier selection, ri is negative and the cursor is left
            // unset.
            if (!(ri < 0))
            {
                dg_listdeleteprc.Row = ri;
            }


        }

        private void dg_listdeleteprc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Stops the grid's own Enter behavior (NextCell) from also moving the cursor.
                e.SuppressKeyPress = true;
                return_kala();
            }
        }

        private void dg_listdeleteprc_MouseClick(object sender, MouseEventArgs e)
        {

             // A right click opens the grid-settings form for the clicked grid, without blocking
             // this form.
             if (e.Button == MouseButtons.Right)
                {

                Janus.Windows.GridEX.GridEX g1 = (Janus.Windows.GridEX.GridEX)sender;
                    frmgridxsetting f2 = new frmgridxsetting(g1);
                    f2.Show();

                }
                    
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);

        }

        private void return_deleted_kala_Resize(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_listdeleteprc_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(return_deleted_kala));
            this.dg_listdeleteprc = new Janus.Windows.GridEX.GridEX();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdeleteprc)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_listdeleteprc
            // 
            this.dg_listdeleteprc.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listdeleteprc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listdeleteprc.AutomaticSort = false;
            dg_listdeleteprc_DesignTimeLayout.LayoutString = resources.GetString("dg_listdeleteprc_DesignTimeLayout.LayoutString");
            this.dg_listdeleteprc.DesignTimeLayout = dg_listdeleteprc_DesignTimeLayout;
            this.dg_listdeleteprc.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.NextCell;
            this.dg_listdeleteprc.FilterRowFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dg_listdeleteprc.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeleteprc.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeleteprc.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdeleteprc.FocusCellFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeleteprc.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdeleteprc.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listdeleteprc.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listdeleteprc.GridLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.dg_listdeleteprc.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_listdeleteprc.GroupByBoxVisible = false;
            this.dg_listdeleteprc.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.dg_listdeleteprc.HeaderFormatStyle.BackColorGradient = System.Drawing.Color.LightSteelBlue;
            this.dg_listdeleteprc.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_listdeleteprc.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listdeleteprc.Location = new System.Drawing.Point(3, 2);
            this.dg_listdeleteprc.Name = "dg_listdeleteprc";
            this.dg_listdeleteprc.PreviewRowFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_listdeleteprc.PreviewRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeleteprc.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Navy;
            this.dg_listdeleteprc.RecordNavigator = true;
            this.dg_listdeleteprc.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeleteprc.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listdeleteprc.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listdeleteprc.SelectedFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
            this.dg_listdeleteprc.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listdeleteprc.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightYellow;
            this.dg_listdeleteprc.Size = new System.Drawing.Size(443, 283);
            this.dg_listdeleteprc.TabIndex = 1;
            this.dg_listdeleteprc.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listdeleteprc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_listdeleteprc_MouseClick);
            this.dg_listdeleteprc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_listdeleteprc_KeyDown);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(384, 291);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "خروج";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton2.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton2.Location = new System.Drawing.Point(323, 291);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton2.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton2.ShowFocusRectangle = false;
            this.uiButton2.Size = new System.Drawing.Size(60, 60);
            this.uiButton2.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Tag = "re";
            this.uiButton2.Text = "باز گشت";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(3, 291);
            this.btn_help.Name = "btn_help";
            this.btn_help.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_help.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_help.ShowFocusRectangle = false;
            this.btn_help.Size = new System.Drawing.Size(60, 60);
            this.btn_help.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_help.TabIndex = 14;
            this.btn_help.Tag = "help";
            this.btn_help.Text = "راهنما";
            this.btn_help.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
            // 
            // return_deleted_kala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 355);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.uiButton2);
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.dg_listdeleteprc);
            this.Name = "return_deleted_kala";
            this.Text = "باز گشت کالای حذف شده";
            this.Load += new System.EventHandler(this.return_deleted_kala_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.return_deleted_kala_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.return_deleted_kala_FormClosing);
            this.Resize += new System.EventHandler(this.return_deleted_kala_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_listdeleteprc)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
