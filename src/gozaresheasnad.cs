/*
 * A report form: the user enters a start and an end date, and the form fetches a table of records
 * for that range and shows it in a Janus grid that can be print-previewed. Each date box is
 * rewritten through main.machdate when focus leaves it, so the view button reads the normalized
 * text. The view button converts both dates with main.ptoe and passes them to
 * run_sp.goazresh_asnad. The shared helper myclass.s handles focus styling, form load and close,
 * and saving settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Janus.Data;
using Janus.Data.ModelBuilder;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;

namespace CYVELIN
{
    public class gozaresheasnad : orginal1
	{
        private System.Windows.Forms.Label label1;
        private EditBox tb_azdate;
        private System.Windows.Forms.Label label2;
        private EditBox tb_tadate;
        private UIButton bt_view;        
        private UIButton bt_exit;
        private Janus.Windows.GridEX.GridEX dg_gozaresh3;
        private UIGroupBox panel1;
        private GridEXPrintDocument gridEXPrintDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private Janus.Windows.EditControls.UIButton bt_chap;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Janus.Windows.EditControls.UIButton btn_help;
        private System.ComponentModel.IContainer components = null;

        public gozaresheasnad()
		{
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Lets the form-level KeyDown handler see Enter, Escape and Shift+F11 before the
            // focused control does; without it those shortcuts would not work while a text box or
            // button has focus.
            KeyPreview = true;
		}

        private void bt_exit_Click(object sender, System.EventArgs e)
		{
			Close();			
		}
		private void tb_azdate_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_date(tb_azdate);
		}

		private void tb_azdate_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			// The box's text is replaced by whatever machdate returns for the trimmed input, with
			// mainclass.Nz supplying an empty string as the fallback.
			string d=main.machdate(mainclass.Nz(tb_azdate.Text.Trim(),""));
			tb_azdate.Text=d;

			myclass.s.tb_l(tb_azdate);
		}

		private void tb_tadate_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_date(tb_tadate);
		}

		private void tb_tadate_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			string d=main.machdate(mainclass.Nz(tb_tadate.Text,""));
			tb_tadate.Text=d;
			
			myclass.s.tb_l(tb_tadate);
		}
        
		private void bt_view_Enter(object sender, System.EventArgs e)
		{
			myclass.s.btn_e(bt_view);
		}

		private void bt_view_Leave(object sender, System.EventArgs e)
		{
			myclass.s.btn_l(bt_view);
		}

		private void bt_exit_Enter(object sender, System.EventArgs e)
		{
			myclass.s.btn_e(bt_exit);
		}

		private void bt_exit_Leave(object sender, System.EventArgs e)
		{
			myclass.s.btn_l(bt_exit);
		}

		private void pivotdate1_Load(object sender, System.EventArgs e)
		{
			myclass.s.frm_load(this);

            // Only the end date is prefilled, with mainclass.ShamsiDateNow; the start date stays
            // empty, so the first view click asks for it.
            tb_tadate.Text = mainclass.ShamsiDateNow();

            // The grid layout is restored only when the global grid_setting flag is on; otherwise
            // the grid keeps its design-time layout.
            if (globalvarable.grid_setting == true)
            {
                dg_gozaresh3.LoadComponentSettings();

            }
        }

		private void pivotdate1_Enter(object sender, System.EventArgs e)
		{
            
        }

		private void pivotdate1_Leave(object sender, System.EventArgs e)
		{
			
		}

		private void pivotdate1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals(System.Windows.Forms.Keys.Enter))
			{
				// Stops Enter from reaching the control, then SendKeys moves focus to the next
				// control in tab order.
				e.SuppressKeyPress=true;
				System.Windows.Forms.SendKeys.Send("{Tab}");
			}

			if (e.KeyCode.Equals(System.Windows.Forms.Keys.Escape))    Close();

			// The bitmask test passes whenever Shift is among the held modifiers, so
			// Ctrl+Shift+F11 also opens the calculator.
			if ((e.Modifiers & System.Windows.Forms.Keys.Shift)==System.Windows.Forms.Keys.Shift && e.KeyCode.Equals(System.Windows.Forms.Keys.F11))myclass.s.showcalculator(); 	
		}

        private void bt_view_Click(object sender, System.EventArgs e)
        {
            // The checks run in order: both boxes must be non-empty, then each must pass
            // chk_date_janus. The first failure puts focus on that box and stops the click, so no
            // query runs.
            if (String.IsNullOrEmpty(tb_azdate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ آغاز گزارش را وارد کنید");
                tb_azdate.Focus();
                return;
            }

            if (String.IsNullOrEmpty(tb_tadate.Text.Trim()))
            {
                MessageBox.Show("لطفا تاریخ انتهای گزارش را وارد کنید");
                tb_tadate.Focus();
                return;
            }

            if (mainclass.chk_date_janus (tb_azdate)==false)
            {
                tb_azdate.Focus();
                return;
            }

            if (mainclass.chk_date_janus(tb_tadate) == false)
            {
                tb_tadate.Focus();
                return;
            }

            System.Data.DataTable _DataTable = new System.Data.DataTable();
          
            DateTime _azdate = main.ptoe(tb_azdate.Text);
            DateTime _tadate = main.ptoe(tb_tadate.Text);

            // The empty table built above is replaced by the table the call returns.
            _DataTable=run_sp.goazresh_asnad(_azdate, _tadate);
                              
            // The old binding is cleared before the new table is attached.
            dg_gozaresh3.DataSource = null;
            dg_gozaresh3.DataSource = _DataTable;
        }

        private void pivotdate2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // FormClosing fires before FormClosed, so the form settings are saved before frm_close
            // runs.
            myclass.s.save_form_setting(this);
        }

        private void pivotdate2_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            myclass.s.frm_close(this);
        }

        private void bt_chap_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The page settings are reapplied on every click before the preview opens. Margins
                // are in hundredths of an inch, so 30 is 0.3 inch and the left margin of 1 is
                // almost none. The preview renders gridEXPrintDocument1, which InitializeComponent
                // binds to dg_gozaresh3.
                gridEXPrintDocument1.ExpandFarColumn = false;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Bottom = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Top = 30;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Left = 1;
                gridEXPrintDocument1.DefaultPageSettings.Margins.Right = 30;
                gridEXPrintDocument1.HeaderDistance = 15;
                printPreviewDialog1.ShowDialog();
            }
            catch { }
        }

        private void dg_gozaresh_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A right-click opens frmgridxsetting for the clicked grid as a non-modal window; the
            // sender is cast, so this handler must only be attached to a GridEX.
            if (e.Button == MouseButtons.Right)//right click
            {
                Janus.Windows.GridEX.GridEX _dg = (Janus.Windows.GridEX.GridEX)sender;
                frmgridxsetting frm = new frmgridxsetting(_dg);
                frm.Show();
            }
        }

        private void btn_help_Click(object sender, System.EventArgs e)
        {
            helpsaba.show(this);
        }

        private void gozaresheasnad_Resize(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Owned components are disposed only on an explicit Dispose(true), not from a
			// finalizer; the base class is disposed in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Janus.Windows.GridEX.GridEXLayout dg_gozaresh3_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(gozaresheasnad));
            this.label1 = new System.Windows.Forms.Label();
            this.tb_azdate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_tadate = new Janus.Windows.GridEX.EditControls.EditBox();
            this.bt_view = new Janus.Windows.EditControls.UIButton();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.dg_gozaresh3 = new Janus.Windows.GridEX.GridEX();
            this.panel1 = new Janus.Windows.EditControls.UIGroupBox();
            this.bt_chap = new Janus.Windows.EditControls.UIButton();
            this.gridEXPrintDocument1 = new Janus.Windows.GridEX.GridEXPrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_help = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.dg_gozaresh3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            this.ResumeLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(703, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 14);
            this.label1.TabIndex = 3;
            this.label1.Text = "از تاريخ:";
            // 
            // tb_azdate
            // 
            this.tb_azdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_azdate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_azdate.Location = new System.Drawing.Point(577, 9);
            this.tb_azdate.MaxLength = 10;
            this.tb_azdate.Name = "tb_azdate";
            this.tb_azdate.Size = new System.Drawing.Size(120, 22);
            this.tb_azdate.TabIndex = 0;
            this.tb_azdate.Tag = "label1,se";
            this.tb_azdate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_azdate.Leave += new System.EventHandler(this.tb_azdate_Leave);
            this.tb_azdate.Enter += new System.EventHandler(this.tb_azdate_Enter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(493, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "تا تاريخ:";
            // 
            // tb_tadate
            // 
            this.tb_tadate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_tadate.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
            this.tb_tadate.Location = new System.Drawing.Point(367, 7);
            this.tb_tadate.MaxLength = 10;
            this.tb_tadate.Name = "tb_tadate";
            this.tb_tadate.Size = new System.Drawing.Size(120, 22);
            this.tb_tadate.TabIndex = 1;
            this.tb_tadate.Tag = "label2,se";
            this.tb_tadate.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.tb_tadate.Leave += new System.EventHandler(this.tb_tadate_Leave);
            this.tb_tadate.Enter += new System.EventHandler(this.tb_tadate_Enter);
            // 
            // bt_view
            // 
            this.bt_view.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_view.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_view.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_view.Location = new System.Drawing.Point(282, 8);
            this.bt_view.Name = "bt_view";
            this.bt_view.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_view.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_view.ShowFocusRectangle = false;
            this.bt_view.Size = new System.Drawing.Size(60, 60);
            this.bt_view.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_view.TabIndex = 0;
            this.bt_view.Tag = "sh";
            this.bt_view.Text = "مشاهده";
            this.bt_view.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_view.Click += new System.EventHandler(this.bt_view_Click);
            this.bt_view.Enter += new System.EventHandler(this.bt_view_Enter);
            this.bt_view.Leave += new System.EventHandler(this.bt_view_Leave);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(162, 8);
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
            this.bt_exit.Enter += new System.EventHandler(this.bt_exit_Enter);
            this.bt_exit.Leave += new System.EventHandler(this.bt_exit_Leave);
            // 
            // dg_gozaresh3
            // 
            this.dg_gozaresh3.AllowColumnDrag = false;
            this.dg_gozaresh3.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_gozaresh3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dg_gozaresh3_DesignTimeLayout.LayoutString = resources.GetString("dg_gozaresh3_DesignTimeLayout.LayoutString");
            this.dg_gozaresh3.DesignTimeLayout = dg_gozaresh3_DesignTimeLayout;
            this.dg_gozaresh3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_gozaresh3.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.dg_gozaresh3.GroupByBoxVisible = false;
            this.dg_gozaresh3.GroupMode = Janus.Windows.GridEX.GroupMode.Collapsed;
            this.dg_gozaresh3.Location = new System.Drawing.Point(1, 36);
            this.dg_gozaresh3.Margin = new System.Windows.Forms.Padding(1);
            this.dg_gozaresh3.Name = "dg_gozaresh3";
            this.dg_gozaresh3.Size = new System.Drawing.Size(769, 363);
            this.dg_gozaresh3.TabIndex = 1;
            this.dg_gozaresh3.TabStop = false;
            this.dg_gozaresh3.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.dg_gozaresh3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_gozaresh_MouseClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.bt_chap);
            this.panel1.Controls.Add(this.bt_view);
            this.panel1.Controls.Add(this.bt_exit);
            this.panel1.Location = new System.Drawing.Point(420, 403);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 77);
            this.panel1.TabIndex = 7;
            // 
            // bt_chap
            // 
            this.bt_chap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_chap.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.bt_chap.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_chap.Location = new System.Drawing.Point(222, 8);
            this.bt_chap.Name = "bt_chap";
            this.bt_chap.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_chap.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_chap.ShowFocusRectangle = false;
            this.bt_chap.Size = new System.Drawing.Size(60, 60);
            this.bt_chap.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_chap.TabIndex = 1;
            this.bt_chap.Tag = "pr";
            this.bt_chap.Text = "چاپ";
            this.bt_chap.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.bt_chap.Click += new System.EventHandler(this.bt_chap_Click);
            // 
            // gridEXPrintDocument1
            // 
            this.gridEXPrintDocument1.ExpandFarColumn = false;
            this.gridEXPrintDocument1.GridEX = this.dg_gozaresh3;
            this.gridEXPrintDocument1.PrintCollapsedRows = false;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.gridEXPrintDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(703, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاريخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(493, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا تاريخ:";
            // 
            // btn_help
            // 
            this.btn_help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_help.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            this.btn_help.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_help.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btn_help.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.btn_help.Location = new System.Drawing.Point(12, 411);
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
            // gozaresheasnad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 480);
            this.Controls.Add(this.btn_help);
            this.Controls.Add(this.dg_gozaresh3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_tadate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_azdate);
            this.Controls.Add(this.panel1);
            this.Name = "gozaresheasnad";
            this.Text = "گزارش اسناد";
            this.Load += new System.EventHandler(this.pivotdate1_Load);
            this.Enter += new System.EventHandler(this.pivotdate1_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.pivotdate2_FormClosed);
            this.Leave += new System.EventHandler(this.pivotdate1_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pivotdate2_FormClosing);
            this.Resize += new System.EventHandler(this.gozaresheasnad_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pivotdate1_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dg_gozaresh3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
