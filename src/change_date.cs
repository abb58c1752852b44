/*
 * Changes the date of one record, picked by its idsanad number, through the change_date_sp stored
 * procedure. Opened with a nonzero id, the form looks up and shows the current date at load.
 * Otherwise the user types the number, and leaving that box checks that it is an integer and that
 * a record exists before showing its date and enabling save. Saving revalidates both fields,
 * normalizes the new date with main.machdate, converts it with ToSmalMiladiDate and records the
 * outcome in the form's Tag. The number box stays editable, so several records can be changed
 * without reopening the form.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX.Export;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Microsoft.SqlServer.Management.Smo;

namespace CYVELIN
{
	public class change_date : CYVELIN.orginal1
	{
		/// <summary>
		/// Current record number. 0 from the constructor means none was supplied; tb_idsanad_Leave
		/// overwrites it whenever a valid existing number is entered.
		/// </summary>
		private int idtot;

		private Janus.Windows.GridEX.EditControls.EditBox tb_dat_b;

		private Janus.Windows.GridEX.EditControls.EditBox tb_dat_new;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.Label label2;

		private Janus.Windows.EditControls.UIButton bt_sabt;

		private Janus.Windows.EditControls.UIButton tb_exit;

		private System.Windows.Forms.Label label3;

		private Janus.Windows.GridEX.EditControls.EditBox tb_idsanad;
		private System.Windows.Forms.Label label4;
		private System.ComponentModel.IContainer components = null;
		public change_date(int idt)
		{
			idtot = idt;
			InitializeComponent();
		}
		private void uiButton2_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		private void change_date_Load(object sender, EventArgs e)
		{
			myclass.s.frm_load(this);
			// With an id, the current date comes from the dat column of sanad() and focus goes
			// straight to the new date; with 0 the user starts at the number box.
			if (idtot != 0)
			{
				string text = mainclass.DLookup("dat", "sanad()", "idsanad=" + idtot.ToString());
				this.tb_dat_b.Text = mainclass.ToShamsiDate(text);
				this.tb_idsanad.Text = idtot.ToString();
				this.tb_dat_new.Focus();
			}
			else
			{
				this.tb_idsanad.Focus();
			}
		}
		private void change_date_FormClosed(object sender, FormClosedEventArgs e)
		{
			myclass.s.frm_close(this);
		}
		private void change_date_FormClosing(object sender, FormClosingEventArgs e)
		{
			myclass.s.save_form_setting(this);
		}
		private void uiButton1_Click(object sender, EventArgs e)
		{
			// Both fields are checked again here instead of trusting the Leave handlers. The date
			// goes through machdate before isdatep, so the check applies to the normalized text.
			if (!mainclass.isint(this.tb_idsanad.Text.Trim()))
			{
				MessageBox.Show("لطفا شماره سند را اصلاح کنید");
				this.tb_idsanad.Focus();
				this.tb_idsanad.SelectAll();
				return;
			}
			string text = main.machdate(this.tb_dat_new.Text);
			if (!main.isdatep(text))
			{
				MessageBox.Show("تاریخ درخواستی را اصلاح کنید");
				this.tb_dat_new.Focus();
				this.tb_dat_new.SelectAll();
				return;
			}
			text = mainclass.ToSmalMiladiDate(text);
			SqlConnection sqlConnection = new SqlConnection(mainclass.ConString());
			SqlCommand sqlCommand = new SqlCommand();
			DataSet dataSet = new DataSet();
			sqlCommand.Connection = sqlConnection;
			try
			{
				sqlCommand.CommandType = CommandType.StoredProcedure;
				sqlCommand.CommandText = "change_date_sp";
				sqlCommand.CommandTimeout = 15000;
				// The number is sent as the trimmed box text, not as idtot.
				sqlCommand.Parameters.AddWithValue("@idsanad", this.tb_idsanad.Text.Trim());
				sqlCommand.Parameters.AddWithValue("@dat", text);
				new SqlDataAdapter(sqlCommand).Fill(dataSet);
				// The first result row carries err and msg. An empty result set or a non-numeric
				// err throws and lands in the general catch, which counts as a failure.
				int num = Convert.ToInt32(dataSet.Tables[0].Rows[0]["err"].ToString());
				string text2 = dataSet.Tables[0].Rows[0]["msg"].ToString();
				// Tag becomes "0" only when err is 0; every other path, including both catches,
				// sets "1".
				if (num != 0)
				{
					MessageBox.Show(text2);
					base.Tag = "1";
				}
				else
				{
					MessageBox.Show("تغییر تاریخ انجام شد");
					base.Tag = "0";
				}
			}
			catch (SqlException ex)
			{
				MessageBox.Show(ex.Message);
				base.Tag = "1";
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
				base.Tag = "1";
			}
			finally
			{
				sqlConnection.Close();
			}
		}
		private void tb_idsanad_KeyDown(object sender, KeyEventArgs e)
		{
			// The keystroke is suppressed and focus moves to the new date box, which fires Leave
			// and its checks.
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				this.tb_dat_new.Focus();
			}
		}
		private void tb_idsanad_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			// Example: "12a" warns and disables save, and a blank box disables it silently. "15"
			// passes and goes on to Dcount, where a number with no matching row also leaves save
			// disabled.
			if (!mainclass.isint(this.tb_idsanad.Text))
			{
				if (this.tb_idsanad.Text.Trim().Length != 0)
				{
					MessageBox.Show("شماره سند معتبر نیست");
				}
				this.bt_sabt.Enabled = false;
				return;
			}
			this.bt_sabt.Enabled = true;
			this.idtot = Convert.ToInt32(this.tb_idsanad.Text.Trim());
			int num = mainclass.Dcount("id", "sanad()", "idsanad=" + this.idtot.ToString());
			if (num == 0)
			{
				MessageBox.Show("سند با این شماره وجود ندارد");
				this.bt_sabt.Enabled = false;
				return;
			}
			string text = mainclass.DLookup("dat", "sanad()", "idsanad=" + this.idtot.ToString());
			this.tb_dat_b.Text = mainclass.ToShamsiDate(text);
			this.tb_dat_new.Focus();
			this.tb_dat_new.SelectAll();
		}
		private void label4_Click(object sender, EventArgs e)
		{
		}
		private void tb_idsanad_Enter(object sender, EventArgs e)
		{
			// Entering the box re-enables save so a rejected number can be corrected; Leave then
			// decides again.
			this.bt_sabt.Enabled = true;
			myclass.s.enter(sender);
		}
		private void tb_dat_b_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_dat_new_Enter(object sender, EventArgs e)
		{
			myclass.s.enter(sender);
		}
		private void tb_dat_b_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}
		private void tb_dat_new_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
			string text = main.machdate(this.tb_dat_new.Text);
			// A date that fails isdatep is left as typed; only a valid normalized date replaces
			// the text.
			if (main.isdatep(text))
			{
				this.tb_dat_new.Text = text;
			}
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
			this.label3 = new System.Windows.Forms.Label();
			this.tb_idsanad = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tb_exit = new Janus.Windows.EditControls.UIButton();
			this.bt_sabt = new Janus.Windows.EditControls.UIButton();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tb_dat_new = new Janus.Windows.GridEX.EditControls.EditBox();
			this.tb_dat_b = new Janus.Windows.GridEX.EditControls.EditBox();
			this.label4 = new System.Windows.Forms.Label();
			base.SuspendLayout();
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(178, 18);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 14);
			this.label3.TabIndex = 7;
			this.label3.Text = "شماره ثبت:";
			this.tb_idsanad.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_idsanad.Location = new System.Drawing.Point(39, 14);
			this.tb_idsanad.Name = "tb_idsanad";
			this.tb_idsanad.Size = new System.Drawing.Size(128, 22);
			this.tb_idsanad.TabIndex = 0;
			this.tb_idsanad.Enter += new System.EventHandler(this.tb_idsanad_Enter);
			this.tb_idsanad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_idsanad_KeyDown);
			this.tb_idsanad.Leave += new System.EventHandler(this.tb_idsanad_Leave);
			this.tb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_exit.Location = new System.Drawing.Point(86, 115);
			this.tb_exit.Name = "tb_exit";
			this.tb_exit.Size = new System.Drawing.Size(75, 23);
			this.tb_exit.TabIndex = 4;
			this.tb_exit.Text = "خروج";
			this.tb_exit.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.tb_exit.Click += new System.EventHandler(this.uiButton2_Click);
			this.bt_sabt.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.bt_sabt.Location = new System.Drawing.Point(167, 115);
			this.bt_sabt.Name = "bt_sabt";
			this.bt_sabt.Size = new System.Drawing.Size(75, 23);
			this.bt_sabt.TabIndex = 3;
			this.bt_sabt.Text = "ثبت";
			this.bt_sabt.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
			this.bt_sabt.Click += new System.EventHandler(this.uiButton1_Click);
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(180, 78);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(62, 14);
			this.label2.TabIndex = 3;
			this.label2.Text = "تاریخ جدید:";
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(178, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 14);
			this.label1.TabIndex = 2;
			this.label1.Text = "تاریخ فعلی:";
			this.tb_dat_new.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_dat_new.Location = new System.Drawing.Point(39, 74);
			this.tb_dat_new.Name = "tb_dat_new";
			this.tb_dat_new.Size = new System.Drawing.Size(128, 22);
			this.tb_dat_new.TabIndex = 2;
			this.tb_dat_new.Enter += new System.EventHandler(this.tb_dat_new_Enter);
			this.tb_dat_new.Leave += new System.EventHandler(this.tb_dat_new_Leave);
			this.tb_dat_b.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tb_dat_b.Location = new System.Drawing.Point(39, 44);
			this.tb_dat_b.Name = "tb_dat_b";
			this.tb_dat_b.ReadOnly = true;
			this.tb_dat_b.Size = new System.Drawing.Size(128, 22);
			this.tb_dat_b.TabIndex = 1;
			this.tb_dat_b.Enter += new System.EventHandler(this.tb_dat_b_Enter);
			this.tb_dat_b.Leave += new System.EventHandler(this.tb_dat_b_Leave);
			this.label4.ForeColor = System.Drawing.Color.MidnightBlue;
			this.label4.Location = new System.Drawing.Point(12, 150);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(242, 67);
			this.label4.TabIndex = 8;
			this.label4.Text = "کاربر گرامی میتوانید با تغییر شماره ثبت در همین صفحه بدون نیاز به بازگشت به فرم قبلی به تغییر تاریخ دیگر ثبتها بپردازید";
			this.label4.Click += new System.EventHandler(this.label4_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(266, 226);
			base.ControlBox = false;
			base.Controls.Add(this.label4);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.tb_idsanad);
			base.Controls.Add(this.tb_exit);
			base.Controls.Add(this.bt_sabt);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.tb_dat_new);
			base.Controls.Add(this.tb_dat_b);
			base.MinimizeBox = false;
			base.Name = "change_date";
			base.Tag = "\"1\"";
			this.Text = "تغییر تاریخ";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.change_date_FormClosing);
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.change_date_FormClosed);
			base.Load += new System.EventHandler(this.change_date_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
