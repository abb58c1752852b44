/*
 * Lists warehouses from the stored procedure "anbargardaniq" in a grid, lets the user tick rows
 * through the "sel" column, and, after a confirmation dialog, passes each ticked row's "id" to
 * run_sp.ins_anbargardani_anbar before closing. Load fills the grid first, then applies saved grid
 * settings and registers the form with myclass.s. FormClosing saves form settings and FormClosed
 * reports the close to myclass.s. The single connection field is opened and closed inside
 * list_select only.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
    public class anbargardani_anbar : Form
    {
        public Janus.Windows.GridEX.GridEX dg_anbargardani_anbar;
        private Janus.Windows.EditControls.UIButton bt_exit;
        private Janus.Windows.EditControls.UIButton bt_sabt;
        /// <summary>
        /// Built once per form instance; list_select opens it and its finally block closes it, so
        /// it stays closed between calls.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(mainclass.ConString());
        private TextBox tb_dbnam;
        private TextBox tb_backuppath;
        private Janus.Windows.EditControls.UIButton btn_help;
        private IContainer components = null;

        public anbargardani_anbar()
        {
            this.InitializeComponent();
        }
        private void bt_exit_Click(object sender, EventArgs e)
        {
            this.Close();

        }
        private void list_select()
        {
            DataSet dsShow = new DataSet();
            try
            {
                conn.Open();
                System.Data.SqlClient.SqlCommand command = conn.CreateCommand();
                command.CommandText = "anbargardaniq"; ;
                // SqlCommand.CommandTimeout is counted in seconds.
                command.CommandTimeout = 15000;
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@state", 8);
                System.Data.SqlClient.SqlDataAdapter dadapter = new System.Data.SqlClient.SqlDataAdapter(command);
                dsShow.Clear();
                dadapter.Fill(dsShow);
                dg_anbargardani_anbar.DataSource = dsShow.Tables[0];
            }
            catch (System.Data.SqlClient.SqlException err)
            {
                MessageBox.Show(extention.setlenformsg(err.Message), "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                run_sp.set_exception_log(this.Name, "anbargardaniq", extention.setlenformsg(err.Message),"8");
            }
            catch (Exception err)
            {
                run_sp.set_exception_log(this.Name, "no_sp,list_select()", extention.setlenformsg(err.Message),"");
            }
            finally
            {
                conn.Close();
            }

        }
        /// <summary>
        /// KeyPreview is set so Escape reaches frmbackup_KeyDown even while the grid has focus.
        /// Saved column settings load only when globalvarable.grid_setting is true.
        /// </summary>
        private void frmbackup_Load(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            this.list_select();

            rpti.userset();
            if (globalvarable.grid_setting)
            {
                this.dg_anbargardani_anbar.LoadComponentSettings();
            }
            CYVELIN.myclass.s.frm_load(this);

        }
        /// <summary>
        /// Makes two passes over the rows. The first pass only counts ticked rows so it can refuse
        /// with an error when none are ticked. The second pass runs only after OK and inserts each
        /// ticked row. Example: three rows with rows 0 and 2 ticked gives a count of 2, then two
        /// inserts with those rows' ids. Cancel leaves the form open with the ticks kept.
        /// </summary>
        private void bt_sabt_Click(object sender, EventArgs e)
        {
            // An empty grid returns silently, without a message.
            if (dg_anbargardani_anbar.RecordCount <= 0)
                return;
            int a = 0;
            for (int i = 0; i < this.dg_anbargardani_anbar.RowCount; i++)
            {
                if (Convert.ToBoolean(dg_anbargardani_anbar.GetRow(i).Cells["sel"].Value))
                {
                    a++;
                }
            }
            if (a == 0)
            {
                MessageBox.Show("ثبت امکان پذیر نیست , هیچ انباری انتخاب نشده است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                return;
            }
            if (MessageBox.Show("در زمان تشکیل لیست انبار گردانی موجودی کالاهای انبار بررسی میگردد و ممکن است بررسی موجودی کالا کمی وقت گیر باشد\r\n لطفا کمی صبر کنید", "صبا", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.OK)
            {
                a = 0;
                for (int i = 0; i < this.dg_anbargardani_anbar.RowCount; i++)
                {
                    if (Convert.ToBoolean(dg_anbargardani_anbar.GetRow(i).Cells["sel"].Value))
                    {
                        int idanbar = Convert.ToInt32(dg_anbargardani_anbar.GetRow(i).Cells["id"].Value);
                        run_sp.ins_anbargardani_anbar(idanbar);
                        a++;
                    }
                }
                // Closes only after every ticked row has been sent to ins_anbargardani_anbar.
                this.Close();
            }
        }

        private void frmbackup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void frmbackup_FormClosed(object sender, FormClosedEventArgs e)
        {
            CYVELIN.myclass.s.frm_close(this);

        }

        /// <summary>
        /// A right-click on the grid opens frmgridxsetting without waiting for it (Show, not
        /// ShowDialog), bound to this grid.
        /// </summary>
        private void dg_periods_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                frmgridxsetting gs = new frmgridxsetting(this.dg_anbargardani_anbar);
                gs.Show();
            }
        }
        /// <summary>
        /// The Pause key clears the grid's sort order through myclass.s.
        /// </summary>
        private void dg_periods_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Pause)
                CYVELIN.myclass.s.remove_gridex_sorts(dg_anbargardani_anbar);
        }

        /// <summary>
        /// FormClosing runs before FormClosed, so settings are saved before frm_close is called.
        /// </summary>
        private void frmbackup_FormClosing(object sender, FormClosingEventArgs e)
        {
            CYVELIN.myclass.s.save_form_setting(this);

        }

        /// <summary>
        /// The two hidden text boxes share myclass.s enter and leave handlers.
        /// </summary>
        private void tb_backuppath_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }

        private void tb_dbnam_Enter(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.enter(sender);

        }

        private void tb_backuppath_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void tb_dbnam_Leave(object sender, EventArgs e)
        {
            CYVELIN.myclass.s.leave(sender);

        }

        private void btn_help_Click(object sender, EventArgs e)
        {
            helpsaba.show(this);
        }

        private void anbargardani_anbar_Resize(object sender, EventArgs e)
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
        /// Designer setup: the grid's columns come from the layout string in the form's resources.
        /// Grid mouse and key events go to the dg_periods handlers, and form events go to the
        /// frmbackup handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout anbargardani_anbar_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(anbargardani_anbar));
            this.dg_anbargardani_anbar = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.bt_sabt = new Janus.Windows.EditControls.UIButton();
            this.tb_dbnam = new System.Windows.Forms.TextBox();
            this.tb_backuppath = new System.Windows.Forms.TextBox();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_anbar)).BeginInit();
            this.SuspendLayout();
            // 
            // dg_anbargardani_anbar
            // 
            this.dg_anbargardani_anbar.AlternatingRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_anbargardani_anbar.AlternatingRowFormatStyle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.dg_anbargardani_anbar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_anbargardani_anbar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dg_anbargardani_anbar.BlendColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dg_anbargardani_anbar.CardColumnHeaderFormatStyle.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.dg_anbargardani_anbar.CardColumnHeaderFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dg_anbargardani_anbar.ControlStyle.ControlColor = System.Drawing.SystemColors.InactiveCaption;
            anbargardani_anbar_DesignTimeLayout.LayoutString = resources.GetString("dg_anbargardani_anbar_DesignTimeLayout.LayoutString");
            this.dg_anbargardani_anbar.DesignTimeLayout = anbargardani_anbar_DesignTimeLayout;
            this.dg_anbargardani_anbar.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.Default;
            this.dg_anbargardani_anbar.FocusCellFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_anbargardani_anbar.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_anbargardani_anbar.FocusStyle = Janus.Windows.GridEX.FocusStyle.SolidDots;
            this.dg_anbargardani_anbar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_anbargardani_anbar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.DashDot;
            this.dg_anbargardani_anbar.GroupByBoxVisible = false;
            this.dg_anbargardani_anbar.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.dg_anbargardani_anbar.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_anbargardani_anbar.Location = new System.Drawing.Point(0, 0);
            this.dg_anbargardani_anbar.Name = "dg_anbargardani_anbar";
            this.dg_anbargardani_anbar.RecordNavigator = true;
            this.dg_anbargardani_anbar.RepeatHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dg_anbargardani_anbar.SelectedFormatStyle.BackColor = System.Drawing.Color.SteelBlue;
            this.dg_anbargardani_anbar.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_anbargardani_anbar.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
            this.dg_anbargardani_anbar.SelectedInactiveFormatStyle.BackColorGradient = System.Drawing.Color.WhiteSmoke;
            this.dg_anbargardani_anbar.Size = new System.Drawing.Size(369, 291);
            this.dg_anbargardani_anbar.TabIndex = 0;
            this.dg_anbargardani_anbar.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
            this.dg_anbargardani_anbar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_anbargardani_anbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_periods_MouseClick);
            this.dg_anbargardani_anbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_periods_KeyDown);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(214, 297);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ca";
            this.bt_exit.Text = "انصراف";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // bt_sabt
            // 
            this.bt_sabt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_sabt.Location = new System.Drawing.Point(274, 297);
            this.bt_sabt.Name = "bt_sabt";
            this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_sabt.ShowFocusRectangle = false;
            this.bt_sabt.Size = new System.Drawing.Size(93, 60);
            this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_sabt.TabIndex = 1;
            this.bt_sabt.Tag = "ne.ag";
            this.bt_sabt.Text = "ایجاد انبار گردانی";
            this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
            // 
            // tb_dbnam
            // 
            this.tb_dbnam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_dbnam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_dbnam.Location = new System.Drawing.Point(0, 333);
            this.tb_dbnam.Name = "tb_dbnam";
            this.tb_dbnam.Size = new System.Drawing.Size(30, 21);
            this.tb_dbnam.TabIndex = 3;
            this.tb_dbnam.Visible = false;
            this.tb_dbnam.Leave += new System.EventHandler(this.tb_dbnam_Leave);
            this.tb_dbnam.Enter += new System.EventHandler(this.tb_dbnam_Enter);
            // 
            // tb_backuppath
            // 
            this.tb_backuppath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tb_backuppath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_backuppath.Location = new System.Drawing.Point(36, 333);
            this.tb_backuppath.Name = "tb_backuppath";
            this.tb_backuppath.Size = new System.Drawing.Size(59, 21);
            this.tb_backuppath.TabIndex = 4;
            this.tb_backuppath.Visible = false;
            this.tb_backuppath.Leave += new System.EventHandler(this.tb_backuppath_Leave);
            this.tb_backuppath.Enter += new System.EventHandler(this.tb_backuppath_Enter);
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(0, 297);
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
            // anbargardani_anbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(369, 363);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.tb_backuppath);
            this.Controls.Add(this.tb_dbnam);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.bt_sabt);
            this.Controls.Add(this.dg_anbargardani_anbar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "anbargardani_anbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب انبارها ";
            this.Load += new System.EventHandler(this.frmbackup_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmbackup_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmbackup_FormClosing);
            this.Resize += new System.EventHandler(this.anbargardani_anbar_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmbackup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_anbargardani_anbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
