/*
 * Closes accounts. The grid is filled from run_sp.endcast_sp1. An account can be closed in two
 * ways: by typing its number into ntb_shhesab, or by pressing Enter on the grid's current row.
 * Both ways reject a stut of -1 or 3. While Tag is "close", which endcast_Load sets, they also run
 * a step-3 query and refuse when mand is nonzero before calling endcast_sp4. Characters typed in
 * the grid build up in sstr and filter the grid through endcast_sp5 once timer1 has seen a 300 ms
 * pause.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CYVELIN
{
	public class endcast : orginal1
	{
		/// <summary>
		/// Step code passed as the first argument of every run_sp call here; each handler assigns
		/// it just before its call, so its value between calls carries no meaning.
		/// </summary>
		int    st;
		/// <summary>
		/// Sting  _ Search
		/// </summary>
		string sstr;
		/// <summary>
		/// Search  سرچ
		/// </summary>
		string srch;

		#region Constructor
		public endcast()
		{
			InitializeComponent();
		}
		#endregion

		#region Listener Function
		/// <summary>
		/// reload data in data grid
		/// </summary>
		private void list_select()
		{
			st = 1;

			DataSet dslst = new DataSet();

			// Step 1 returns the unfiltered list; only the first table of the result is bound to
			// the grid.
			dslst = run_sp.endcast_sp1(st);

			dg_listendcast.DataSource = dslst.Tables[0];
			dslst.Dispose();
		}

		private void list_select2()
		{
			// The accumulated text goes through mainclass.uch and is wrapped in % on both sides,
			// so typing 12 produces the pattern %12%.
			sstr = mainclass.uch(sstr);
			srch = "%" + sstr + "%";

			st = 5;

			DataSet dslst = new DataSet();

			// Step 5 receives that pattern, and its first table replaces the grid's source.
			dslst = run_sp.endcast_sp5(st, srch);

			dg_listendcast.DataSource = dslst.Tables[0];
			dslst.Dispose();
		}
		#endregion

		#region Event Main

		private void bt_exit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void ntb_shhesab_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Only Enter acts in the account box; other keys type normally.
			if (e.KeyChar == (char)13) //Enter
			{
				// The text must pass mainclass.IsNumeric before any query is made; otherwise the
				// box is refocused with its text selected.
				if (!mainclass.IsNumeric(ntb_shhesab.Text.Trim(), "", 0, 1))
				{
					MessageBox.Show("لطفا شماره حساب را اصلاح كنيد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					ntb_shhesab.Focus();
					ntb_shhesab.SelectAll();
					return;
				}
				DataSet    sh = new DataSet();
				DataSet    bt = new DataSet();

				int sh_hesab = Convert.ToInt32(mainclass.Nz(ntb_shhesab.Text.Trim(), "0"));

				//*** check hesab
				st = 2;

				// Step 2 looks the account up by number; an empty result stops the handler with a
				// message.
				sh = run_sp.endcast_sp2(st, sh_hesab);

				if (sh.Tables[0].Rows.Count == 0)
				{
					MessageBox.Show("چنين حسابي نداريم", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}
				// A stut of -1 or 3 stops here with a message; any other value goes on toward
				// closing.
				if (Convert.ToInt32(sh.Tables[0].Rows[0]["stut"]) == -1 || Convert.ToInt32(sh.Tables[0].Rows[0]["stut"]) == 3)
				{
					MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}

				//*** check band
				if (this.Tag.ToString() == "close")
				{
					// Step 3 runs only while Tag is "close". A nonzero mand in the first row
					// aborts. A zero mand shows a message and falls through to close. No rows at
					// all skips the message and also falls through.
					st = 3;

					sh.Clear();

					sh = run_sp.endcast_sp2(st, sh_hesab);

					if (sh.Tables[0].Rows.Count > 0)
					{
						if (Convert.ToDecimal(sh.Tables[0].Rows[0]["mand"]) != 0)
						{
							MessageBox.Show("اين حساب صفر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
						else
						{
							MessageBox.Show("حسابهاي قبل پيدا نشد.\r\nحساب بسته شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						}
					}
				} //if(this.Tag.ToString()=="close")

				st = 4;

				// Step 4 does the close; a return of 0 is shown as success and any other value as
				// failure, and the grid is reloaded with the full list either way.
				if (run_sp.endcast_sp4(st, sh_hesab) == 0)
					MessageBox.Show("حساب بسته شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				else
					MessageBox.Show("اشكال در بستن حساب", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

				list_select();
			} //if (e.KeyChar == (char)13)
		}

		private void endcast_Shown(object sender, System.EventArgs e)
		{
			// mainclass.cup(24) gates the form; Shown fires after Load, so without permission the
			// form closes before any data is fetched.
			if (!mainclass.cup(24))
			{
				MessageBox.Show("شما مجوز ورود به اين بخش را نداريد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
				Close();
				return;
			}

			list_select();
		}

		private void endcast_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keys kc = e.KeyCode;

			if (kc != Keys.Escape) return;

			Close();
		}

		private void endcast_Load(object sender, System.EventArgs e)
		{
			rpti.userset();
			if (globalvarable.grid_setting == true)
			{
				dg_listendcast.LoadComponentSettings();
			}
			// Setting Tag to "close" is what turns on the mand check in both close paths.
			this.Tag = "close";
			dg_listendcast.GroupByBoxVisible = false;
			myclass.s.frm_load(this);
		}

		private void dg_list_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pause clears the grid's sorts; the key is then still checked below.
			if (e.KeyCode == Keys.Pause) myclass.s.remove_gridex_sorts(dg_listendcast);

			long shift = (e.KeyCode == Keys.Shift ? 1 : 0);

			if (e.KeyCode == Keys.Escape) //Esc
			{
				Close();
				return;
			}
			else if (e.KeyCode == Keys.Return) //Enter
			{
				// Suppressing the key press keeps this Enter from also reaching dg_list_KeyPress.
				e.SuppressKeyPress = true;
				if (dg_listendcast.RowCount == 0) return;

				// Same stut rule as the typed path, read from the grid's current row.
				if (Convert.ToInt32(dg_listendcast.GetRow().Cells["stut"].Value) == -1 || Convert.ToInt32(dg_listendcast.GetRow().Cells["stut"].Value) == 3)
				{
					MessageBox.Show("اين حساب باز است", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
					return;
				}

				// Here the step-3 check, step 4 and the refresh all sit inside the Tag test, and
				// step 3 uses the row's id. Afterwards the grid is reloaded through list_select2,
				// which keeps the current search, instead of list_select.
				if (this.Tag.ToString() == "close")
				{
					//*** check band
					st = 3;

					DataSet bn = new DataSet();
					int id = Convert.ToInt32(dg_listendcast.GetRow().Cells["id"].Value);

					bn = run_sp.endcast_sp2(st, id);

					if (bn.Tables[0].Rows.Count > 0)
					{
						if (Convert.ToDecimal(bn.Tables[0].Rows[0]["mand"]) != 0)
						{
							MessageBox.Show("اين حساب صفر نيست", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
							return;
						}
						else
						{
							MessageBox.Show("حسابهاي قبل پيدا نشد.\r\nحساب بسته شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
						}
					}

					st = 4;

					run_sp.endcast_sp4(st, id);

					MessageBox.Show("حساب بسته شد", "نرم افزار حسابداري صبا", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

					list_select2();
				}
			}
		}

		private void dg_list_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Tab moves focus to the exit button; Enter and Space are ignored because KeyDown
			// already handles Enter.
			if (e.KeyChar == (char)9) //Tab
			{
				bt_exit.Focus();
				return;
			}

			if (e.KeyChar == (char)13) //Enter
				return;

			if (e.KeyChar == (char)32) //Space
				return;

			// Accepted characters are English letters, 128–254, 1515–1740, and 40–57 except '/'
			// (for example '(' is 40 and '9' is 57). Any other character leaves the search
			// unchanged.
			if ((e.KeyChar >= (char)65 && e.KeyChar <= (char)90) || //English upper
				 (e.KeyChar >= (char)97 && e.KeyChar <= (char)122) || //English lower
				 (e.KeyChar > (char)127 && e.KeyChar < (char)255) || //Simble
				 (e.KeyChar > (char)1514 && e.KeyChar < (char)1741) || //Persian & Arabic
				 (e.KeyChar > (char)39 && e.KeyChar < (char)58 && e.KeyChar != (char)47)) //()*+,-.0123456789
			{
				// Turning timer1 off and back on restarts its 300 ms interval, so the search runs
				// only once typing pauses.
				timer1.Enabled = false;

				sstr = sstr + mainclass.uch(e.KeyChar.ToString());

				timer1.Enabled = true;
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The timer stops itself first, so one pause triggers exactly one search.
			timer1.Enabled = false;
			list_select2();
		}

		#endregion

		#region else

		private void dg_list_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			// Left or Right clears the accumulated search and reloads using the pattern built from
			// empty text. The key is also marked as an input key, so the grid receives it.
			if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
			{
				sstr = "";
				list_select2();
				e.IsInputKey = true;
			}
		}

		private void ntb_shhesab_Enter(object sender, System.EventArgs e)
		{
			myclass.s.enter(sender);
			myclass.s.tb_ew((TextBox)sender);
		}

		private void ntb_shhesab_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);
			myclass.s.tb_lw((TextBox)sender);
		}

		private void dg_list_Enter(object sender, System.EventArgs e)
		{
			myclass.s.dg_e(dg_listendcast);
		}

		private void dg_list_Leave(object sender, System.EventArgs e)
		{
			myclass.s.dg_l(dg_listendcast);
		}

		private void endcast_Leave(object sender, System.EventArgs e)
		{
		}

		private void endcast_Enter(object sender, System.EventArgs e)
		{
		}

		private void label1_Enter(object sender, System.EventArgs e)
		{
			myclass.s.lb_e((Label)sender);
		}

		private void label1_Leave(object sender, System.EventArgs e)
		{
			myclass.s.lb_l((Label)sender);
		}

		private void dg_list_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// A right click opens a non-modal settings window bound to this grid.
				frmgridxsetting f = new frmgridxsetting(dg_listendcast);
				f.Show();
			}
		}

		private void endcast_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		private void uiGroupBox1_Click(object sender, System.EventArgs e)
		{
		}

		private void endcast_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Settings are saved in FormClosing, which runs before FormClosed calls frm_close.
			myclass.s.save_form_setting(this);
		}

		private void endcast_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}

		#endregion

		#region Dispose
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.GridEX dg_listendcast;
		private Janus.Windows.EditControls.UIButton bt_exit;
		private System.Windows.Forms.TextBox ntb_shhesab;
		/// <summary>
		/// Its 300 ms interval, set in InitializeComponent, is the typing pause that triggers a
		/// search.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout dg_listendcast_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(endcast));
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.ntb_shhesab = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dg_listendcast = new Janus.Windows.GridEX.GridEX();
            this.bt_exit = new Janus.Windows.EditControls.UIButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listendcast)).BeginInit();
            this.ResumeLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.ntb_shhesab);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(790, 54);
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // ntb_shhesab
            // 
            this.ntb_shhesab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ntb_shhesab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ntb_shhesab.Location = new System.Drawing.Point(542, 22);
            this.ntb_shhesab.Name = "ntb_shhesab";
            this.ntb_shhesab.Size = new System.Drawing.Size(145, 22);
            this.ntb_shhesab.TabIndex = 0;
            this.ntb_shhesab.Tag = "label1,se";
            this.ntb_shhesab.Leave += new System.EventHandler(this.ntb_shhesab_Leave);
            this.ntb_shhesab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ntb_shhesab_KeyPress);
            this.ntb_shhesab.Enter += new System.EventHandler(this.ntb_shhesab_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(688, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "شماره حساب:";
            this.label1.Leave += new System.EventHandler(this.label1_Leave);
            this.label1.Enter += new System.EventHandler(this.label1_Enter);
            // 
            // dg_listendcast
            // 
            this.dg_listendcast.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.dg_listendcast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_listendcast.AutomaticSort = false;
            dg_listendcast_DesignTimeLayout.LayoutString = resources.GetString("dg_listendcast_DesignTimeLayout.LayoutString");
            this.dg_listendcast.DesignTimeLayout = dg_listendcast_DesignTimeLayout;
            this.dg_listendcast.EnterKeyBehavior = Janus.Windows.GridEX.EnterKeyBehavior.ControlEnter;
            this.dg_listendcast.FilterRowFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.FilterRowFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.FilterRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listendcast.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listendcast.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.dg_listendcast.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_listendcast.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.dg_listendcast.GroupByBoxVisible = false;
            this.dg_listendcast.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;
            this.dg_listendcast.Location = new System.Drawing.Point(0, 54);
            this.dg_listendcast.Name = "dg_listendcast";
            this.dg_listendcast.RecordNavigator = true;
            this.dg_listendcast.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.CornflowerBlue;
            this.dg_listendcast.SelectedFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dg_listendcast.SelectedFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.dg_listendcast.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.Cornsilk;
            this.dg_listendcast.Size = new System.Drawing.Size(790, 437);
            this.dg_listendcast.TabIndex = 1;
            this.dg_listendcast.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlTab;
            this.dg_listendcast.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.dg_listendcast.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dg_list_PreviewKeyDown);
            this.dg_listendcast.Leave += new System.EventHandler(this.dg_list_Leave);
            this.dg_listendcast.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dg_list_MouseClick);
            this.dg_listendcast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_list_KeyDown);
            this.dg_listendcast.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dg_list_KeyPress);
            this.dg_listendcast.Enter += new System.EventHandler(this.dg_list_Enter);
            // 
            // bt_exit
            // 
            this.bt_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_exit.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.bt_exit.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Bottom;
            this.bt_exit.Location = new System.Drawing.Point(722, 498);
            this.bt_exit.Name = "bt_exit";
            this.bt_exit.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
            this.bt_exit.Office2007CustomColor = System.Drawing.Color.SteelBlue;
            this.bt_exit.ShowFocusRectangle = false;
            this.bt_exit.Size = new System.Drawing.Size(60, 60);
            this.bt_exit.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
            this.bt_exit.TabIndex = 2;
            this.bt_exit.Tag = "ex";
            this.bt_exit.Text = "خروج";
            this.bt_exit.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.bt_exit.Click += new System.EventHandler(this.bt_exit_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // endcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 564);
            this.Controls.Add(this.bt_exit);
            this.Controls.Add(this.dg_listendcast);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "endcast";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "حذف حساب";
            this.Load += new System.EventHandler(this.endcast_Load);
            this.Shown += new System.EventHandler(this.endcast_Shown);
            this.Enter += new System.EventHandler(this.endcast_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.endcast_FormClosed);
            this.Leave += new System.EventHandler(this.endcast_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.endcast_FormClosing);
            this.Resize += new System.EventHandler(this.endcast_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.endcast_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_listendcast)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
	}
}
