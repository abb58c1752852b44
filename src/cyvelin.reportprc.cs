/*
 * Event handlers for the reportprc form's filter inputs and result grid. Each lookup edit box has
 * a paired selector control. Its button, or the F4 key, opens a modal search dialog and writes the
 * dialog's answer into both the selector and the box. The Delete key clears both. Many of these
 * handlers, and the change handlers of other inputs, set the shared st control's text to "1" when
 * a filter changes. Focus entry and exit are passed to myclass.s, and a grid column button opens a
 * detail form for the clicked row.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.Linq;

namespace CYVELIN
{
	public partial class reportprc:orginal1 
	{
		private void editBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete clears the shown text and the lvl5 selection together, so the box and its
			// selector stay in step.
			if (e.KeyCode== Keys.Delete)
			{ 
				editBox1.Text="";lvl5.SelectedIndex=-1;
			}
			// F4 runs the same handler as the box's button, passing nulls, so that handler must
			// not rely on sender or e.
			if (e.KeyCode==Keys.F4)
			{
				editBox1_ButtonClick(null,null); 
			}
		}

		private void editBox2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				editBox2.Text = ""; lvl6.SelectedIndex = -1;
			}
			if (e.KeyCode == Keys.F4)
			{
				editBox2_ButtonClick(null, null);
			}
			
		}

		/// <summary>
		/// Picks a value for the lvl6 selector through search mode 6. The other lookup handlers
		/// below follow this same pattern with a different mode and selector.
		/// </summary>
		private void editBox2_ButtonClick(object sender, System.EventArgs e)
		{
			 // Marks st with "1" before the dialog opens, so it is set even when the user keeps
			 // the old choice.
			 st.Text="1";
			search show_ = new search(6,0);
			show_.Owner = this;
			show_.StartPosition= FormStartPosition.CenterParent;

			// ShowDialog blocks until the search form closes, so Tag is read only after the user's
			// choice is final.
			show_.ShowDialog();
			
			// The dialog must leave something in Tag. The answer is either the literal "enything",
			// meaning any value, or an integer key.
			string str=show_.Tag.ToString();
			// "enything" clears the filter: the selector has no selection and the box is emptied.
			if (str=="enything")
			{ 
				lvl6.SelectedIndex=-1;
				editBox2.Text="";
			}
			else
			{
				// Non-sentinel answers must parse as an int, or Convert.ToInt32 throws
				// FormatException. Setting Value first lets the box copy the selector's resolved
				// display text, not the raw key. For example, "42" selects the item with value 42,
				// and the box then shows its name.
				lvl6.Value= Convert.ToInt32(str);
				editBox2.Text=lvl6.Text;
			}
		}

		private void editBox3_ButtonClick(object sender, System.EventArgs e)
		{
			st.Text="1";
			// Search mode 1 feeds mcb_kala and editBox3.
			search show_ = new search(1,0);
			show_.StartPosition = FormStartPosition.CenterParent;
			show_.Owner=this;
			show_.ShowDialog();
			
			string str=show_.Tag.ToString();
			if (str=="enything")
			{ 
				mcb_kala.SelectedIndex=-1;
				editBox3.Text="";
			}
			else
			{
				mcb_kala.Value= Convert.ToInt32(str);
				editBox3.Text=mcb_kala.Text;
			}
		}

		private void editBox5_ButtonClick(object sender, System.EventArgs e)
		{
			st.Text="1";
			// Search mode 7 feeds cmb_kalagroup and editBox5.
			search show_ = new search(7,0);
			 show_.Owner = this;
			 show_.StartPosition= FormStartPosition.CenterParent;
			 show_.ShowDialog();
			
			string str=show_.Tag.ToString();
			if (str=="enything")
			{ 
				cmb_kalagroup.SelectedIndex=-1;
				editBox5.Text="";
			}
			else
			{
				cmb_kalagroup.Value= Convert.ToInt32(str);
				editBox5.Text=cmb_kalagroup.Text;
			}
		}

		private void editBox4_ButtonClick(object sender, System.EventArgs e)
		{
			st.Text="1";
			
			// Search mode 2 feeds mcb_nam and editBox4.
			search show_ = new search(2,0);
			show_.Owner = this;
			show_.StartPosition= FormStartPosition.CenterParent;
			show_.ShowDialog();
			
			string str=show_.Tag.ToString();
			if (str=="enything")
			{ 
				mcb_nam.SelectedIndex=-1;
				editBox4.Text="";
			}
			else
			{
				mcb_nam.Value= Convert.ToInt32(str);
				editBox4.Text=mcb_nam.Text;
			}
		}

		private void editBox6_ButtonClick(object sender, System.EventArgs e)
		{
			st.Text="1";
			// Search mode 4 feeds mcb_visitor.
			search show_ = new search(4,0);
			show_.Owner = this;
			// This dialog is placed from control coordinates instead of being centered on the
			// parent like most of the other lookups.
			show_.Top = editBox6.Top;
			show_.Left = mcb_visitor.Left;
			show_.ShowDialog();
			
			string str=show_.Tag.ToString();
			if (str=="enything")
			{ 
				mcb_visitor.SelectedIndex=-1;
				editBox6.Text="";
			}
			else
			{
				mcb_visitor.Value= Convert.ToInt32(str);
				editBox6.Text=mcb_visitor.Text;
			}
		}

		private void editBox3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode== Keys.Delete)
			{ 
				editBox3.Text="";mcb_kala.SelectedIndex=-1;
			}
			if (e.KeyCode==Keys.F4)
			{
				editBox3_ButtonClick(null,null); 
			}
		}

		private void editBox5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode== Keys.Delete)
			{
				editBox5.Text=""; cmb_kalagroup.SelectedIndex=-1;
			}
			if (e.KeyCode==Keys.F4)
			{
				editBox5_ButtonClick(null,null); 
			}
		}

		private void editBox4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode== Keys.Delete)
			{ 
				editBox4.Text="";mcb_nam.SelectedIndex=-1;
			}
			if (e.KeyCode==Keys.F4)
			{
				editBox4_ButtonClick(null,null); 
			}
		}

		private void editBox6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode== Keys.Delete)
			{ 
				editBox6.Text="";mcb_visitor.SelectedIndex=-1;
			}
			if (e.KeyCode==Keys.F4)
			{
				editBox6_ButtonClick(null,null); 
			}
		}

		private void reportprc_Resize(object sender, System.EventArgs e)
		{
			this.ResumeLayout();
		}

		private void cmb_user_TextChanged(object sender, System.EventArgs e)
		{
			st.Text="1";
		}

		/// <summary>
		/// cmb_user has no paired text box, so Delete only clears its selection.
		/// </summary>
		private void cmb_user_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode==Keys.Delete)
			{
				cmb_user.SelectedIndex=-1;
			}			
		}

		private void cmb_user_Enter(object sender, System.EventArgs e)
		{
			// Entering and leaving the inputs is handed to the shared myclass.s helper with the
			// control as sender. The Enter and Leave handlers below do the same for each box.
			myclass.s.enter(sender);
		}

		private void cmb_user_Leave(object sender, System.EventArgs e)
		{
			myclass.s.leave(sender);		
		}

		private void editBox5_TextChanged(object sender, System.EventArgs e)
		{
			st.Text="1";
		}

		private void editBox7_ButtonClick(object sender, System.EventArgs e)
		{
			// Search mode 8 feeds cmb_kalagroup2 and editBox7. Unlike the other lookups, this
			// handler does not set st itself.
			search show_ = new search(8, 0);
			show_.Owner = this;
			show_.StartPosition = FormStartPosition.CenterParent;
			show_.ShowDialog();

			string str = show_.Tag.ToString();
			if (str == "enything")
			{
				cmb_kalagroup2.SelectedIndex = -1;
				editBox7.Text = "";
			}
			else
			{
				cmb_kalagroup2.Value = Convert.ToInt32(str);
				editBox7.Text = cmb_kalagroup2.Text;
			}
		}

		private void editBox7_TextChanged(object sender, System.EventArgs e)
		{
			st.Text="1";
		}

		private void mcb_anbar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void mcb_hazine_ValueChanged(object sender, System.EventArgs e)
		{
			st.Text="1";		
		}

		private void mcb_anbar_ValueChanged(object sender, System.EventArgs e)
		{
			st.Text="1";
		}

		private void cmb_user_ValueChanged(object sender, System.EventArgs e)
		{
			st.Text="1";
		}

		

		private void cmb_tasvie_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			st.Text="1";		
		}

		private void dg_listreportprc_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
		{
			// Only the "sodt" column's button does anything. Buttons in other columns are ignored.
			if(dg_listreportprc.CurrentColumn.Key=="sodt")
			{
                // The stut2 cell is read as text and parsed, so a null or non-numeric cell throws
                // here. Only rows with stut2 equal to 1 can open the detail form.
                int stut = Convert.ToInt32(dg_listreportprc.GetRow().Cells["stut2"].Value.ToString());
				if(stut==1)
				{
					// Two permission checks run in order: 363 first, then 331. The first one that
					// fails shows an error box and returns, so both must pass before the detail
					// form opens.
					if(mainclass.cup(363)==false)
					{
						MessageBox.Show("شما مجوز مشاهده قیمتهای خرید را نداریذ "
							,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK ,
							MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						return;
					}
					if(mainclass.cup(331)==false)
					{
						MessageBox.Show("شما مجوز مشاهده سود کالاها را نداریذ "
							,"نرم افزار حسابداري نمونه",MessageBoxButtons.OK ,
							MessageBoxIcon.Error,MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign);
						return;
					}
					// The row's id cell is the key handed to show_fifo_reportprc.
					int code=Convert.ToInt32(dg_listreportprc.GetRow().Cells["id"].Value.ToString());
					var f_s = new show_fifo_reportprc(code);
					// The detail form takes this form's left edge and width and opens at the
					// cursor's vertical screen position, near the clicked row.
					f_s.Left = this.Left;
					f_s.Width= this.Width;
					f_s.Top =  Cursor.Position.Y;
					f_s.ShowDialog();
				}
				else
				{
					// Rows whose stut2 is anything other than 1 get an informational message
					// instead of the detail form.
					MessageBox.Show("جزئیات خرید تنها برای ردیفهای فروش قابل مشاهده است");
				}
			}
		}

		private void tb_group_ButtonClick(object sender, System.EventArgs e)
		{
			st.Text = "1";
			// Search mode 13 feeds mcb_group. Unlike the other lookups, it sets SelectedValue
			// rather than Value.
			search show_ = new search(13,0);
			show_.Owner=this;
			// Placed at tb_group's own Top and Left instead of centered.
			show_.Top = this.tb_group.Top;
			show_.Left = this.tb_group.Left;
			show_.ShowDialog();
			string str = show_.Tag.ToString();
			if (str=="enything")
			{
				this.mcb_group.SelectedIndex = -1;
				this.tb_group.Text = "";
			}
			else
			{
				this.mcb_group.SelectedValue = Convert.ToInt32(str);
				this.tb_group.Text = this.mcb_group.Text;
			}
		}

		/// <summary>
		/// tb_group uses the same keys as the edit boxes: Delete clears the box and mcb_group
		/// together, and F4 opens the lookup.
		/// </summary>
		private void tb_group_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.tb_group.Text="";
				this.mcb_group.SelectedIndex=-1;
			}
			if (e.KeyCode == Keys.F4)
			{
				this.tb_group_ButtonClick(null,null);
			}
		}

    private void editBox1_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox2_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox3_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox5_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox7_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox4_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void editBox6_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_group_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_group_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_sumbay_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_r_bay_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_sum_ptk_rbay_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_r_seal_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_sum_ptk_rseal_Enter(object sender, System.EventArgs e)
    {
      myclass.s.enter(sender);
    }

    private void tb_sum_ptk_rseal_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_r_seal_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_sum_ptk_rbay_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_r_bay_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_sumbay_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox1_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox2_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox3_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox5_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox7_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox4_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void editBox6_Leave(object sender, System.EventArgs e)
    {
      myclass.s.leave(sender);
    }

    private void tb_group_TextChanged(object sender, System.EventArgs e)
    {

    }

		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose. The base class is
			// always called, whichever path is taken.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
