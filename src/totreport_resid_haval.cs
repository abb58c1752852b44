/*
 * Shows a modal dialog that loads `resid_kala` rows whose `idfactor` is 0, joined to `tafseal` for
 * the name, into a read-only grid under a fixed warning text. The dialog then reports the user's
 * choice through `DialogResult`: OK from `bt_exit` and Cancel from `uiButton1`. The caller reads
 * that result after the form closes.
 */
using System;
 using System.ComponentModel;
 using System.Data;
using System.Drawing;
 using Janus.Data;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using System.Data.OleDb;
using System.Windows.Forms;


namespace CYVELIN
{
    public class totreport_resid_haval : orginal1
    {
        public Janus.Windows.GridEX.GridEX dg_totreport_resid;
        public System.Windows.Forms.TextBox textBox1;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton uiButton1;

        public totreport_resid_haval()
        {
            InitializeComponent();

         
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        private void totreport_resid_haval_Load(object sender, EventArgs e)
        {
            textBox1.Text = "در زیر لیست حواله و رسیدهایی وجود دارد که هنوز ریالی نشده است و وجود این ثبتها می توان تاثیر زیادی در سود محاسبه شده داشته باشد .\r\n آیا از ادامه محاسبه مطمئن هستید";

            // The inner join drops any `resid_kala` row whose `idcast` has no matching
            // `tafseal.id`, so such rows never appear in the list.
            string sql = "SELECT " +
"resid_kala.sharh, resid_kala.idtot," +
" dbo.pdate(resid_kala.dat) AS dat, " +
"resid_kala.idfactor, tafseal.nam " +
" FROM         resid_kala " +
" INNER JOIN  tafseal ON resid_kala.idcast = tafseal.id " +
" WHERE     (resid_kala.idfactor = 0)";
            DataSet ds = new DataSet();
            ds = mainclass.selsql(sql);
            // The grid binds directly to the first table that `selsql` returns.
            dg_totreport_resid.DataSource = ds.Tables[0];

        }

        private void bt_exit_Click(object sender, EventArgs e)
        {
            // The designer sets this button's `DialogResult` to Cancel, so this line is what makes
            // "continue" reach the caller as OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void totreport_resid_haval_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(totreport_resid_haval));
            this.dg_totreport_resid = new Janus.Windows.GridEX.GridEX();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_totreport_resid)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_totreport_resid
            // 
            this.dg_totreport_resid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_totreport_resid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_totreport_resid.AutomaticSort = false;
            this.dg_totreport_resid.BackColor = System.Drawing.Color.WhiteSmoke;
            gridLayout.LayoutString = resources.GetString("dg_totreport_resid_DesignTimeLayout.LayoutString");
            this.dg_totreport_resid.DesignTimeLayout = gridLayout;
            this.dg_totreport_resid.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_totreport_resid.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_totreport_resid.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_totreport_resid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_totreport_resid.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dg_totreport_resid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_totreport_resid.GroupByBoxVisible = false;
            this.dg_totreport_resid.Location = new System.Drawing.Point(0, 88);
            this.dg_totreport_resid.Name = "dg_totreport_resid";
            this.dg_totreport_resid.RecordNavigator = true;
            this.dg_totreport_resid.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_totreport_resid.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_totreport_resid.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_totreport_resid.Size = new System.Drawing.Size(633, 243);
            this.dg_totreport_resid.TabIndex = 0;
            this.dg_totreport_resid.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlToControl;
            this.dg_totreport_resid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textBox1.Location = new System.Drawing.Point(2, 10);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(631, 66);
            this.textBox1.TabIndex = 3;
            this.textBox1.TabStop = false;
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.bt_exit.Location = new System.Drawing.Point(573, 337);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 1;
            this.bt_exit.Tag = "sl";
            this.bt_exit.Text = "ادامه";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton1.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.uiButton1.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
            this.uiButton1.Location = new System.Drawing.Point(513, 337);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.uiButton1.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.uiButton1.ShowFocusRectangle = false;
            this.uiButton1.Size = new System.Drawing.Size(60, 60);
            this.uiButton1.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.uiButton1.TabIndex = 2;
            this.uiButton1.Tag = "ex";
            this.uiButton1.Text = "اتصراف";
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // totreport_resid_haval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 409);
            this.ControlBox = false;
            this.Controls.Add(this.uiButton1);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dg_totreport_resid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "totreport_resid_haval";
            this.Text = "لیست حواله و رسیدهایی که زیالی نشده است";
            this.Load += new System.EventHandler(this.totreport_resid_haval_Load);
            this.Resize += new System.EventHandler(this.totreport_resid_haval_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_totreport_resid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
