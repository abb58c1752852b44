/*
 * Event handlers for a report form: lookup boxes open a search dialog and copy the chosen id and
 * display text into a paired combo, Delete and F4 keys clear or reopen those lookups, and many
 * value or text changes set the text of the shared st control to "1". The search dialog returns
 * its choice through its Tag as a string, either the literal "enything", which clears the pair, or
 * an integer id. A grid button in the "sodt" column opens a detail form for the current row after
 * two permission checks. Dispose releases the designer components.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using Stimulsoft.Report;
namespace CYVELIN
{
	public partial class reportprc : orginal1
	{
		private void editBox4_ButtonClick(object sender, EventArgs e)
		{
			// Marks st before the dialog opens, so it is set even when the choice is cleared.
			st.Text = "1";
			// Shows the search dialog modally in mode 2. After it closes, Tag must be "enything"
			// or text that Convert.ToInt32 accepts. Setting mcb_nam.Value first lets the box copy
			// the combo's resolved display text instead of the raw id.
			search frm = new search(2, 0);
			frm.Owner = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog();
			string s = frm.Tag.ToString();
			if (s == "enything")
			{
				mcb_nam.SelectedIndex = -1;
				editBox4.Text = "";
			}
			else
			{
				mcb_nam.Value = Convert.ToInt32(s);
				editBox4.Text = mcb_nam.Text;
			}
		}

		private void editBox6_ButtonClick(object sender, EventArgs e)
		{
			st.Text = "1";
			search frm = new search(4, 0);
			frm.Owner = this;
			// Places the dialog from the box's top and the combo's left rather than centering it
			// on the form.
			frm.Top = this.editBox6.Top;
			frm.Left = this.mcb_visitor.Left;
			frm.ShowDialog();
			string s = frm.Tag.ToString();
			if (s == "enything")
			{
				this.mcb_visitor.SelectedIndex = -1;
				this.editBox6.Text = "";
			}
			else
			{
				this.mcb_visitor.Value = Convert.ToInt32(s);
				this.editBox6.Text = this.mcb_visitor.Text;
			}
		}

		/// <summary>
		/// Delete empties both the box and its combo selection so no id stays behind; F4 runs the
		/// button handler, passing null sender and args.
		/// </summary>
		private void editBox3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				editBox3.Text = "";
				mcb_kala.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				editBox3_ButtonClick(null, null);
			}
		}

		/// <summary>
		/// Same Delete and F4 pairing for the product-group box and cmb_kalagroup.
		/// </summary>
		private void editBox5_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				editBox5.Text = "";
				cmb_kalagroup.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				editBox5_ButtonClick(null, null);
			}
		}

		private void editBox4_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				editBox4.Text = "";
				mcb_nam.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				editBox4_ButtonClick(null, null);
			}
		}

		private void editBox6_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				editBox6.Text = "";
				mcb_visitor.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				editBox6_ButtonClick(null, null);
			}
		}

		private void reportprc_Resize(object sender, EventArgs e)
		{
			this.ResumeLayout();
		}

		private void cmb_user_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void cmb_user_KeyDown(object sender, KeyEventArgs e)
		{
			// Delete clears the user selection; this combo has no companion text box to empty.
			if (e.KeyCode == Keys.Delete)
			{
				this.cmb_user.SelectedIndex = -1;
			}
		}

		private void cmb_user_Enter(object sender, EventArgs e)
		{
			// Enter and Leave hand the control to myclass.s.enter and myclass.s.leave.
			myclass.s.enter(sender);
		}

		private void cmb_user_Leave(object sender, EventArgs e)
		{
			myclass.s.leave(sender);
		}

		private void editBox5_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void editBox7_ButtonClick(object sender, EventArgs e)
		{
			// Same lookup flow in search mode 8 for cmb_kalagroup2, centered on the form.
			search frm = new search(8, 0);
			frm.Owner = this;
			frm.StartPosition = FormStartPosition.CenterParent;
			frm.ShowDialog();
			string s = frm.Tag.ToString();
			if (s == "enything")
			{
				cmb_kalagroup2.SelectedIndex = -1;
				editBox7.Text = "";
			}
			else
			{
				cmb_kalagroup2.Value = Convert.ToInt32(s);
				editBox7.Text = cmb_kalagroup2.Text;
			}
		}

		private void editBox7_TextChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void mcb_anbar_Validating(object sender, CancelEventArgs e)
		{
		}

		private void mcb_hazine_ValueChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void mcb_anbar_ValueChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void cmb_user_ValueChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void cmb_tasvie_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.st.Text = "1";
		}

		private void dg_listreportprc_ColumnButtonClick(object sender, ColumnActionEventArgs e)
		{
			// Only the "sodt" column's button acts. The stut2 cell must parse as an int, and only
			// rows whose value is 1 open the detail form; other rows show a message.
			if (dg_listreportprc.CurrentColumn.Key == "sodt")
			{
				int stut = Convert.ToInt32(dg_listreportprc.GetRow().Cells["stut2"].Value.ToString());
				if (stut == 1)
				{
					// Both permission codes must pass, checked in order; the first failing check
					// shows its own message and returns before the row id is read.
					if (!mainclass.cup(363))
					{
						System.Windows.Forms.MessageBox.Show("شما مجوز مشاهده قیمتهای خرید را نداریذ ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
							System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
						return;
					}
					if (!mainclass.cup(331))
					{
						System.Windows.Forms.MessageBox.Show("شما مجوز مشاهده سود کالاها را نداریذ ", "نرم افزار حسابداري صبا", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand,
							System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign);
						return;
					}
					int id = Convert.ToInt32(dg_listreportprc.GetRow().Cells["id"].Value.ToString());
					// The detail form receives the row's id, matches this form's left edge and
					// width, and opens at the mouse cursor's screen Y.
					show_fifo_reportprc frm = new show_fifo_reportprc(id);
					frm.Left = this.Left;
					frm.Width = this.Width;
					frm.Top = System.Windows.Forms.Cursor.Position.Y;
					frm.ShowDialog();
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("جزئیات خرید تنها برای ردیفهای فروش قابل مشاهده است");
				}
			}
		}

		private void tb_group_ButtonClick(object sender, EventArgs e)
		{
			st.Text = "1";
			search frm = new search(13, 0);
			frm.Owner = this;
			frm.Top = this.tb_group.Top;
			frm.Left = this.tb_group.Left;
			frm.ShowDialog();
			string s = frm.Tag.ToString();
			if (s == "enything")
			{
				mcb_group.SelectedIndex = -1;
				tb_group.Text = "";
			}
			else
			{
				// This combo is set through SelectedValue rather than Value before its Text is
				// copied to tb_group.
				mcb_group.SelectedValue = Convert.ToInt32(s);
				tb_group.Text = mcb_group.Text;
			}
		}

		private void tb_group_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				tb_group.Text = "";
				mcb_group.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				tb_group_ButtonClick(null, null);
			}
		}

/// <summary>
/// Clean up any resources being used.
/// </summary>
protected override void Dispose( bool disposing ) {
			// Designer components are disposed only when disposing is true and the container
			// exists; the base Dispose runs in every case.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
}
}
