/*
 * Shows per-user limit rows from limit_user_sp and saves edits to the amount column. Loading calls
 * the procedure with @st = 1. Finishing an edit on a cell calls it with @st = 2, passing the row's
 * id and its lfs30 value. Grid layout settings are loaded when the form opens and saved as it
 * closes, through the shared form helper.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CYVELIN
{
	public class limit_user : orginal1
	{
		private GridEX dg_limit;
		private Janus.Windows.EditControls.UIButton bt_sabt;
		private System.ComponentModel.IContainer components = null;

		public limit_user()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Stored grid settings are applied only when the global grid_setting flag is on, and
		/// before the shared form setup runs.
		/// </summary>
		private void limit_user_Load(object sender, System.EventArgs e)
		{
			if (globalvarable.grid_setting)
			{
				this.dg_limit.LoadComponentSettings();
			}
			myclass.s.frm_load(this);
			refresh_dg();
		}

		private void refresh_dg()
		{
			SqlConnection con = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			DataSet ds = new DataSet();
			cmd.Connection = con;
			try
			{
				con.Open();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "limit_user_sp";
				cmd.Parameters.AddWithValue("@st", 1);
				SqlDataAdapter sda = new SqlDataAdapter(cmd);
				sda.Fill(ds);
				this.dg_limit.DataSource = ds.Tables[0];
			}
			catch (SqlException ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				// The last argument, "1", matches the @st mode of the call that failed, the same
				// way the save path logs "2".
				run_sp.set_exception_log("run_sp", "limit_user_sp", ex.Message, "1");
			}
			catch (System.Exception ex)
			{
				// Errors other than SQL errors are only logged, so the user sees no message and
				// the grid stays unbound.
				run_sp.set_exception_log("run_sp", "no_sp,limit_user_load()", ex.Message, "");
			}
			finally
			{
				con.Close();
			}
		}

		private void bt_sabt_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void dg_limit_CellValueChanged(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
		}

		/// <summary>
		/// Runs once an edit is committed. It sends only the current row's id and lfs30 value,
		/// whichever column was edited, and does not reload the grid afterwards.
		/// </summary>
		private void dg_limit_CellEdited(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			// Leaves early when no data row is current or the grid is empty. Without this guard,
			// GetValue would have no row to read.
			if (this.dg_limit.Row < 0)
			{
				return;
			}
			if (dg_limit.RowCount == 0)
			{
				return;
			}

			int id_no = System.Convert.ToInt32(this.dg_limit.GetValue("id").ToString());
			decimal mab = System.Convert.ToDecimal(this.dg_limit.GetValue("lfs30").ToString());
			// The check counts the characters of the decimal's text, not only its digits. For
			// example, 123456789012 has 12 characters and is saved, while 1234567890123 has 13 and
			// is rejected. 12345678901.5 is also rejected, because the decimal point and any minus
			// sign add to the length.
			if (mab.ToString().Length >= 13)
			{
				System.Windows.Forms.MessageBox.Show(" حداکثر طول عدد12رقم می تواند باشد", "صبا");
				return;
			}
			SqlConnection con = new SqlConnection(mainclass.ConString());
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = con;
			try
			{
				con.Open();
				cmd.CommandType = System.Data.CommandType.StoredProcedure;
				cmd.CommandText = "limit_user_sp";
				cmd.Parameters.AddWithValue("@st", 2);
				cmd.Parameters.AddWithValue("@id", id_no);
				cmd.Parameters.AddWithValue("@mab", mab);
				cmd.ExecuteNonQuery();
			}
			catch (SqlException ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
				run_sp.set_exception_log("run_sp", "limit_user_sp", ex.Message, "2");
			}
			catch (System.Exception ex)
			{
				run_sp.set_exception_log("run_sp", "no_sp,dg_limit_CellValueChanged()", ex.Message, "");
			}
			finally
			{
				con.Close();
			}
		}

		private void limit_user_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}

		private void limit_user_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}

		/// <summary>
		/// Saves the form's settings while it is closing, before FormClosed hands the form to
		/// frm_close.
		/// </summary>
		private void limit_user_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout dg_limit_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(limit_user));
			this.dg_limit = new Janus.Windows.GridEX.GridEX();
			this.bt_sabt = new Janus.Windows.EditControls.UIButton();
			((System.ComponentModel.ISupportInitialize)this.dg_limit).BeginInit();
			this.SuspendLayout();
			// 
			// dg_limit
			// 
			this.dg_limit.AcceptsEscape = false;
			this.dg_limit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.dg_limit.AutomaticSort = false;
			this.dg_limit.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			dg_limit_DesignTimeLayout.LayoutString = resources.GetString("dg_limit_DesignTimeLayout.LayoutString");
			this.dg_limit.DesignTimeLayout = dg_limit_DesignTimeLayout;
			this.dg_limit.FocusCellFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_limit.FocusCellFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.dg_limit.FocusCellFormatStyle.ForeColor = System.Drawing.Color.White;
			this.dg_limit.Font = new System.Drawing.Font("Tahoma", 12F);
			this.dg_limit.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
			this.dg_limit.GroupByBoxVisible = false;
			this.dg_limit.HeaderFormatStyle.LineAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_limit.HeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_limit.Location = new System.Drawing.Point(0, 0);
			this.dg_limit.Name = "dg_limit";
			this.dg_limit.RecordNavigator = true;
			this.dg_limit.RowHeaderFormatStyle.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this.dg_limit.SelectedFormatStyle.BackColor = System.Drawing.Color.CornflowerBlue;
			this.dg_limit.SelectedFormatStyle.BackColorGradient = System.Drawing.Color.White;
			this.dg_limit.SelectedInactiveFormatStyle.BackColor = System.Drawing.Color.LightSteelBlue;
			this.dg_limit.Size = new System.Drawing.Size(418, 310);
			this.dg_limit.TabIndex = 2;
			this.dg_limit.TabKeyBehavior = Janus.Windows.GridEX.TabKeyBehavior.ControlNavigation;
			this.dg_limit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
			this.dg_limit.CellEdited += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_limit_CellEdited);
			this.dg_limit.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.dg_limit_CellValueChanged);
			// 
			// bt_sabt
			// 
			this.bt_sabt.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.bt_sabt.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
			this.bt_sabt.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Near;
			this.bt_sabt.Location = new System.Drawing.Point(329, 316);
			this.bt_sabt.Name = "bt_sabt";
			this.bt_sabt.Office2007ColorScheme = Janus.Windows.UI.Office2007ColorScheme.Custom;
			this.bt_sabt.Office2007CustomColor = System.Drawing.Color.SteelBlue;
			this.bt_sabt.ShowFocusRectangle = false;
			this.bt_sabt.Size = new System.Drawing.Size(89, 60);
			this.bt_sabt.StateStyles.SelectedFormatStyle.FontBold = Janus.Windows.UI.TriState.True;
			this.bt_sabt.TabIndex = 48;
			this.bt_sabt.Tag = "ex";
			this.bt_sabt.Text = "خروج";
			this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_sabt.Click += new System.EventHandler(this.bt_sabt_Click);
			// 
			// limit_user
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(418, 378);
			this.Controls.Add(this.bt_sabt);
			this.Controls.Add(this.dg_limit);
			this.Name = "limit_user";
			this.Text = "محدودیت کاربر";
			this.Load += new System.EventHandler(this.limit_user_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.limit_user_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.limit_user_FormClosing);
			this.Resize += new System.EventHandler(this.limit_user_Resize);
			((System.ComponentModel.ISupportInitialize)this.dg_limit).EndInit();
			this.ResumeLayout(false);
		}
	}
}
