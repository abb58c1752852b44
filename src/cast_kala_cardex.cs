/*
 * A WinForms dialog that runs the stored procedure cast_kala_cardx_sp and shows its first result
 * table in a Janus grid. On Load it reads two integer keys from the a1 object passed to the
 * constructor: the text of tb_17 and the id cell of the current row of dg_agnasa1. It passes them
 * to fill_dg_cardx, and the grid then supports Excel export, sort reset, a column-settings window
 * and help. Shared myclass.s helpers are notified on load and on close, and they save form
 * settings before the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Windows.GridEX;
using System.Drawing;

namespace CYVELIN
{
    public class cast_kala_cardex : Form
    {
        private a1 a1;
        private Janus.Windows.GridEX.GridEX dg_cardxkala;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton btn_send;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public cast_kala_cardex(a1 a)
        {
            this.a1 =a;
            InitializeComponent();
        }

        private void fill_dg_cardx(int idcast,int idprc)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            SqlConnection cn2 = new SqlConnection(mainclass.ConString());
            try
            {
                cn2.Open();
                SqlCommand cmd = cn2.CreateCommand();
                cmd.CommandText = "cast_kala_cardx_sp";
                // SqlCommand.CommandTimeout is in seconds, so 15000 allows long-running queries.
                cmd.CommandTimeout=15000;
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@st", 1);
                cmd.Parameters.AddWithValue("@idcast", idcast);
                cmd.Parameters.AddWithValue("@idprc", idprc);
                SqlDataAdapter adp1 = new SqlDataAdapter(cmd);
                ds.Clear();
                adp1.Fill(ds);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(extention.setlenformsg(ex.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(Name, "cast_kala_cardx_sp", extention.setlenformsg(ex.Message), "1");
            }
            catch (Exception ex)
            {
                run_sp.set_exception_log(Name, "no_sp,fill_dg_cardx()", extention.setlenformsg(ex.Message), "");
            }
            finally
            {
                // Runs whether or not the query failed, so the connection is closed before the
                // grid is bound.
                cn2.Close();
            }
            if (ds.Tables.Count > 0) dg_cardxkala.DataSource = ds.Tables[0];
            ds.Dispose();
        }

        //***************************************************************
        private void cast_kala_cardex_Load(object sender, EventArgs e)
        {
            //*****Golbal Grid Set*****
            if (globalvarable.grid_setting == true)
            {
                // Saved grid layout is applied before data is bound, only when the global grid
                // setting is on.
                dg_cardxkala.LoadComponentSettings();
            }
            //*********************
            fill_dg_cardx(Convert.ToInt32(a1.tb_17.Text), Convert.ToInt32(a1.dg_agnasa1.GetRow().Cells["id"].Value));
            // Selects the last row when there is data; an empty result leaves no selection.
            if (dg_cardxkala.RowCount > 0) dg_cardxkala.MoveLast();
            if(!mainclass.cup(363))
            {
                // Hides the pric column whenever mainclass.cup(363) returns false.
                dg_cardxkala.RootTable.Columns["pric"].Visible = false;
            }
            CYVELIN.myclass.s.frm_load(this );
        }

        private void cast_kala_cardex_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// KeyPreview is true, so Escape reaches this form handler even when the grid has focus.
        /// </summary>
        private void cast_kala_cardex_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {       
                this.Close();
            }
        }

        private void dg_cardxkala_KeyDown(object sender, KeyEventArgs e)
        {
            // Pause clears any sorting the user applied to the grid.
            if (e.KeyCode == Keys.Pause) CYVELIN.myclass.s.remove_gridex_sorts(dg_cardxkala);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            myclass.s.sendToExcell(dg_cardxkala);
        }

        /// <summary>
        /// FormClosing fires before FormClosed, so settings are saved before frm_close runs.
        /// </summary>
        private void cast_kala_cardex_FormClosing(object sender, FormClosingEventArgs e)
        {
            myclass.s.save_form_setting(this);
        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void cast_kala_cardex_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        private void dg_cardxkala_MouseClick(object sender, MouseEventArgs e)
        {
            //***** grid Golbal setting show saved ************
            if (e.Button == MouseButtons.Right)
            {
                // Each right-click opens a new, non-modal settings window bound to this grid.
                frmgridxsetting obj_frmgridxsetting = new frmgridxsetting(dg_cardxkala);
                obj_frmgridxsetting.Show();
            }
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
        /// The grid's column layout comes from the resource string, not from code, so column names
        /// such as pric are defined there.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dg_cardxkala_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cast_kala_cardex));
            this.dg_cardxkala = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.btn_send = new Janus.Windows.EditControls.UIButton();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_cardxkala)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_cardxkala
            // 
            this.dg_cardxkala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_cardxkala_DesignTimeLayout.LayoutString = resources.GetString("dg_cardxkala_DesignTimeLayout.LayoutString");
            this.dg_cardxkala.DesignTimeLayout = dg_cardxkala_DesignTimeLayout;
            this.dg_cardxkala.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_cardxkala.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_cardxkala.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cardxkala.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_cardxkala.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dg_cardxkala.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_cardxkala.GroupByBoxVisible = false;
            this.dg_cardxkala.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_cardxkala.Location = new System.Drawing.Point(0, 12);
            this.dg_cardxkala.Name = "dg_cardxkala";
            this.dg_cardxkala.RecordNavigator = true;
            this.dg_cardxkala.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_cardxkala.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Horizontal;
            this.dg_cardxkala.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_cardxkala.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_cardxkala.Size = new System.Drawing.Size(725, 330);
            this.dg_cardxkala.TabIndex = 0;
            this.dg_cardxkala.TableSpacing = 1;
            this.dg_cardxkala.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_cardxkala.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_cardxkala_KeyDown);
            this.dg_cardxkala.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_cardxkala_MouseClick);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(605, 348);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // btn_send
            // 
            this.btn_send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_send.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_send.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_send.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_send.Location = new System.Drawing.Point(665, 348);
            this.btn_send.Name = "btn_send";
            this.btn_send.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.btn_send.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.btn_send.ShowFocusRectangle = false;
            this.btn_send.Size = new System.Drawing.Size(60, 60);
            this.btn_send.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.btn_send.TabIndex = 1;
            this.btn_send.Tag = "sn.ex";
            this.btn_send.Text = "اکسل";
            this.btn_send.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.btn_help.Location = new System.Drawing.Point(0, 348);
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
            // cast_kala_cardex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bt_exit;
            this.ClientSize = new System.Drawing.Size(728, 411);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.btn_send);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_cardxkala);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cast_kala_cardex";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کاردکس کالا";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cast_kala_cardex_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cast_kala_cardex_FormClosed);
            this.Load += new System.EventHandler(this.cast_kala_cardex_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cast_kala_cardex_KeyDown);
            this.Resize += new System.EventHandler(this.cast_kala_cardex_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_cardxkala)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
