/*
 * Lets the user pick a row of dbo.anbar (only rows where stut is 0) from a grid and passes the
 * pick back to the a1 form given to the constructor. Load fills the grid, and Enter checks the
 * row's idchild with mainclass.cup. If the check passes, it writes the row's values into frma's
 * tb_idanbar and tb_anbar, then calls refresh_dg_agnas.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Janus.Data;

#endregion

namespace CYVELIN
{
    public class anbarchoic : Form
    {
        /// <summary>
        /// Owner form that receives the chosen row; it is set once in the constructor, before
        /// InitializeComponent runs.
        /// </summary>
        private a1 frma;
        public Janus.Windows.GridEX.GridEX dg_anbarchoic;
        private System.ComponentModel.IContainer components = null;

        public anbarchoic(a1 a)
        {
            frma = a;
            InitializeComponent();
        }
        void fillanbar()
        {
            // The grid is bound to the first table of the returned DataSet.
            DataSet ds = mainclass.selsql("select id,nam,idchild from dbo.anbar where stut=0");
            dg_anbarchoic.DataSource = ds.Tables[0];
        }

        private void anbarchoic_Load(object sender, EventArgs e)
        {
            rpti.userset();
            // The saved grid layout is loaded only when the global grid_setting flag is on, and
            // before the data is bound.
            if (globalvarable.grid_setting)
            {
                dg_anbarchoic.LoadComponentSettings();
            }
            fillanbar();
            CYVELIN.myclass.s.frm_load(this);
        }

        private void anbarchoic_Leave(object sender, EventArgs e)
        {
        }

        private void anbarchoic_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dg_anbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_anbarchoic);
            if (e.KeyCode == Keys.Escape)
                Close();
            if (e.KeyCode == Keys.Return)  //enter
            {
                // Suppressing the key stops the grid from also acting on Enter itself.
                e.SuppressKeyPress = true;

                int idn = 0;
                // With zero rows nothing is written back and the form just closes.
                if (dg_anbarchoic.RowCount > 0)
                {
                    idn = Convert.ToInt32(dg_anbarchoic.GetRow().Cells["idchild"].Value);
                    // If cup refuses the idchild, an error is shown and the method returns early,
                    // so the form stays open for another choice.
                    if (!mainclass.cup(idn))
                    {
                        MessageBox.Show("شما مجوز دسترسی به این انبار را نداريد", "نرم افزار حسابداري نوا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                        return;
                    }
                    frma.tb_idanbar.Text = dg_anbarchoic.GetRow().Cells["anbarid"].Value.ToString();
                    frma.tb_anbar.Text = dg_anbarchoic.GetRow().Cells["anbarnam"].Value.ToString();
                    // refresh_dg_agnas runs only after both owner text boxes hold the new values.
                    frma.refresh_dg_agnas();
                }
                Close();
            }

        }

        private void dg_anbar_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens a non-modal settings form bound to this grid.
            if (e.Button == MouseButtons.Right)
            {
                var f = new frmgridxsetting(dg_anbarchoic);
                f.Show();
            }
        }

        private void anbarchoic_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);
        }

        private void anbarchoic_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Settings are saved while closing, before FormClosed passes the form to frm_close.
            CYVELIN.myclass.s.save_form_setting(this);
        }

        private void anbarchoic_Resize(object sender, EventArgs e)
        {
            ResumeLayout();
        }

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
            Janus.Windows.GridEX.GridEXLayout dg_anbarchoic_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anbarchoic));
            this.dg_anbarchoic = new Janus.Windows.GridEX.GridEX();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarchoic)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_anbarchoic
            // 
            this.dg_anbarchoic.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.dg_anbarchoic.AutomaticSort = false;
            dg_anbarchoic_DesignTimeLayout.LayoutString = resources.GetString("dg_anbarchoic_DesignTimeLayout.LayoutString");
            this.dg_anbarchoic.DesignTimeLayout = dg_anbarchoic_DesignTimeLayout;
            this.dg_anbarchoic.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.FocusCellFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarchoic.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarchoic.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_anbarchoic.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dg_anbarchoic.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_anbarchoic.GroupByBoxVisible = false;
            this.dg_anbarchoic.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.dg_anbarchoic.Location = new System.Drawing.Point(0, 0);
            this.dg_anbarchoic.Name = "dg_anbarchoic";
            this.dg_anbarchoic.RecordNavigator = true;
            this.dg_anbarchoic.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_anbarchoic.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_anbarchoic.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_anbarchoic.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_anbarchoic.Size = new System.Drawing.Size(428, 320);
            this.dg_anbarchoic.TabIndex = 1;
            this.dg_anbarchoic.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_anbarchoic.MouseClick += new MouseEventHandler(this.dg_anbar_MouseClick);
            this.dg_anbarchoic.KeyDown += new KeyEventHandler(this.dg_anbar_KeyDown);
            // 
            // anbarchoic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 320);
            this.Controls.Add(this.dg_anbarchoic);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anbarchoic";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب انبار";
            this.Load += new EventHandler(this.anbarchoic_Load);
            this.FormClosed += new FormClosedEventHandler(this.anbarchoic_FormClosed);
            this.Leave += new EventHandler(this.anbarchoic_Leave);
            this.FormClosing += new FormClosingEventHandler(this.anbarchoic_FormClosing);
            this.Resize += new EventHandler(this.anbarchoic_Resize);
            this.KeyDown += new KeyEventHandler(this.anbarchoic_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbarchoic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
